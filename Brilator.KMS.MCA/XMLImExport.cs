/*
 * Imports and exports punch records as an XML data packet: a METADATA block describing the fields,
 * then a ROWDATA element with one ROW element per record. Each ROW's attributes hold the record's
 * values. Import loads the whole file into an XmlDocument, turns each ROW's attributes into an
 * RcdInfo and sends it to the remote record store through Rcd_Add. It ends with a summary message
 * box of total, skipped, not added and counted rows. Export builds the same layout with XmlWriter
 * from RcdExpStruct values, so its files can be read back by the import. Both directions update
 * the optional progress form and return -1 when it is cancelled, 0 otherwise.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brilator.KMS.Utils.RcdImExport;
using Brilator.KMS.Utils;
using Brilator.KMS.Domain;
using Brilator.KMS.Remoting;
using System.Xml;

namespace Brilator.KMS.MCA
{   
    /// <summary>
    /// 打卡记录XML文件导入导出
    /// </summary>
    public class XmlImExport : IRcdImportExport
    {
        /// <summary>
        /// Set to XML in the constructor and exposed read-only through ImExRcdType.
        /// </summary>
        private ImExObjType objType;

        /// <summary>
        /// 构造函数
        /// </summary>
        public XmlImExport()
        {
            this.objType = ImExObjType.XML;
        }

        /// <summary>
        /// 导入导出记录类型
        /// </summary>
        public ImExObjType ImExRcdType
        {
            get { return this.objType; }
        }

        /// <summary>
        /// 导入方法
        /// </summary>
        /// <param name="fileName">数据文件名</param>
        /// <param name="totalCount">共有记录数</param>
        /// <param name="successCount">成功导入记录数</param>
        /// <returns></returns>
        public int ImportFromObj(string fileName, ref int totalCount, ref int successCount, ProgressbarForm progress)
        {
            // Comments and whitespace-only text are skipped while loading, so they never appear as
            // nodes in the document.
            XmlReaderSettings reader_settings = new XmlReaderSettings();
            reader_settings.IgnoreComments = true;
            reader_settings.IgnoreWhitespace = true;
            XmlReader reader = XmlReader.Create(fileName, reader_settings);

            XmlDocument doc = new XmlDocument();
            doc.Load(reader);
            // ROW elements are found at any depth, so the DATAPACKET/ROWDATA nesting the export
            // writes is not required; totalCount is their number.
            XmlNodeList rows = doc.GetElementsByTagName("ROW");
            totalCount = rows.Count;
            // With no ROW element the bad-file hint is shown and 0 returned before any record is
            // sent.
            if (totalCount == 0)
            {
                MessageBox.Show(ResPub.Rcd_ErrorRcdFile, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return 0;
            }
            // 创建导入的打卡记录Model实体类列表
            List<RcdInfo> rcdInfoList = new List<RcdInfo>(rows.Count);
            int errorTimeCount = 0;	// 解析时间出错打卡记录数量
            int colNum = 0;
            int repeatCount = 0;	// 重复打卡记录数量
            uint progressCount = 0;

            List<RcdExpStruct> rcdList = new List<RcdExpStruct>();
            foreach (XmlNode node in rows)  // 每一个节点可以保存一个记录
            {
                // 导入的打卡记录Model
                RcdInfo rcdModel = new RcdInfo();
                XmlAttributeCollection attributes = node.Attributes;
                // STUFFNAME is read before the progress update because the lower progress text
                // shows it.
                rcdModel.EmployeeName = attributes["STUFFNAME"].Value;

                // 进度条处理 
                string strAbove = string.Format(ResPub.RcdImp_MessageAbove, progressCount, totalCount);
                string strDown = string.Format(ResPub.RcdImp_MessageDown, rcdModel.EmployeeName, errorTimeCount, repeatCount, colNum);
                if (progress != null)
                {
                    // Cancel is checked once per row; rows already passed to Rcd_Add stay stored
                    // and -1 is returned.
                    if (progress.Cancel)
                        return -1;
                    // progressCount is shown before it is incremented, so the first row reports 0
                    // of totalCount.
                    progress.FuncProgress((uint)rows.Count, progressCount, strAbove, strDown);
                }               
                progressCount++;

                rcdModel.EmployeeCode = attributes["STUFFCODE"].Value;
                DateTime cardTime;
                // CARDTIME goes through DateTime.TryParse with the current culture; a failure
                // skips the row and adds to errorTimeCount, which also counts the CLOCKID and
                // IMGID failures below.
                if (!DateTime.TryParse(attributes["CARDTIME"].Value, out cardTime))
                {
                    errorTimeCount++;
                    continue;
                }
                rcdModel.RcdTime = cardTime;
                // Enum.Parse accepts either a member name or a numeric string for CARDTYPEID.
                rcdModel.RcdType = (RCD_TYPE)Enum.Parse(typeof(RCD_TYPE), attributes["CARDTYPEID"].Value);

                int tmps = 0;
                // tmps is reused for both numeric attributes; each value is copied into the model
                // right after it parses.
                if (!int.TryParse(attributes["CLOCKID"].Value, out tmps))
                {
                    errorTimeCount++;
                    continue;
                }
               rcdModel.DevID = tmps;

                if (!int.TryParse(attributes["IMGID"].Value, out tmps))
                {
                    errorTimeCount++;
                    continue;
                }
                rcdModel.ImgID = tmps;

                // successCount counts every row that passed all parsing, including rows Rcd_Add
                // then reports as not added; those are also counted in repeatCount.
                successCount = successCount + 1;

                // 添加打卡记录入库 
                bool isAddSuccessfully;
                ((IRcdDao)Login_Out.Login.remoteServer).Rcd_Add(rcdModel, false, MainForm.onlineUser, out isAddSuccessfully);
                if (!isAddSuccessfully)
                {
                    repeatCount++;
                }
            }
            if (progress != null)
            {
                // A final update with empty texts leaves the bar at rows.Count.
                progress.FuncProgress((uint)rows.Count, progressCount, "", "");
            }
            reader.Close();
            // The message arguments are, in order, total rows, rows skipped by parsing, rows not
            // added and rows counted as successful; for 10 rows with 2 skipped and 1 not added,
            // starting from successCount 0, they are 10, 2, 1 and 8.
            string message = string.Format(ResPub.RcdExp_Message, totalCount, errorTimeCount, repeatCount, successCount);
            MessageBox.Show(message, ResPub.Hint, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);           
            return 0;
        }

        /// <summary>
        /// 导出列表到xml数据文件
        /// </summary>
        /// <param name="rcdStructList"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public int ExportListToObj(List<RcdExpStruct> rcdStructList, string fileName, ref int successCount, ProgressbarForm progress)
        {
            // XmlWriter.Create overwrites an existing file; Indent together with
            // NewLineOnAttributes puts each attribute of a ROW on its own line.
            XmlWriterSettings writerSet = new XmlWriterSettings();
            //设置自动缩进（每行写)
            writerSet.Indent = true;
            //每个属性单独行写
            writerSet.NewLineOnAttributes = true;
            XmlWriter writer = XmlWriter.Create(fileName, writerSet);
            writer.WriteStartDocument();
            // Root element; the METADATA that follows lists eight FIELD entries with name, type
            // and, for text fields, width, then PARAMS.
            writer.WriteStartElement("DATAPACKET");
            writer.WriteAttributeString("Version", "2.0");
            //格式输出xml
            writer.WriteStartElement("METADATA");
            writer.WriteStartElement("FIELDS");
            writer.WriteStartElement("FIELD");
            writer.WriteAttributeString("attrname", "STUFFCODE");
            writer.WriteAttributeString("fieldtype", "i4");
            writer.WriteEndElement();
            writer.WriteStartElement("FIELD");
            writer.WriteAttributeString("attrname", "STUFFNAME");
            writer.WriteAttributeString("fieldtype", "string");
            writer.WriteAttributeString("WIDTH", "100");
            writer.WriteEndElement();
            writer.WriteStartElement("FIELD");
            writer.WriteAttributeString("attrname", "BRCHNAME");
            writer.WriteAttributeString("fieldtype", "string");
            writer.WriteAttributeString("required", "true");
            writer.WriteAttributeString("WIDTH", "100");
            writer.WriteEndElement();
            writer.WriteStartElement("FIELD");
            writer.WriteAttributeString("attrname", "CARDTIME");
            writer.WriteAttributeString("fieldtype", "SQLdateTime");
            writer.WriteAttributeString("required", "true");
            writer.WriteEndElement();
            writer.WriteStartElement("FIELD");
            writer.WriteAttributeString("attrname", "CARDTYPEID");
            writer.WriteAttributeString("fieldtype", "i4");
            writer.WriteAttributeString("required", "true");
            writer.WriteEndElement();
            writer.WriteStartElement("FIELD");
            writer.WriteAttributeString("attrname", "CLOCKID");
            writer.WriteAttributeString("fieldtype", "i4");
            writer.WriteAttributeString("required", "true");
            writer.WriteEndElement();
            writer.WriteStartElement("FIELD");
            writer.WriteAttributeString("attrname", "IMGID");
            writer.WriteAttributeString("fieldtype", "i4");
            writer.WriteAttributeString("required", "true");
            writer.WriteEndElement();
            writer.WriteStartElement("FIELD");
            writer.WriteAttributeString("attrname", "CVERIFY");
            writer.WriteAttributeString("fieldtype", "string");
            writer.WriteAttributeString("required", "true");
            writer.WriteAttributeString("WIDTH", "32");
            writer.WriteEndElement();
            // Closes FIELDS.
            writer.WriteEndElement();
            writer.WriteStartElement("PARAMS");
            writer.WriteAttributeString("DEFAULT_ORDER", "6 4");
            writer.WriteAttributeString("LCID", "0");
            writer.WriteEndElement();
            // Closes METADATA, which holds PARAMS after FIELDS.
            writer.WriteEndElement();
            //写数据
            writer.WriteStartElement("ROWDATA");
            uint i = 0;

            foreach (RcdExpStruct rcdInfo in rcdStructList)
            {
                i++;
                if (progress != null)
                {
                    // On cancel the writer is closed and -1 returned, so the file keeps only what
                    // was written before.
                    if (progress.Cancel)
                    {
                        writer.Close();
                        return -1;
                    }
                    // Progress counts from 1 here, unlike the import, and the upper text reads
                    // "i/total".
                    progress.FuncProgress((uint)rcdStructList.Count, i, i.ToString() + "/" + rcdStructList.Count.ToString(), "");
                }
                writer.WriteStartElement("ROW");
                // The three text fields pass through Operate_XmlSpecialChar, while CARDTIME,
                // CARDTYPEID, CLOCKID and IMGID are written as given; CVERIFY, declared in
                // METADATA, gets no attribute. The import reads back STUFFCODE, STUFFNAME,
                // CARDTIME, CARDTYPEID, CLOCKID and IMGID and ignores BRCHNAME.
                writer.WriteAttributeString("STUFFCODE", PublicStaticMethod.Operate_XmlSpecialChar(rcdInfo.EmployeeCode));
                writer.WriteAttributeString("STUFFNAME", PublicStaticMethod.Operate_XmlSpecialChar(rcdInfo.EmployeeName));
                writer.WriteAttributeString("BRCHNAME", PublicStaticMethod.Operate_XmlSpecialChar(rcdInfo.BrchName));
                writer.WriteAttributeString("CARDTIME", rcdInfo.RcdTime);
                writer.WriteAttributeString("CARDTYPEID", rcdInfo.RcdTypeId);
                writer.WriteAttributeString("CLOCKID", rcdInfo.DevID);
                writer.WriteAttributeString("IMGID", rcdInfo.ImgId);
                writer.WriteEndElement();
            }
            // Closes ROWDATA, then the next call closes DATAPACKET.
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Flush();
            writer.Close();
            return 0;
        }


        public int ExportListToObj(List<RcdDailyExp> rcdInfoList, string fileName, ref int successCount, ProgressbarForm progress)
        {
            
            return 0;
        }
    }
}
