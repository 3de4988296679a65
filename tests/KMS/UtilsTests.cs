/*
 * Checks three small helpers. JudgeAdminType maps an administrator's privilege to a branch scope.
 * GetMd5Hash gives lower-case hex digests. An employee file written line by line with HdcpParser's
 * command strings parses back into the same employees.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Brilator.KMS.Domain;
using Brilator.KMS.Utils;
using Xunit;

namespace Brilator.Tests.KMS
{
    public class UtilsTests
    {
        /// <summary>
        /// Super administrators get ALL_BRANCH_SCOPE. Own-branch and child-branch administrators
        /// both get their own AdminID as the scope, which is 42 here.
        /// </summary>
        [Theory]
        [InlineData(ADMIN_PRVG.AdminSuper, PublicStaticMethod.ALL_BRANCH_SCOPE)]
        [InlineData(ADMIN_PRVG.AdminOwnBranch, 42L)]
        [InlineData(ADMIN_PRVG.AdminChildBranch, 42L)]
        public void JudgeAdminTypeLimitsOnlyBranchAdministratorsToTheirOwnScope(ADMIN_PRVG privilege, long scope)
        {
            Assert.Equal(scope, PublicStaticMethod.JudgeAdminType(new AdminInfo { AdminID = 42, Privilege = privilege }));
        }

        [Fact]
        public void GetMd5HashGivesLowerCaseHexOfTheUtf8Text()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", DBCommon.GetMd5Hash("abc"));
            // Empty text still hashes to a full 32-character digest rather than an empty result.
            Assert.Equal("d41d8cd98f00b204e9800998ecf8427e", DBCommon.GetMd5Hash(""));
        }

        [Fact]
        public void AnEmployeeFileWrittenByHdcpParserReadsBackToTheSameEmployees()
        {
            EmployeeInfo withTemplate = new EmployeeInfo
            {
                EmployeeCode = "1001", EmployeeName = "张 \"三\"", CardCode = "88", CheckType = "face|card", ModelNum = 3,
                HdcpInfo = Encoding.UTF8.GetBytes("QUJD\r\nREVG ")
            };
            EmployeeInfo without = new EmployeeInfo { EmployeeCode = "7", EmployeeName = "Li" };
            string file = Path.GetTempFileName();
            try
            {
                // as UploadEmpToDev writes USER.txt: one command a line
                using (StreamWriter sw = new StreamWriter(file, false, Encoding.UTF8))
                {
                    foreach (EmployeeInfo e in new[] { withTemplate, without })
                    {
                        sw.Write(HdcpParser.EmployeeInfoToCmdString("Brilator.FaceID.DEV_FK628", e, true));
                        sw.WriteLine();
                    }
                    // An administrator command line follows the employees. The parser returns only
                    // the two employees, so that line is not read as one.
                    sw.WriteLine(HdcpParser.AdmInfoToCmdString("Brilator.FaceID.DEV_FK628", new DevAdminInfo { DevAdminCode = "1" }, true));
                }
                List<EmployeeInfo> read = HdcpParser.ParseFileToEmployeeInfoList(file, "Brilator.FaceID.DEV_FK628", null);

                Assert.Equal(2, read.Count);
                Assert.Equal("1001", read[0].EmployeeCode);
                Assert.Equal("张 ＂三＂", read[0].EmployeeName);
                Assert.Equal("88", read[0].CardCode);
                Assert.Equal("face|card", read[0].CheckType);
                Assert.Equal((short)3, read[0].ModelNum);
                Assert.Equal("QUJDREVG", Encoding.UTF8.GetString(read[0].HdcpInfo));
                Assert.Equal("Brilator.FaceID.DEV_FK628", read[0].DevType);
                // Each parsed employee carries the device type passed to the parser and
                // NEW_Employee_ID as its ID.
                Assert.Equal(EmployeeInfo.NEW_Employee_ID, read[0].EmployeeID);
                Assert.Equal("Li", read[1].EmployeeName);
                // An employee written without template bytes reads back with HdcpInfo null.
                Assert.Null(read[1].HdcpInfo);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
