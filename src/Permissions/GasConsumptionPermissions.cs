/*
 * Permission names the menu checks; each is the group name plus a suffix, e.g.
 * GasConsumption.GasConsumptionClient.
 */
namespace Zalvotia.Ics.GasConsumption.Permissions
{
    public static class GasConsumptionPermissions
    {
        public const string GroupName = "GasConsumption";
        public const string GasConsumptionRecord = GroupName + ".GasConsumptionRecord";
        public const string GasConsumptionClient = GroupName + ".GasConsumptionClient";
    }
}
