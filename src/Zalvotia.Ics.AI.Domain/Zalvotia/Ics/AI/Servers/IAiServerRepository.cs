/*
 * Repository for AiServer adding a lookup by deviceNo and a string-array query.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.AI.Servers
{
    public interface IAiServerRepository : IRepository<AiServer, Guid>
    {
        Task<AiServer> GetAsync(string deviceNo);

        Task<string[]> GetDeviceNoArr(string deviceNo);
    }
}
