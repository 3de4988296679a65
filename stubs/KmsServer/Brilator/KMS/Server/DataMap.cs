// Stand-in for the product's attendance server (not in this repository): rows to objects and back, by property name.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;

namespace Brilator.KMS.Server
{
    /// <summary>
    /// 对象与数据行: a column holds the property of the same name in lower case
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
            foreach (PropertyInfo p in Plain(item.GetType()))
            {
                if (!p.Name.Equals(skip, StringComparison.OrdinalIgnoreCase))
                {
                    names.Add(p.Name.ToLower());
                    values.Add(ToDb(p.GetValue(item, null)));
                }
            }
            for (int i = 0; i + 1 < extra.Length; i += 2)
            {
                names.Add((string)extra[i]);
                values.Add(ToDb(extra[i + 1]));
            }
            StringBuilder args = new StringBuilder();
            for (int i = 0; i < names.Count; i++)
            {
                args.Append(i == 0 ? "@p0" : ",@p" + i);
            }
            return Db.Insert("INSERT INTO " + table + " (" + string.Join(",", names.ToArray()) + ") VALUES (" + args + ")", values.ToArray());
        }

        /// <summary>
        /// 行→对象: the plain properties whose column the row holds
        /// </summary>
        internal static T Fill<T>(T item, DataRow row)
        {
            foreach (PropertyInfo p in Plain(item.GetType()))
            {
                string name = p.Name.ToLower();
                if (row.Table.Columns.Contains(name) && row[name] != DBNull.Value)
                {
                    p.SetValue(item, FromDb(row[name], p.PropertyType), null);
                }
            }
            return item;
        }

        internal static List<T> Read<T>(DataTable table) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow row in table.Rows)
            {
                list.Add(Fill(new T(), row));
            }
            return list;
        }

        internal static object ToDb(object value)
        {
            if (value is Enum)
            {
                return Convert.ToInt64(value);
            }
            if (value is bool)
            {
                return (bool)value ? 1 : 0;
            }
            return value;
        }

        internal static object FromDb(object value, Type type)
        {
            if (type.IsEnum)
            {
                return Enum.ToObject(type, Convert.ToInt64(value));
            }
            if (type == typeof(bool))
            {
                return Convert.ToInt64(value) != 0;
            }
            if (type == typeof(DateTime))
            {
                return Convert.ToDateTime(value);
            }
            return Convert.ChangeType(value, type);
        }

        /// <summary>
        /// ids as "@p0,@p1 …" for an IN list, from parameter number first on
        /// </summary>
        internal static string InList(int count, int first)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                text.Append(i == 0 ? "" : ",").Append("@p" + (first + i));
            }
            return count == 0 ? "NULL" : text.ToString();
        }

        static IEnumerable<PropertyInfo> Plain(Type type)
        {
            foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                Type t = p.PropertyType;
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
                    && (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(DateTime)))
                {
                    yield return p;
                }
            }
        }
    }
}
