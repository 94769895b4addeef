/*
 * Loads, saves and deletes recipe headers and their recipe lines through one RecipeMstContext
 * field. GetRecipeMstData replaces the context and loads a header with its lines tracked in SrNo
 * order. The line Delete and Reference methods then only change entry states. AddRecipeMst and
 * UpdateRecipeMst first call RemoveUnUsedEntity to reload modified or deleted entries whose key is
 * zero, then write everything pending in one SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Transaction.Models.RecipeMst;
using Microsoft.EntityFrameworkCore;
using System.Windows.Forms;
using Liabrary;

namespace Transaction.Models.DataAccessLayer
{
    public class RecipeMstDataAccessLayer
    {
        RecipeMstContext db = new RecipeMstContext(GlobalVars.connectionString);

        public void DeleteRecipeDet(RecipeMst.RecipeDet Recipedet)
        {
            // A positive key marks a stored line Deleted. An unsaved line is set Unchanged, or
            // detached and reattached if that throws, so it is not inserted.
            if (Recipedet.RecipeDetId.ToInt32() > 0)
            {
                db.Entry(Recipedet).State = EntityState.Deleted;
            }

            else
            {
                try
                {
                    db.Entry(Recipedet).State = EntityState.Unchanged;
                }
                catch (Exception)
                {
                    db.Entry(Recipedet).State = EntityState.Detached;
                    db.Entry(Recipedet).State = EntityState.Unchanged;
                }
            }

        }

        public void AddRecipeMst(RecipeMst.RecipeMst Recipemst)
        {
            RemoveUnUsedEntity() ;
            try
            {
                db.RecipeMst.Add(Recipemst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }

        }

        public void UpdateRecipeMst(RecipeMst.RecipeMst Recipemst)
        {
            RemoveUnUsedEntity() ;
            try
            {
                // Marks the header's own columns modified; the lines keep the states already set
                // on this context.
                db.Entry(Recipemst).State = EntityState.Modified;
                db.SaveChanges();
            }
            catch
            {
                throw;
            }

        }

        public RecipeMst.RecipeMst GetRecipeMstData(int id)
        {
            // Starting a fresh context drops any pending changes from earlier calls.
            db = new RecipeMstContext(GlobalVars.connectionString);
            try
            {
              
                RecipeMst.RecipeMst Recipemst = db.RecipeMst.Find(id);

                if (Recipemst != null)
                {
                    db.Entry(Recipemst)
                       .Collection(p => p.RecipeDet)
                       .Query()
                       .AsTracking()
                       .OrderBy(c=>c.SrNo)
                       .AsTracking().Load();

                }

                return Recipemst;


            }
            catch(Exception ex)
            {
                // Shows the message to the user before rethrowing it to the caller.
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        public void DeleteRecipeMst(int id)
        {
            // Zero does nothing. For an id with no row, Find returns null and Remove then throws.
            if ( id . ToInt32 ( )== 0)
            {
                return;
            }

            try
            {
                RecipeMst.RecipeMst Recipemst = db.RecipeMst.Find(id);
                db.RecipeMst.Remove(Recipemst);
                db.SaveChanges();
            }
            catch
            {
                throw;
            }


        }

        public void ReferenceRecipeDet(RecipeMst.RecipeDet entity)
        {
            if (db.Entry(entity).State==EntityState.Detached)
            {
                // An untracked line becomes Added, so the next save inserts it, before its Recipe
                // reference is loaded.
                db.Entry(entity).State = EntityState.Added;
            }

            db.Entry(entity).Reference(p => p.Recipe).Load();
        }

        public void RemoveUnUsedEntity()
        {

            // Only modified or deleted entries are examined. The list is copied first because
            // Reload changes their states.
            var lis = db.ChangeTracker.Entries().Where(p => p.State == EntityState.Modified || p.State == EntityState.Deleted).ToList();

            var count = lis.Count();

            for (int i = 0; i < count; i++)
            {
                var entry = lis[i];

                // If the first key property is 0, for example a line never saved but marked
                // Deleted, Reload re-reads it and, finding no row, detaches it.
                if ((entry.Property(entry.Metadata.FindPrimaryKey().Properties.Select(p => p.Name).ToArray()[0]).CurrentValue).ToInt32() == 0)
                {
                    entry.Reload();
                }
            }


        }
    }
}
