/*
 * Serializes one report definition into an indented UTF-8 XML file whose name is built from the
 * save folder, the report ID and the report name. ExportDefineReport opens the writer, writes a
 * root element and calls eight section writers in a fixed order. Each section writer adds one
 * wrapper element to the shared XmlWriter, with one child per list entry. The writer is closed
 * whatever happens, and errors are not caught, so a failed export leaves a partial file and the
 * exception reaches the caller.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Xml;

using Brilator.KMS.Report;
using Brilator.KMS.Common.Report;
using Brilator.KMS.Common.Framwork;
using Brilator.KMS.Common.Item;
using Brilator.KMS.Common.DicInfo;
using Brilator.KMS.Common.ReportDefine;
using Brilator.RCS.DBCommon;



namespace Brilator.KMS.MCA.ReportDefine.ExpImp
{
    public class ExportReport
    {
        /// <summary>
        /// Returns true only when every section has been written and flushed. There is no path that
        /// returns false, so callers see a failure only as an exception.
        /// </summary>
        public static bool ExportDefineReport(ReportInfo reportInfo, string savePath)
        {
            // Declared outside the try so the finally block can close whatever writer was created;
            // it stays null if Create throws.
            XmlWriter writerReportXml=null;
            try
            {
                XmlWriterSettings writereportXMLSetting = ConfigureXmlWrite();

                // The file name is folder, backslash, ID, underscore, name and ".xml": savePath
                // "D:\out", ReportID "R1" and ReportName "Sales" give "D:\out\R1_Sales.xml". The
                // ID and name go into the path as they are.
                writerReportXml = XmlWriter.Create(string.Format("{0}\\{1}_{2}.xml", savePath, reportInfo.ReportID, reportInfo.ReportName), writereportXMLSetting);

                // This root element wraps every section and is closed after the last section
                // writer returns.
                writerReportXml.WriteStartElement(XmlNodeName.DefineReport);

                // The order of these calls fixes the order of the child sections under the root
                // element in the output file.
                WriteReportInfo(reportInfo, ref writerReportXml);
                WriteDBItem(reportInfo, ref writerReportXml);
                WriteUseItem(reportInfo, writerReportXml);
                WriteWhereInfo(reportInfo, writerReportXml);
                WriteTableJoinInfo(reportInfo, writerReportXml);
                WriteBaseCol(reportInfo, writerReportXml);
                WriteHol(reportInfo, writerReportXml);
                WriteContent(reportInfo, writerReportXml);

                writerReportXml.WriteEndElement();
                // Pushes buffered text to the file before the method reports success.
                writerReportXml.Flush();
            



                return true;
            }
            finally
            {
                // Runs on success and on failure alike and releases the file; after a failure the
                // file keeps whatever was written before the exception.
                if (writerReportXml != null)
                {
                    writerReportXml.Close();
                }
            }

        }

        /// <summary>
        /// Tab-indented UTF-8 output; because the declaration is not omitted, the file starts with
        /// an XML declaration.
        /// </summary>
        private  static XmlWriterSettings ConfigureXmlWrite()
        {
            XmlWriterSettings writeReportXMLSetting = new XmlWriterSettings();
            writeReportXMLSetting.Indent = true;  
            writeReportXMLSetting.IndentChars = "\t";
            writeReportXMLSetting.OmitXmlDeclaration = false;
            writeReportXMLSetting.Encoding = Encoding.UTF8;
            return writeReportXMLSetting;
        }

        /// <summary>
        ///ReportInfo
        /// </summary>
        /// <param name="writerReportXml"></param>
        private static void WriteReportInfo(ReportInfo reportInfo, ref XmlWriter writerReportXml)
        {
            // One element holds every header field as an attribute.
            writerReportXml.WriteStartElement( XmlNodeName.ReportInformation);//定义节点名称

            writerReportXml.WriteAttributeString(XmlNodeName.ReportId, reportInfo.ReportID);
            writerReportXml.WriteAttributeString(XmlNodeName.ReportName, reportInfo.ReportName);
            writerReportXml.WriteAttributeString(XmlNodeName.HwAdminId, reportInfo.HwAdminID);
            writerReportXml.WriteAttributeString(XmlNodeName.CreateTime, reportInfo.CreateDate.ToString());
            // The flag is written as "1" or "0" rather than the bool's own text; ShowStyle uses
            // the same encoding.
            writerReportXml.WriteAttributeString(XmlNodeName.IsShowWeek, (reportInfo.IsShowWeek ? 1 : 0).ToString());
            writerReportXml.WriteAttributeString(XmlNodeName.StartDay, reportInfo.StartDay.ToString());
            writerReportXml.WriteAttributeString(XmlNodeName.ShowStyle, (reportInfo.ShowStyle ? 1 : 0).ToString());
            writerReportXml.WriteAttributeString(XmlNodeName.Comment, reportInfo.Comment.ToString());

            writerReportXml.WriteEndElement();
        }

        /// <summary>
        /// 导出DBItem
        /// </summary>
        /// <param name="reportInfo"></param>
        /// <param name="writerReportXml"></param>
        private static void WriteDBItem(ReportInfo reportInfo, ref XmlWriter writerReportXml)
        {
            //读取ReportInfo
            List<DBItem> ReportItemObj = new List<DBItem>();
            // Resolves each report item's DefineId through the shared DicBaseInfo.DicAllDbItem
            // lookup, so every DefineId in ListID must already be loaded there before export.
            reportInfo.ListID.ForEach(delegate(ReportItem tempReportItem)
            {
                ReportItemObj.Add(DicBaseInfo.DicAllDbItem[tempReportItem.DefineId]);
            }
                );

            writerReportXml.WriteStartElement(XmlNodeName.DBItem);
            // The ref parameter is copied into a local because C# anonymous methods cannot capture
            // ref parameters; WriteXml then works on this alias of the same writer.
            XmlWriter writeReportDBitem = writerReportXml;
            ReportItemObj.ForEach(delegate(DBItem tempItem)
            {
                // Items of type Atom are skipped, so this section holds only non-atom definitions,
                // while the use-item section still lists atom items by DefineId.
                if (!tempItem.DefineType.Equals(AllItemType.Atom))
                {
                    tempItem.WriteXml(ref writeReportDBitem);
                }
            });

            writerReportXml.WriteEndElement();
        }

        /// <summary>
        /// UseItem
        /// </summary>
        /// <param name="writerReportXml"></param>
        private static void WriteUseItem(ReportInfo reportInfo, XmlWriter writerReportXml)
        {
            // Writes one child per ListID entry, in list order, with only DefineId and Sequence.
            // This is how the report refers to its items, including atom items that were left out
            // of the DBItem section.
            writerReportXml.WriteStartElement(XmlNodeName.ReportUseItem);
            reportInfo.ListID.ForEach(delegate(ReportItem tempReportItem)
            {
                writerReportXml.WriteStartElement( XmlNodeName.EveryReportUseItem);
                writerReportXml.WriteAttributeString(XmlNodeName.DefineId, tempReportItem.DefineId);
                writerReportXml.WriteAttributeString(XmlNodeName.SEQUENCE, tempReportItem.Sequence);
                writerReportXml.WriteEndElement();
            }
                );

            writerReportXml.WriteEndElement();
        }

        /// <summary>
        /// 写入WHere输入
        /// </summary>
        /// <param name="reportInfo"></param>
        /// <param name="writerReportXml"></param>
        private static void WriteWhereInfo(ReportInfo reportInfo, XmlWriter writerReportXml)
        {
            List<ReportInfoWhere> tableInfo = reportInfo.ListReportInfoWhere;
            // The wrapper element is written even when the list is empty, which produces an empty
            // section; every list section in this class behaves the same way.
            writerReportXml.WriteStartElement(XmlNodeName.ReportWhereInfo);
            tableInfo.ForEach(delegate(ReportInfoWhere tempReportWhere)
            {
                writerReportXml.WriteStartElement(XmlNodeName.EveryReportWhere);
                writerReportXml.WriteAttributeString(XmlNodeName.DefineId, tempReportWhere.DefineId);
                writerReportXml.WriteAttributeString(XmlNodeName.CalId, tempReportWhere.CalId);
                writerReportXml.WriteAttributeString(XmlNodeName.CalValue, tempReportWhere.CalValue);
                writerReportXml.WriteAttributeString(XmlNodeName.JoinId, tempReportWhere.JoinId);
                writerReportXml.WriteAttributeString(XmlNodeName.Seq, tempReportWhere.Seq.ToString());
                writerReportXml.WriteAttributeString(XmlNodeName.HasLeftBra, tempReportWhere.HasLeftBra.ToString());
                writerReportXml.WriteAttributeString(XmlNodeName.HasRightBra, tempReportWhere.HasRightBra.ToString());
                // ParentItemID and CalValueparentID are stored under the DefineIDParent and
                // CalValueParent attribute names, so a reader must look for those names rather
                // than the property names.
                writerReportXml.WriteAttributeString(XmlNodeName.DefineIDParent, tempReportWhere.ParentItemID.ToString());
                writerReportXml.WriteAttributeString(XmlNodeName.CalValueParent, tempReportWhere.CalValueparentID.ToString());
                writerReportXml.WriteEndElement();

            }
                );
            writerReportXml.WriteEndElement();
        }

        /// <summary>
        /// 写入表连接信息
        /// </summary>
        /// <param name="reportInfo"></param>
        /// <param name="writerReportXml"></param>
        private static void WriteTableJoinInfo(ReportInfo reportInfo, XmlWriter writerReportXml)
        {
            writerReportXml.WriteStartElement(XmlNodeName.ReportTableJoin);
            List<ReportTableJoin> tableInfo = reportInfo.ListTableJoin;
            tableInfo.ForEach(delegate(ReportTableJoin tempReportTableJoin)
            {
                writerReportXml.WriteStartElement(XmlNodeName.EveryReportTableJoin);
                // The entry's ReportId property is written under the DefineId attribute name, the
                // same attribute name the other sections use for their IDs.
                writerReportXml.WriteAttributeString(XmlNodeName.DefineId, tempReportTableJoin.ReportId);
                writerReportXml.WriteAttributeString(XmlNodeName.TableRelationID, tempReportTableJoin.TableRelationId);
                writerReportXml.WriteAttributeString(XmlNodeName.TableJoinShowStyle, tempReportTableJoin.ShowStyle.ToString());
                writerReportXml.WriteEndElement();
            }
            );
            writerReportXml.WriteEndElement();
        }

        /// <summary>
        /// 写入基础列
        /// </summary>
        /// <param name="reportInfo"></param>
        /// <param name="writerReportXml"></param>
        private static void WriteBaseCol(ReportInfo reportInfo, XmlWriter writerReportXml)
        {
            List<ReportBaseCol> baseColume = reportInfo.BaseColumns;
            writerReportXml.WriteStartElement(XmlNodeName.ReportBaseCol);
            baseColume.ForEach(delegate(ReportBaseCol tempBaseCol)
            {
                writerReportXml.WriteStartElement(XmlNodeName.EveryReportBaseCol);
                writerReportXml.WriteAttributeString(XmlNodeName.DefineId, tempBaseCol.DefineId);
                writerReportXml.WriteEndElement();
            }
            );
            writerReportXml.WriteEndElement();
        }

        /// <summary>
        /// 写入汇总列
        /// </summary>
        /// <param name="reportInfo"></param>
        /// <param name="writerReportXml"></param>
        private static void  WriteHol(ReportInfo reportInfo, XmlWriter writerReportXml)
        {
            // Reads HtoLColumns and writes each entry under the ReportHol node names, one child
            // per column holding only its DefineId.
            List<ReportHol> HolColumns = reportInfo.HtoLColumns;
            writerReportXml.WriteStartElement(XmlNodeName.ReportHol);
            HolColumns.ForEach(delegate(ReportHol tempHol)
            {
                writerReportXml.WriteStartElement(XmlNodeName.EveryReportHol);
                writerReportXml.WriteAttributeString(XmlNodeName.DefineId, tempHol.DefineId);
                writerReportXml.WriteEndElement();
            }
            );
            writerReportXml.WriteEndElement();
        }

        /// <summary>
        /// 写入内容列
        /// </summary>
        /// <param name="reportInfo"></param>
        /// <param name="writerReportXml"></param>
        private static void  WriteContent(ReportInfo reportInfo, XmlWriter writerReportXml)
        {
            List<ReportContent> conteColumns = reportInfo.ContentColumns;
            writerReportXml.WriteStartElement(XmlNodeName.ReportContent);
            conteColumns.ForEach(delegate(ReportContent tempContent)
            {
                writerReportXml.WriteStartElement(XmlNodeName.EveryReportContent);
                writerReportXml.WriteAttributeString(XmlNodeName.DefineId, tempContent.DefineId);
                // Each content column keeps its SplitValue beside its DefineId, whereas base and
                // summary columns store only DefineId.
                writerReportXml.WriteAttributeString(XmlNodeName.SplitValue, tempContent.SplitValue);
                writerReportXml.WriteEndElement();
            }
            );
            writerReportXml.WriteEndElement();

        }
    }

}
