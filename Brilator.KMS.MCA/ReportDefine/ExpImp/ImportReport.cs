/*
 * Imports a report definition from an XML file and stores it through the remote server.
 * ImportFromXmlFile loads the document, then registers every database item listed under the DBItem
 * section in DicBaseInfo.DicAllDbItem. It then fills one ReportInfo from the information,
 * use-item, where, table-join, base-column, row-to-column and content sections. The item builders
 * call SaveImportDBItem recursively, so nested items are built and saved to the server before the
 * item that refers to them. The finished report replaces any stored report with the same ID.
 */
using System;
using System.Collections.Generic;
using Brilator.KMS.Remoting;
using Brilator.KMS.Common.Report;
using Brilator.KMS.Common.ReportDefine;
using Brilator.RCS.DBCommon;
using Brilator.RCS.DBConnCtrl;
using Brilator.RCS.Common.Enums;
using Brilator.KMS.Common.Item;
using System.Xml;
using Brilator.KMS.Report;
using Brilator.KMS.Ctrl;
using Microsoft.Office.Interop.Excel;
using Brilator.KMS.Common.DicInfo;
using Brilator.KMS.ReportDefine.Where;
using DevExpress.XtraNavBar;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

using Brilator.RCS.Common.Auth;
using Brilator.KMS.MCA.Login_Out;
using Brilator.KMS.Common.DirFileMap;



namespace Brilator.KMS.MCA.ReportDefine.ExpImp
{
    /// <summary>
    /// 导入报表
    /// </summary>
    public class ImportReport
    {
        /// <summary>
        /// 将执行的文件
        /// </summary>
        /// <param name="xmlPath">XML</param>
        /// <param name="reportInfo">reportInfo</param>
        public static bool ImportFromXmlFile(string xmlPath, out ReportInfo reportInfo)
        {
            XmlDocument xmlFile = null;
            try
            {
                xmlFile = new XmlDocument();
                // With no resolver, XmlDocument does not fetch external DTDs or entities that the
                // file refers to, so loading reads only the file itself.
                xmlFile.XmlResolver = null;
                xmlFile.Load(xmlPath);

                //准备功能项
                ReadReportDBItem(xmlFile);

                // The report information section must be read before the other sections, because
                // each later importer stamps its entries with reportInfo.ReportID.
                reportInfo = new ReportInfo();
                //准备报表基础信息
                ReadReportBaseInfo(xmlFile, reportInfo);
                //准备报表元素
                ReadReportUseItem(xmlFile, reportInfo);
                //准备报表条件
                ReadReportWhere(xmlFile, reportInfo);
                //准备报表联合表
                ReadReportTableJoin(xmlFile, reportInfo);
                //准备报表中间列
                ReadReportBaseCol(xmlFile, reportInfo);
                //准备报表行列列
                ReadReportHol(xmlFile, reportInfo);
                //准备报表内容
                ReadReportContent(xmlFile, reportInfo);

                // Deleting the report first makes the import replace any report with the same ID.
                // If SaveReport then fails, the old report is saved back.
                Dictionary<string, ReportInfo> reports;
                // Taken before the delete so the dictionary still holds the stored version of the
                // report, which the catch below saves back.
                Login.remoteServer.GetReportInfo(out reports);
                Login.remoteServer.DeleteReport(reportInfo.ReportID);
                try
                {
                    Login.remoteServer.SaveReport(reportInfo);
                }
                catch
                {
                    if (reports.ContainsKey(reportInfo.ReportID))
                    {
                        Login.remoteServer.DeleteReport(reportInfo.ReportID);
                        Login.remoteServer.SaveReport(reports[reportInfo.ReportID]);
                    }
                    // Rethrows the SaveReport error once the previous report, if there was one,
                    // has been restored. If the ID was new, nothing is restored and the report
                    // stays deleted.
                    throw;
                }

                return true;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (xmlFile != null)
                {
                    xmlFile.Clone();
                }
            }
        }

