using System.Runtime.CompilerServices;

namespace Autodesk.Revit.UI
{   
    /// <summary> 
    ///   <para>This class encapsulates a command button in Ribbon bar. It is CommandButton that is usually defined in 
    /// Revit architecture API.      </para> 
    /// </summary> 
    /// <remarks>
    /// A command button is a button that is usually defined in Revit architecture API. User can use it to 
    /// create a ribbon button which is associated with a command execution. 
    /// </remarks>
    public partial class RibbonButton : RibbonItem
    {
        /// <summary>
        /// The constructor is protected, so only derived button types create this class, and they
        /// pass the item and parentId straight to RibbonItem.
        /// </summary>
        protected RibbonButton(Autodesk.Windows.RibbonButton item, string parentId)
            : base(item, parentId)
        {
        }
    }
}
