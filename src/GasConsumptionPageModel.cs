/*
 * Common base for this module's Razor page models; adds nothing to AbpPageModel.
 */
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.GasConsumption.Web
{
    public abstract class GasConsumptionPageModel : AbpPageModel
    {
    }
}
