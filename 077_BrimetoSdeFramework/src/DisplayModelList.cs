/*
 * Keeps the displayed models in a concurrent bag and mirrors each one into an SDE List, which is
 * what the renderer consumes. A single mutex guards every add, remove and clear, so the bag and
 * the list change together and stay in step.
 */
using Brimeto.Sde;
using System.Collections.Concurrent;
using System.Threading;

namespace Brimeto.SdeFramework
{
    public class DisplayModelList : ConcurrentBag<Model>
    {
        /// <summary>
        /// The mirrored SDE list holds the same models as the bag; SdeFacade passes it straight to
        /// View.Render.
        /// </summary>
        public List SdeList { get { return _sdeList; } }
        public void Add(Model model)
        {
            _mutex.WaitOne();
            base.Add(model);
            _sdeList.Add(model);
            _mutex.ReleaseMutex();
        }

        public void Remove(Model model)
        {
            _mutex.WaitOne();
            // The bag is emptied and every item except the requested model is put back, so the
            // same model leaves both the bag and the list.
            var kept = new System.Collections.Generic.List<Model>();
            var removed = false;
            // Only the first reference-equal match is dropped, so if the same model was added
            // twice, one copy stays in the bag.
            while (base.TryTake(out var taken))
            {
                if (!removed && ReferenceEquals(taken, model))
                {
                    removed = true;
                    continue;
                }
                kept.Add(taken);
            }
            foreach (var item in kept)
            {
                base.Add(item);
            }
            _sdeList.Remove(model);
            _mutex.ReleaseMutex();
        }

        public void Clear()
        {
            _mutex.WaitOne();
            while (!base.IsEmpty)
            {
                TryTake(out _);
            }

            _sdeList.Clear();
            _mutex.ReleaseMutex();
        }

        /// <summary>
        /// Unlike Clear, Reset disposes every model taken from the bag, then disposes the SDE list
        /// and replaces it with a fresh empty one.
        /// </summary>
        public void Reset()
        {
            _mutex.WaitOne();
            while (!base.IsEmpty)
            {
                TryTake(out var model);
                model?.Dispose();
            }

            _sdeList.Clear();
            _sdeList.Dispose();
            _sdeList = new List();

            _mutex.ReleaseMutex();
        }


        private List _sdeList = new List();

        private Mutex _mutex = new Mutex();


    }
}
