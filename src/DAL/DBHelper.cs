/*
 * Runs SQL against SQLite with one fresh connection per call, opened from the static
 * ConnectionString and disposed when the call returns, and maps result tables onto model objects.
 * GetTable loads the whole result into a DataTable before the connection closes, so callers can
 * still read it afterwards. ToList then fills one new T per row by matching column names to
 * property names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Microsoft.Data.Sqlite;

namespace Abroad.DAL
{
    public static class DBHelper
    {
        /// <summary>
        /// Read on every call, so assigning it redirects all later queries, which is what the
        /// example and tests do.
        /// </summary>
        public static string ConnectionString { get; set; } = "Data Source=Abroad.db";

        public static int ExecuteNonQuery(string sql, params SqliteParameter[] ps)
        {
            using (SqliteConnection conn = Open())
            {
                return Command(conn, sql, ps).ExecuteNonQuery();
            }
        }

        public static object ExecuteScalar(string sql, params SqliteParameter[] ps)
        {
            using (SqliteConnection conn = Open())
            {
                return Command(conn, sql, ps).ExecuteScalar();
            }
        }

        public static DataTable GetTable(string sql, params SqliteParameter[] ps)
        {
            using (SqliteConnection conn = Open())
            using (SqliteDataReader reader = Command(conn, sql, ps).ExecuteReader())
            {
                DataTable table = new DataTable();
                table.Load(reader);
                return table;
            }
        }

        public static List<T> ToList<T>(DataTable table) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow row in table.Rows)
            {
                T item = new T();
                foreach (PropertyInfo p in typeof(T).GetProperties())
                {
                    // The Contains check comes first because indexing a missing column throws;
                    // DBNull is skipped, leaving that property at its default.
                    if (table.Columns.Contains(p.Name) && row[p.Name] != DBNull.Value)
                    {
                        // Convert.ChangeType turns the stored value into the property's type, e.g.
                        // an integer 0 or 1 into a bool.
                        p.SetValue(item, Convert.ChangeType(row[p.Name], p.PropertyType));
                    }
                }
                list.Add(item);
            }
            return list;
        }

        private static SqliteConnection Open()
        {
            SqliteConnection conn = new SqliteConnection(ConnectionString);
            conn.Open();
            return conn;
        }

        private static SqliteCommand Command(SqliteConnection conn, string sql, SqliteParameter[] ps)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            cmd.Parameters.AddRange(ps);
            return cmd;
        }
    }
}
