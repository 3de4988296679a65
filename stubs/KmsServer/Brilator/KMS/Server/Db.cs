// Stand-in for the product's attendance server (not in this repository): its one SQLite data file.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;

namespace Brilator.KMS.Server
{
    /// <summary>
    /// SQL on the data file; the values go in as parameters @p0, @p1 …
    /// </summary>
    internal static class Db
    {
        static readonly object sync = new object();

        internal static string FileName { get; set; }

        internal static void CreateTables()
        {
            foreach (string sql in Schema.CoreTables)
            {
                Execute(sql);
            }
            foreach (string sql in Schema.AttendanceTables)
            {
                Execute(sql);
            }
        }

        internal static DataTable Query(string sql, params object[] args)
        {
            lock (sync)
            {
                using (SqliteConnection conn = Open())
                using (SqliteCommand cmd = Command(conn, sql, args))
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
                {
                    // a named table, as remoting serializes a DataTable only with a name
                    DataTable dt = new DataTable("Table");
                    adapter.Fill(dt);
                    return dt;
                }
            }
        }

        internal static int Execute(string sql, params object[] args)
        {
            lock (sync)
            {
                using (SqliteConnection conn = Open())
                using (SqliteCommand cmd = Command(conn, sql, args))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        internal static object Scalar(string sql, params object[] args)
        {
            lock (sync)
            {
                using (SqliteConnection conn = Open())
                using (SqliteCommand cmd = Command(conn, sql, args))
                {
                    object value = cmd.ExecuteScalar();
                    return value == DBNull.Value ? null : value;
                }
            }
        }

        /// <summary>
        /// INSERT and the new row's id
        /// </summary>
        internal static long Insert(string sql, params object[] args)
        {
            lock (sync)
            {
                using (SqliteConnection conn = Open())
                using (SqliteCommand cmd = Command(conn, sql, args))
                {
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "SELECT last_insert_rowid()";
                    cmd.Parameters.Clear();
                    return Convert.ToInt64(cmd.ExecuteScalar());
                }
            }
        }

        /// <summary>
        /// " IN (@pN, …)" over ids, their values added to args (no ids: matches nothing)
        /// </summary>
        internal static string In(ICollection<long> ids, List<object> args)
        {
            if (ids.Count == 0)
            {
                return " IN (NULL)";
            }
            List<string> names = new List<string>();
            foreach (long id in ids)
            {
                names.Add("@p" + args.Count);
                args.Add(id);
            }
            return " IN (" + string.Join(",", names.ToArray()) + ")";
        }

        /// <summary>
        /// 行→对象: a new T filled by Fill
        /// </summary>
        internal static T Read<T>(DataRow row) where T : new()
        {
            return Fill(new T(), row);
        }

        internal static List<T> Read<T>(DataTable table) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow row in table.Rows)
            {
                list.Add(Read<T>(row));
            }
            return list;
        }

        /// <summary>
        /// 行→对象: each plain property of the item's own type whose lower-case name is a column of the row takes its value (lists are left to the caller)
        /// </summary>
        internal static T Fill<T>(T item, DataRow row)
        {
            foreach (PropertyInfo property in Plain(item.GetType()))
            {
                string column = property.Name.ToLowerInvariant();
                if (!row.Table.Columns.Contains(column) || row.IsNull(column))
                {
                    continue;
                }
                object value = row[column];
                Type type = property.PropertyType;
                if (type.IsEnum)
                {
                    value = Enum.ToObject(type, Convert.ToInt64(value));
                }
                else if (type != typeof(byte[]))
                {
                    value = Convert.ChangeType(value, type);
                }
                property.SetValue(item, value, null);
            }
            return item;
        }

        /// <summary>
        /// The properties a column can hold: numbers, enums, text, dates and bytes, readable and writable
        /// </summary>
        internal static IEnumerable<PropertyInfo> Plain(Type type)
        {
            foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                Type t = p.PropertyType;
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
                    && (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(DateTime) || t == typeof(byte[])))
                {
                    yield return p;
                }
            }
        }

        /// <summary>
        /// 对象→参数: the values of the properties named by the columns, in their order
        /// </summary>
        internal static object[] Values(object item, string[] columns)
        {
            object[] values = new object[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                PropertyInfo property = item.GetType().GetProperty(columns[i], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                values[i] = property.GetValue(item, null);
            }
            return values;
        }

        /// <summary>
        /// "@p0,@p1,…" for count values, starting at first
        /// </summary>
        internal static string Names(int first, int count)
        {
            string[] names = new string[count];
            for (int i = 0; i < count; i++)
            {
                names[i] = "@p" + (first + i);
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// 备份: the data file copied to fileName, no write in between
        /// </summary>
        internal static void CopyTo(string fileName)
        {
            lock (sync)
            {
                File.Copy(FileName, fileName, true);
            }
        }

        /// <summary>
        /// 恢复: fileName copied over the data file (FileNotFoundException when it is not there)
        /// </summary>
        internal static void CopyFrom(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException(fileName + " not found", fileName);
            }
            lock (sync)
            {
                File.Copy(fileName, FileName, true);
            }
        }

        static SqliteConnection Open()
        {
            SqliteConnection conn = new SqliteConnection("Data Source=" + FileName + ";Version=3");
            conn.Open();
            return conn;
        }

        static SqliteCommand Command(SqliteConnection conn, string sql, object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
            {
                object value = args[i] is Enum ? Convert.ToInt64(args[i]) : args[i];
                cmd.Parameters.AddWithValue("@p" + i, value ?? DBNull.Value);
            }
            return cmd;
        }
    }
}
