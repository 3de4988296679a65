/*
 * Shows a small borderless hint window that pulses over a ribbon button of the main form, pointing
 * the user at the next step of a guided walkthrough, and performs that step when clicked. Callers
 * set the static main form, the first-run flag and the enum fields that name the current step.
 * Each paint then recomputes the window's screen position and size from those fields, cuts the
 * window region to that size, and restarts a timer that fades opacity up and down. Moving or
 * resizing the main form repositions the hint through the same SetFormPosition method. Hovering
 * switches the timer into a fade-out that ends with the window hidden; clicking hides it and calls
 * the matching main-form button handler directly.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Threading;

using System.Resources;

using Brilator.KMS.MCA.Report;


namespace Brilator.KMS.MCA.Guide
{
    /// <summary>
    /// 引导窗口类
    /// </summary>
    public class FloatHintForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Drives the opacity animation. Its Interval is not set here, so it ticks at the WinForms
        /// Timer default of 100 ms. startPop starts it on every paint.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Chooses which enum set drives positioning and click handling. True reads
        /// initial_Guide_TYPE and its three sub-step fields; false reads otherGuides_TYPE and its
        /// four sub-step fields. Defaults to the first-run set.
        /// </summary>
        private bool isPrepare_Guide = true;
        /// <summary>
        /// Static, so the static *_Operate methods can reach it without an instance. It must be
        /// assigned through _MainForm before the first paint, because every step branch of
        /// SetFormPosition and every *_Operate method dereferences it and its child controls.
        /// </summary>
        private static MainForm mainForm;
        /// <summary>
        /// Top-level step group of the first-run guide. It is read only when isPrepare_Guide is
        /// true, and its value decides which of the next three fields supplies the sub-step.
        /// </summary>
        Initial_Guide_TYPE initial_Guide_TYPE;
        Initial_Guide_Prepare_TYPE initial_Guide_Prepare_TYPE;
        Initial_Guide_PeriodShiftArrange_TYPE initial_Guide_PeriodShiftArrange_TYPE;
        DownData_AttRecAdjust_Report_TYPE downData_AttRecAdjust_Report_TYPE;

        /// <summary>
        /// Top-level step group of the other guides. It is read only when isPrepare_Guide is false,
        /// and the four fields after it hold the sub-step for each group.
        /// </summary>
        OtherGuides_TYPE otherGuides_TYPE;
        OtherGuides_Shift_Guide_TYPE otherGuides_Shift_Guide_TYPE;
        OtherGuides_Device_Guide_TYPE otherGuides_Device_Guide_TYPE;
        OtherGuides_AttAdjust_Guide_TYPE otherGuides_AttAdjust_Guide_TYPE;
        OtherGuides_Report_Guide_TYPE otherGuides_Report_Guide_TYPE;

        /// <summary>
        /// Backing field of the single shared instance handed out by _FloatHintForm.
        /// </summary>
        private static FloatHintForm floatHintForm;
        /// <summary>
        /// Current step of the fade animation, kept across paints and never reset by startPop. The
        /// pulse moves it between 1 and 6; the hide fade moves it down to 0.
        /// </summary>
        private int count;
        /// <summary>
        /// Size of the visible rectangle cut by the window region in FloatHintForm_Paint. The
        /// positioning code overwrites these per step. A branch that assigns neither keeps the
        /// values left by the previous step, starting from 54 by 70.
        /// </summary>
        private int floatHintForm_Width = 54;
        private int floatHintForm_Height = 70;

        /// <summary>
        /// 可见性：1：hide，0：show
        /// </summary>
        private int state;
        /// <summary>
        /// 报表类型
        /// </summary>
        ReportType reportType;
        /// <summary>
        /// The shared instance normally comes from _FloatHintForm. A separately constructed form
        /// still shares the static main form but has its own step fields, all at their defaults.
        /// </summary>
        public FloatHintForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds timer1, so disposing it also disposes the timer. components is null
            // only if InitializeComponent never ran.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FloatHintForm));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FloatHintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(55, 74);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FloatHintForm";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FloatHintForm_Paint);
            this.MouseEnter += new System.EventHandler(this.FloatHintForm_MouseEnter);
            this.Click += new System.EventHandler(this.FloatHintForm_Click);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 实例化对象
        /// </summary>
        public static FloatHintForm _FloatHintForm
        {
            get
            {
                // Creates a new form when none exists yet or the previous one was disposed, for
                // example after being closed. The new instance starts with default step fields, so
                // callers must set the step again, while the static main form carries over.
                if (floatHintForm == null || floatHintForm.IsDisposed)
                {
                    floatHintForm = new FloatHintForm();
                }
                return floatHintForm;
            }
        }

        /// <summary>
        /// 接收主窗口
        /// </summary>
        public MainForm _MainForm
        {
            set
            {
                mainForm = value;
                // Hooking these events keeps the hint on its button when the main form moves or
                // resizes. Each assignment adds another handler pair, so after repeated
                // assignments SetFormPosition runs once per subscription.
                mainForm.LocationChanged += new System.EventHandler(mainForm_LocationChanged);
                mainForm.SizeChanged += new System.EventHandler(mainForm_SizeChanged);
            }
        }
        /// <summary>
        /// 接收是否为首次引导
        /// </summary>
        public bool IsPrepare_Guide
        {
            set
            {
                // Takes effect on the next SetFormPosition call or click; nothing is recomputed
                // here.
                isPrepare_Guide = value;
            }
        }
      
        /// <summary>
        /// 接收窗口类型
        /// </summary>
        public Initial_Guide_TYPE _Initial_Guide_TYPE
        {
            set
            {
                // Its value decides which sub-step field SetFormPosition and the click handler
                // read next: the prepare, period/shift or download/adjust/report field.
                initial_Guide_TYPE = value;
            }
        }
       
        /// <summary>
        /// 接收窗口类型
        /// </summary>
        public Initial_Guide_Prepare_TYPE _Initial_Guide_Prepare_TYPE
        {
            set
            {
                initial_Guide_Prepare_TYPE = value;
            }
        }
      
        /// <summary>
        /// 接收窗口类型
        /// </summary>
        public Initial_Guide_PeriodShiftArrange_TYPE _Initial_Guide_PeriodShiftArrange_TYPE
        {
            set
            {
                initial_Guide_PeriodShiftArrange_TYPE = value;
            }
        }
       
        /// <summary>
        /// 接收窗口类型
        /// </summary>
        public DownData_AttRecAdjust_Report_TYPE _DownData_AttRecAdjust_Report_TYPE
        {
            set
            {
                downData_AttRecAdjust_Report_TYPE = value;
            }
        }
       
        /// <summary>
        /// 接收窗口类型
        /// </summary>
        public OtherGuides_TYPE _OtherGuides_TYPE
        {
            set
            {
                // Its value decides which of the four OtherGuides sub-step fields is read. These
                // setters only store the value; the position updates on the next paint or
                // main-form move.
                otherGuides_TYPE = value;
            }
        }
       
        /// <summary>
        /// 接收窗口类型
        /// </summary>
        public OtherGuides_Shift_Guide_TYPE _OtherGuides_Shift_Guide_TYPE
        {
            set
            {
                otherGuides_Shift_Guide_TYPE = value;
            }
        }
       
        /// <summary>
        /// 接收窗口类型
        /// </summary>
        public OtherGuides_Device_Guide_TYPE _OtherGuides_Device_Guide_TYPE
        {
            set
            {
                otherGuides_Device_Guide_TYPE = value;
            }
        }
       
        /// <summary>
        /// 接收窗口类型
        /// </summary>
        public OtherGuides_AttAdjust_Guide_TYPE _OtherGuides_AttAdjust_Guide_TYPE
        {
            set
            {
                otherGuides_AttAdjust_Guide_TYPE = value;
            }
        }
       
        /// <summary>
        /// 接收窗口类型
        /// </summary>
        public OtherGuides_Report_Guide_TYPE _OtherGuides_Report_Guide_TYPE
        {
            set
            {
                otherGuides_Report_Guide_TYPE = value;
            }
        }
       
       
       
        /// <summary>
        /// 接收是否可见
        /// </summary>
        public int _State
        {
            set
            {
                // Sets the mode read by timer1_Tick: 0 fades in, 1 fades out and 2 fades out and
                // then hides. Any other value makes each tick do nothing. After a mouse-over
                // leaves it at 2, only this setter can restart the pulse.
                state = value;
            }
        }
        /// <summary>
        /// Runs on every repaint. startPop first recomputes position and size for the current step,
        /// and then the region is cut so that only a floatHintForm_Width by floatHintForm_Height
        /// rectangle from the top-left corner is shown.
        /// </summary>
        private void FloatHintForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Must come before the region code, because SetFormPosition is what updates
            // floatHintForm_Width and floatHintForm_Height for the step. It also resets Opacity to
            // 0.1 on each paint.
            startPop();

            using (GraphicsPath pp = new GraphicsPath())
            {
                Rectangle hintRect = new Rectangle(0, 0, floatHintForm_Width, floatHintForm_Height);
                pp.AddRectangle(hintRect);
                // Replaces the region only when there is none or its bounds differ from the wanted
                // rectangle, so repeated paints for one step keep the existing Region. Example:
                // once the Adjust step sets 75 by 22, bounds of 54 by 70 no longer match and a new
                // region is assigned.
                if (this.Region == null || this.Region.GetBounds(e.Graphics) != hintRect)
                {
                    this.Region = new Region(pp);
                }
            }

        }
        /// <summary>
        /// 窗口开启淡出
        /// </summary>
        private void startPop()
        {
            // The position is set before the fade restarts, so the first visible frame is already
            // at the target button.
            this.SetFormPosition();
            // 0.1 is the low point of a restarted fade. count is not reset, so the next ticks
            // continue from whatever count the last cycle reached.
            this.Opacity = 0.1;
            // Start on a running Timer just leaves it enabled, so repeated paints do not add extra
            // timers.
            timer1.Start();
        }
        /// <summary>
        /// 窗口淡出显示
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Fade-in adds 0.1 per tick until count reaches 6. The following tick switches to
            // fade-out without changing opacity. From startPop's 0.1 with count 0, six ticks reach
            // 0.7.
            if (state == 0)
            {
                if (count < 6)
                {
                    this.Opacity += 0.1;
                    count++;
                }
                else if (count == 6)
                {
                    state = 1;
                }
            }
            else if (state == 1)
            {
                // Fade-out stops at count 1, not 0, so the pulse never turns fully transparent.
                // From 0.7 at count 6, five ticks bring it to 0.2, and then the mode flips back to
                // 0, giving a 0.2 to 0.7 pulse. A repaint mid-cycle lowers that range, because
                // Opacity is reset while count is not.
                if (count > 1)
                {
                    this.Opacity -= 0.1;
                    count--;
                }
                else if (count == 1)
                {
                    state = 0;
                }
            }
            else if (state == 2)
            {
                // Hide mode, entered on mouse-over, fades 0.1 per tick down to count 0 and then
                // hides the form. Example: entering at count 4 with opacity 0.5, four ticks reach
                // 0.1 and the fifth hides the form. The timer keeps ticking, and each later tick
                // sets Visible to false again while state stays 2.
                if (count > 0)
                {
                    this.Opacity -= 0.1;
                    count--;
                }
                else if (count == 0)
                {
                    this.Visible = false;
                }
            }
        }
        /// <summary>
        /// 鼠标进入时淡出消失
        /// </summary>
        private void FloatHintForm_MouseEnter(object sender, EventArgs e)
        {
            // Takes effect on the next tick and stays 2 until a caller sets _State again.
            state = 2;
        }

        /// <summary>
        /// 大小改变事件
        /// </summary>
        private void mainForm_SizeChanged(object sender, EventArgs e)
        {
            // The screen point of the target button changes with the main form's size, so the hint
            // is recomputed from the same step fields.
            this.SetFormPosition();
        }

        /// <summary>
        /// 位置改变事件
        /// </summary>
        private void mainForm_LocationChanged(object sender, EventArgs e)
        {
            // After the main form moves, PointToScreen gives a new result for the same client
            // offset, so the hint must be recomputed to stay on its button.
            this.SetFormPosition();
        }

        
            

        /// <summary>
        /// 设置窗口显示位置
        /// </summary>
        public void SetFormPosition()
        {
            // Starts at (0,0). A combination with no matching case, including the explicit
            // combined-flag cases and every default, leaves it there, and the form then moves to
            // the screen origin.
            Point hintFormPosition = new Point();
            if (isPrepare_Guide)//首次引导
            {
                switch (initial_Guide_TYPE)
                {
                    case Initial_Guide_TYPE.PrepareWork:
                        switch (initial_Guide_Prepare_TYPE)
                        {
                            case Initial_Guide_Prepare_TYPE.Add_Device://添加考勤机
                                // Only an English UI changes the width here. Any other language
                                // keeps the width set by the previous step; for example,
                                // Add_Device under a Chinese UI right after Adjust leaves the
                                // window 75 by 22.
                                if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en")
                                {
                                    floatHintForm_Width = 43;
                                }
                                // The offsets are added to the ribbon's location inside
                                // _devManage: 6 px right and 5 px down. PointToScreen then
                                // converts from _devManage's client coordinates. With that client
                                // area at screen (300, 200) and the ribbon at (0, 0), the hint
                                // lands at (306, 205).
                                hintFormPosition = new Point(mainForm._devManage.ribbonControl1.Location.X + 6, mainForm._devManage.ribbonControl1.Location.Y + 5);
                                hintFormPosition = mainForm._devManage.PointToScreen(hintFormPosition);
                                break;
                            case Initial_Guide_Prepare_TYPE.Add_Branch://新建部门
                                if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en")
                                {
                                    floatHintForm_Width = 49;
                                }
                                hintFormPosition = new Point(mainForm._employeeCtrl.ribbonControl1.Location.X + 6, mainForm._employeeCtrl.ribbonControl1.Location.Y + 5);
                                hintFormPosition = mainForm._employeeCtrl.PointToScreen(hintFormPosition);
                                break;
                            case Initial_Guide_Prepare_TYPE.Add_Employee://新增员工
                                // Add_Employee sits further along the same ribbon. The x offset
                                // depends on the UI language: 264 px for English and 228 px
                                // otherwise.
                                if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en")
                                {
                                    floatHintForm_Width = 42;
                                    hintFormPosition = new Point(mainForm._employeeCtrl.ribbonControl1.Location.X + 264, mainForm._employeeCtrl.ribbonControl1.Location.Y + 5);
                                }
                                else
                                {
                                    hintFormPosition = new Point(mainForm._employeeCtrl.ribbonControl1.Location.X + 228, mainForm._employeeCtrl.ribbonControl1.Location.Y + 5);
                                }
                                hintFormPosition = mainForm._employeeCtrl.PointToScreen(hintFormPosition);
                                break;
                            default:
                                break;
                        }
                        break;
                    case Initial_Guide_TYPE.PeriodShiftArrange:
                        switch (initial_Guide_PeriodShiftArrange_TYPE)
                        {
                            // This combined flag value is matched only so that it does nothing, so
                            // the position stays at (0,0).
                            case Initial_Guide_PeriodShiftArrange_TYPE.Period | Initial_Guide_PeriodShiftArrange_TYPE.Shift:
                                break;
                            case Initial_Guide_PeriodShiftArrange_TYPE.Period:
                                // Sets the same English width of 42 that Set_AddPeriod_Position
                                // sets again inside.
                                if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en")
                                {
                                    floatHintForm_Width = 42;
                                }
                                hintFormPosition = this.Set_AddPeriod_Position(hintFormPosition);
                                break;
                            case Initial_Guide_PeriodShiftArrange_TYPE.Shift:
                                if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en")
                                {
                                    floatHintForm_Width = 42;
                                }
                                hintFormPosition = this.Set_AddShift_Position(hintFormPosition);
                                break;
                            // These two steps change no width here. Their helpers set the English
                            // width, and other languages keep the previous width.
                            case Initial_Guide_PeriodShiftArrange_TYPE.FindEmployee:
                                hintFormPosition = this.Set_FindEmployee_Position(hintFormPosition);
                                break;
                            case Initial_Guide_PeriodShiftArrange_TYPE.Arrange:
                                hintFormPosition = this.Set_Arrange_Position(hintFormPosition);
                                break;
                            default:
                                break;
                        }
                        break;
                    case Initial_Guide_TYPE.DownData_AttRecAdjust_Report:
                        // Refreshes reportType before the switch, because
                        // Set_FindCalculate_Position and Set_Report_Position choose their offsets
                        // from it. It runs for every sub-step of this group.
                        GetReportType();
                        switch (downData_AttRecAdjust_Report_TYPE)
                        {
                            case DownData_AttRecAdjust_Report_TYPE.ConnectDevice:
                                hintFormPosition = this.Set_ConnectDevice_Position(hintFormPosition);
                                break;
                            case DownData_AttRecAdjust_Report_TYPE.DownloadData:
                                hintFormPosition = this.Set_DownloadData_Position(hintFormPosition);
                                break;
                            case DownData_AttRecAdjust_Report_TYPE.Find_ArrangeData:
                                hintFormPosition = this.Set_Find_ArrangeData_Position(hintFormPosition);
                                break;
                            case DownData_AttRecAdjust_Report_TYPE.Adjust:
                                hintFormPosition = this.Set_Adjust_Position(hintFormPosition);
                                break;
                            case DownData_AttRecAdjust_Report_TYPE.FindCalculate:
                                hintFormPosition = this.Set_FindCalculate_Position(hintFormPosition);
                                break;
                            case DownData_AttRecAdjust_Report_TYPE.Report:
                                hintFormPosition = this.Set_Report_Position(hintFormPosition);
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
            else//非首次引导
            {
                // The other guides reuse the first-run position helpers for the same buttons, so
                // both flows place the hint identically for a given button.
                switch (otherGuides_TYPE)
                {
                    case OtherGuides_TYPE.Shift_Guide:
                        switch (otherGuides_Shift_Guide_TYPE)
                        {
                            case OtherGuides_Shift_Guide_TYPE.Add_Period | OtherGuides_Shift_Guide_TYPE.Add_Shift:
                                break;
                            case OtherGuides_Shift_Guide_TYPE.Add_Period:
                                hintFormPosition = this.Set_AddPeriod_Position(hintFormPosition);
                                break;
                            case OtherGuides_Shift_Guide_TYPE.Add_Shift:
                                hintFormPosition = this.Set_AddShift_Position(hintFormPosition);
                                break;
                            case OtherGuides_Shift_Guide_TYPE.FindEmployee:
                                hintFormPosition = this.Set_FindEmployee_Position(hintFormPosition);
                                break;
                            case OtherGuides_Shift_Guide_TYPE.Arrange:
                                hintFormPosition = this.Set_Arrange_Position(hintFormPosition);
                                break;
                            default:
                                break;
                        }
                        break;
                    case OtherGuides_TYPE.Device_Guide:
                        switch (otherGuides_Device_Guide_TYPE)
                        {
                            // Any other value, including SelectDevice, reaches the default case
                            // and leaves the position at (0,0).
                            case OtherGuides_Device_Guide_TYPE.ConnectDevice:
                                hintFormPosition = this.Set_ConnectDevice_Position(hintFormPosition);
                                break;
                            case OtherGuides_Device_Guide_TYPE.DownloadData:
                                hintFormPosition = this.Set_DownloadData_Position(hintFormPosition);
                                break;
                            default:
                                break;
                        }
                        break;
                    case OtherGuides_TYPE.AttAdjust_Guide:
                        switch (otherGuides_AttAdjust_Guide_TYPE)
                        {
                            case OtherGuides_AttAdjust_Guide_TYPE.Find_ArrangeData | OtherGuides_AttAdjust_Guide_TYPE.Adjust:
                                break;
                            case OtherGuides_AttAdjust_Guide_TYPE.Find_ArrangeData:
                                hintFormPosition = this.Set_Find_ArrangeData_Position(hintFormPosition);
                                break;
                            case OtherGuides_AttAdjust_Guide_TYPE.Adjust:
                                hintFormPosition = this.Set_Adjust_Position(hintFormPosition);
                                break;
                            case OtherGuides_AttAdjust_Guide_TYPE.Calculate:
                                // This step and Report set both width and height themselves, which
                                // clears a 22 px height left by an earlier Adjust step. English
                                // gives 57 by 70 at ribbon X + 439; other languages give 54 by 70
                                // at X + 406.
                                floatHintForm_Width = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en" ? 57 : 54;
                                floatHintForm_Height = 70;
                                hintFormPosition = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en" ? new Point(mainForm._attAdjust.ribbonControl1.Location.X + 439, mainForm._attAdjust.ribbonControl1.Location.Y + 5) : new Point(mainForm._attAdjust.ribbonControl1.Location.X + 406, mainForm._attAdjust.ribbonControl1.Location.Y + 5);
                                hintFormPosition = mainForm._attAdjust.PointToScreen(hintFormPosition);
                                break;
                            case OtherGuides_AttAdjust_Guide_TYPE.Report:
                                floatHintForm_Width = 54;
                                floatHintForm_Height = 70;
                                // One offset, 649 px, is used for every language, and the size is
                                // fixed at 54 by 70.
                                hintFormPosition = new Point(mainForm._attAdjust.ribbonControl1.Location.X + 649, mainForm._attAdjust.ribbonControl1.Location.Y + 5);
                                hintFormPosition = mainForm._attAdjust.PointToScreen(hintFormPosition);
                                break;
                            default:
                                break;
                        }
                        break;
                    case OtherGuides_TYPE.Report_Guide:
                        // Refreshes reportType for the same reason as in the first-run report
                        // group: both report helpers branch on it.
                        GetReportType();
                        switch (otherGuides_Report_Guide_TYPE)
                        {
                            case OtherGuides_Report_Guide_TYPE.FindCalculate:
                                hintFormPosition = this.Set_FindCalculate_Position(hintFormPosition);
                                break;
                            case OtherGuides_Report_Guide_TYPE.PreviewReport:
                                hintFormPosition = this.Set_Report_Position(hintFormPosition);
                                break;
                            default:
                                break;
                        }
                        break;
                    // Combined value of two groups: no position is computed.
                    case OtherGuides_TYPE.Shift_Guide | OtherGuides_TYPE.Device_Guide:
                        break;
                    default:
                        break;
                }
            }
            // Applied even when no branch matched, which puts the form at (0,0) in screen
            // coordinates.
            this.Location = hintFormPosition;//根据窗口类型，设置窗口显示位置
        }
       /// <summary>
        /// 报表管理控件-查看报表
       /// </summary>
       private Point Set_Report_Position(Point hintFormPosition)
       {
           // The incoming point is overwritten. English uses width 49 and x offset 287 for the
           // vacation report or 452 for the others; other languages use width 54 and 256 or 415.
           // Height is always 70, clearing any 22 px left by Adjust.
           floatHintForm_Height = 70;
           if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en")
           {
               floatHintForm_Width = 49;
               if (reportType == ReportType.VacationReport)
               {
                   hintFormPosition = new Point(mainForm._rptMng.ribbonControl.Location.X + 287, mainForm._rptMng.ribbonControl.Location.Y + 5);
               }
               else
               {
                   hintFormPosition = new Point(mainForm._rptMng.ribbonControl.Location.X + 452, mainForm._rptMng.ribbonControl.Location.Y + 5);
               }
           }
           else
           {
               floatHintForm_Width = 54;
               if (reportType == ReportType.VacationReport)
               {
                   hintFormPosition = new Point(mainForm._rptMng.ribbonControl.Location.X + 256, mainForm._rptMng.ribbonControl.Location.Y + 5);
               }
               else
               {
                   hintFormPosition = new Point(mainForm._rptMng.ribbonControl.Location.X + 415, mainForm._rptMng.ribbonControl.Location.Y + 5);
               }
           }
           // Converts from _rptMng's client coordinates, whose ribbon field is named ribbonControl
           // rather than ribbonControl1.
           hintFormPosition = mainForm._rptMng.PointToScreen(hintFormPosition);
           return hintFormPosition;
       }
       /// <summary>
       /// 报表管理控件-汇总/查计工时计
       /// </summary>
       private Point Set_FindCalculate_Position(Point hintFormPosition)
       {
           // Same pattern as the report step, one button further left. English uses width 50 with
           // x 231 for the vacation report or 396 otherwise; other languages use width 54 with 196
           // or 355. Height is 70.
           floatHintForm_Height = 70;
           if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en")
           {
               floatHintForm_Width = 50;
               if (reportType == ReportType.VacationReport)
               {
                   hintFormPosition = new Point(mainForm._rptMng.ribbonControl.Location.X + 231, mainForm._rptMng.ribbonControl.Location.Y + 5);
               }
               else
               {
                   hintFormPosition = new Point(mainForm._rptMng.ribbonControl.Location.X + 396, mainForm._rptMng.ribbonControl.Location.Y + 5);
               }
           }
           else
           {
               floatHintForm_Width = 54;
               if (reportType == ReportType.VacationReport)
               {
                   hintFormPosition = new Point(mainForm._rptMng.ribbonControl.Location.X + 196, mainForm._rptMng.ribbonControl.Location.Y + 5);
               }
               else
               {
                   hintFormPosition = new Point(mainForm._rptMng.ribbonControl.Location.X + 355, mainForm._rptMng.ribbonControl.Location.Y + 5);
               }
           }
           hintFormPosition = mainForm._rptMng.PointToScreen(hintFormPosition);
           return hintFormPosition;
       }
        /// <summary>
        /// 考勤调整控件-调整
       /// </summary>
       private Point Set_Adjust_Position(Point hintFormPosition)
       {
           // The only step with a 22 px tall rectangle, 115 px wide in English and 75 px
           // otherwise, so this hint is a wide, short strip. Later steps that do not set the
           // height inherit the 22.
           floatHintForm_Height = 22;
           if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en")
           {
               floatHintForm_Width = 115;
               hintFormPosition = new Point(mainForm._attAdjust.ribbonControl1.Location.X + 502, mainForm._attAdjust.ribbonControl1.Location.Y + 5);
           }
           else
           {
               floatHintForm_Width = 75;
               hintFormPosition = new Point(mainForm._attAdjust.ribbonControl1.Location.X + 466, mainForm._attAdjust.ribbonControl1.Location.Y + 5);
           }
           hintFormPosition = mainForm._attAdjust.PointToScreen(hintFormPosition);
           return hintFormPosition;
       }
       /// <summary>
        /// 考勤调整控件-查找申请,班次数据
       /// </summary>
       private Point Set_Find_ArrangeData_Position(Point hintFormPosition)
       {
           // Resets the height to 70 and uses x 392 with width 46 for English, or x 351 with width
           // 54 otherwise, on _attAdjust's ribbon.
           floatHintForm_Height = 70;
           if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en")
           {
               floatHintForm_Width = 46;
               hintFormPosition = new Point(mainForm._attAdjust.ribbonControl1.Location.X + 392, mainForm._attAdjust.ribbonControl1.Location.Y + 5);
           }
           else
           {
               floatHintForm_Width = 54;
               hintFormPosition = new Point(mainForm._attAdjust.ribbonControl1.Location.X + 351, mainForm._attAdjust.ribbonControl1.Location.Y + 5);
           }
           hintFormPosition = mainForm._attAdjust.PointToScreen(hintFormPosition);
           return hintFormPosition;
       }
        /// <summary>
        /// 考勤机管理控件-下载记录
       /// </summary>
       private Point Set_DownloadData_Position(Point hintFormPosition)
       {
           // Sets the width for both languages (62 or 58) but not the height, so a 22 px height
           // from a preceding Adjust step would remain.
           if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en")
           {
               floatHintForm_Width = 62;
               hintFormPosition = new Point(mainForm._devManage.ribbonControl1.Location.X + 344, mainForm._devManage.ribbonControl1.Location.Y + 5);
           }
           else
           {
               floatHintForm_Width = 58;
               hintFormPosition = new Point(mainForm._devManage.ribbonControl1.Location.X + 332, mainForm._devManage.ribbonControl1.Location.Y + 5);
           }
           hintFormPosition = mainForm._devManage.PointToScreen(hintFormPosition);
           return hintFormPosition;
       }

       /// <summary>
        /// 班次排班控件-排班
       /// </summary>
       private Point Set_Arrange_Position(Point hintFormPosition)
       {
           // Only English sets a width (58). Other languages keep the previous width but still
           // move to offset 466 instead of 508.
           if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en")
           {
               floatHintForm_Width = 58;
               hintFormPosition = new Point(mainForm._shiftEmployee.ribbonControl1.Location.X + 508, mainForm._shiftEmployee.ribbonControl1.Location.Y + 5);
           }
           else
           {
               hintFormPosition = new Point(mainForm._shiftEmployee.ribbonControl1.Location.X + 466, mainForm._shiftEmployee.ribbonControl1.Location.Y + 5);
           }
           hintFormPosition = mainForm._shiftEmployee.PointToScreen(hintFormPosition);
           return hintFormPosition;
       }
        /// <summary>
        /// 班次排班控件-查询员工
       /// </summary>
       private Point Set_FindEmployee_Position(Point hintFormPosition)
       {
           // English uses width 45 at x 398; other languages keep the previous width at x 351. The
           // height is untouched.
           if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en")
           {
               floatHintForm_Width = 45;
               hintFormPosition = new Point(mainForm._shiftEmployee.ribbonControl1.Location.X + 398, mainForm._shiftEmployee.ribbonControl1.Location.Y + 5);
           }
           else
           {
               hintFormPosition = new Point(mainForm._shiftEmployee.ribbonControl1.Location.X + 351, mainForm._shiftEmployee.ribbonControl1.Location.Y + 5);
           }
           hintFormPosition = mainForm._shiftEmployee.PointToScreen(hintFormPosition);
           return hintFormPosition;
       }
       /// <summary>
        /// 班次管理控件-定新班次
       /// </summary>
       private Point Set_AddShift_Position(Point hintFormPosition)
       {
           // The offset is the same for all languages, 6 px into _shiftCtrl's ribbon. Only English
           // narrows the width to 42.
           if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en")
           {
               floatHintForm_Width = 42;
           }
           hintFormPosition = new Point(mainForm._shiftCtrl.ribbonControl1.Location.X + 6, mainForm._shiftCtrl.ribbonControl1.Location.Y + 5);
           hintFormPosition = mainForm._shiftCtrl.PointToScreen(hintFormPosition);
           return hintFormPosition;
       }
        /// <summary>
       /// 时段管理控件-定新时段
       /// </summary>
       private Point Set_AddPeriod_Position(Point hintFormPosition)
       {
           // Same as the shift helper but on _prdCtrl's ribbon.
           if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en")
           {
               floatHintForm_Width = 42;
           }
           hintFormPosition = new Point(mainForm._prdCtrl.ribbonControl1.Location.X + 6, mainForm._prdCtrl.ribbonControl1.Location.Y + 5);
           hintFormPosition = mainForm._prdCtrl.PointToScreen(hintFormPosition);
           return hintFormPosition;
       }
        /// <summary>
        /// 考勤机管理控件-连接考勤机
       /// </summary>
       private Point Set_ConnectDevice_Position(Point hintFormPosition)
       {
           // Unlike the AddShift and AddPeriod helpers, this one sets the width for both languages
           // (51 or 54), at 6 px into _devManage's ribbon.
           if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() == "en")
           {
               floatHintForm_Width = 51;
           }
           else
           {
               floatHintForm_Width = 54;
           }
           hintFormPosition = new Point(mainForm._devManage.ribbonControl1.Location.X + 6, mainForm._devManage.ribbonControl1.Location.Y + 5);
           hintFormPosition = mainForm._devManage.PointToScreen(hintFormPosition);
           return hintFormPosition;
       }
       /// <summary>
       /// 获取报表类型
       /// </summary>
       private void GetReportType()
       {
           // When _rptMng is null, reportType keeps its previous value, which is the enum default
           // before the first call. The report position helpers read _rptMng without this check.
           if (mainForm._rptMng != null)
           {
               this.reportType = mainForm._rptMng.ReportType;
           }
       }
        /// <summary>
        /// 引导窗口的鼠标点击事件
        /// </summary>
        private void FloatHintForm_Click(object sender, EventArgs e)
        {
            // The hint is hidden before the button handler runs. The timer is not stopped, so
            // while state is 0 or 1 it keeps changing the hidden form's Opacity.
            this.Visible = false;
            // Dispatch follows the same flag and enum fields as SetFormPosition, so the button the
            // hint was placed on is the one whose handler runs.
            if (isPrepare_Guide)
            {
                switch (initial_Guide_TYPE)
                {
                    // Combined flag values here and in the nested switches are matched only so
                    // that they do nothing.
                    case Initial_Guide_TYPE.PrepareWork | Initial_Guide_TYPE.PeriodShiftArrange:
                        break;
                    case Initial_Guide_TYPE.PrepareWork://准备工作
                        switch (initial_Guide_Prepare_TYPE)
                        {
                            case Initial_Guide_Prepare_TYPE.Add_Device|Initial_Guide_Prepare_TYPE.Add_Branch://添加考勤机 | 新建部门
                                break;
                            case Initial_Guide_Prepare_TYPE.Add_Device:
                                
                                Add_Device_Operate();
                                break;
                            case Initial_Guide_Prepare_TYPE.Add_Branch:
                                
                                Add_Branch_Operate();
                                break;
                            case Initial_Guide_Prepare_TYPE.Add_Employee:
                                
                                Add_Employee_Operate();
                                break;
                            default:
                                break;
                        }
                        break;
                    case Initial_Guide_TYPE.PeriodShiftArrange://时段班次设置
                        switch (initial_Guide_PeriodShiftArrange_TYPE)
                        {
                            case Initial_Guide_PeriodShiftArrange_TYPE.Period | Initial_Guide_PeriodShiftArrange_TYPE.Shift:
                                break;
                            case Initial_Guide_PeriodShiftArrange_TYPE.Period:
                                Set_Period_Operate();
                                break;
                            case Initial_Guide_PeriodShiftArrange_TYPE.Shift:
                                Set_Shift_Operate();
                                break;
                            case Initial_Guide_PeriodShiftArrange_TYPE.FindEmployee:
                                FindEmployee_Operate();
                                break;
                            case Initial_Guide_PeriodShiftArrange_TYPE.Arrange:
                                Arrange_Operate();
                                break;
                            default:
                                break;
                        }
                        break;
                    // The order of cases differs from SetFormPosition, but every sub-step
                    // positioned there has an action here.
                    case Initial_Guide_TYPE.DownData_AttRecAdjust_Report:
                        switch (downData_AttRecAdjust_Report_TYPE)
                        {
                            case DownData_AttRecAdjust_Report_TYPE.ConnectDevice:
                                Set_ConnectDevice_Operate();
                                break;
                            case DownData_AttRecAdjust_Report_TYPE.DownloadData:
                                Set_DownloadData_Operate();
                                break;
                            case DownData_AttRecAdjust_Report_TYPE.ConnectDevice | DownData_AttRecAdjust_Report_TYPE.DownloadData:
                                break;
                            case DownData_AttRecAdjust_Report_TYPE.Find_ArrangeData:
                                Set_Find_ArrangeData_Operate();
                                break;
                            case DownData_AttRecAdjust_Report_TYPE.Adjust:
                                Set_Adjust_Operate();
                                break;
                            case DownData_AttRecAdjust_Report_TYPE.FindCalculate:
                                Set_FindCalculate_Operate();
                                break;
                            case DownData_AttRecAdjust_Report_TYPE.Report:
                                Set_Report_Operate();
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (otherGuides_TYPE)
                {
                    case OtherGuides_TYPE.Shift_Guide:
                        switch (otherGuides_Shift_Guide_TYPE)
                        {
                            case OtherGuides_Shift_Guide_TYPE.Add_Period | OtherGuides_Shift_Guide_TYPE.Add_Shift:
                                break;
                            case OtherGuides_Shift_Guide_TYPE.Add_Period:
                                Set_Period_Operate();
                                break;
                            case OtherGuides_Shift_Guide_TYPE.Add_Shift:
                                Set_Shift_Operate();
                                break;
                            case OtherGuides_Shift_Guide_TYPE.FindEmployee:
                                FindEmployee_Operate();
                                break;
                            case OtherGuides_Shift_Guide_TYPE.Arrange:
                                Arrange_Operate();
                                break;
                            default:
                                break;
                        }
                        break;
                    case OtherGuides_TYPE.Device_Guide:
                        switch (otherGuides_Device_Guide_TYPE)
                        {
                            // SelectDevice is reached only through this do-nothing combined case;
                            // SelectDevice alone falls to the default and has no action.
                            case OtherGuides_Device_Guide_TYPE.SelectDevice | OtherGuides_Device_Guide_TYPE.ConnectDevice:
                                break;
                            case OtherGuides_Device_Guide_TYPE.ConnectDevice:
                                Set_ConnectDevice_Operate();
                                break;
                            case OtherGuides_Device_Guide_TYPE.DownloadData:
                                Set_DownloadData_Operate();
                                break;
                            default:
                                break;
                        }
                        break;
                    case OtherGuides_TYPE.AttAdjust_Guide:
                        switch (otherGuides_AttAdjust_Guide_TYPE)
                        {
                            case OtherGuides_AttAdjust_Guide_TYPE.Find_ArrangeData | OtherGuides_AttAdjust_Guide_TYPE.Adjust:
                                break;
                            case OtherGuides_AttAdjust_Guide_TYPE.Find_ArrangeData:
                                Set_Find_ArrangeData_Operate();
                                break;
                            case OtherGuides_AttAdjust_Guide_TYPE.Adjust:
                                Set_Adjust_Operate();
                                break;
                            // The Report sub-step that SetFormPosition positions has no case here,
                            // so clicking that hint only hides the form.
                            case OtherGuides_AttAdjust_Guide_TYPE.Calculate:
                                Calculate_Operate();
                                break;
                            default:
                                break;
                        }
                        break;
                    case OtherGuides_TYPE.Report_Guide:
                        switch (otherGuides_Report_Guide_TYPE)
                        {
                            case OtherGuides_Report_Guide_TYPE.FindCalculate:
                                Set_FindCalculate_Operate();
                                break;
                            case OtherGuides_Report_Guide_TYPE.PreviewReport:
                                Set_Report_Operate();
                                break;
                            default:
                                break;
                        }
                        break;
                    case OtherGuides_TYPE.Shift_Guide | OtherGuides_TYPE.Device_Guide:
                        break;
                    default:
                        break;
                }
            }
           
           
           
        }
        /// <summary>
        /// 员工管理控件-新增员工
        /// </summary>
        private static void Add_Employee_Operate()
        {
            // Each *_Operate focuses the main form and then calls a ribbon button's ItemClick
            // handler directly, passing null for sender and event args, so those handlers have to
            // work without either. They are static because they use only the static mainForm.
            mainForm.Focus();
            mainForm._employeeCtrl.barButtonItem_AddEmployee_ItemClick(null, null);
        }
        /// <summary>
        /// 员工管理控件-新建部门
        /// </summary>
        private static void Add_Branch_Operate()
        {
            // Acts on _employeeCtrl, the same control whose ribbon the Add_Branch hint is placed
            // on.
            mainForm.Focus();
            mainForm._employeeCtrl.barButtonItem_AddBranch_ItemClick(null, null);
        }
        /// <summary>
        /// 考勤机管理控件-添加考勤机
        /// </summary>
        private static void Add_Device_Operate()
        {
            // Acts on _devManage, whose ribbon hosts the Add_Device hint.
            mainForm.Focus();
            mainForm._devManage.barBtnAddDev_ItemClick(null, null);
        }
        /// <summary>
        /// 时段管理控件-新建时段
        /// </summary>
        private static void Set_Period_Operate()
        {
            // Shared by the first-run Period step and the other guides' Add_Period step.
            mainForm.Focus();
            mainForm._prdCtrl.newPeriButton_ItemClick(null, null);
        }
        /// <summary>
        /// 班次管理控件-新建班次
        /// </summary>
        private static void Set_Shift_Operate()
        {
            // Shared by the first-run Shift step and the other guides' Add_Shift step.
            mainForm.Focus();
            mainForm._shiftCtrl.newShiftButtonItem_ItemClick(null, null);
        }
        /// <summary>
        /// 班次管理控件-查询员工
        /// </summary>
        private static void FindEmployee_Operate()
        {
            // Uses _shiftEmployee's search handler, matching Set_FindEmployee_Position's control.
            mainForm.Focus();
            mainForm._shiftEmployee.btnSearch_ItemClick(null, null);
            
        }
        /// <summary>
        /// 班次管理控件-排班
        /// </summary>
        private static void Arrange_Operate()
        {
            // Uses _shiftEmployee, the control Set_Arrange_Position places the hint on.
            mainForm.Focus();
            mainForm._shiftEmployee.ShiftEmployeeButton_ItemClick(null,null);
        }
        /// <summary>
        /// 考勤机管理控件-连接考勤机
        /// </summary>
        private static void Set_ConnectDevice_Operate()
        {
            // Shared by the first-run ConnectDevice step and the device guide.
            mainForm.Focus();
            mainForm._devManage.barBtnConnDev_ItemClick(null, null);
        }
        /// <summary>
        /// 考勤机管理控件-下载记录
        /// </summary>
        private static void Set_DownloadData_Operate()
        {
            // Shared by the first-run DownloadData step and the device guide.
            mainForm.Focus();
            mainForm._devManage.barBtnDownRecord_ItemClick(null, null);
        }
        /// <summary>
        /// 考勤调整控件-查找申请,班次数据
        /// </summary>
        private static void Set_Find_ArrangeData_Operate()
        {
            // Acts on _attAdjust's search handler. It has the same name as the shift-arrangement
            // search but belongs to a different control.
            mainForm.Focus();
            mainForm._attAdjust.btnSearch_ItemClick(null, null);
        }
        /// <summary>
        /// 考勤调整控件-调整
        /// </summary>
        private static void Set_Adjust_Operate()
        {
            // Runs the adjust handler that the 22 px tall hint points at.
            mainForm.Focus();
            mainForm._attAdjust.btnAdjust_ItemClick(null, null);
        }
        /// <summary>
        /// 报表管理控件-汇总/查计工时
        /// </summary>
        private static void Set_FindCalculate_Operate()
        {
            // Acts on _rptMng. This handler runs without GetReportType, which only affects where
            // the hint is placed.
            mainForm.Focus();
            mainForm._rptMng.ibtnRecordHandle_ItemClick(null, null);
        }
        /// <summary>
        /// 报表管理控件-查看报表
        /// </summary>
        private static void Set_Report_Operate()
        {
            // Used by both the first-run Report step and the report guide's PreviewReport step.
            mainForm.Focus();
            mainForm._rptMng.ibtnPrint_ItemClick(null, null);
        }
        /// <summary>
        /// 考勤调整控件-计算结果
        /// </summary>
        private static void Calculate_Operate()
        {
            // Reached only from the other guides' AttAdjust Calculate step; the first-run guide
            // has no matching case.
            mainForm.Focus();
            mainForm._attAdjust.btn_calculateRlt_ItemClick(null, null);
        }
       

    }
}