        /// <summary>
        /// 准备功能项 
        /// </summary>
        private static void ReadReportDBItem(XmlDocument xmlFile)
        {
            // The DefineReport node is the only structure check with its own message. A missing
            // DBItem child or any missing later section makes the chained SelectSingleNode call
            // throw NullReferenceException instead.
            XmlNode reportXmlNode = xmlFile.SelectSingleNode(XmlNodeName.DefineReport);

            if (reportXmlNode == null)
            {
                throw new ApplicationException("ERROR FILE!");
            }

            XmlNodeList nodeUseItems = reportXmlNode.SelectSingleNode(XmlNodeName.DBItem).ChildNodes;
            DBItem dbItem = null;
            for (int i = 0; i < nodeUseItems.Count; i++)
            {
                // Each child is one top-level item. SaveImportDBItem either returns an existing
                // atom item or builds and saves a new one, together with every item nested inside
                // it.
                dbItem = SaveImportDBItem(nodeUseItems[i]);
                // Adds the item under its own ItemId only when that exact key is absent. An item
                // whose key is already present is therefore not added again.
                if (!DicBaseInfo.DicAllDbItem.ContainsKey(dbItem.ItemId))
                {
                    DicBaseInfo.DicAllDbItem.Add(dbItem.ItemId, dbItem);
                }
            }
        }

        /// <summary>
        /// 准备报表基础信息
        /// </summary>
        /// <param name="xmlFile">报表模版</param>
        private static void ReadReportBaseInfo(XmlDocument xmlFile, ReportInfo reportInfo)
        {
            XmlNode xmlNode = xmlFile.SelectSingleNode(XmlNodeName.DefineReport).SelectSingleNode(XmlNodeName.ReportInformation);
            ImportReportInformation(xmlNode, reportInfo);
        }

        /// <summary>
        /// 准备报表元素
        /// </summary>
        private static void ReadReportUseItem(XmlDocument xmlFile, ReportInfo reportInfo)
        {
            List<string> list = new List<string>();

            // Each child becomes one ReportItem in ListID, in document order, carrying its
            // DefineId and SEQUENCE attributes as strings.
            XmlNodeList nodeUseItems = xmlFile.SelectSingleNode(XmlNodeName.DefineReport).SelectSingleNode(XmlNodeName.ReportUseItem).ChildNodes;
            for (int i = 0; i < nodeUseItems.Count; i++)
            {
                ImportReportUseItem(nodeUseItems[i], reportInfo);
            }

        }
        /// <summary>
        ///  准备报表条件
        /// </summary>
        private static void ReadReportWhere(XmlDocument xmlFile, ReportInfo reportInfo)
        {
            // Each child becomes one ReportInfoWhere. The bracket counts, join ID and sequence
            // kept on each entry describe how the conditions combine.
            XmlNodeList nodeUseItems = xmlFile.SelectSingleNode(XmlNodeName.DefineReport).SelectSingleNode(XmlNodeName.ReportWhereInfo).ChildNodes;
            for (int i = 0; i < nodeUseItems.Count; i++)
            {
                ImportReportWhereInfo(nodeUseItems[i], reportInfo);
            }

        }
        /// <summary>
        /// 准备报表联合表
        /// </summary>
        private static void ReadReportTableJoin(XmlDocument xmlFile, ReportInfo reportInfo)
        {
            // Each child adds one ReportTableJoin that names a table relation and its join display
            // style.
            XmlNodeList nodeUseItems = xmlFile.SelectSingleNode(XmlNodeName.DefineReport).SelectSingleNode(XmlNodeName.ReportTableJoin).ChildNodes;
            for (int i = 0; i < nodeUseItems.Count; i++)
            {
                ImportReportTableJoinInfo(nodeUseItems[i], reportInfo);
            }

        }
        /// <summary>
        /// 准备报表中间列
        /// </summary>
        private static void ReadReportBaseCol(XmlDocument xmlFile, ReportInfo reportInfo)
        {
            // Each child adds one ReportBaseCol for a DefineId to BaseColumns.
            XmlNodeList nodeUseItems = xmlFile.SelectSingleNode(XmlNodeName.DefineReport).SelectSingleNode(XmlNodeName.ReportBaseCol).ChildNodes;

            for (int i = 0; i < nodeUseItems.Count; i++)
            {
                ImportReportBaseCol(nodeUseItems[i], reportInfo);
            }
        }

