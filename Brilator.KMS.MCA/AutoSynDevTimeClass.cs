/*
 * Sets the clock of every device in a list to the local machine's current time, then signals a
 * caller-supplied ManualResetEvent. Each device is handled in its own try block, so a device that
 * throws is skipped silently and the rest are still set.
 */
using Brilator.FaceID.HWDeviceOperation;                                                              // DeviceOperation
using System;                                                                                       // Exception
using System.Threading;                                                                             // Thread、ManualResetEvent
using System.Collections.Generic;                                                                   // List<DevInfoEx>
using Brilator.KMS.Types;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 自动同步打卡机时间的类
    /// </summary>
    public class AutoSynDevTimeClass
    {
        private ManualResetEvent _doneEvent;
        /// <summary>
        /// 打卡机集合
        /// </summary>
        public List<DevInfoEx> diList { get; set; }

        /// <summary>
        /// 锁
        /// </summary>
        private object dd = new object();

        private AutoSynDevTimeClass()
        {
        }
        /// <summary>
        /// 构造函数 
        /// </summary>
        public AutoSynDevTimeClass(List<DevInfoEx> diList, ManualResetEvent doneEvent)
            : this()
        {
            this.diList = diList;
            _doneEvent = doneEvent;
        }

        /// <summary>
        /// 单线程
        /// </summary>
        public void OneThreadAutoSynTimeCallback(object state)
        {
            foreach (DevInfoEx item in diList)
            {
                try
                {
                    // DateTime.Now is read per device, so each device gets the time at its own
                    // call rather than one shared timestamp.
                    DeviceOperation.SetDeviceInfo(item, DateTime.Now);
                }
                catch (Exception)
                {
                }
            }
            // Set only after the whole list is processed, whether or not any device failed.
            _doneEvent.Set();
        }
    }
}
