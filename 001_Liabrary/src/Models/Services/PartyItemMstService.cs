/*
 * Passes PartyItemMst create, read, edit and delete requests, plus single PartyItemDet deletes, to
 * one PartyItemMstDataAccessLayer without added checks.
 */
using System.Threading.Tasks;
using Liabrary.Models.DataAccessLayer;

namespace Liabrary.Models.Services
{
    public class PartyItemMstService
    {
        /// <summary>
        /// Each service instance creates and keeps its own data access object.
        /// </summary>
        PartyItemMstDataAccessLayer objPartyItemMst = new PartyItemMstDataAccessLayer();

        public void Create(PartyItemMst.PartyItemMst entity)
        {
            objPartyItemMst.AddPartyItemMst(entity);
        }

        /// <summary>
        /// Lookup errors throw from this method rather than inside the task.
        /// </summary>
        public Task<PartyItemMst.PartyItemMst> Details(int id)
        {
            // The lookup runs synchronously, and the task wraps a finished result.
            return Task.FromResult(objPartyItemMst.GetPartyItemMstData(id));
        }

        public void Edit(PartyItemMst.PartyItemMst entity)
        {
            objPartyItemMst.UpdatePartyItemMst(entity);
        }

        public void Delete(int id)
        {
            objPartyItemMst.DeletePartyItemMst(id);
        }

        /// <summary>
        /// Takes the detail object itself rather than an id, and forwards it unchanged.
        /// </summary>
        public void DeletePartyItemDet(PartyItemMst.PartyItemDet entity)
        {
            objPartyItemMst.DeletePartyItemDet(entity);
        }
    }
}
