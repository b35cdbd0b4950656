using System.Runtime.CompilerServices;

namespace Autodesk.Revit.UI
{
    /// <summary> 
    ///   <para>This class represents a combo-box member used in a combo-box in the ribbon.      </para> 
    /// </summary> 
    public partial class ComboBoxMember : RibbonItem
    {
        /// <summary>
        /// parentId is forwarded unchanged to RibbonItem. The item type is set afterwards, so the
        /// base constructor still sees the default m_ItemType.
        /// </summary>
        internal ComboBoxMember(Autodesk.Windows.RibbonItem item, string parentId)
            : base(item, parentId)
        {
            m_ItemType = RibbonItemType.ComboBoxMember;
        }

        /// <summary>
        /// This writes straight onto the underlying Autodesk.Windows item. No check is made, so
        /// groupName can be null or empty.
        /// </summary>
        internal void setGroupName(string groupName)
        {
            this.getRibbonItem().GroupName = groupName;
        }
    }
}
