/*
 * Button that also owns an ordered, initially empty list of push buttons.
 */
using System.Collections.Generic;

namespace Telmelia.BIM.Revit.PluginModels
{
    public sealed class SplitButtonModel : ButtonModel
    {
        public List<PushButtonModel> PushButtons { get; } = new();
    }
}
