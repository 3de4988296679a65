// Stand-in for SourceGrid (as the client calls it): a grid's selected ranges, active cell and selection look.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevAge.Drawing;

namespace SourceGrid
{
    public class SelectionBase
    {
        private readonly GridVirtual grid;
        private readonly List<Range> ranges = new List<Range>();
        private Color backColor = Color.FromArgb(60, SystemColors.Highlight);

        internal SelectionBase(GridVirtual grid)
        {
            this.grid = grid;
            EnableMultiSelection = true;
            ActivePosition = new Position(-1, -1);
            Border = new RectangleBorder();
        }

        /// <summary>
        /// When false, a mouse drag or Ctrl-click selects one cell only.
        /// </summary>
        public bool EnableMultiSelection { get; set; }

        /// <summary>
        /// Laid over selected cells; a transparent colour leaves them as they are.
        /// </summary>
        public Color BackColor
        {
            get { return backColor; }
            set
            {
                backColor = value;
                grid.Invalidate();
            }
        }

        public Position ActivePosition { get; set; }

        public IBorder Border { get; set; }

        public void ResetSelection(bool mantainFocus)
        {
            ranges.Clear();
            if (!mantainFocus)
            {
                ActivePosition = new Position(-1, -1);
            }
            grid.Invalidate();
        }

        /// <summary>
        /// Adds the range, or takes its cells out of every selected range.
        /// </summary>
        public void SelectRange(Range range, bool select)
        {
            if (select)
            {
                if (!ranges.Contains(range))
                {
                    ranges.Add(range);
                }
            }
            else
            {
                List<Range> kept = new List<Range>();
                foreach (Range one in ranges)
                {
                    kept.AddRange(Subtract(one, range));
                }
                ranges.Clear();
                ranges.AddRange(kept);
            }
            grid.Invalidate();
        }

        public RangeRegion GetSelectionRegion()
        {
            return new RangeRegion(ranges);
        }

        internal void SetRegion(RangeRegion region)
        {
            ranges.Clear();
            ranges.AddRange(region);
        }

        internal bool IsSelected(int row, int column)
        {
            foreach (Range one in ranges)
            {
                if (one.Contains(row, column))
                {
                    return true;
                }
            }
            return false;
        }

        // The parts of a that lie above, below, left and right of b.
        private static IEnumerable<Range> Subtract(Range a, Range b)
        {
            int top = Math.Max(a.Start.Row, b.Start.Row);
            int bottom = Math.Min(a.End.Row, b.End.Row);
            int left = Math.Max(a.Start.Column, b.Start.Column);
            int right = Math.Min(a.End.Column, b.End.Column);
            if (top > bottom || left > right)
            {
                yield return a;
                yield break;
            }
            if (a.Start.Row < top)
            {
                yield return new Range(a.Start.Row, a.Start.Column, top - 1, a.End.Column);
            }
            if (a.End.Row > bottom)
            {
                yield return new Range(bottom + 1, a.Start.Column, a.End.Row, a.End.Column);
            }
            if (a.Start.Column < left)
            {
                yield return new Range(top, a.Start.Column, bottom, left - 1);
            }
            if (a.End.Column > right)
            {
                yield return new Range(top, right + 1, bottom, a.End.Column);
            }
        }
    }
}