        /// <summary>
        /// 准备报表行列列
        /// </summary>
        private static void ReadReportHol(XmlDocument xmlFile, ReportInfo reportInfo)
        {
            // Each child adds one ReportHol for a DefineId to HtoLColumns.
            XmlNodeList nodeUseItems = xmlFile.SelectSingleNode(XmlNodeName.DefineReport).SelectSingleNode(XmlNodeName.ReportHol).ChildNodes;
            for (int i = 0; i < nodeUseItems.Count; i++)
            {
                ImportReportHol(nodeUseItems[i], reportInfo);
            }
        }
        /// <summary>
        /// 准备报表内容
        /// </summary>
        private static void ReadReportContent(XmlDocument xmlFile, ReportInfo reportInfo)
        {
            // Each child adds one ReportContent, built from a DefineId and its SplitValue
            // attribute, to ContentColumns.
            XmlNodeList nodeUseItems = xmlFile.SelectSingleNode(XmlNodeName.DefineReport).SelectSingleNode(XmlNodeName.ReportContent).ChildNodes;
            for (int i = 0; i < nodeUseItems.Count; i++)
            {
                ImportReportContent(nodeUseItems[i], reportInfo);
            }
        }
        private static void ImportReportInformation(XmlNode xmlNode, ReportInfo reportInfo)
        {
            // Every attribute read here is required. If one is absent, Attributes[...] returns
            // null and reading .Value throws NullReferenceException.
            reportInfo.ReportID = xmlNode.Attributes[XmlNodeName.ReportId].Value;
            reportInfo.ReportName = xmlNode.Attributes[XmlNodeName.ReportName].Value;
            reportInfo.HwAdminID = xmlNode.Attributes[XmlNodeName.HwAdminId].Value;
            // Convert.ToDateTime parses with the current culture, so the stored date text must
            // match the importing machine's date format.
            reportInfo.CreateDate = Convert.ToDateTime(xmlNode.Attributes[XmlNodeName.CreateTime].Value);
            // Only the exact text "0" gives false. Any other value, for example "1", "2" or
            // "true", gives true.
            reportInfo.IsShowWeek = Convert.ToBoolean(xmlNode.Attributes[XmlNodeName.IsShowWeek].Value.Equals("0") ? "false" : "true");
            // Convert.ToInt16 throws FormatException for non-numeric text and OverflowException
            // outside -32768..32767.
            reportInfo.StartDay = Convert.ToInt16(xmlNode.Attributes[XmlNodeName.StartDay].Value);
            reportInfo.ShowStyle = Convert.ToBoolean(xmlNode.Attributes[XmlNodeName.ShowStyle].Value.Equals("0") ? "false" : "true");
            reportInfo.Comment = xmlNode.Attributes[XmlNodeName.Comment].Value;
        }
        private static void ImportReportUseItem(XmlNode reportUseItemXml, ReportInfo reportInfo)
        {
            // The ReportItem is keyed by the ReportID already read from the information section;
            // both attribute values are passed on as raw strings.
            ReportItem reportItem = new ReportItem(reportInfo.ReportID, reportUseItemXml.Attributes[XmlNodeName.DefineId].Value, reportUseItemXml.Attributes[XmlNodeName.SEQUENCE].Value);
            reportInfo.ListID.Add(reportItem);
        }
        private static void ImportReportWhereInfo(XmlNode reportWhereXml, ReportInfo reportInfo)
        {
            ReportInfoWhere reportInfoWhere = new ReportInfoWhere();
            reportInfoWhere.ReportId = reportInfo.ReportID;
            reportInfoWhere.DefineId = reportWhereXml.Attributes[XmlNodeName.DefineId].Value;
            reportInfoWhere.CalId = reportWhereXml.Attributes[XmlNodeName.CalId].Value;
            reportInfoWhere.CalValue = reportWhereXml.Attributes[XmlNodeName.CalValue].Value;
            reportInfoWhere.JoinId = reportWhereXml.Attributes[XmlNodeName.JoinId].Value;
            // Seq and both bracket flags are parsed as Int32, so non-numeric text throws
            // FormatException here.
            reportInfoWhere.Seq = Convert.ToInt32(reportWhereXml.Attributes[XmlNodeName.Seq].Value);
            reportInfoWhere.HasLeftBra = Convert.ToInt32(reportWhereXml.Attributes[XmlNodeName.HasLeftBra].Value);
            reportInfoWhere.HasRightBra = Convert.ToInt32(reportWhereXml.Attributes[XmlNodeName.HasRightBra].Value);
            reportInfoWhere.ParentItemID = reportWhereXml.Attributes[XmlNodeName.DefineIDParent].Value;
            reportInfoWhere.CalValueparentID = reportWhereXml.Attributes[XmlNodeName.CalValueParent].Value;

            reportInfo.ListReportInfoWhere.Add(reportInfoWhere);
        }

