using System;

namespace Brilator.KMS.MCA.Guide
{
    /// <summary>
    /// 类描述：数据模式支助类[帮助器]班次时段引导
    /// 创建日期：2010/09/03
    /// </summary>
    [Flags]
    public enum OtherGuides_Shift_Guide_TYPE
    {
        /// <summary>
        /// One bit per step; SelectEmployee is an extra step that the period-shift guide does not
        /// have.
        /// </summary>
        No = 0,//没有引导
        Add_Period = 1,  //添加时段
        Add_Shift = 2,//添加班次
        FindEmployee = 4,//查看员工
        SelectEmployee = 8,//选择员工
        Arrange = 16,//安排班次       
    }

    /// <summary>
    /// 类描述：数据模式支助类[帮助器]设备引导
    /// 创建日期：2010/09/03
    /// </summary>
    [Flags]
    public enum OtherGuides_Device_Guide_TYPE
    {
        /// <summary>
        /// Device guide steps in order, each a single bit.
        /// </summary>
        No = 0,
        SelectDevice = 1,//选择设备
        ConnectDevice=2,//连接设备
        DownloadData=4,//下载数据
        AttAdjust=8,//考勤调整        
    }
   
    /// <summary>
    /// 类描述：数据模式支助类[帮助器]考勤调整引导
    /// 创建日期：2010/09/03
    /// </summary>
    [Flags]
    public enum OtherGuides_AttAdjust_Guide_TYPE
    {
        /// <summary>
        /// These values differ from the same-named steps in DownData_AttRecAdjust_Report_TYPE, so
        /// the two must not be cast into each other.
        /// </summary>
        No = 0,
        Find_ArrangeData = 1,//查看考勤数据
        Adjust = 2, //调整数据
        Calculate = 4,//查看计算
        Report = 8,//查看报表       
    }

    /// <summary>
    /// 类描述：数据模式支助类[帮助器]报表引导
    /// 创建日期：2010/09/07
    /// </summary>
    [Flags]
    public enum OtherGuides_Report_Guide_TYPE
    {
        /// <summary>
        /// PreviewReport is the last step, at bit value 4.
        /// </summary>
        No = 0,
        FindCalculate = 1,//查看计算
        SelectReport = 2,//选择报表
        PreviewReport = 4       
    }

    /// <summary>
    /// 类描述：数据模式支助类[帮助器]所有引导
    /// 创建日期：2010/09/07
    /// </summary>
    [Flags]
    public enum OtherGuides_TYPE
    {
        /// <summary>
        /// One bit per guide, so several guides can be marked together.
        /// </summary>
        No = 0,
        Shift_Guide =1,
        Device_Guide = 2,
        AttAdjust_Guide = 4,
        Report_Guide = 8
    }
}
