using System.Drawing;
using System.Windows.Forms;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 非正常日设置 (the rules screen's calendar page): a year calendar whose chosen days the
    /// screen's buttons make holidays, rest days or work days
    /// </summary>
    public class FestivalAdjust : UserControl
    {
        public DateNavigatorEx dateNavigatorExYearCanlendar;

        public FestivalAdjust()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dateNavigatorExYearCanlendar = new DateNavigatorEx();
            this.SuspendLayout();
            // 
            // dateNavigatorExYearCanlendar
            // 
            this.dateNavigatorExYearCanlendar.Location = new Point(8, 8);
            this.dateNavigatorExYearCanlendar.Name = "dateNavigatorExYearCanlendar";
            // 
            // FestivalAdjust
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.dateNavigatorExYearCanlendar);
            this.Name = "FestivalAdjust";
            this.Size = new Size(700, 520);
            this.ResumeLayout(false);
        }
    }
}
