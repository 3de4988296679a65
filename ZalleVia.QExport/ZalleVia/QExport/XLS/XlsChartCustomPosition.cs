namespace ZalleVia.QExport.XLS
{
    using System;
    using System.Drawing.Design;
    using System.ComponentModel;
    using ZalleVia.QExport.Common;
    using ZalleVia.QExport.Collections;
    using ZalleVia.QExport.TypeConverters;
    using ZalleVia.QExport.Utils;

    /// <summary>
    /// Chart corners: X1 and X2 are bytes (0..255), Y1 and Y2 are ints. Clone copies all four
    /// values.
    /// </summary>
    public class XlsChartCustomPosition : ICloneable
	{
        private byte _x1;
        private byte _x2;
        private int _y1;
        private int _y2;
		public XlsChartCustomPosition() : base() {}


		#region - ICloneable implementation -
		/// <summary>
		/// Creates the copy of this instance of XlsChartCustomPosition.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			XlsChartCustomPosition position = new XlsChartCustomPosition();

            position.X1 = this.X1;
            position.X2 = this.X2;
            position.Y1 = this.Y1;
            position.Y2 = this.Y2;

			return position;
		}
		#endregion

        #region - Public methods -
        /// <summary>
        /// Saves this collection item into specified IniFile.
        /// </summary>
        /// <param name="IniFile"></param>
        /// <param name="Section"></param>
        public void SaveToIniFile(CIniFile IniFile, string Section)
        {

            // Keys are written in the order X1, Y1, X2, Y2; the key names, not their order, are
            // what LoadFromIniFile reads back.
            IniFile.WriteValue(Section, "X1", _x1.ToString());
            IniFile.WriteValue(Section, "Y1", _y1.ToString());
            IniFile.WriteValue(Section, "X2", _x2.ToString());
            IniFile.WriteValue(Section, "Y2", _y2.ToString());
        }

        /// <summary>
        /// Loads this collection item from specified section of IniFile.
        /// </summary>
        /// <param name="IniFile"></param>
        /// <param name="Section"></param>
        public void LoadFromIniFile(CIniFile IniFile, string Section)
        {
            // Convert.ToByte throws OverflowException for stored X values above 255, and
            // Convert.ToUInt16 throws for Y values outside 0..65535, so a hand-edited file can
            // make the load fail. Missing keys fall back to 0.
            _x1 = System.Convert.ToByte(IniFile.ReadValue(Section, "X1", 
                0.ToString()));
            _y1 = System.Convert.ToUInt16(IniFile.ReadValue(Section, "Y1", 
                0.ToString()));
            _x2 = System.Convert.ToByte(IniFile.ReadValue(Section, "X2", 
                0.ToString()));
            _y2 = System.Convert.ToUInt16(IniFile.ReadValue(Section, "Y2", 
                0.ToString()));
        }
        #endregion

        #region - Public properties -
        /// <summary>
        /// Gets/sets the horizontal position of the top left corner of the chart.
        /// </summary>
        [Description("Defines the horizontal position of the top left corner of the chart."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), 
        DefaultValue((byte)0)]
		public byte X1
		{
			get { return _x1; }
			set 
            { 
                if (value != _x1)
                {
                    _x1 = value; 
                }
            }
		}

        /// <summary>
        /// Gets/sets the horisontal position of the bottom right corner of the chart.
        /// </summary>
        [Description("Defines the horisontal position of the bottom right corner of the chart."), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        DefaultValue((byte)0)]
        public byte X2
		{
			get { return _x2; }
			set 
            { 
                if ( value != _x2 )
                {
                    _x2 = value; 
                }
            }
		}
        
        /// <summary>
        /// Gets/sets the vertical position of the top left corner of the chart.
        /// </summary>
        [Description("Defines the vertical position of the top left corner of the chart."), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), 
        DefaultValue(0)]
        public int Y1
		{
			get { return _y1; }
			set 
            { 
                if (value != _y1)
                {
                     _y1 = value; 
                }
            }
		}

        /// <summary>
        /// Gets/sets the vertical position of the bottom right corner of the chart.
        /// </summary>
        [Description("Defines the vertical position of the bottom right corner of the chart."), 
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), 
        DefaultValue(0)]
        public int Y2
		{
			get { return _y2; }
			set 
            { 
                if (value != _y2)
                {
                    _y2 = value; 
                }
            }
		}
		#endregion
	}



}
