/*
 * Static WinForms helpers that fill ListViewItems for devices, device admins, employees and
 * attendance records, and convert raw records into display structs. They also look up branch names
 * and device types, frame device data with a length and checksum, work out the attendance period
 * start, check for duplicate IPs and reset a DevExpress bar editor. Device type text comes from
 * FaceID.DevTypeReflection.DevTypeStrDict, with an unknown-type label as the fallback. The only
 * shared state is attBeginTime: GetAttBeginEndTime writes it and AttBeginTime reads it, so the
 * method must run before the property is read. PackageDataStr depends on getCheckSum.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Types;
using System.Windows.Forms;
using Brilator.KMS.Domain;
using System.Windows;
using System.Drawing;
using Brilator.KMS.Types.Rules;
using Brilator.KMS.Utils;

namespace Brilator.KMS.MCA
{
    /// <summary>
    /// 静态方法
    /// </summary>
    public class StaticMetods
    {
        #region 设备相关

        /// <summary>
        /// 创建listViewItem实例
        /// </summary>
        /// <param name="item">ListViewItem</param>
        /// <param name="di">设备信息</param>
        public static void SetListViewDevInstance(ListViewItem item, DevInfoEx di)
        {
            // This must be false, or the red and gray ForeColor values set on single subitems
            // below are ignored in favour of the item's style.
            item.UseItemStyleForSubItems = false;

            // Clearing first lets an item that is already listed be rebuilt on refresh without its
            // columns being added twice.
            item.SubItems.Clear();

            item.Tag = di;   //绑定实例

            // Name is the key that ListView key lookups use, so a device's row can be found from
            // its DevID.
            item.Name = di.DevID.ToString();

            item.Text = di.DevID.ToString();

            item.SubItems.Add(di.DevName);

            string strDevState;
            // A State of 0 shows as connected; any other value shows as not connected.
            if (di.State == 0)
            {
                strDevState = ResPub.Dev_Connected;
            }
            else
            {
                strDevState = ResPub.Dev_UnConnected;
            }

            item.SubItems.Add(strDevState);

            // Only the IP and None values add a communication column here.
            switch (di.CommType)
            {
                case COMMUNICATE_TYPE.IP: item.SubItems.Add(ResPub.COMMUNICATE_TYPE_IP); break;
                case COMMUNICATE_TYPE.None: item.SubItems.Add(ResPub.COMMUNICATE_TYPE_None); break;
            }

            string strIP;
            if (di.CommType == COMMUNICATE_TYPE.IP)
                strIP = di.IPAddress;
            else
                strIP = string.Empty;

            item.SubItems.Add(strIP);


            if (FaceID.DevTypeReflection.DevTypeStrDict.ContainsKey(di.DevType))
            {
                item.SubItems.Add(FaceID.DevTypeReflection.DevTypeStrDict[di.DevType].LocalizedDisplayStr);
            }
            else
            {
                item.SubItems.Add(ResPub.DevTip_UnknownType);
            }


            long m;
            long n;
            // A value of -1 in nEmpPermitted marks capacity figures as unavailable. Card counts
            // are added only when nCardPermitted is not -1 either. For example, 600 of 1000
            // employees plus 200 cards with 0 permitted gives 800/1000.
            if (di.nEmpPermitted != -1)
            {
                m = di.nEmp;
                n = di.nEmpPermitted;
                if (di.nCardPermitted != -1)
                {
                    m += di.nCard;
                    n += di.nCardPermitted;
                }

                //当使用量超过70%时，文本颜色为红色
                item.SubItems.Add(m.ToString() + "/" + n.ToString());
                // Multiplying by 1.0 forces floating-point division, since integer division would
                // give 0 for any partial use. A ratio of 800/1000 = 0.8 is above 0.7, so the cell
                // turns red, while 0.6 keeps the default color. An nEmpPermitted of 0 skips the
                // coloring.
                if (di.nEmpPermitted != 0 && (m * 1.0 / n) > 0.7)
                {
                    item.SubItems[item.SubItems.Count - 1].ForeColor = Color.Red;
                }

                // The storage and admin columns use the same 70% rule, each skipped when its
                // permitted count is 0.
                item.SubItems.Add(di.nSaveState.ToString() + "/" + di.nSaveStatePermitted.ToString());
                if (di.nSaveStatePermitted != 0 && (di.nSaveState * 1.0 / di.nSaveStatePermitted) > 0.7)
                {
                    item.SubItems[item.SubItems.Count - 1].ForeColor = Color.Red;
                }

                item.SubItems.Add(di.nAdmin.ToString() + "/" + di.nAdminPermitted);
                if (di.nAdminPermitted != 0 && (di.nAdmin * 1.0 / di.nAdminPermitted) > 0.7)
                {
                    item.SubItems[item.SubItems.Count - 1].ForeColor = Color.Red;
                }
            }
            else
            {
                // Three placeholders keep the later columns in their usual positions; the usage
                // cell is drawn gray.
                item.SubItems.Add(string.Empty);
                item.SubItems[item.SubItems.Count - 1].ForeColor = Color.Gray;
                item.SubItems.Add(string.Empty);
                item.SubItems.Add(string.Empty);
            }

            // Version and serial are filled only for registered types that support advanced
            // commands; other devices get two blanks so the picture column stays aligned.
            if (FaceID.DevTypeReflection.DevTypeStrDict.ContainsKey(di.DevType) && FaceID.DevTypeReflection.DevTypeStrDict[di.DevType].CanSupportAdvancedCmd)
            {
                if (di.Edition == null || di.Edition == string.Empty)
                {
                    item.SubItems.Add(ResPub.Tip_Empty);
                }
                else
                {
                    // A version counts as readable only if it has exactly three dot-separated
                    // parts: "1.2.3" is shown, while "1.2" shows the read-error tip.
                    if (di.Edition.Split('.').Length == 3)
                        item.SubItems.Add(di.Edition);
                    else
                    {
                        item.SubItems.Add(ResPub.Tip_ReadError);
                    }
                }
                if (di.Serial == null || di.Serial == string.Empty)
                {
                    item.SubItems.Add(ResPub.Tip_Empty);
                }
                else if (di.Serial.IndexOf("68") == 0 || di.Serial.IndexOf("81") == 0)
                {
                    item.SubItems.Add(di.Serial);
                }
                else
                {
                    item.SubItems.Add(ResPub.Tip_ReadError);
                }
            }
            else
            {
                item.SubItems.Add("");
                item.SubItems.Add("");
            }

            // Picture usage is shown as count/limit unless the limit is -1, and the 70% coloring
            // is not applied here.
            if (di.nPicturePermitted != -1)
            {
                item.SubItems.Add(di.nPicture.ToString() + "/" + di.nPicturePermitted.ToString());
            }
            else
            {
                item.SubItems.Add(string.Empty);
            }
        }
        /// <summary>
        /// TXE->操作小节支助
        /// </summary>
        /// <param name="adm"></param>
        public static ListViewItem ei2AdmListView(Domain.DevAdminInfo adm)
        {
            // Columns are code, name, type and device type; an unknown DevType shows a generic
            // label.
            ListViewItem lvi=new ListViewItem(adm.DevAdminCode);
            lvi.SubItems.Add(adm.DevAdminName);
            string sDevAdminType="";
          // The admin type is compared as text with the first two entries of
          // HdcpParser.devAdminTypeStr and replaced by the devAdminTypeStrTrans entry at the same
          // index; any other value is shown unchanged.
          string  temp =adm.DevAdminType.ToString();
          if (temp == HdcpParser.devAdminTypeStr[0])
          {
              sDevAdminType = HdcpParser.devAdminTypeStrTrans[0];
          }
          else if (temp == HdcpParser.devAdminTypeStr[1])
          {
              sDevAdminType = HdcpParser.devAdminTypeStrTrans[1];
          }
          else
          {
              sDevAdminType = temp;
          }
          lvi.SubItems.Add(sDevAdminType);
            if (FaceID.DevTypeReflection.DevTypeStrDict.ContainsKey(adm.DevType))
            {
                lvi.SubItems.Add(FaceID.DevTypeReflection.DevTypeStrDict[adm.DevType].LocalizedDisplayStr);
            }
            else
            {
                lvi.SubItems.Add(ResPub.DevTip_UnknownType);
            }
            // Tag keeps the source object so that handlers can get it back from the row.
            lvi.Tag = adm;
            return lvi;
        }

        /// <summary>
        /// TXE->--管理页面人员表操作
        /// </summary>
        /// <param name="di"></param>
        /// <param name="emp"></param>
        /// <returns></returns>
        public static ListViewItem ei2ListView(DevInfoEx di, Domain.EmployeeInfo emp)
        {
            // The columns are code, name, device ID, device name, ModelNum and check type; the
            // device columns come from di, not from emp.
            ListViewItem lvi = new ListViewItem(emp.EmployeeCode);
            lvi.SubItems.Add(emp.EmployeeName);
            lvi.SubItems.Add(di.DevID.ToString());
            lvi.SubItems.Add(di.DevName);
            lvi.SubItems.Add(emp.ModelNum.ToString());
            string temp = emp.CheckType;
            // The replacements run in array order over the whole string, so each checkTypeStr[i]
            // becomes checkTypeStrTrans[i], and a later pattern can also match text produced by an
            // earlier one. CheckType must not be null, and the translation array must be at least
            // as long as checkTypeStr.
            for (int i = 0; i < HdcpParser.checkTypeStr.Length; i++)
            {
                temp = temp.Replace(HdcpParser.checkTypeStr[i], HdcpParser.checkTypeStrTrans[i]);
            }
            lvi.SubItems.Add(temp);
            lvi.Tag = emp;
            return lvi;
        }
        /// <summary>
        /// 操作小结支助（不需要添加设备）
        /// </summary>
        /// <param name="ei"></param>
        /// <returns></returns>
        public static ListViewItem ei2ListView(Domain.EmployeeInfo ei)
        {
            // This works like the overload above, but it shows a device-type label taken from the
            // employee's own DevType in place of the device ID and name.
            ListViewItem lvi = new ListViewItem(ei.EmployeeCode);
            lvi.SubItems.Add(ei.EmployeeName);
            if (FaceID.DevTypeReflection.DevTypeStrDict.ContainsKey(ei.DevType))
            {
                lvi.SubItems.Add(FaceID.DevTypeReflection.DevTypeStrDict[ei.DevType].LocalizedDisplayStr);
            }
            else
            {
                lvi.SubItems.Add(ResPub.DevTip_UnknownType);
            }
            lvi.SubItems.Add(ei.ModelNum.ToString());
            string temp = ei.CheckType;
            for (int i = 0; i < HdcpParser.checkTypeStr.Length; i++)
            {
                temp = temp.Replace(HdcpParser.checkTypeStr[i], HdcpParser.checkTypeStrTrans[i]);
            }
            lvi.SubItems.Add(temp);
            lvi.Tag = ei;
            return lvi;
        }
        #endregion

        #region 考勤记录相关

        public static int Rcd4ShowCapacity = 10000;

        /// <summary>
        /// 创建 ListViewItem 实例
        /// </summary>
        /// <param name="rcdinfo"></param>
        public static ListViewItem CtreateListViewRecInstance(Rcd4Show rcdinfo)
        {
            // The columns run device ID, device name, employee code, employee name, time and
            // compare style, which differs from the field order of Rcd4Show. The initializer adds
            // to the item's existing SubItems collection.
            ListViewItem item = new ListViewItem
            {
                Text = rcdinfo.DevID,
                SubItems = {
                    rcdinfo.DevName, 
                    rcdinfo.EmployeeCode,
                    rcdinfo.EmployeeName, 
                    rcdinfo.RcdTime,
                    rcdinfo.CmpStyle                    
                }
            };

            return item;
        }

        /// <summary>
        /// 传入考勤记录，和设备列表转换为可以显示的考勤记录结构体
        /// </summary>
        /// <param name="ri"></param>
        /// <param name="di"></param>
        /// <returns></returns>
        public static Rcd4Show GetRcd4Show(Domain.RcdInfo ri, DevInfoEx di)
        {
            // CmpStyle is not set and stays null. DevName comes from di while DevID comes from ri,
            // so di must be the record's own device. The time uses a 24-hour clock with seconds.
            Rcd4Show rcd = new Rcd4Show
            {
                EmployeeCode = ri.EmployeeCode,
                EmployeeName = ri.EmployeeName,
                RcdTime = ri.RcdTime.ToString("yyyy-MM-dd HH:mm:ss"),
                DevID = ri.DevID.ToString(),
                DevName = di.DevName
            };

            return rcd;
        }

        /// <summary>
        /// 传入考勤记录列表，和设备列表转换为可以显示的考勤记录结构体列表
        /// </summary>
        /// <param name="recordList"></param>
        /// <param name="di"></param>
        /// <returns></returns>
        public static List<Rcd4Show> GetRcd4ShowList(List<Domain.RcdInfo> recordList, DevInfoEx di)
        {
            // The list is pre-sized to the input count, and every record gets the same di, so all
            // records must come from one device. An empty input gives an empty list.
            List<Rcd4Show> recordList4Show = new List<Rcd4Show>(recordList.Count);
            foreach (Domain.RcdInfo ri in recordList)
            {
                recordList4Show.Add(GetRcd4Show(ri, di));
            }
            return recordList4Show;
        }
        #endregion

        #region 分支机构相关
        /// <summary>
        /// 根据分支机构ID得到分支机构名称
        /// </summary>
        /// <param name="brchID"></param>
        /// <param name="brchList"></param>
        /// <returns></returns>
        public static string GetBranchName(long brchID, List<BranchInfo> brchList)
        {
            BranchInfo findInfo = null;
            // Find returns the first branch with a matching ID; if there is none, an empty string
            // is returned rather than null.
            findInfo = brchList.Find((p) => { return p.BrchID == brchID; });
            if (findInfo == null)
            {
                return "";
            }

            return findInfo.BrchName;
        }
        #endregion

        #region 从字符串转换为设备结构体
        /// <summary>
        /// 从字符串转换为设备结构体
        /// </summary>
        /// <param name="devTypeLocalizedStr"></param>
        /// <returns></returns>
        public static FaceID.IHWDevType GetHWDevType(string devTypeLocalizedStr)
        {
            // This reverses the LocalizedDisplayStr lookups above with an exact, case-sensitive
            // linear search. It returns the first matching type in dictionary order, or null.
            foreach (FaceID.IHWDevType hWDevType in FaceID.DevTypeReflection.DevTypeStrDict.Values)
            {
                if (hWDevType.LocalizedDisplayStr == devTypeLocalizedStr) return hWDevType;
            }
            return null;
        }
        #endregion
        #region 打包从设备中取到的数据
        /// <summary>
        /// The packet is laid out as two fixed header bytes, the length's high and low bytes, the
        /// payload, then the checksum's high and low bytes, for len + 6 bytes in all. For example,
        /// len 3 gives 9 bytes, with bytes[2]=0, bytes[3]=3 and the checksum in bytes[7] and
        /// bytes[8]. Only the low 16 bits of len and of the sum are written.
        /// </summary>
        public static byte[] PackageDataStr(byte[] dataBuffer, int indStart, int len)
        {
            byte[] bytes = new byte[len + 6];
            bytes[0] = 0x55;
            bytes[1] = 0xAA;
            bytes[2] = (byte)((len >> 8) & 0xFF);
            bytes[3] = (byte)((len >> 0) & 0xFF);

            // With len 0 nothing is copied, and the packet is the header, a zero length and a zero
            // checksum.
            if (0 < len)
            {
                Array.Copy(dataBuffer, indStart, bytes, 4, len);
            }

            uint sum = getCheckSum(dataBuffer, indStart, len);
            bytes[4 + len] = (byte)((sum >> 8) & 0xFF);
            bytes[5 + len] = (byte)((sum >> 0) & 0xFF);

            return bytes;
        }

        /// <summary>
        /// 动态计算校验和
        /// </summary>
        /// <param name="dataBuffer"></param>
        /// <param name="indStart"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static uint getCheckSum(byte[] dataBuffer, int indStart, int len)
        {
            // This is a plain byte sum over the range. For example, bytes 0x01 and 0xFF give 256,
            // which is framed as 0x01 0x00. A len of 0 or less returns 0.
            int i;
            int sum = 0;
            for (i = 0; i < len; ++i)
            {
                sum += dataBuffer[indStart + i];
            }

            return (uint)sum;
        }
        #endregion

        #region 出勤时间计算
        /// <summary>
        /// 出勤起始时间
        /// </summary>
        private static DateTime attBeginTime;
        /// <summary>
        /// 出勤起始时间
        /// </summary>
        public static DateTime AttBeginTime
        {
            // This returns the value from the last GetAttBeginEndTime call, or DateTime.MinValue
            // if it has never run.
            get
            {
                return attBeginTime;
            }
        }
        /// <summary>
        /// 得到出勤起始时间
        /// </summary>
        /// <param name="attRules"></param>
        public static void GetAttBeginEndTime(AttRuleInfo attRules)
        {
            // Only listBasicInfo[0].BeginOfMonth is used, so the list needs at least one entry,
            // and the day must be at least 1 or the DateTime constructor throws.
            int beginTemp = 1;
            //开始时间
            beginTemp = attRules.listBasicInfo[0].BeginOfMonth;
            int monthDay;
            int year = DateTime.Today.Year;
            //获取到当前月的月份
            int month = DateTime.Today.Month;
            DateTime dtTemp;

            // The first day of next month minus one day gives the current month's last day, which
            // caps the rule's start day.
            dtTemp = new DateTime(year, month, 1);
            dtTemp = dtTemp.AddMonths(1);
            dtTemp = dtTemp.AddDays(-1);

            monthDay = dtTemp.Day;
            if (beginTemp > monthDay)
            {
                beginTemp = monthDay;
            }
            //设置开始时间
            attBeginTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, beginTemp);
            //当出勤的开始时间比今天晚时，将设开始时间改为上个月
            if (attBeginTime > DateTime.Today)
            {
                // The rule's start day is capped to the earlier month's own length, e.g. 31 gives
                // 31 March or 28 February.
                DateTime prevMonth = new DateTime(year, month, 1).AddMonths(-1);
                attBeginTime = new DateTime(prevMonth.Year, prevMonth.Month, Math.Min(attRules.listBasicInfo[0].BeginOfMonth, DateTime.DaysInMonth(prevMonth.Year, prevMonth.Month)));
            }
        }
        #endregion

        #region 增加判断IP是否存在
        /// <summary>
        /// ip是否存在
        /// </summary>
        /// <param name="ipAddress">ip地址</param>
        /// <param name="devList">设备列表</param>
        /// <returns></returns>
        public static bool DoesIpExist(string ipAddress, List<DevInfoEx> devList)
        {
            // A null or empty list means the address is not a duplicate.
            if (devList == null || devList.Count == 0)
            {
                return false;
            }

            foreach (DevInfoEx devInfo in devList)
            {
                // Every device is checked by an exact, case-sensitive match on IPAddress, whatever
                // its CommType, and the first match returns true.
                if (devInfo.IPAddress == ipAddress)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 设置Bar等操作的默认值
        /// <summary>
        /// 设置Bar等操作的默认值
        /// </summary>
        /// <param name="barEditItem"></param>
        public static void SetBarEditItem_DefaultValue(DevExpress.XtraBars.BarEditItem barEditItem)
        {
            // Tag reads "false" while the value is cleared and "true" afterwards, so any code
            // reading Tag during the change sees "false".
            barEditItem.Tag = "false";
            barEditItem.EditValue = null;
            barEditItem.Edit.Appearance.ForeColor = System.Drawing.Color.LightGray;
            barEditItem.Tag = "true";
        }
        #endregion

        /// <summary>
        /// Callback types: one receives a count of selected employees, the other a log message.
        /// </summary>
        public delegate void FuncOnCountSelectedEmployees(int nEmpSelected);
        public delegate void FuncOnLog(string logMsg);
    }    
}
