using System;
using System.Collections.Generic;

namespace Brilator.KMS.Domain
{
    /// <summary>
    /// 员工信息 (an employee as it crosses the wire). Import/export read its public properties by reflection, so the property set is the file format.
    /// </summary>
    [Serializable]
    public class EmployeeInfo
    {
        public long EmployeeID { get; set; }
        public string EmployeeCode { get; set; }
        public string RealEmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public long BrchID { get; set; }
        public string BranchName { get; set; }
        public short Gender { get; set; }
        public string Title { get; set; }
        public string APOSITION { get; set; }
        public DateTime Birthday { get; set; }
        public DateTime EnrollDate { get; set; }
        public DateTime Graduation { get; set; }
        public DateTime BeginAttDate { get; set; }
        public DateTime EndAttDate { get; set; }
        public short Privilege { get; set; }
        public string IDCard { get; set; }
        public string CardCode { get; set; }
        public string Comment { get; set; }
        public string EDUCATION { get; set; }
        public string School { get; set; }
        public string ZhengZhi { get; set; }
        public string NATIVEPLACE { get; set; }
        public string Nation { get; set; }
        public string Health { get; set; }
        public string MARITALSTATUS { get; set; }
        public string WorkPhone { get; set; }
        public string Mobile { get; set; }
        public string AddrHome { get; set; }
        public bool IsCheck { get; set; }
        public bool HaveFesta { get; set; }
        public bool CanOvertime { get; set; }
        public SIGNIN_RULE OnRule { get; set; }
        public SIGNIN_RULE OffRule { get; set; }
        public byte[] Photo { get; set; }
        public bool ChangePhoto { get; set; }
        public byte[] HdcpInfo { get; set; }
        public List<EmployeeAdditionInfo> ListAdditionInfo { get; set; }
        public short ModelNum { get; set; }
        public string DevType { get; set; }
        public string CheckType { get; set; }

        /// <summary>
        /// 未保存员工的编号 (id of an employee not yet stored)
        /// </summary>
        public const long NEW_Employee_ID = -1;

        public EmployeeInfo()
        {
            EmployeeID = NEW_Employee_ID;
            ListAdditionInfo = new List<EmployeeAdditionInfo>();
            // a new employee's texts are empty and his dates today, as the screen shows and the exports write them;
            // his attendance has no end
            foreach (System.Reflection.PropertyInfo property in GetType().GetProperties())
            {
                if (property.PropertyType == typeof(string))
                {
                    property.SetValue(this, "", null);
                }
            }
            Birthday = EnrollDate = Graduation = BeginAttDate = DateTime.Today;
            EndAttDate = new DateTime(2099, 12, 31);
        }
    }
}
