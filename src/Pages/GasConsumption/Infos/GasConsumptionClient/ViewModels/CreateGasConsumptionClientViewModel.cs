/*
 * Form model for creating a client. The Display names act as label keys. The group id is picked
 * through a message-group selector, and the remark renders as a three-row text area.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.GasConsumption.Localization;
using Zalvotia.Ics.MessageCenter.Web.EasySelectors;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.GasConsumption.Web.Pages.GasConsumption.Infos.GasConsumptionClient.ViewModels
{
    public class CreateGasConsumptionClientViewModel
    {
        [Display(Name = "GasConsumptionClientCode")]
        public string? Code { get; set; }

        [Display(Name = "GasConsumptionClientName")]
        public string? Name { get; set; }

        /// <summary>
        /// As a non-nullable double, it always holds a value, which is 0 when never set.
        /// </summary>
        [Display(Name = "GasConsumptionClientCurrentNum")]
        public double CurrentNum { get; set; }

		[MessageGroupEasySelector]
        [Display(Name = "GasConsumptionClientMessageCenterGroupId")]
        public Guid? MessageCenterGroupId { get; set; }

		[TextArea(Rows = 3)]
        [Display(Name = "GasConsumptionClientRemark")]
        public string? Remark { get; set; }
    }
}
