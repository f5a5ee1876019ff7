/*
 * Keeps the in-memory list of watch items and tells subscribers when items are added, updated or
 * removed. The constructor reads every watch list id from the database into a queue and starts a
 * below-normal-priority thread. That thread turns each id into a WatchItem, adds it once per ID
 * and raises WatchItemAdded. Callers can also add or delete items directly, and lookups return
 * copies of the list taken under its lock.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Linq;

namespace EvviTra
{
    public class Engine
    {
        public class WatchItemAddedEventArgs : EventArgs
        {
            public WatchItem WatchItem { get; set; }
        }

        /// <summary>
        /// Set to false to stop the processing loop, which checks it once per pass, after draining
        /// the queue and sleeping one second.
        /// </summary>
        public bool Running { get; set; }

        public delegate void WatchItemAddedDelegate(object sender, WatchItemAddedEventArgs e);

        public event WatchItemAddedDelegate WatchItemAdded;
        /// <summary>
        /// Handlers run on the thread that adds the item, which for queued ids is ProcessingThread,
        /// so UI handlers must marshal back to the UI thread.
        /// </summary>
        public void OnWatchItemAdded(WatchItemAddedEventArgs e)
        {
            if (WatchItemAdded != null)
            {
                WatchItemAdded(this, e);
            }
        }

        public event WatchItemAddedDelegate WatchItemUpdated;
        public void OnWatchItemUpdated(WatchItemAddedEventArgs e)
        {
            if (WatchItemUpdated != null)
            {
                WatchItemUpdated(this, e);
            }
        }

        public event WatchItemAddedDelegate WatchItemDeleted;
        public void OnWatchItemDeleted(WatchItemAddedEventArgs e)
        {
            if (WatchItemDeleted != null)
            {
                WatchItemDeleted(this, e);
            }
        }
        
        /// <summary>
        /// Ids waiting to be loaded; filled once in the constructor and drained by process.
        /// </summary>
        private Queue<long> newWatchItemQueue; 
        /// <summary>
        /// Read and changed by the processing thread and by callers, so every use locks it.
        /// Events are raised outside the lock.
        /// </summary>
        private List<WatchItem> watchItems;

        private orm.DataClasses1DataContext myDb; 

        public Thread ProcessingThread;
        public Thread UpdatePricingThread;

        public Engine()
        {
            watchItems = new List<WatchItem>();

            Running = true;
            using (myDb = new orm.DataClasses1DataContext(Properties.Settings.Default.evviTraConnectionString))
            {
                // Only the ids are read here; each WatchItem is built later in process, on the
                // processing thread.
                newWatchItemQueue = new Queue<long>(myDb.watchLists.Select(myWatch => myWatch.id).ToArray());
            }
            ProcessingThread = new Thread(new ThreadStart(process));
            ProcessingThread.Priority = ThreadPriority.BelowNormal;
            ProcessingThread.Start();
        }

        private void process()
        {
            while (Running == true)
            {
                while (newWatchItemQueue.Count > 0)
                {
                        // The item is announced only if no item with the same ID is already
                        // listed, so an id queued twice gives one item and one event.
                        WatchItem myNewItem = new WatchItem(newWatchItemQueue.Dequeue(), true);
                        if (addIfNew(myNewItem))
                        {
                            OnWatchItemAdded(new WatchItemAddedEventArgs() {WatchItem = myNewItem});
                        }

                   Application.DoEvents();
                }

                Thread.Sleep(1000);
            }
        }

        public void DeleteWatchItem(long id)
        {
            var del = GetWatchItem(id);
            if (del != null)
            {
                // The event fires before removal, so handlers can still find the item through
                // GetWatchItem; del.Delete() runs last.
                OnWatchItemDeleted(new WatchItemAddedEventArgs() {WatchItem = del});
                lock (watchItems) watchItems.Remove(del);
                del.Delete();
            }
        }

        private void addWatchItem(long id)
        {
            newWatchItemQueue.Enqueue(id);
        }

        public void AddWatchItem(WatchItem myItem)
        {
            if (addIfNew(myItem))
            {
                OnWatchItemAdded(new WatchItemAddedEventArgs() { WatchItem = myItem });
            }

        }

        /// <summary>
        /// The check and the add share one lock, so two threads adding the same ID cannot both
        /// succeed. This keeps IDs unique, which GetWatchItem relies on because SingleOrDefault
        /// throws on two matches.
        /// </summary>
        private bool addIfNew(WatchItem myItem)
        {
            lock (watchItems)
            {
                if (watchItems.Any(w => w.ID == myItem.ID))
                    return false;
                watchItems.Add(myItem);
                return true;
            }
        }

        public List<WatchItem> GetWatchList(long portfolioID)
        {
            // Returns a new list, so callers can enumerate it without holding the lock; the
            // WatchItem objects themselves are shared.
            lock (watchItems) return watchItems.Where(a => a.PortfolioID == portfolioID).ToList();
        }

        public List<WatchItem> GetWatchList()
        {
            lock (watchItems) return watchItems.ToList();
        }

        public WatchItem GetWatchItem(long id)
        {
            lock (watchItems) return watchItems.SingleOrDefault(a => a.ID == id);
        }
    }
}
