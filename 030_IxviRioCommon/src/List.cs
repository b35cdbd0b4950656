/*
 * Paging counters: current page, page count and total entry count.
 */
namespace IxviRio.Common
{
    public class List
    {
        public int current_page { get; set; }
        public int total_pages { get; set; }
        public int total_entries { get; set; }
    }
}
