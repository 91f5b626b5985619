/*
 * Declares every AutoMapper conversion the client pages and service need;
 * AddAutoMapper(typeof(Program)) finds this profile by scanning the assembly. On edit, a DTO
 * becomes the view model for display, and the posted view model becomes the update DTO.
 */
using AutoMapper;
using Zalvotia.Ics.GasConsumption.Infos;
using Zalvotia.Ics.GasConsumption.Infos.Dtos;
using Zalvotia.Ics.GasConsumption.Web.Pages.GasConsumption.Infos.GasConsumptionClient.ViewModels;

namespace Zalvotia.Ics.GasConsumption.Web
{
    public class GasConsumptionWebAutoMapperProfile : Profile
    {
        public GasConsumptionWebAutoMapperProfile()
        {
            CreateMap<GasConsumptionClient, GasConsumptionClientDto>();
            CreateMap<CreateGasConsumptionClientDto, GasConsumptionClient>();
            // UpdateAsync maps onto the stored entity, so every matching member is copied, nulls
            // included; Id has no source member and keeps its value.
            CreateMap<UpdateGasConsumptionClientDto, GasConsumptionClient>();
            CreateMap<GasConsumptionClientDto, EditGasConsumptionClientViewModel>();
            CreateMap<EditGasConsumptionClientViewModel, UpdateGasConsumptionClientDto>();
            CreateMap<CreateGasConsumptionClientViewModel, CreateGasConsumptionClientDto>();
        }
    }
}
