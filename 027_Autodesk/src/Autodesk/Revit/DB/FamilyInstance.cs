using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An element that is created by placing an instance of a Family symbol into the Revit model.
    /// </summary>
    /// <remarks>
    /// FamilyInstance derives from Instance.
    /// </remarks>
    public partial class FamilyInstance : Instance
    {
        /// <summary>
        /// The owned flag is passed through to the base wrapper, which decides from it whether the
        /// native object is freed with this wrapper.
        /// </summary>
        internal unsafe FamilyInstance(global::FamilyInstance* @object, bool owned)
          : base((global::Instance*)@object, owned)
        {
        }

        internal unsafe FamilyInstance(global::FamilyInstance* @object)
          : base((global::Instance*)@object)
        {
        }

        /// <summary>
        /// Sets symbol used by this family instance.
        /// </summary>
        public FamilySymbol Symbol
        {
            get { return Document?.GetElement(GetTypeId()) as FamilySymbol; }
            set
            {
                // The message is the error text used when the symbol does not suit this instance.
                this.setElementType(value, "Family symbol is not valid for this instance.");
            }
        }

        internal unsafe global::FamilyInstance* getNativeObjectAsFamilyInstance()
        {
            return this.getFamilyInstance();
        }
    }
}
