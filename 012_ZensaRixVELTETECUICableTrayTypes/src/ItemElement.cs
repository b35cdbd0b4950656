/*
 * Wraps a Revit element as a bindable item whose Id and Name raise PropertyChanged when set. The
 * three constructors build an empty placeholder, wrap an existing element, or look an element up
 * by id in a document. Exceptions inside them are logged, not rethrown.
 */
using Autodesk.Revit.DB;
using ZensaRix.VELTETEC.Logic.SDK;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ZensaRix.VELTETEC.UI.CableTrayTypes.Properties;

namespace ZensaRix.VELTETEC.UI.CableTrayTypes
{
    public sealed class ItemElement : INotifyPropertyChanged
    {
        private ElementId _id;
        private string _name;

        /// <summary>
        /// Assigned only in the constructors, so setting Id or Name later does not re-resolve or
        /// rename the element.
        /// </summary>
        public Element Element { get; }

        public ElementId Id
        {
            get => _id;
            set
            {
                _id = value;
                OnPropertyChanged();
            }
        }

        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ItemElement()
        {
            try
            {
                Element = null;
                // Setting through the properties rather than the fields raises PropertyChanged
                // even during construction.
                Id = ElementId.InvalidElementId;
                Name = string.Empty;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
            }
        }

        public ItemElement(Element element)
        {
            try
            {
                Element = element;
                // A null element gives InvalidElementId and an empty name instead of throwing.
                Id = element?.Id ?? ElementId.InvalidElementId;
                Name = element?.Name ?? string.Empty;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
            }
        }

        public ItemElement(Document doc, ElementId id)
        {
            try
            {
                // Id is stored before the check, so an invalid id is kept while Element stays null
                // and Name stays null here, not empty as in the other constructors.
                Id = id;
                if (id == ElementId.InvalidElementId)
                    return;
                // If the lookup throws, the exception is logged and the object keeps the Id
                // already set.
                Element = doc.GetElement(id);
                Name = Element?.Name ?? string.Empty;
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
            }
        }

        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
