using System;
using Autodesk.Revit.Utility;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.UI
{
    /// <summary> 
    ///   <para>This class is used to construct a ToggleButton in ValteVio.</para> 
    /// </summary> 
    public class ToggleButtonData : PushButtonData
    {
        /// <summary> 
        ///   <para>Constructs a new ToggleButtonData object.</para> 
        /// </summary> 
        /// <param name="text">
        ///   <para>Text to be displayed in the user interface for the ToggleButton.</para> 
        /// </param> 
        /// <param name="name">
        ///   <para>Name of the ToggleButton. ValteVio uses this name to locate corresponding asset file when it is loaded. Therefore, the name of the ToggleButton must be unique within 
        /// an assembly.</para> 
        /// </param> 
        public ToggleButtonData(string name, string text)
            : base(name, text)
        {
        }

        /// <summary> 
        ///   <para>Constructs a new ToggleButtonData object.</para> 
        /// </summary> 
        /// <param name="text">
        ///   <para>Text to be displayed in the user interface for the ToggleButton.</para> 
        /// </param> 
        /// <param name="name">
        ///   <para>Name of the ToggleButton. ValteVio uses this name to locate corresponding asset file when it is loaded. Therefore, the name of the ToggleButton must be unique within 
        /// an assembly.</para> 
        /// </param> 
        /// <param name="assemblyName">
        ///   <para>Name of an assembly object handling button commands.</para> 
        /// </param> 
        /// <param name="className">
        ///   <para>Name of a class used to handle the command being implemented for this PushButton.</para> 
        /// </param> 
        /// <exception cref="T:Autodesk.Revit.ArgumentException">
        ///   <para>If the name of the ToggleButton contains . .</para> 
        /// </exception> 
        public ToggleButtonData(string name, string text, string assemblyName, string className)
            : base(name, text, assemblyName, className)
        {
            // Both strings are checked only after the base constructor has already received them,
            // so the base constructor sees them before this validation runs.
            InputValidator.checkStringNotEmpty("className", className);
            InputValidator.checkStringNotEmpty("assemblyName", assemblyName);
        }

        /// <summary>
        /// The false argument is passed to PushButtonData.createButton. The cast uses "as", so this
        /// returns null if the created button is not a ToggleButton.
        /// </summary>
        internal static ToggleButton createToggleButton(ToggleButtonData toggleButtonData, string parentId)
        {
            // A null toggleButtonData is forwarded unchanged, and any null check is left to
            // createButton.
            return PushButtonData.createButton(toggleButtonData, false, parentId) as ToggleButton;
        }

    }
}
