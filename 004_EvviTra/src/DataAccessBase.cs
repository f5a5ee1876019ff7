/*
 * Base for data-access classes sharing a LINQ to SQL context, which must be assigned before use;
 * it saves pending changes, retrying once after a concurrency conflict, and reports whether
 * anything is pending.
 */
using System.Data.Linq;
using EvviTra.orm;

namespace EvviTra {
    public abstract class DataAccessBase {
        protected DataClasses1DataContext myDb;
        public virtual bool SaveChanges() {
            try {
                myDb.SubmitChanges();
                return true;
            } catch (ChangeConflictException) {//optimistic concurrency
                // On a conflict, this keeps this context's edited values and refreshes the other
                // members from the database before the retry.
                myDb.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                try {
                    // If conflicts remain on this retry, the exception reaches the caller instead
                    // of returning false.
                    myDb.SubmitChanges(ConflictMode.ContinueOnConflict);
                    return true;
                } catch {
                    throw;
                }
            }
        }
        public bool HasChanges() {
            ChangeSet changes = myDb.GetChangeSet();
            if (changes.Inserts.Count > 0 || changes.Deletes.Count > 0 || changes.Updates.Count > 0) {
                return true;
            } return false;
        }
    }
}
