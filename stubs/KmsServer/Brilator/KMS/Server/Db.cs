// Stand-in for the product's attendance server (not in this repository): its one SQLite data file.
using System;
using System.Data;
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
                    DataTable dt = new DataTable();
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
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            }
            return cmd;
        }
    }
}
