using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Brilator.FaceID.HWDeviceOperation;
using Brilator.KMS.Config;
using Brilator.KMS.Domain;
using Brilator.KMS.Types;
using Brilator.KMS.Utils;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.MCA.Types;

namespace Brilator.KMS.MCA.Dev
{
    /// <summary>
    /// 考勤机管理: the terminals the server knows with their state, and the records downloaded from
    /// them. While the program runs it refreshes the state, downloads new records and sets the
    /// clocks on their schedule once a minute (AutoRefreshDevClass, AutoSynDevTimeClass).
    /// </summary>
    public partial class DevManage : UserControl, ISubForm
    {
        /// <summary>
        /// 所有设备 (from the server)
        /// </summary>
        private List<DevInfoEx> devList = new List<DevInfoEx>();

        /// <summary>
        /// 下载锁: one download at a time, by hand or automatic
        /// </summary>
        private readonly object downloadLock = new object();

        /// <summary>
        /// 上次自动任务的时间 (a clock sync falling after it and up to now is due)
        /// </summary>
        private DateTime lastAutoTick;

        public DevManage()
        {
            InitializeComponent();
            InitializeFilesGroup();
        }

        #region ISubForm
        /// <summary>
        /// 初始化: the terminals are loaded and their state read; the automatic jobs start
        /// </summary>
        public void Init()
        {
            LoadDevList();
            RefreshStates(false);
            this.lastAutoTick = DateTime.Now;
            this.timerAuto.Start();
        }

        /// <summary>
        /// 关闭: nothing is pending, so the screen may always be left (the automatic jobs go on)
        /// </summary>
        public bool Close()
        {
            return true;
        }

        /// <summary>
        /// 刷新数据 (later shows)
        /// </summary>
        public void RefreshData()
        {
            LoadDevList();
            RefreshStates(false);
        }
        #endregion

        #region 设备列表
        /// <summary>
        /// 所有设备
        /// </summary>
        public List<DevInfoEx> DevList
        {
            get { return this.devList; }
        }

        /// <summary>
        /// 选中的设备
        /// </summary>
        public List<DevInfoEx> SelectedDevs
        {
            get { return this.deviceListView1.SelectedDevs; }
        }

        /// <summary>
        /// 选中的设备, or all of them when none is selected
        /// </summary>
        private List<DevInfoEx> ChosenDevs()
        {
            List<DevInfoEx> chosen = this.SelectedDevs;
            return chosen.Count > 0 ? chosen : new List<DevInfoEx>(this.devList);
        }

        /// <summary>
        /// 从服务器加载设备列表
        /// </summary>
        public void LoadDevList()
        {
            List<DevInfo> devs;
            Login.remoteServer.Dev_GetAll(out devs, PublicStaticMethod.JudgeAdminType(MainForm.onlineUser));
            List<DevInfoEx> list = new List<DevInfoEx>();
            if (devs != null)
            {
                foreach (DevInfo dev in devs)
                {
                    list.Add(new DevInfoEx(dev));
                }
            }
            this.devList = list;
            this.deviceListView1.DevList = list;
        }

        /// <summary>
        /// 刷新设备状态: each terminal is asked on a thread of its own (AutoRefreshDevClass); with
        /// wait the list shows the answers when this returns
        /// </summary>
        private void RefreshStates(bool wait)
        {
            List<ManualResetEvent> events = new List<ManualResetEvent>();
            foreach (DevInfoEx di in this.devList)
            {
                ManualResetEvent done = new ManualResetEvent(false);
                events.Add(done);
                AutoRefreshDevClass refresh = new AutoRefreshDevClass(di, done, new RefreshDevState(this.OnDevStateRefreshed));
                ThreadPool.QueueUserWorkItem(new WaitCallback(refresh.ThreadRefreshDevCallback));
            }
            if (!wait)
            {
                return;
            }
            foreach (ManualResetEvent done in events)
            {
                done.WaitOne();
            }
            foreach (DevInfoEx di in this.devList)
            {
                this.deviceListView1.RefreshDev(di);
            }
        }

        private void OnDevStateRefreshed(DevInfoEx di)
        {
            RunOnScreen(delegate { this.deviceListView1.RefreshDev(di); });
        }

