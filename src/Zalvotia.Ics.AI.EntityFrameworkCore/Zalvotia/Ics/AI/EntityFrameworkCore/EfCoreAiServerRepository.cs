/*
 * Looks up AI servers by Code: GetAsync needs an exact match and gives null otherwise, while
 * GetDeviceNoArr returns every Code containing the text.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.AI.Servers;

namespace Zalvotia.Ics.AI.EntityFrameworkCore
{
    public class EfCoreAiServerRepository : IAiServerRepository
    {
        private readonly AIDbContext _dbContext;

        public EfCoreAiServerRepository(AIDbContext dbContext)
        {
            _dbContext = dbContext;
        }

        public Task<AiServer> GetAsync(string deviceNo)
        {
            return _dbContext.AiServers.FirstOrDefaultAsync(s => s.Code == deviceNo);
        }

        public Task<string[]> GetDeviceNoArr(string deviceNo)
        {
            // Substring match, so "01" finds "AI-001"; the array comes back in no set order.
            return _dbContext.AiServers.Where(s => s.Code.Contains(deviceNo)).Select(s => s.Code).ToArrayAsync();
        }
    }
}
