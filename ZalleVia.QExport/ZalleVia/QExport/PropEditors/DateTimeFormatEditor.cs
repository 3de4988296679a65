/*
 * Fills the list box with every date/time pattern of the current culture, followed by a fixed set
 * of single-letter standard date/time format specifiers.
 */
namespace ZalleVia.QExport.PropEditors
{
	using System.Globalization;

	internal class DateTimeFormatEditor:ListBoxBasedEditor
	{
		public override void AdditionalSettings()
		{
			// Clearing first stops entries from doubling when the settings are applied again.
			_listBox.Items.Clear();
			
			string[] dt = DateTimeFormatInfo.CurrentInfo.GetAllDateTimePatterns();
			foreach (string s in dt)
			{
				_listBox.Items.Add(s);
			}
			// These are added as char values, so the list holds both string and char items.
			_listBox.Items.Add('d');
			_listBox.Items.Add('D');
			_listBox.Items.Add('f');
			_listBox.Items.Add('F');
			_listBox.Items.Add('g');
			_listBox.Items.Add('G');
			_listBox.Items.Add('M');
			_listBox.Items.Add('R');
			_listBox.Items.Add('s');
			_listBox.Items.Add('u');
			_listBox.Items.Add('U');
			_listBox.Items.Add('Y');
		}
	}
}
