/*
 * A tree node for the filter window that keeps its check state in step with its children and its
 * parent, and carries a list of cable-tray ids.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Media;
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.UI.Filters.Properties;


namespace ZensaRix.VELTETEC.UI.Filters
{
    public class ItemElement : INotifyPropertyChanged
    {
        public string Text { get; set; }
        public ElementId Id { get; protected set; }
        public ImageSource ImageSource { get; set; }
        public ObservableCollection<ItemElement> Items { get; set; }
        public ItemElement Parent { get; set; }

        public bool IsLock = false;

        private bool _isChecked;
        public bool IsChecked
        {
            get => _isChecked;
            set => SetIsChecked(value, updateChildren: true, updateParent: true);
        }

        /// <summary>
        /// Checking a node pushes the value down to every descendant without climbing back up, then
        /// asks the parent to recompute its own state. The early return on an unchanged value ends
        /// the recursion.
        /// </summary>
        private void SetIsChecked(bool value, bool updateChildren, bool updateParent)
        {
            if (value == _isChecked) return;

            _isChecked = value;

            if (updateChildren)
            {
                foreach (ItemElement child in Items)
                    child.SetIsChecked(_isChecked, updateChildren: true, updateParent: false);
            }

            if (updateParent) Parent?.VerifyCheckState();

            OnPropertyChanged(nameof(IsChecked));
        }

        /// <summary>
        /// The parent becomes checked only when every child is checked. For example, with three
        /// sizes, ticking two leaves it unchecked, and ticking the third checks it and then
        /// rechecks its own parent. An empty Items list gives false, and children are not changed
        /// here.
        /// </summary>
        private void VerifyCheckState()
        {
            bool state = false;
            for (int i = 0; i < Items.Count; i++)
            {
                bool current = Items[i].IsChecked;
                if (i == 0)
                {
                    state = current;
                }
                else if (state != current)
                {
                    state = false;
                    break;
                }
            }
            SetIsChecked(state, updateChildren: false, updateParent: true);
        }
        
        /// <summary>
        /// Set once in the constructor to an empty list; the view model reads it from checked size
        /// nodes.
        /// </summary>
        public List<ElementId> IdsCableTrays { get; private set; }

        public ItemElement()
        {
            Items = new ObservableCollection<ItemElement>();
            IdsCableTrays = new List<ElementId>();
        }

        public override string ToString()
        {
            return $"{Text} - Items: {string.Join(", ", Items)}";
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
