// Stand-in for SourceGrid (as the client calls it): the selected ranges, as a copy taken when it is asked for.
using System.Collections;
using System.Collections.Generic;

namespace SourceGrid
{
    public class RangeRegion : IEnumerable<Range>
    {
        private readonly List<Range> ranges;

        internal RangeRegion(IEnumerable<Range> ranges)
        {
            this.ranges = new List<Range>(ranges);
        }

        public int Count
        {
            get { return ranges.Count; }
        }

        public Range this[int index]
        {
            get { return ranges[index]; }
        }

        public bool IsEmpty()
        {
            return ranges.Count == 0;
        }

        public IEnumerator<Range> GetEnumerator()
        {
            return ranges.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
