using System;
using System.Collections.Generic;
using Brilator.KMS.Common.Item;

namespace Brilator.KMS.Common.Struct
{
    /// <summary>
    /// 项目结构 (one item placed in a report's item tree, with the tables it reads and their aliases)
    /// </summary>
    [Serializable]
    public class DbItemStruct
    {
        public DBItem dbItem;
        public DBItem parentDbItem;
        // 横向层级
        public int hLevel;
        // 纵向层级
        public int vLevel;
        // 表编号 → 别名
        public Dictionary<string, string> dicTables = new Dictionary<string, string>();

        /// <summary>
        /// 设置用到的表 (each table is its own alias until SQLBuild renames it)
        /// </summary>
        public void SetDicTables(List<string> tables)
        {
            dicTables = new Dictionary<string, string>();
            foreach (string table in tables)
            {
                if (!dicTables.ContainsKey(table))
                {
                    dicTables.Add(table, table);
                }
            }
        }

        public List<string> GetTables()
        {
            return new List<string>(dicTables.Keys);
        }
    }
}
