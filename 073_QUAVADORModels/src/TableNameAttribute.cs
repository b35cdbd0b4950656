/*
 * Names the JSON table file DbHelper uses for a class instead of its type name.
 */
using System;

namespace QUAVADOR.Models
{
    public class TableNameAttribute : Attribute
    {
        public string Name { get; set; }

        public TableNameAttribute(string name)
        {
            Name = name;
        }
    }
}
