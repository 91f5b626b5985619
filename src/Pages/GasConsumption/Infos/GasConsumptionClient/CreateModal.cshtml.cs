/*
 * Handles the create modal's form post. Fields prefixed "ViewModel." bind to ViewModel, which is
 * mapped to the create DTO and passed to the service, and the request is answered with 204 No
 * Content.
 */
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.GasConsumption.Infos;
using Zalvotia.Ics.GasConsumption.Infos.Dtos;
using Zalvotia.Ics.GasConsumption.Web.Pages.GasConsumption.Infos.GasConsumptionClient.ViewModels;

namespace Zalvotia.Ics.GasConsumption.Web.Pages.GasConsumption.Infos.GasConsumptionClient
{
    public class CreateModalModel : GasConsumptionPageModel
    {
        private readonly IGasConsumptionClientAppService _service;

        /// <summary>
        /// By default BindProperty binds only on POST, so ViewModel stays null on GET.
        /// </summary>
        [BindProperty]
        public CreateGasConsumptionClientViewModel ViewModel { get; set; }

        public CreateModalModel(IGasConsumptionClientAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            // Relies on the profile's CreateGasConsumptionClientViewModel to
            // CreateGasConsumptionClientDto map.
            var input = ObjectMapper.Map<CreateGasConsumptionClientViewModel, CreateGasConsumptionClientDto>(ViewModel);
            await _service.CreateAsync(input);
            return NoContent();
        }
    }
}
