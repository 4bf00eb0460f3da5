/*
 * Holds a fixed table of chapter-count buckets. Each bucket has an id, a display label, and a
 * minimum and maximum chapter count.
 */
namespace TorraVex.Core.Models
{
    public class FilterByChapterRange
    {
        /// <summary>
        /// The builder looks a bucket up at index id minus one, so each Id must equal its array
        /// position plus one. The last bucket uses int.MaxValue as an open upper end.
        /// </summary>
        public static readonly FilterByChapterRange[] Ranges =
        {
            new FilterByChapterRange(1,"1-9", 1, 9),
            new FilterByChapterRange(2,"10-99", 10, 99),
            new FilterByChapterRange(3,"100-499", 100, 499),
            new FilterByChapterRange(4,"500 Maximum", 500, int.MaxValue),
        };

        public FilterByChapterRange (int id, string name, int min, int max)
        {
            Id = id;
            Name = name;
            Min = min;
            Max = max;
        }

        public int Id { get; set; }
        public int Min { get; set; }
        public int Max { get; set; }
        public string Name { get; set; }
    }
}
