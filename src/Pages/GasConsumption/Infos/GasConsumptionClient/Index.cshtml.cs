/*
 * Page model for the client list page. Its GET handler does no work, so nothing is loaded on the
 * server before the page renders.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.GasConsumption.Localization;
using Zalvotia.Ics.GasConsumption.Permissions;
using Zalvotia.Ics.GasConsumption.Infos;
using Zalvotia.Ics.GasConsumption.Infos.Dtos;
using Microsoft.Extensions.Localization;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.GasConsumption.Web.Pages.GasConsumption.Infos.GasConsumptionClient
{
    public class IndexModel : GasConsumptionPageModel
    {
        public virtual async Task OnGetAsync()
        {
            await Task.CompletedTask;
        }
    }
}
