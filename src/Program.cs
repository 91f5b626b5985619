/*
 * Wires the web host: AutoMapper profiles from this assembly, the client service and the menu
 * contributor as singletons, and Razor Pages whose data-annotation messages come from
 * GasConsumptionResource.
 */
using Volo.Abp.UI.Navigation;
using Zalvotia.Ics.GasConsumption.Infos;
using Zalvotia.Ics.GasConsumption.Localization;
using Zalvotia.Ics.GasConsumption.Web.Menus;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddLocalization()
    .AddAutoMapper(typeof(Program))
    .AddSingleton<IGasConsumptionClientAppService, GasConsumptionClientAppService>()
    .AddSingleton<IMenuContributor, GasConsumptionMenuContributor>()
    .AddRazorPages().AddDataAnnotationsLocalization(options =>
        options.DataAnnotationLocalizerProvider = (_, factory) => factory.Create(typeof(GasConsumptionResource)));

var app = builder.Build();
app.MapRazorPages();
// Returns every stored client as JSON; the tests read it to check creates and edits.
app.MapGet("/api/app/gas-consumption-client", (IGasConsumptionClientAppService service) => service.GetListAsync());
app.Run();
