/*
 * Fills the designer's drop-down list with time formats. It lists the current culture's short
 * ('t') and long ('T') time patterns, then the two standard specifiers themselves, so the user can
 * pick an explicit pattern or a culture-dependent specifier.
 */
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Globalization;
using System.ComponentModel.Design.Serialization;
using ZalleVia.QExport.TypeConverters;
using ZalleVia.QExport.Common;

namespace ZalleVia.QExport.PropEditors
{
    internal class TimeFormatEditor : ListBoxBasedEditor
    {
        public override void AdditionalSettings()
        {
            // The list is cleared first, so calling this again replaces the items rather than
            // adding more.
            _listBox.Items.Clear();

            foreach (string timeFormat in DateTimeFormatInfo.CurrentInfo.GetAllDateTimePatterns('t'))
            {
                _listBox.Items.Add(timeFormat);
            }

            foreach (string timeFormat in DateTimeFormatInfo.CurrentInfo.GetAllDateTimePatterns('T'))
            {
                _listBox.Items.Add(timeFormat);
            }

            // These two items are added as char values, not strings.
            _listBox.Items.Add('t');
            _listBox.Items.Add('T');
        }
    }
}
