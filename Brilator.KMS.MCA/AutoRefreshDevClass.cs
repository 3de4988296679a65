/*
 * Runs device work as thread callbacks that each take an unused state argument and signal a shared
 * ManualResetEvent when finished. ThreadRefreshDevCallback probes the single device in di and then
 * passes it to the RefreshDevState callback. OneThreadAutoDownRcdCallback walks diList and
 * downloads punch records from each device in six-hour windows. Each batch is stored on the remote
 * server, and display rows go to the RefreshRcdList delegate. The constructor fixes which of di or
 * diList and which delegate are set, so callers must pair it with the matching method.
 */
using Brilator.KMS.Types;                                                                             // DevInfoEx
using Brilator.FaceID.HWDeviceOperation;                                                              // DeviceOperation
using System;                                                                                       // Exception
using System.IO;                                                                                    // File
using System.Threading;                                                                             // Thread、ManualResetEvent
using System.Text;                                                                                  // Encoding
using System.Collections.Generic;                                                                   // List<DevInfoEx>
using Brilator.KMS.Domain;                                                                            // RcdInfo
using Brilator.KMS.Config;                                                                            // DefaultConfigManager
using Brilator.KMS.Remoting;                                                                          // IRcdDao

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 自动刷新一台打卡机的类
    /// </summary>
    public class AutoRefreshDevClass
    {
        /// <summary>
        /// Supplied by the caller and set exactly once per callback run, so a waiting thread knows
        /// this object's work has reached its end.
        /// </summary>
        private ManualResetEvent _doneEvent;
        /// <summary>
        /// 一台打卡机
        /// </summary>
        public DevInfoEx di { get; set; }
        /// <summary>
        /// 打卡机集合
        /// </summary>
        public List<DevInfoEx> diList { get; set; }

        /// <summary>
        /// 锁
        /// </summary>
        private object dd = new object();

        private AutoRefreshDevClass()
        {
        }
        /// <summary>
        /// 构造函数 
        /// </summary>
        public AutoRefreshDevClass(List<DevInfoEx> diList, ManualResetEvent doneEvent, RefreshDevState callback)
            : this()
        {
            this.diList = diList;
            _doneEvent = doneEvent;
            this.callback = callback;
        }

        public AutoRefreshDevClass(List<DevInfoEx> diList, ManualResetEvent doneEvent, RefreshRcdList refreshRcdDelegate)
            : this()
        {
            this.diList = diList;
            _doneEvent = doneEvent;
            this.refreshRcdDelegate = refreshRcdDelegate;
        }

        private RefreshDevState callback;
        private RefreshRcdList refreshRcdDelegate;
        public AutoRefreshDevClass(DevInfoEx di, ManualResetEvent doneEvent, RefreshDevState callback)
            : this()
        {
            this.di = di;
            _doneEvent = doneEvent;
            this.callback = callback;
        }

        public AutoRefreshDevClass(DevInfoEx di, ManualResetEvent doneEvent, RefreshRcdList refreshRcdDelegate)
            : this()
        {
            this.di = di;
            _doneEvent = doneEvent;
            this.refreshRcdDelegate = refreshRcdDelegate;
        }

        public void ThreadRefreshDevCallback(object state)
        {
            try
            {
                DeviceOperation.DetectDevice(di);
            }
            catch (Exception)
            {
                // Any detection failure is swallowed; the one-second pause delays the signal and
                // the callback that follow.
                Thread.Sleep(1000);
            }

            // The event is set before the callback runs, so a waiter may resume while the callback
            // is still executing.
            _doneEvent.Set();

            if (callback != null)
            {
                callback.Invoke(di);
            }
        }
        /// <summary>
        /// 单线程
        /// </summary>
        public void OneThreadAutoDownRcdCallback(object state)
        {
            // Captured once, so every device in the list shares the same upper bound; records made
            // during the run are left for a later run.
            DateTime timeNow = DateTime.Now;

            DateTime startTime;
            DateTime endTime;
            List<RcdInfo> lstRcds;
            foreach (DevInfoEx item in diList)
            {
                try
                {
                    // Times before 2010, including an unset DateTime.MinValue, are raised to
                    // 2010-01-01, which bounds how many windows the loop walks.
                    if (item.LastRcdTime.Year < 2010)
                    {
                        item.LastRcdTime = new DateTime(2010, 1, 1);
                    }
                    startTime = item.LastRcdTime;//起始时间
                    while (startTime < timeNow)
                    {
                        // Example: with LastRcdTime 08:00 and timeNow 15:30, the windows are
                        // 08:00–14:00, then 14:00–15:30 after the clamp below.
                        endTime = startTime.AddHours(6);//每次下载范围包含起始不包含结束

                        if (endTime > timeNow)
                        {
                            endTime = timeNow;//最后一次的结束时间为下一级时间
                        }
                        // The request start is moved back four hours, so each query overlaps
                        // earlier data; the 14:00–15:30 window asks the device for 10:00–15:30.
                        lstRcds = DeviceOperation.GetRecord(item, startTime.AddHours(-4),
                            endTime, null);
                        // Advancing before checking the result means an empty window is simply
                        // skipped, and the loop ends once startTime reaches timeNow.
                        startTime = endTime;
                        if (lstRcds != null && lstRcds.Count > 0)
                        {
                            ((IRcdDao)Login_Out.Login.remoteServer).Rcd_AddList(ref lstRcds);//服务器端更新打卡记录
                            // The device is modified on the server only after a window returned
                            // records.
                            Login_Out.Login.remoteServer.Dev_Modify(item);//修改此时设备的sn号和设置时间

                            if (lstRcds.Count > 0)
                            {
                                // The delegate is called without a null check, so this method
                                // needs an instance built with a RefreshRcdList constructor.
                                refreshRcdDelegate(StaticMetods.GetRcd4ShowList(lstRcds, item));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure ends work on this device only: it is appended to
                    // err_autoDownRcd.txt, windows already stored stay stored, and the loop moves
                    // on.
                    File.AppendAllText(Config.DefaultConfigManager.GetMapPath("") + "\\err_autoDownRcd.txt",
                        ex.Message + "\r\n" + ex.StackTrace + "\r\n--------DateTime:" + DateTime.Now + "    --------\r\n\r\n",
                        Encoding.UTF8);
                }
            }
            _doneEvent.Set();
        }
    }
}
