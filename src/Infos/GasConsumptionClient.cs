/*
 * Stored client record; the service assigns Id when the client is created, and updates leave it
 * unchanged.
 */
namespace Zalvotia.Ics.GasConsumption.Infos
{
    public class GasConsumptionClient
    {
        public Guid Id { get; set; }
        public string? Code { get; set; }
        public string? Name { get; set; }
        public double CurrentNum { get; set; }
        public Guid? MessageCenterGroupId { get; set; }
        public string? Remark { get; set; }
    }
}
