/*
 * Converts an XlsCell's value between a string and the typed value that its CellType selects, for
 * property editing through the component model. Either direction applies only when the context
 * instance is an XlsCell; otherwise the request goes to ExpandableObjectConverter. The culture
 * comes from the cell's CultureName, and output uses the cell's DateTimeFormat or NumericFormat.
 * Any failure is rethrown as a plain Exception whose message has the method and class names
 * appended.
 */
namespace ZalleVia.QExport.TypeConverters
{
	using System;
	using System.ComponentModel;
	using System.Globalization;
	
	using ZalleVia.QExport.XLS;

	internal class XlsCellValueTypeConverter:ExpandableObjectConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string))
			{
				return true;
			}
			else
			{
				return base.CanConvertFrom (context, sourceType);
			}
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				return true;
			}
			else
			{
				return base.CanConvertTo (context, destinationType);
			}
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// Parsing uses the cell's CultureName; the culture argument is not consulted. A
			// CellType outside the four cases falls through to the base converter.
			if ((value is string) && (context != null) && (context.Instance != null) && (context.Instance is XlsCell))
			{
				try
				{
					XlsCell cell= context.Instance as XlsCell;
					// An empty or unknown CultureName throws here, inside the try, so it surfaces
					// as the rewrapped exception.
					CultureInfo ci = new CultureInfo(cell.CultureName);
					switch (cell.CellType)
					{
						case XlsCellType.ctBoolean:
							return Convert.ToBoolean(value, ci);
						case XlsCellType.ctDateTime:
							return Convert.ToDateTime(value, ci);
						case XlsCellType.ctNumeric:
							return Convert.ToDouble(value, ci);
						case XlsCellType.ctString:
							return Convert.ToString(value);
					}
				}
				catch(Exception ex)
				{
					// Only the message text is carried over, and the caught exception is not
					// attached as an inner exception.
					throw new Exception(ex.Message+"\r\nmtd:ConvertFrom, cls:XlsCellValueTypeConverter");
				}
			}
			return base.ConvertFrom (context,culture,value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if ((destinationType==typeof(string)) && (context != null) && (context.Instance != null) && (context.Instance is XlsCell))
			{
				try
				{
					XlsCell cell = context.Instance as XlsCell;
					CultureInfo ci = new CultureInfo(cell.CultureName);
					switch (cell.CellType)
					{
						case XlsCellType.ctBoolean:
							// Each cast requires that the value already has the type matching
							// CellType; otherwise InvalidCastException is thrown and rewrapped
							// below.
							return ((bool) value).ToString(ci);
						case XlsCellType.ctDateTime:
							return ((DateTime) value).ToString(cell.DateTimeFormat,ci);
						case XlsCellType.ctNumeric:
							// For example, a NumericFormat of "0.00" turns 3.14159 into "3.14",
							// with the culture's decimal separator.
							return ((double) value).ToString(cell.NumericFormat,ci);
						case XlsCellType.ctString:
							return value.ToString();
					}
				}				
				catch (Exception ex)
				{
					throw new Exception(ex.Message+"\r\nmtd:ConvertTo, cls:XlsCellValueTypeConverter");
				}
			}
			return base.ConvertTo (context,culture,value,destinationType);			
		}
	}
}
