using Brimeto.Sde;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace SdeRevitPlugin
{
    /// <summary>
    /// This class is an inheriting ConcurrentBag that wraps the List object
    /// By deriving from this class you are able to sync the the underlying SdeList that is used for the renderer
    /// </summary>
    public class DisplayModelList : ConcurrentBag<Model>
    {
        private List sdeList = new();
        private Mutex listMutex = new Mutex();
        public List SdeList => sdeList;

        /// <summary>
        /// These methods hide the ConcurrentBag ones with new rather than overriding them. A call
        /// made through a ConcurrentBag&lt;Model&gt; reference skips the mutex and leaves SdeList
        /// out of step.
        /// </summary>
        public new void Add(Model model)
        {
            listMutex.WaitOne();
            base.Add(model);
            sdeList.Add(model);
            listMutex.ReleaseMutex();
        }

        public new void Remove(Model model)
        {
            listMutex.WaitOne();
            List<Model> remaining = new List<Model>();
            bool removed = false;
            // ConcurrentBag has no removal by value, so the bag is drained and all but the first
            // equal item are put back. The order of the rest may change.
            while (base.TryTake(out Model item))
            {
                if (!removed && Equals(item, model))
                {
                    removed = true;
                    continue;
                }
                remaining.Add(item);
            }
            foreach (Model item in remaining)
                base.Add(item);
            // SdeList is only touched when the bag held the model, so both lists stay in step.
            if (removed)
                sdeList.Remove(model);
            listMutex.ReleaseMutex();
        }

        public new void Clear()
        {
            listMutex.WaitOne();
            while (!IsEmpty)
            {
                TryTake(out Model _);
            }
            sdeList.Clear();
            listMutex.ReleaseMutex();
        }
    }
}
