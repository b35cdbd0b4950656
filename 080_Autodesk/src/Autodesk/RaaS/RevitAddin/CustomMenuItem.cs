/*
 * A ribbon menu item that holds its own visibility flag, false at construction, which callers set
 * and read through three methods; this code never applies it to the base item.
 */
using Autodesk.Revit.UI;

namespace Autodesk.RaaS.RevitAddin
{
    class CustomMenuItem : Autodesk.Windows.RibbonMenuItem
    {
        bool _isVisible;
        internal CustomMenuItem()
        {
            _isVisible = false;
        }

        internal void makeItemVisible()
        {
            _isVisible = true;
        }

        internal void makeItemInvisible()
        {
            _isVisible = false;
        }

        internal bool getVisibleStatus()
        {
            return _isVisible;
        }

    }

}
