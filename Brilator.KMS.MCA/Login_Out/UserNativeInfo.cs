/*
 * Keeps per-user settings in one XML file as a two-level tree under a UserNativeInfo root. The
 * constructor reads the whole file into memory once. Reads go through the indexer or
 * GetXmlNodeList. Every assignment, removal or rename finds or creates its element through
 * GetElement, then Save writes the whole document back at once, so callers never flush. Section
 * and key strings are encoded into legal XML element names on the way in and decoded on the way
 * out. The employee-column methods use the same store and fall back to a fixed list of built-in
 * columns when the section holds nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Brilator.KMS.Domain;

namespace Brilator.KMS.MCA.Login_Out
{
    /// <summary>
    /// 本机用户设置 (XML): one element a section, one child element a key holding its value, e.g.
    /// &lt;Titles&gt;&lt;Titles0&gt;Manager&lt;/Titles0&gt;&lt;/Titles&gt;. Every change is saved at once.
    /// </summary>
    public class UserNativeInfo
    {
        /// <summary>
        /// 人员列: the employee columns shown, imported and exported (key: the EmployeeInfo property, or
        /// EmployeeAdditionDef + DefID for a custom field; value: the caption). Empty: the built-in columns.
        /// </summary>
        private const string EmployeeColumnSection = "EmployeeColumnName";
        /// <summary>
        /// A custom field's key is this prefix followed by its DefID, so DefID 12 is stored as
        /// EmployeeAdditionDef12; the delete and rename methods rebuild the key the same way.
        /// </summary>
        private const string EmployeeAdditionDefKey = "EmployeeAdditionDef";

        private readonly string fileName;
        /// <summary>
        /// The in-memory copy of the file; every read is answered from it, and Save writes all of
        /// it back.
        /// </summary>
        private readonly XmlDocument document = new XmlDocument();

        /// <summary>
        /// 当前用户的设置文件: Brilator\FaceAtt\Client\UserNativeInfo.xml in the local application data
        /// </summary>
        public UserNativeInfo()
            : this(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "Brilator", "FaceAtt", "Client", "UserNativeInfo.xml"))
        {
        }

        public UserNativeInfo(string fileName)
        {
            this.fileName = fileName;
            // A missing file gives a document holding only the root element, and nothing is
            // written until the first change; an existing file that is not well-formed XML makes
            // Load throw.
            if (File.Exists(fileName))
            {
                this.document.Load(fileName);
            }
            else
            {
                this.document.AppendChild(this.document.CreateElement("UserNativeInfo"));
            }
        }

        /// <summary>
        /// 设置值 ("" when it is not there)
        /// </summary>
        public string this[string section, string key]
        {
            get
            {
                // Looks up without creating, so reading an absent setting never adds elements or
                // writes the file.
                XmlElement element = this.GetElement(section, key, false);
                return element == null ? "" : element.InnerText;
            }
            set
            {
                // Creates the section and key elements when they are absent, then saves, so every
                // assignment costs one full write of the file.
                this.GetElement(section, key, true).InnerText = value;
                this.Save();
            }
        }

        /// <summary>
        /// 一节的所有值 (empty when the section is not there)
        /// </summary>
        public XmlNodeList GetXmlNodeList(string section)
        {
            // Selects every child element of the encoded section; a missing section matches
            // nothing and gives a list with Count 0.
            return this.document.DocumentElement.SelectNodes(XmlConvert.EncodeLocalName(section) + "/*");
        }

        /// <summary>
        /// 导入导出的人员列
        /// </summary>
        /// <param name="chineseToEng">key: caption; value: EmployeeInfo property name</param>
        /// <returns>key: EmployeeInfo property name; value: caption</returns>
        public Dictionary<string, string> GetExportImportEmployeeColumnName(out Dictionary<string, string> chineseToEng)
        {
            Dictionary<string, string> engToChinese = new Dictionary<string, string>();
            XmlNodeList columns = this.GetXmlNodeList(EmployeeColumnSection);
            // The built-in columns are used only when the stored section has no entries at all.
            // Once any column is stored, only the stored ones are returned, and in the fallback
            // case the loop below adds nothing.
            if (columns.Count == 0)
            {
                AddBuiltInColumns(engToChinese);
            }
            foreach (XmlNode column in columns)
            {
                // Names were encoded when they were written, so decoding gives back the original
                // key; a repeated name overwrites the earlier value.
                engToChinese[XmlConvert.DecodeName(column.LocalName)] = column.InnerText;
            }

            chineseToEng = new Dictionary<string, string>();
            // Inverts the map; if two keys share a caption, the later one wins, so chineseToEng
            // can hold fewer entries than the result.
            foreach (KeyValuePair<string, string> column in engToChinese)
            {
                chineseToEng[column.Value] = column.Key;
            }
            return engToChinese;
        }

        /// <summary>
        /// 删除自定义字段的列
        /// </summary>
        public void Delete_EmployeeAdditionDef_ColumnNameByID(long defID)
        {
            XmlElement element = this.GetElement(EmployeeColumnSection, EmployeeAdditionDefKey + defID, false);
            if (element != null)
            {
                // Only the key element is removed. If it was the last one, the empty section
                // stays, and GetExportImportEmployeeColumnName then falls back to the built-in
                // columns.
                element.ParentNode.RemoveChild(element);
                this.Save();
            }
        }

        /// <summary>
        /// 自定义字段改名后改它的列名
        /// </summary>
        public void Modify_EmployeeAdditionDef_ColumnNameByID(long defID, string name)
        {
            XmlElement element = this.GetElement(EmployeeColumnSection, EmployeeAdditionDefKey + defID, false);
            if (element != null)
            {
                // Only an existing column is renamed; an unknown DefID changes nothing and saves
                // nothing.
                element.InnerText = name;
                this.Save();
            }
        }

        /// <summary>
        /// 人员的固有列 (the fields a custom field may not be named after, as EmployeeAddition lists them)
        /// </summary>
        private static void AddBuiltInColumns(Dictionary<string, string> columns)
        {
            // Dictionary.Add throws on a duplicate key, so the method expects an empty dictionary.
            columns.Add(nameof(EmployeeInfo.BrchID), ResPub.EmployeeDao_EmployeeFileName_BrchID);
            columns.Add(nameof(EmployeeInfo.EmployeeCode), ResPub.EmployeeDao_EmployeeFileName_EmployeeCode);
            columns.Add(nameof(EmployeeInfo.EmployeeName), ResPub.EmployeeDao_EmployeeFileName_EmployeeName);
            columns.Add(nameof(EmployeeInfo.Gender), ResPub.EmployeeDao_EmployeeFileName_Gender);
            columns.Add(nameof(EmployeeInfo.Birthday), ResPub.EmployeeDao_EmployeeFileName_Birthday);
            columns.Add(nameof(EmployeeInfo.Nation), ResPub.EmployeeDao_EmployeeFileName_Nation);
            columns.Add(nameof(EmployeeInfo.NATIVEPLACE), ResPub.EmployeeDao_EmployeeFileName_NATIVEPLACE);
            columns.Add(nameof(EmployeeInfo.ZhengZhi), ResPub.EmployeeDao_EmployeeFileName_ZhengZhi);
            columns.Add(nameof(EmployeeInfo.MARITALSTATUS), ResPub.EmployeeDao_EmployeeFileName_MARITALSTATUS);
            columns.Add(nameof(EmployeeInfo.Health), ResPub.EmployeeDao_EmployeeFileName_Health);
            columns.Add(nameof(EmployeeInfo.Title), ResPub.EmployeeDao_EmployeeFileName_Title);
            columns.Add(nameof(EmployeeInfo.APOSITION), ResPub.EmployeeDao_EmployeeFileName_APOSITION);
            columns.Add(nameof(EmployeeInfo.EDUCATION), ResPub.EmployeeDao_EmployeeFileName_EDUCATION);
            columns.Add(nameof(EmployeeInfo.School), ResPub.EmployeeDao_EmployeeFileName_School);
            columns.Add(nameof(EmployeeInfo.Graduation), ResPub.EmployeeDao_EmployeeFileName_Graduation);
            columns.Add(nameof(EmployeeInfo.WorkPhone), ResPub.EmployeeDao_EmployeeFileName_WorkPhone);
            columns.Add(nameof(EmployeeInfo.EnrollDate), ResPub.EmployeeDao_EmployeeFileName_EnrollDate);
            columns.Add(nameof(EmployeeInfo.Privilege), ResPub.EmployeeDao_EmployeeFileName_Privilege);
            columns.Add(nameof(EmployeeInfo.IDCard), ResPub.EmployeeDao_EmployeeFileName_IDCard);
            columns.Add(nameof(EmployeeInfo.AddrHome), ResPub.EmployeeDao_EmployeeFileName_AddrHome);
            columns.Add(nameof(EmployeeInfo.CardCode), ResPub.EmployeeDao_EmployeeFileName_CardCode);
            columns.Add(nameof(EmployeeInfo.Mobile), ResPub.EmployeeDao_EmployeeFileName_Mobile);
            columns.Add(nameof(EmployeeInfo.IsCheck), ResPub.EmployeeDao_EmployeeFileName_IsCheck);
            columns.Add(nameof(EmployeeInfo.OnRule), ResPub.EmployeeDao_EmployeeFileName_OnRule);
            columns.Add(nameof(EmployeeInfo.OffRule), ResPub.EmployeeDao_EmployeeFileName_OffRule);
            columns.Add(nameof(EmployeeInfo.CanOvertime), ResPub.EmployeeDao_EmployeeFileName_CanOvertime);
            columns.Add(nameof(EmployeeInfo.HaveFesta), ResPub.EmployeeDao_EmployeeFileName_HaveFesta);
            columns.Add(nameof(EmployeeInfo.Comment), ResPub.EmployeeDao_EmployeeFileName_Comment);
            columns.Add(nameof(EmployeeInfo.DevType), ResPub.EmployeeDao_EmployeeFileName_DevType);
        }

        private XmlElement GetElement(string section, string key, bool create)
        {
            XmlElement root = this.document.DocumentElement;
            string sectionName = XmlConvert.EncodeLocalName(section);
            string keyName = XmlConvert.EncodeLocalName(key);
            // The indexer returns the first child element with that name, so any later duplicates
            // in a hand-edited file are never read.
            XmlElement sectionElement = root[sectionName];
            if (sectionElement == null)
            {
                if (!create)
                {
                    return null;
                }
                sectionElement = (XmlElement)root.AppendChild(this.document.CreateElement(sectionName));
            }
            XmlElement keyElement = sectionElement[keyName];
            // With create false, a missing key gives null even when the section exists; with
            // create true, both levels are appended for the next Save to write.
            if (keyElement == null && create)
            {
                keyElement = (XmlElement)sectionElement.AppendChild(this.document.CreateElement(keyName));
            }
            return keyElement;
        }

        private void Save()
        {
            // Creates the folder tree, which may not exist before the first save; it does nothing
            // when the folder is already there.
            Directory.CreateDirectory(Path.GetDirectoryName(this.fileName));
            this.document.Save(this.fileName);
        }
    }
}
