namespace ZalleVia.QExport.PropEditors
{
	/// <summary>
	/// Offers the usual integer format specifiers and masks.
	/// </summary>
	internal class IntegerFormatEditor : ListBoxBasedEditor
	{
		public override void AdditionalSettings()
		{
			_listBox.Items.Clear();
			_listBox.Items.AddRange(new object[] {"g", "d", "n0", "#,###,##0", "0"});
		}
	}
}
