/*
 * Repository for AiCamera adding lookups by deviceNo and cid, optionally also aid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.AI.Cameras
{
    public interface IAiCameraRepository : IRepository<AiCamera, Guid>
    {
        Task<AiCamera> GetAsync(string deviceNo, string cid);

        Task<AiCamera> GetAsync(string deviceNo, string cid, string aid);
    }
}
