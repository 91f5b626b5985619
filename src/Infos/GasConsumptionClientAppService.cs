/*
 * Implements the client service over a dictionary keyed by Id, mapping entities to DTOs on reads
 * and inputs onto entities on writes. Program registers it as a singleton, so all requests share
 * one store.
 */
using System.Collections.Concurrent;
using AutoMapper;
using Zalvotia.Ics.GasConsumption.Infos.Dtos;

namespace Zalvotia.Ics.GasConsumption.Infos
{
    /// <summary>
    /// Keeps the clients in memory for as long as the program runs.
    /// </summary>
    public class GasConsumptionClientAppService(IMapper mapper) : IGasConsumptionClientAppService
    {
        private readonly ConcurrentDictionary<Guid, GasConsumptionClient> _clients = new();

        /// <summary>
        /// The indexer throws KeyNotFoundException for an unknown id.
        /// </summary>
        public Task<GasConsumptionClientDto> GetAsync(Guid id) => Task.FromResult(mapper.Map<GasConsumptionClientDto>(_clients[id]));

        public Task<List<GasConsumptionClientDto>> GetListAsync() => Task.FromResult(mapper.Map<List<GasConsumptionClientDto>>(_clients.Values));

        public Task CreateAsync(CreateGasConsumptionClientDto input)
        {
            var client = mapper.Map<GasConsumptionClient>(input);
            // Id is set after mapping because the create input has no Id.
            client.Id = Guid.NewGuid();
            _clients[client.Id] = client;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Maps the input onto the stored object in place, so no reassignment is needed; an unknown
        /// id throws.
        /// </summary>
        public Task UpdateAsync(Guid id, UpdateGasConsumptionClientDto input) => Task.FromResult(mapper.Map(input, _clients[id]));
    }
}