        private static void ImportReportTableJoinInfo(XmlNode reportWhereXml, ReportInfo reportInfo)
        {
            ReportTableJoin reportTableJoin = new ReportTableJoin();
            reportTableJoin.ReportId = reportInfo.ReportID;
            reportTableJoin.TableRelationId = reportWhereXml.Attributes[XmlNodeName.TableRelationID].Value;
            // The join display style must be integer text, because it is parsed with
            // Convert.ToInt32.
            reportTableJoin.ShowStyle = Convert.ToInt32(reportWhereXml.Attributes[XmlNodeName.TableJoinShowStyle].Value);
            reportInfo.ListTableJoin.Add(reportTableJoin);
        }
        private static void ImportReportBaseCol(XmlNode reportBaseColXml, ReportInfo reportInfo)
        {
            ReportBaseCol reportInfoCol = new ReportBaseCol(reportInfo.ReportID, reportBaseColXml.Attributes[XmlNodeName.DefineId].Value);

            reportInfo.BaseColumns.Add(reportInfoCol);
        }
        private static void ImportReportHol(XmlNode reportHolXml, ReportInfo reportInfo)
        {
            ReportHol reportInfoCol = new ReportHol(reportInfo.ReportID, reportHolXml.Attributes[XmlNodeName.DefineId].Value);

            reportInfo.HtoLColumns.Add(reportInfoCol);
        }
        private static void ImportReportContent(XmlNode reportContentXml, ReportInfo reportInfo)
        {
            // SplitValue is passed through as a string together with the DefineId.
            ReportContent reportInfoContent = new ReportContent(reportInfo.ReportID, reportContentXml.Attributes[XmlNodeName.DefineId].Value, reportContentXml.Attributes[XmlNodeName.SplitValue].Value);

            reportInfo.ContentColumns.Add(reportInfoContent);
        }

        /// <summary>
        /// Returns the DBItem that the node describes. An existing atom item is reused; any other
        /// item is rebuilt from the XML and saved to the server.
        /// </summary>
        private static DBItem SaveImportDBItem(XmlNode importDBItem)
        {
            // Looks up the ItemId in lower case first and then in upper case. For "Emp_Name" the
            // keys tried are "emp_name" and then "EMP_NAME", never the mixed-case text itself. A
            // match counts only if its DefineType is Atom.
            if (DicBaseInfo.DicAllDbItem.ContainsKey(importDBItem.Attributes[XmlNodeName.ItemId].Value.ToLower()) && DicBaseInfo.DicAllDbItem[importDBItem.Attributes[XmlNodeName.ItemId].Value.ToLower()].DefineType.Equals(AllItemType.Atom))
            {
                return DicBaseInfo.DicAllDbItem[importDBItem.Attributes[XmlNodeName.ItemId].Value.ToLower()];
            }
            else if (DicBaseInfo.DicAllDbItem.ContainsKey(importDBItem.Attributes[XmlNodeName.ItemId].Value.ToUpper()) && DicBaseInfo.DicAllDbItem[importDBItem.Attributes[XmlNodeName.ItemId].Value.ToUpper()].DefineType.Equals(AllItemType.Atom))
            {
                return DicBaseInfo.DicAllDbItem[importDBItem.Attributes[XmlNodeName.ItemId].Value.ToUpper()];
            }
            else
            {
                // When no atom matches, the element name selects the builder. An existing non-atom
                // item with the same ID is rebuilt and saved again.
                switch (importDBItem.Name)
                {
                    case "DBCaseItem":

                        return SaveCaseItemFromXml(importDBItem);
                    case "DBConstantItem":

                        return SaveConstantItemFromXml(importDBItem);
                    case "DBFunctionItem":
                        return SaveFunctionItemFromXml(importDBItem);
                    case "DBExpressCalcutedItem":

                        return SaveExpressItemFromXml(importDBItem);
                    case "DBCastItem":
                        return SaveCastItemFromXml(importDBItem);

                    default:
                        // Any element name other than the five handled above is reported as an
                        // InitDataTypeError.
                        throw new RCSException(ExceptionResource.InitDataTypeError);
                }
            }
        }

