/*
 * Client operations used by the pages and the list endpoint; Program binds them to the in-memory
 * service as a singleton.
 */
using Zalvotia.Ics.GasConsumption.Infos.Dtos;

namespace Zalvotia.Ics.GasConsumption.Infos
{
    public interface IGasConsumptionClientAppService
    {
        Task<GasConsumptionClientDto> GetAsync(Guid id);

        Task<List<GasConsumptionClientDto>> GetListAsync();

        Task CreateAsync(CreateGasConsumptionClientDto input);

        Task UpdateAsync(Guid id, UpdateGasConsumptionClientDto input);
    }
}
