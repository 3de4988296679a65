namespace ZalleVia.QExport.PDF
{
	/// <summary>
	/// A PDF rectangle in points (1/72 inch), as the page's /MediaBox and /TrimBox write it.
	/// </summary>
	public class PdfBox
	{
		private double _left;
		private double _top;
		private double _right;
		private double _bottom;

		public double Left
		{
			get { return _left; }
			set { _left = value; }
		}

		public double Top
		{
			get { return _top; }
			set { _top = value; }
		}

		public double Right
		{
			get { return _right; }
			set { _right = value; }
		}

		public double Bottom
		{
			get { return _bottom; }
			set { _bottom = value; }
		}
	}
}
