/*
 * Describes a CASE expression: CaseItem is the value being tested, and CaseWhen holds the branches
 * in order, with an ELSE, when present, kept last with a null ValueDefineItem. The XML output
 * writes Case, then one WhenThen element per branch, then an Else element.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Brilator.KMS.Common.Item
{
    /// <summary>
    /// CASE 项目: WHEN/THEN branches, the last one holding the ELSE item alone
    /// </summary>
    [Serializable]
    public class DBCaseItem : DBItem
    {
        public DBItem CaseItem { get; set; }
        public DBCaseWhen[] CaseWhen { get; set; }

        public DBCaseItem(string itemId, string itemName, string dataType, DBItem caseItem, string defineType)
            : base(itemId, itemName, dataType, defineType)
        {
            CaseItem = caseItem;
            CaseWhen = new DBCaseWhen[0];
        }

        public void AddCase(DBCaseWhen caseWhen)
        {
            // CaseWhen is an array, so each call copies it into a list and stores a new array.
            List<DBCaseWhen> list = new List<DBCaseWhen>(CaseWhen);
            // the formula's items come with the ELSE first and then the WHENs from the last one back
            list.Insert(list.Count > 0 && list[list.Count - 1].ValueDefineItem == null ? 0 : list.Count, caseWhen);
            CaseWhen = list.ToArray();
        }

        protected override void WriteXmlContent(XmlWriter writer)
        {
            WriteChild(writer, "Case", CaseItem);
            for (int i = 0; i < CaseWhen.Length; i++)
            {
                // A value-less entry is written as Else only in the last position; anywhere else
                // it is written as an ordinary WhenThen.
                if (i == CaseWhen.Length - 1 && CaseWhen[i].ValueDefineItem == null)
                {
                    WriteChild(writer, "Else", CaseWhen[i].BoolDefineItem);
                }
                else
                {
                    writer.WriteStartElement("WhenThen");
                    WriteChild(writer, "BoolDefineItem", CaseWhen[i].BoolDefineItem);
                    WriteChild(writer, "ValueDefineItem", CaseWhen[i].ValueDefineItem);
                    writer.WriteEndElement();
                }
            }
        }
    }
}