        private static DBItem SaveCastItemFromXml(XmlNode importDBItem)
        {
            // Resolves the target type name from the toDataType attribute to a number on the
            // server, then loads that type by number.
            int number = Login.remoteServer.GetIDByName(importDBItem.SelectSingleNode("CastDataType").Attributes["toDataType"].Value.ToString());
            DBDataType dataType = null;

            try
            {
                dataType = new DBDataType(Login.remoteServer.GetDbDataTypeByNumber( number));
            }
            catch (Exception ex)
            {
                // Any failure while building the data type is reported as an InitDataTypeError,
                // and the original exception is dropped.
                throw new RCSException(ExceptionResource.InitDataTypeError);
            }

            DBCastItem castItem = null;
            // A toTypeLength of 0 selects the constructor without a length. Any other value, for
            // example 20, is passed on as the cast length.
            if (Convert.ToInt32(importDBItem.SelectSingleNode("CastDataType").Attributes["toTypeLength"].Value) != 0)
            {
                // The first child of CastObject is imported recursively, so the item being cast is
                // saved before the cast item itself.
                castItem = new DBCastItem(importDBItem.Attributes[XmlNodeName.ItemId].Value,
                           importDBItem.Attributes["itemName"].Value, importDBItem.Attributes["dataType"].Value,
                           SaveImportDBItem(importDBItem.SelectSingleNode("CastObject").ChildNodes[0]),
              importDBItem.Attributes["defineType"].Value, dataType, Convert.ToInt32(importDBItem.SelectSingleNode("CastDataType").Attributes["toTypeLength"].Value));
            }
            else
            {
                castItem = new DBCastItem(importDBItem.Attributes[XmlNodeName.ItemId].Value,
           importDBItem.Attributes["itemName"].Value, importDBItem.Attributes["dataType"].Value,
           SaveImportDBItem(importDBItem.SelectSingleNode("CastObject").ChildNodes[0]),
              importDBItem.Attributes["defineType"].Value, dataType);

            }

            Login.remoteServer.SaveDbItem(castItem);
            return castItem;

        }

        private static DBItem SaveExpressItemFromXml(XmlNode importDBItem)
        {
            // The expression operator must already be in DicExpressCalcutedInfo under this
            // ExpressCalcutedId; an unknown ID throws KeyNotFoundException.
            DBExpressCalcuted dbExpress = DicBaseInfo.DicExpressCalcutedInfo[importDBItem.SelectSingleNode("ExpressCal").Attributes["ExpressCalcutedId"].Value];
            // The left operand is imported and saved before the right one, because constructor
            // arguments are evaluated left to right.
            DBExpressCalcutedItem expressItem = new DBExpressCalcutedItem(importDBItem.Attributes[XmlNodeName.ItemId].Value,
                importDBItem.Attributes["itemName"].Value, importDBItem.Attributes["dataType"].Value, dbExpress,
        SaveImportDBItem(importDBItem.SelectSingleNode("LeftItem").ChildNodes[0]),
        SaveImportDBItem(importDBItem.SelectSingleNode("RightItem").ChildNodes[0]),
              importDBItem.Attributes["defineType"].Value);

            Login.remoteServer.SaveDbItem(expressItem);
            return expressItem;

        }

