// Stand-in for the product's attendance server (not in this repository): objects into rows, by property name.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Brilator.KMS.Server
{
    /// <summary>
    /// 对象→数据行: a column holds the property of the same name in lower case (Db.Fill reads it back)
    /// </summary>
    internal static class DataMap
    {
        /// <summary>
        /// INSERT of the object's plain properties (but those skipped) and the extra name/value pairs; the new row id
        /// </summary>
        internal static long Insert(string table, object item, string skip, params object[] extra)
        {
            List<string> names = new List<string>();
            List<object> values = new List<object>();
            foreach (PropertyInfo p in Db.Plain(item.GetType()))
            {
                if (!p.Name.Equals(skip, StringComparison.OrdinalIgnoreCase))
                {
                    names.Add(p.Name.ToLower());
                    values.Add(p.GetValue(item, null));
                }
            }
            for (int i = 0; i + 1 < extra.Length; i += 2)
            {
                names.Add((string)extra[i]);
                values.Add(extra[i + 1]);
            }
            return Db.Insert("INSERT INTO " + table + " (" + string.Join(",", names.ToArray()) + ") VALUES (" + Db.Names(0, names.Count) + ")", values.ToArray());
        }
    }
}