        /// <summary>
        /// 在界面线程上执行 (dropped when the screen is gone)
        /// </summary>
        private void RunOnScreen(MethodInvoker action)
        {
            if (!this.InvokeRequired)
            {
                action();
                return;
            }
            try
            {
                if (this.IsHandleCreated && !this.IsDisposed)
                {
                    this.BeginInvoke(action);
                }
            }
            catch (InvalidOperationException)
            {
            }
        }
        #endregion

        #region 记录
        /// <summary>
        /// 本次运行中显示的新记录数
        /// </summary>
        private int newRcdCount;

        /// <summary>
        /// 显示新记录 (RefreshRcdList; the oldest rows go beyond StaticMetods.Rcd4ShowCapacity)
        /// </summary>
        private void ShowNewRecords(List<Rcd4Show> recordList)
        {
            RunOnScreen(delegate
            {
                this.listViewRecord.BeginUpdate();
                foreach (Rcd4Show rcd in recordList)
                {
                    this.listViewRecord.Items.Add(StaticMetods.CtreateListViewRecInstance(rcd));
                }
                while (this.listViewRecord.Items.Count > StaticMetods.Rcd4ShowCapacity)
                {
                    this.listViewRecord.Items.RemoveAt(0);
                }
                this.listViewRecord.EndUpdate();
                if (this.listViewRecord.Items.Count > 0)
                {
                    this.listViewRecord.EnsureVisible(this.listViewRecord.Items.Count - 1);
                }
                this.newRcdCount += recordList.Count;
            });
        }
        #endregion

        #region 自动任务
        private void timerAuto_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            RefreshStates(false);
            AutoDownRecords();
            AutoSynDevTime(this.lastAutoTick, now);
            this.lastAutoTick = now;
        }

        /// <summary>
        /// 自动下载记录 from the connected terminals, on a thread of the pool; skipped while a
        /// download runs
        /// </summary>
        private void AutoDownRecords()
        {
            List<DevInfoEx> connected = this.devList.FindAll(delegate(DevInfoEx di) { return di.State == 0; });
            if (connected.Count == 0)
            {
                return;
            }
            AutoRefreshDevClass download = new AutoRefreshDevClass(connected, new ManualResetEvent(false), new RefreshRcdList(this.ShowNewRecords));
            ThreadPool.QueueUserWorkItem(delegate(object state)
            {
                if (!Monitor.TryEnter(this.downloadLock))
                {
                    return;
                }
                try
                {
                    download.OneThreadAutoDownRcdCallback(state);
                }
                finally
                {
                    Monitor.Exit(this.downloadLock);
                }
            });
        }

        /// <summary>
        /// 自动校时: the terminals whose schedule (SynDevTime) falls after "from" and up to "to"
        /// </summary>
        private void AutoSynDevTime(DateTime from, DateTime to)
        {
            DevAutoSynTimeConfs confs = ConfigHelper.GetDevAutoSynTimeConfsConfig();
            List<DevInfoEx> due = new List<DevInfoEx>();
            foreach (DevInfoEx di in this.devList)
            {
                int index = confs.IndexOf(di);
                if (index >= 0 && IsSynTimeDue(confs.DevSynTimeList[index], from, to))
                {
                    due.Add(di);
                }
            }
            if (due.Count == 0)
            {
                return;
            }
            AutoSynDevTimeClass syn = new AutoSynDevTimeClass(due, new ManualResetEvent(false));
            ThreadPool.QueueUserWorkItem(new WaitCallback(syn.OneThreadAutoSynTimeCallback));
        }

        /// <summary>
        /// 是否到了校时时间: on a day the schedule names (every day, the weekday of the weekly
        /// list from Sunday, the day of the month), its time of day after "from" and up to "to"
        /// </summary>
        internal static bool IsSynTimeDue(DevAutoSynTimeConf conf, DateTime from, DateTime to)
        {
            if (!conf.AutoSynTime)
            {
                return false;
            }
            for (DateTime day = from.Date; day <= to.Date; day = day.AddDays(1))
            {
                DateTime time = day.Add(conf.SynTime.TimeOfDay);
                if (time <= from || time > to)
                {
                    continue;
                }
                switch (conf.IntervalStyle)
                {
                    case SynTimeStyle.Daily:
                        return true;
                    case SynTimeStyle.Weekly:
                        if ((int)day.DayOfWeek == conf.Index)
                        {
                            return true;
                        }
                        break;
                    case SynTimeStyle.Monthly:
                        if (day.Day == conf.Index + 1)
                        {
                            return true;
                        }
                        break;
                }
            }
            return false;
        }
        #endregion

