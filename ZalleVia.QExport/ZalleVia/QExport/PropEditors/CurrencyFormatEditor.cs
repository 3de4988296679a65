namespace ZalleVia.QExport.PropEditors
{
	/// <summary>
	/// Offers the usual currency and fixed-point format specifiers and masks.
	/// </summary>
	internal class CurrencyFormatEditor : ListBoxBasedEditor
	{
		public override void AdditionalSettings()
		{
			_listBox.Items.Clear();
			_listBox.Items.AddRange(new object[] {"c", "c0", "c2", "g", "n2", "#,###,##0.00"});
		}
	}
}
