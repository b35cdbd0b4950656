/*
 * Groups SgElement items; its text form is their ids, sorted and joined by spaces.
 */
using System.Collections.Generic;
using System.Linq;

namespace QUAVADOR.Models
{
    public class RealNode
    {
        public RealNode()
        {
            Elements = new List<SgElement>(); 
        }

        public List<SgElement> Elements { get; set; }

        public void Add(SgElement element)
        {
            // Null elements are ignored.
            if (element != null) Elements.Add(element);
        }

        public override string ToString()
        {
            var strList = Elements.Select(t => t.Id).ToList();
            // Sorting makes the text independent of add order: ids "b" and "a" give "a b".
            strList.Sort();
            return string.Join(" ", strList.Select(t => t.ToString()).ToArray());
        }
    }
}
