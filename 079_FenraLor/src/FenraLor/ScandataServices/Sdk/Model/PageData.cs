/*
 * One page of results of type T: the page's index and size, a TotalItems count, and the page's
 * items.
 */
using System.Collections.Generic;

namespace FenraLor.ScandataServices.Sdk.Model
{
    public class PageData<T>
    {
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public int TotalItems { get; set; }
        public IEnumerable<T> Items { get; set; }
    }
}
