/*
 * Backs the edit dialog for one client. The GET handler loads the client by the bound Id and maps
 * it into the view model. The POST handler maps the posted view model to an update DTO and sends
 * it with the same Id, returning no content.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.GasConsumption.Infos;
using Zalvotia.Ics.GasConsumption.Infos.Dtos;
using Zalvotia.Ics.GasConsumption.Web.Pages.GasConsumption.Infos.GasConsumptionClient.ViewModels;

namespace Zalvotia.Ics.GasConsumption.Web.Pages.GasConsumption.Infos.GasConsumptionClient
{
    public class EditModalModel : GasConsumptionPageModel
    {
        private readonly IGasConsumptionClientAppService _service;

        /// <summary>
        /// SupportsGet lets Id bind from the query on GET. HiddenInput keeps it in the form, so the
        /// POST receives it back.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public EditGasConsumptionClientViewModel ViewModel { get; set; }

        public EditModalModel(IGasConsumptionClientAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var dto = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<GasConsumptionClientDto, EditGasConsumptionClientViewModel>(dto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var input = ObjectMapper.Map<EditGasConsumptionClientViewModel, UpdateGasConsumptionClientDto>(ViewModel);
            await _service.UpdateAsync(Id, input);
            return NoContent();
        }
    }
}
