using System;
using System.Windows.Input;

namespace Autodesk.Revit.UI
{
    /// <summary color="red"> 
    ///   <para>This class is used by Revit architecture to build 
    /// hook points for the .net side to perform act control. 
    /// Please don't use this class.</para> 
    /// </summary> 
    class TextBoxCommandHandler:ICommand
    {
        #region ICommand Members
        /// <summary> 
        ///   <para>Determines whether this <see cref="T:Autodesk.Revit.UI.TextBoxCommandHandler"/> can execute with 
        /// the specified param.</para> 
        /// </summary> 
        /// <returns>True if command can be executed, otherwise false.</returns> 
        /// <param name="parameter">The parameter.</param> 
        /// <remarks>
        /// <para>Returns whether the TextBox can be executed</para>
        /// </remarks>  
        public virtual bool CanExecute(object parameter)
        {
            // Any parameter other than a RibbonTextBox, including null, means the command cannot
            // execute.
            Autodesk.Windows.RibbonTextBox textBox = parameter as Autodesk.Windows.RibbonTextBox;
            if (null == textBox)
                return false;
            // The box must be both enabled and visible for the command to run.
            return textBox.IsEnabled && textBox.IsVisible; 
        }
        
        /// <summary> 
        ///   <para>Defines the method to be called when the command is invoked.</para> 
        /// </summary> 
        /// <param name="parameter">The parameter.</param> 
        /// <remarks>
        /// <para>Signal the action to execute.</para>
        /// </remarks>  
        public virtual void Execute(object parameter)
        {
            // A non-textbox parameter is ignored silently and does not throw.
            Autodesk.Windows.RibbonTextBox textBox = parameter as Autodesk.Windows.RibbonTextBox;
            if (null != textBox)
            {
                // This looks up the API wrapper for the native text box and raises its
                // enter-pressed event.
                TextBox tb = TextBox.getAPIWrapperOfRibbonTextBox(textBox);
                tb.raiseEnterPressedEvent();
            }
        }
        
        /// <summary> 
        ///   <para>Occurs when [can execute changed].</para> 
        /// </summary> 
        public virtual event System.EventHandler CanExecuteChanged;
        #endregion
    }
}
