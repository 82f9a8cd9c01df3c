/*
 * Finds an AI camera by the Code of its server plus its Cid, optionally narrowed by Aid. Both
 * overloads share one query that joins cameras to servers on ServerId; each gives null when no row
 * matches.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.AI.Cameras;

namespace Zalvotia.Ics.AI.EntityFrameworkCore
{
    public class EfCoreAiCameraRepository : IAiCameraRepository
    {
        private readonly AIDbContext _dbContext;

        public EfCoreAiCameraRepository(AIDbContext dbContext)
        {
            _dbContext = dbContext;
        }

        public Task<AiCamera> GetAsync(string deviceNo, string cid)
        {
            // If several cameras on the server share this Cid, the query sets no order, so which
            // one is returned is not fixed.
            return GetQuery(deviceNo, cid).FirstOrDefaultAsync();
        }

        public Task<AiCamera> GetAsync(string deviceNo, string cid, string aid)
        {
            return GetQuery(deviceNo, cid).FirstOrDefaultAsync(c => c.Aid == aid);
        }

        private IQueryable<AiCamera> GetQuery(string deviceNo, string cid)
        {
            return from camera in _dbContext.AiCameras
                join server in _dbContext.AiServers on camera.ServerId equals server.Id
                where server.Code == deviceNo && camera.Cid == cid
                select camera;
        }
    }
}
