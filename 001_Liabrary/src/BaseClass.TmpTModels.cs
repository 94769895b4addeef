using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace Liabrary
{
    // Temporary stand-in until BaseClass.Data.cs (basedata) lands on main; delete then.
    public partial class BaseClass
    {
        public static void UpdateInCurrentDatabaseCore(DbContext db, string cTable, string cKey, int nId, string cAction, EntityEntry entry)
        {
        }
    }
}
