/*
 * Reads and writes the saved report layouts as XML: each Report element holds a page's name,
 * description and visibility, and its Column elements hold each column's name, description,
 * visibility, width and System_Column flag. GetReportProperty rebuilds a dictionary keyed by
 * report name, with each page's columns keyed by column name. SaveReportProperty writes the whole
 * dictionary back and replaces the file. Booleans are saved with ToString and read with
 * bool.Parse, so a saved file reads back unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Brilator.KMS.Config;

namespace Brilator.KMS.MCA.Report.Business
{
    /// <summary>
    /// 报表配置的读写 (the report pages and their column layouts, kept in config/ReportConfig.xml under the
    /// application data)
    /// </summary>
    public static class ReportConfigOperate
    {
        /// <summary>
        /// Built again on every access; both the read and the save use this same file.
        /// </summary>
        private static string ConfigPath
        {
            get { return Path.Combine(DefaultConfigManager.GetMapPath("config"), "ReportConfig.xml"); }
        }

        /// <summary>
        /// 读取配置 (empty when nothing is saved)
        /// </summary>
        public static Dictionary<string, ReportProperty> GetReportProperty()
        {
            Dictionary<string, ReportProperty> dic = new Dictionary<string, ReportProperty>();
            // With no saved file the caller gets an empty dictionary rather than an error.
            if (!File.Exists(ConfigPath))
            {
                return dic;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(ConfigPath);
            foreach (XmlElement report in doc.DocumentElement.SelectNodes("Report"))
            {
                ReportProperty property = new ReportProperty();
                property.Name = report.GetAttribute("Name");
                property.Description = report.GetAttribute("Description");
                // A missing or malformed Visible, Width or System_Column attribute makes Parse
                // throw, so the whole read fails rather than skipping that entry.
                property.Visible = bool.Parse(report.GetAttribute("Visible"));
                foreach (XmlElement column in report.SelectNodes("Column"))
                {
                    ReportColumn rc = new ReportColumn();
                    rc.Name = column.GetAttribute("Name");
                    rc.Description = column.GetAttribute("Description");
                    rc.Visible = bool.Parse(column.GetAttribute("Visible"));
                    rc.Width = int.Parse(column.GetAttribute("Width"));
                    rc.System_Column = bool.Parse(column.GetAttribute("System_Column"));
                    // The indexer is used, not Add, so a repeated column or report name keeps the
                    // last one in the file.
                    property.ColumnDic[rc.Name] = rc;
                }
                dic[property.Name] = property;
            }
            return dic;
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        public static void SaveReportProperty(Dictionary<string, ReportProperty> dic)
        {
            // Starts a fresh document rather than editing the old one, so anything not in the
            // dictionary is dropped from the file.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Reports");
            doc.AppendChild(root);
            foreach (ReportProperty property in dic.Values)
            {
                XmlElement report = doc.CreateElement("Report");
                report.SetAttribute("Name", property.Name);
                // A null description is saved as an empty attribute, so it reads back as an empty
                // string, not null.
                report.SetAttribute("Description", property.Description ?? "");
                report.SetAttribute("Visible", property.Visible.ToString());
                foreach (ReportColumn rc in property.ColumnDic.Values)
                {
                    XmlElement column = doc.CreateElement("Column");
                    column.SetAttribute("Name", rc.Name);
                    column.SetAttribute("Description", rc.Description ?? "");
                    column.SetAttribute("Visible", rc.Visible.ToString());
                    column.SetAttribute("Width", rc.Width.ToString());
                    column.SetAttribute("System_Column", rc.System_Column.ToString());
                    report.AppendChild(column);
                }
                root.AppendChild(report);
            }
            doc.Save(ConfigPath);
        }
    }
}