        #region 设备
        /// <summary>
        /// 添加考勤机
        /// </summary>
        public void barBtnAddDev_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (AddDevForm form = new AddDevForm(this.devList))
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                DevInfo dev = form.NewDev;
                Login.remoteServer.Dev_Modify(dev);
                Login.remoteServer.Log_Add(new SysLogItem(SysLogType.OperationLog,
                    string.Format(ResPub.DevLog_AddDev, dev.DevID, dev.DevName, dev.IPAddress), MainForm.onlineUser.AdminName));
            }
            LoadDevList();
            RefreshStates(false);
        }

        /// <summary>
        /// 连接考勤机: the list again from the server, and each terminal's state
        /// </summary>
        public void barBtnConnDev_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor cursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                LoadDevList();
                RefreshStates(true);
            }
            finally
            {
                this.Cursor = cursor;
            }
        }

        /// <summary>
        /// 下载记录 from the selected terminals (all when none is selected): the new ones go to the
        /// server and are shown below
        /// </summary>
        public void barBtnDownRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<DevInfoEx> devs = ChosenDevs();
            if (devs.Count == 0)
            {
                return;
            }
            Cursor cursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            StringBuilder message = new StringBuilder();
            int before = this.newRcdCount;
            try
            {
                List<DevInfoEx> answering = new List<DevInfoEx>();
                StringBuilder failed = new StringBuilder();
                foreach (DevInfoEx di in devs)
                {
                    try
                    {
                        DeviceOperation.DetectDevice(di);
                        answering.Add(di);
                    }
                    catch (Exception ex)
                    {
                        failed.AppendLine(string.Format(ResPub.Tip_DownRcdFailed, di.DevName, ex.Message));
                    }
                    this.deviceListView1.RefreshDev(di);
                }
                lock (this.downloadLock)
                {
                    AutoRefreshDevClass download = new AutoRefreshDevClass(answering, new ManualResetEvent(false), new RefreshRcdList(this.ShowNewRecords));
                    download.OneThreadAutoDownRcdCallback(null);
                }
                message.AppendLine(string.Format(ResPub.Dev_DownRcdNew, this.newRcdCount - before));
                message.Append(failed.ToString());
            }
            finally
            {
                this.Cursor = cursor;
            }
            MessageBox.Show(message.ToString(), ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region 设备设置
        /// <summary>
        /// 选中的一台设备 (a hint when none is selected)
        /// </summary>
        private DevInfoEx SelectedDev()
        {
            List<DevInfoEx> selected = this.SelectedDevs;
            if (selected.Count == 0)
            {
                MessageBox.Show(ResPub.Dev_ChooseNoInfo, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            return selected[0];
        }

        /// <summary>
        /// 读取设备信息 and set its network (the selected terminals, all when none is selected)
        /// </summary>
        public void barBtnReadDevInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<DevInfoEx> devs = ChosenDevs();
            if (devs.Count == 0)
            {
                MessageBox.Show(ResPub.Dev_ChooseNoInfo, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (ReadDevInfo form = new ReadDevInfo(devs, this.devList))
            {
                form.ShowDialog(this);
            }
            foreach (DevInfoEx di in devs)
            {
                this.deviceListView1.RefreshDev(di);
            }
        }

        /// <summary>
        /// 设备时间: set the clock now, or its schedule
        /// </summary>
        public void barBtnSynTime_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevInfoEx di = SelectedDev();
            if (di == null)
            {
                return;
            }
            using (SynDevTime form = new SynDevTime(di))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// 编号-名称表
        /// </summary>
        public void barBtnNameTable_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevInfoEx di = SelectedDev();
            if (di == null)
            {
                return;
            }
            using (SetNameTableForm form = new SetNameTableForm(di))
            {
                form.ShowDialog(this);
            }
        }
        #endregion
    }
}
