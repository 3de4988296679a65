// Stand-in for DevExpress.XtraReports.UI controls (v9.3 API as the client calls it): report controls (labels,
// tables, rows, cells) with their size, colours, borders, alignment and data bindings, and the report bands.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
        }

        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
    }

    public class XRControlCollection : CollectionBase
    {
        public XRControl this[int index] { get { return (XRControl)List[index]; } }

        public int Add(XRControl control)
        {
            return List.Add(control);
        }
    }

    /// <summary>
    /// Controls have only a size here, no location, so the renderer stacks each parent's children
    /// one under another, whereas in DevExpress every control sits at its own LocationF within its
    /// parent.
    /// </summary>
    public class XRControl : Component
    {
        private readonly XRControlCollection controls = new XRControlCollection();
        private readonly XRBindingCollection dataBindings = new XRBindingCollection();

        public XRControl()
        {
            BackColor = Color.Transparent;
            ForeColor = Color.Black;
            Borders = BorderSide.None;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public float HeightF { get; set; }
        public float WidthF { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public BorderSide Borders { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public PaddingInfo Padding { get; set; }
        public XRControlCollection Controls { get { return controls; } }
        public XRBindingCollection DataBindings { get { return dataBindings; } }
    }

    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }
    }

    public class XRTableCell : XRLabel
    {
    }

    // A view of a control's children of one kind (a table's rows, a row's cells).
    public class XRChildCollection<T> : IEnumerable where T : XRControl
    {
        private readonly XRControl owner;

        internal XRChildCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public int Count { get { return List().Count; } }

        public T this[int index] { get { return List()[index]; } }

        public void Add(T child)
        {
            owner.Controls.Add(child);
        }

        private List<T> List()
        {
            List<T> list = new List<T>();
            foreach (XRControl control in owner.Controls)
            {
                if (control is T)
                    list.Add((T)control);
            }
            return list;
        }

        public IEnumerator GetEnumerator()
        {
            return List().GetEnumerator();
        }
    }

    public class XRTableCellCollection : XRChildCollection<XRTableCell>
    {
        internal XRTableCellCollection(XRControl owner)
            : base(owner)
        {
        }
    }

    public class XRTableRowCollection : XRChildCollection<XRTableRow>
    {
        internal XRTableRowCollection(XRControl owner)
            : base(owner)
        {
        }
    }

    public class XRTableRow : XRControl
    {
        private readonly XRTableCellCollection cells;

        public XRTableRow()
        {
            cells = new XRTableCellCollection(this);
        }

        public XRTableCellCollection Cells { get { return cells; } }
    }

    public class XRTable : XRControl
    {
        private readonly XRTableRowCollection rows;

        public XRTable()
        {
            rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get { return rows; } }
    }

    public class Band : XRControl
    {
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class PageHeaderBand : Band
    {
    }

    public class DetailBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class BandCollection : List<Band>
    {
    }
}
