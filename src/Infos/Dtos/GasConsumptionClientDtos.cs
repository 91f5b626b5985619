/*
 * Carry client data between the service and the pages. The read DTO gets its Guid Id from
 * EntityDto, while the create and update inputs hold only the editable fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.GasConsumption.Infos.Dtos
{
    public class GasConsumptionClientDto : EntityDto<Guid>
    {
        public string? Code { get; set; }
        public string? Name { get; set; }
        public double CurrentNum { get; set; }
        public Guid? MessageCenterGroupId { get; set; }
        public string? Remark { get; set; }
    }

    public class CreateGasConsumptionClientDto
    {
        public string? Code { get; set; }
        public string? Name { get; set; }
        public double CurrentNum { get; set; }
        public Guid? MessageCenterGroupId { get; set; }
        public string? Remark { get; set; }
    }

    /// <summary>
    /// Update inherits the create fields, so a field added to the create DTO also becomes
    /// updatable.
    /// </summary>
    public class UpdateGasConsumptionClientDto : CreateGasConsumptionClientDto
    {
    }
}