        private static DBItem SaveFunctionItemFromXml(XmlNode importDBItem)
        {
            // The function must already be in DicFunctionInfo under this FunctionId; an unknown ID
            // throws KeyNotFoundException.
            DBFunction function = DicBaseInfo.DicFunctionInfo[importDBItem.SelectSingleNode("FunctionInfo").Attributes["FunctionId"].Value];
            DBFunctionItem functionItem = new DBFunctionItem(importDBItem.Attributes[XmlNodeName.ItemId].Value,
                importDBItem.Attributes["itemName"].Value, importDBItem.Attributes["dataType"].Value, function,
        SaveImportDBItem(importDBItem.SelectSingleNode("FunctionObject").ChildNodes[0]),
              importDBItem.Attributes["defineType"].Value);

            Login.remoteServer.SaveDbItem(functionItem);
            return functionItem;
        }

        private static DBItem SaveConstantItemFromXml(XmlNode importDBItem)
        {
            // A constant is a leaf item: it is built only from its own attributes, with no nested
            // items to import.
            DBConstantItem constantItem = new DBConstantItem(importDBItem.Attributes[XmlNodeName.ItemId].Value,
                 importDBItem.Attributes["itemName"].Value, importDBItem.Attributes["dataType"].Value,
                  importDBItem.Attributes["constantValue"].Value, importDBItem.Attributes["constantType"].Value,
              importDBItem.Attributes["defineType"].Value);

            Login.remoteServer.SaveDbItem(constantItem);
            return constantItem;
        }

        private static DBItem SaveCaseItemFromXml(XmlNode importDBItem)
        {

            DBCaseItem caseItem = null;
            // An empty Case node produces a case item with a null operand. Otherwise the first
            // child is imported as the operand.
            if (importDBItem.SelectSingleNode("Case").ChildNodes.Count != 0)
            {
                caseItem = new DBCaseItem(importDBItem.Attributes[XmlNodeName.ItemId].Value,
                    importDBItem.Attributes["itemName"].Value, importDBItem.Attributes["dataType"].Value,
           SaveImportDBItem(importDBItem.SelectSingleNode("Case").ChildNodes[0]),
              importDBItem.Attributes["defineType"].Value);
            }
            else
            {
                caseItem = new DBCaseItem(importDBItem.Attributes[XmlNodeName.ItemId].Value,
                    importDBItem.Attributes["itemName"].Value, importDBItem.Attributes["dataType"].Value,
          null,
              importDBItem.Attributes["defineType"].Value);

            }

            // Each WhenThen node adds one branch in document order. Its BoolDefineItem and
            // ValueDefineItem children are imported recursively, and the branch is tagged with
            // this item's ID.
            for (int i = 0; i < importDBItem.SelectNodes("WhenThen").Count; i++)
            {
                caseItem.AddCase(new DBCaseWhen(SaveImportDBItem(importDBItem.SelectNodes("WhenThen")[i].SelectSingleNode("BoolDefineItem").ChildNodes[0]),
                SaveImportDBItem(importDBItem.SelectNodes("WhenThen")[i].SelectSingleNode("ValueDefineItem").ChildNodes[0]), importDBItem.Attributes[XmlNodeName.ItemId].Value));
            }

            // The Else node is required and is added last. Its item goes in as the first argument
            // of DBCaseWhen, with null as the second.
            caseItem.AddCase(new DBCaseWhen(SaveImportDBItem(importDBItem.SelectSingleNode("Else").ChildNodes[0]), null, importDBItem.Attributes[XmlNodeName.ItemId].Value));

            // Saved only after every nested operand, condition and value has been saved, so the
            // items it refers to already exist on the server.
            Login.remoteServer.SaveDbItem(caseItem);
            return caseItem;
        }
    }
}
