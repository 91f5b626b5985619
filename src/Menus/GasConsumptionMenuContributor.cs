/*
 * Adds a gas consumption group to the application's main menu, holding one link for each of the
 * four pages the current user is granted. ConfigureMenuAsync checks the menu name and hands off to
 * ConfigureMainMenuAsync. That method builds the group, checks the four permission names one after
 * another, and appends a matching entry for each one that is granted.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.GasConsumption.Localization;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Ics.GasConsumption.Web.Menus
{
    public class GasConsumptionMenuContributor : IMenuContributor
    {
        public async Task ConfigureMenuAsync(MenuConfigurationContext context)
        {
            // Contributors are called for every menu, so other menus are left untouched here.
            if (context.Menu.Name == StandardMenus.Main)
            {
                await ConfigureMainMenuAsync(context);
            }
        }

        private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
        {
            var l = context.GetLocalizer<GasConsumptionResource>();
            var group = new ApplicationMenuItem("GasConsumption", l["Menu:GasConsumption"]);

            // Each permission check is awaited in turn, so the order of the items always follows
            // this code order.
            if (await context.IsGrantedAsync("GasConsumption.GasConsumptionRecord"))
            {
                group.AddItem(new ApplicationMenuItem("GasConsumption.GasConsumptionRecord",
                    l["Menu:GasConsumptionRecord"],
                    "/GasConsumption/Records/GasConsumptionRecord"));
            }
            if (await context.IsGrantedAsync("GasConsumption.GasConsumptionAlarmRecord"))
            {
                group.AddItem(new ApplicationMenuItem("GasConsumption.GasConsumptionAlarmRecord",
                    l["Menu:GasConsumptionAlarmRecord"],
                    "/GasConsumption/Records/GasConsumptionAlarmRecord"));
            }
            if (await context.IsGrantedAsync("GasConsumption.GasConsumptionPlan"))
            {
                group.AddItem(new ApplicationMenuItem("GasConsumption.GasConsumptionPlan",
                    l["Menu:GasConsumptionPlan"],
                    "/GasConsumption/Records/GasConsumptionPlan"));
            }
            if (await context.IsGrantedAsync("GasConsumption.GasConsumptionClient"))
            {
                group.AddItem(new ApplicationMenuItem("GasConsumption.GasConsumptionClient",
                    l["Menu:GasConsumptionClient"],
                    "/GasConsumption/Infos/GasConsumptionClient"));
            }
            // A user with none of the four permissions gets no empty group heading in the menu.
            if (group.Items.Count > 0)
            {
                context.Menu.AddItem(group);
            }
        }
    }
}
