/*
 * Form model for editing a client, with the same fields and attributes as the create form.
 * EditModalModel fills it from a client DTO on GET and maps it to an update DTO on POST.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.GasConsumption.Localization;
using Zalvotia.Ics.MessageCenter.Web.EasySelectors;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.GasConsumption.Web.Pages.GasConsumption.Infos.GasConsumptionClient.ViewModels
{
    public class EditGasConsumptionClientViewModel
    {
        [Display(Name = "GasConsumptionClientCode")]
        public string? Code { get; set; }

        [Display(Name = "GasConsumptionClientName")]
        public string? Name { get; set; }

        [Display(Name = "GasConsumptionClientCurrentNum")]
        public double CurrentNum { get; set; }

		/// <summary>
		/// Nullable, so the form can post with no group selected.
		/// </summary>
		[MessageGroupEasySelector]
        [Display(Name = "GasConsumptionClientMessageCenterGroupId")]
        public Guid? MessageCenterGroupId { get; set; }

		[TextArea(Rows = 3)]
        [Display(Name = "GasConsumptionClientRemark")]
        public string? Remark { get; set; }
    }
}
