/*
 * Checks that UserNativeInfo, given a file path, writes its settings to that file, so a second
 * instance on the same path reads them back. It also checks that the employee export column
 * captions follow renaming and deleting a custom field by its number. The file sits in a new temp
 * folder, removed at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Brilator.KMS;
using Brilator.KMS.MCA.Login_Out;
using Xunit;

namespace Brilator.Tests.MCA
{
    public class UserNativeInfoTests
    {
        [Fact]
        public void SettingsStayInTheFileAndCustomFieldColumnsFollowRenameAndDelete()
        {
            string file = Path.Combine(Path.GetTempPath(), "user-" + Guid.NewGuid().ToString("N"), "UserNativeInfo.xml");
            Dictionary<string, string> captionToName;
            // The folder does not exist yet, so this store starts without a file.
            UserNativeInfo store = new UserNativeInfo(file);
            Assert.Equal("", store["AdminID1", "IsHintImportBranch"]);
            // With nothing stored, the EmployeeCode caption comes from ResPub.
            Assert.Equal(ResPub.EmployeeDao_EmployeeFileName_EmployeeCode, store.GetExportImportEmployeeColumnName(out captionToName)["EmployeeCode"]);

            // as OperateEmployee keeps the titles typed, and the employee screen the columns it shows
            store["Titles", "Titles0"] = "Manager";
            store["Titles", "Titles1"] = "Clerk";
            store["EmployeeColumnName", "EmployeeCode"] = "Code";
            store["EmployeeColumnName", "EmployeeAdditionDef7"] = "Blood";
            // Custom field 7 is the one stored as EmployeeAdditionDef7.
            store.Modify_EmployeeAdditionDef_ColumnNameByID(7, "Blood type");

            UserNativeInfo reread = new UserNativeInfo(file);
            List<string> titles = new List<string>();
            foreach (XmlNode node in reread.GetXmlNodeList("Titles"))
            {
                titles.Add(node.InnerText);
            }
            Assert.Equal(new[] { "Manager", "Clerk" }, titles);
            Dictionary<string, string> nameToCaption = reread.GetExportImportEmployeeColumnName(out captionToName);
            // Only the two stored columns come back; captionToName maps each caption back to its
            // field name.
            Assert.Equal(2, nameToCaption.Count);
            Assert.Equal("Blood type", nameToCaption["EmployeeAdditionDef7"]);
            Assert.Equal("EmployeeCode", captionToName["Code"]);

            reread.Delete_EmployeeAdditionDef_ColumnNameByID(7);
            // After deleting field 7, only EmployeeCode is left.
            Assert.Equal(new[] { "EmployeeCode" }, new UserNativeInfo(file).GetExportImportEmployeeColumnName(out captionToName).Keys);
            Directory.Delete(Path.GetDirectoryName(file), true);
        }
    }
}
