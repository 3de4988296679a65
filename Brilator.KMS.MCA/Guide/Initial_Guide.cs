using System;

namespace Brilator.KMS.MCA.Guide
{
    [Flags]
    public enum Initial_Guide_Prepare_TYPE
    {
        /// <summary>
        /// Preparation steps as single bits, so finished steps can be collected in one value.
        /// </summary>
        No = 0,
        Add_Device = 1,
        Add_Branch = 2,
        Add_Employee = 4,
        Set_Rules = 8
    }

    /// <summary>
    /// 类描述：数据模式支助类[帮助器]班次时段
    /// 创建日期：2010/09/03
    /// </summary>
    [Flags]
    public enum Initial_Guide_PeriodShiftArrange_TYPE
    {        
        /// <summary>
        /// Bits follow the step order: period, then shift, then view staff, then arrange.
        /// </summary>
        No = 0,//没有引导
        Period = 1,//时段
        Shift = 2,//班次
        FindEmployee = 4, //查看员工
        Arrange = 8,//安排班次
    }

    /// <summary>
    /// 类描述：数据模式支助类[帮助器] 数据下载，考勤调整，考勤报表
    /// 创建日期：2010/09/03
    /// </summary>
    [Flags]
    public enum DownData_AttRecAdjust_Report_TYPE
    {
        /// <summary>
        /// Steps run from connecting a device through to database backup, one bit each.
        /// </summary>
        No = 0,
        ConnectDevice = 1,//联接设备
        DownloadData = 2,//下载数据
        Find_ArrangeData = 4,//查看考勤数据
        Adjust = 8,//调整
        FindCalculate = 16,//查看计算    
        Report = 32,//报表
        DBManage = 64//数据库备份
    }
}
