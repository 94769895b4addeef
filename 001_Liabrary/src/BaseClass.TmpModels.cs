using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace Liabrary
{
    // Temporary: stands in for basedata's UpdateInCurrentDatabaseCore until it is on main; delete then.
    public partial class BaseClass
    {
        public static void UpdateInCurrentDatabaseCore(DbContext db, string cTable, string cKey, int nId, string cMode, EntityEntry entry)
        {
        }
    }
}
