/*
 * Empty marker type that names the resource for data-annotation messages.
 */
namespace Zalvotia.Ics.GasConsumption.Localization
{
    public class GasConsumptionResource
    {
    }
}
