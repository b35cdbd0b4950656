/*
 * Floor element with an integer Index and a text ValueDescription.
 */
using System;

namespace QUAVADOR.Models.Graphs
{
    public class VFloor:VElement
    {
        protected override string GetElementType() { return "VFloor"; }
        public int Index { get; set; }

        public string ValueDescription { get; set; }
    }
}
