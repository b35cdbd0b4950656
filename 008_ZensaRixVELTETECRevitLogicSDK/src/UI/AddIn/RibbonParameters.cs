/*
 * Holds what ribbon setup needs: the controlled application, the ribbon name and the path of the
 * calling assembly's file.
 */
using Autodesk.Revit.UI;
using ZensaRix.VELTETEC.Logic.SDK;

using System;
using System.Reflection;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.UI.AddIn
{
    public class RibbonParameters
    {
        public UIControlledApplication Application { get; set; }

        public string RibbonName { get; set; }

        public string Assembly { get; set; }

        public RibbonParameters(UIControlledApplication application, string ribbonName)
        {
            try
            {
                this.Application = application;
                this.RibbonName = ribbonName;
                // The path joins the calling assembly's directory with its simple name plus
                // ".dll"; a failure is logged and leaves Assembly null, while the first two
                // properties are already set.
                this.Assembly = System.IO.Path.Combine(
                    System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetCallingAssembly().Location),
                    System.Reflection.Assembly.GetCallingAssembly().GetName().Name + ".dll");
            }
            catch (Exception exception)
            {
                Logger.Error(exception);
            }
        }
    }
}
