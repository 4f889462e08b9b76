/*
 * Generic data access for one table per model class: the table is named after T and its columns
 * after T's public properties, with ID never written by inserts or updates. Inserts and updates
 * build their column lists and @Name parameters by reflection. Queries funnel through Query, which
 * prefixes "select * from Table" to a caller-supplied tail, and Find, which maps the rows back to
 * T through DBHelper.ToList. Condition and order strings are spliced in as SQL text; only values
 * go in as parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace Abroad.DAL
{
    public class BaseService<T> where T : class, new()
    {
        protected static readonly string Table = typeof(T).Name;

        /// <returns>the new row's ID</returns>
        public int AddInfo(T info)
        {
            List<string> names = Columns();
            // ID is left out of the column list; the trailing select makes ExecuteScalar return
            // the new row's rowid, a 64-bit value narrowed by Convert.ToInt32.
            string sql = "insert into " + Table + " (" + string.Join(",", names) + ") values (@" + string.Join(",@", names) + "); select last_insert_rowid()";
            return Convert.ToInt32(DBHelper.ExecuteScalar(sql, Parameters(info)));
        }

        public int UpdInfo(T info)
        {
            // Every property but ID is overwritten, so a null property clears its column; @ID from
            // Parameters picks the row, and the result is the number of rows changed, 0 for an
            // unknown ID.
            List<string> sets = Columns().ConvertAll(n => n + "=@" + n);
            return DBHelper.ExecuteNonQuery("update " + Table + " set " + string.Join(",", sets) + " where ID=@ID", Parameters(info));
        }

        public int DelInfo(int id)
        {
            return DBHelper.ExecuteNonQuery("delete from " + Table + " where ID=@ID", new SqliteParameter("@ID", id));
        }

        public T GetModle(int id)
        {
            return First(Find(" where ID=@ID", new SqliteParameter("@ID", id)));
        }

        public List<T> GetList()
        {
            return Find(" order by ID");
        }

        public DataTable GetTable()
        {
            return Query(" order by ID");
        }

        public int GetCount(string condition)
        {
            return Convert.ToInt32(DBHelper.ExecuteScalar("select count(*) from " + Table + Where(condition)));
        }

        /// <param name="order">given SQL after "order by"; ID when null</param>
        public List<T> GetPage(int currentPage, int pageSize, string condition, string order = null)
        {
            return DBHelper.ToList<T>(GetPageTable(currentPage, pageSize, condition, order));
        }

        public DataTable GetPageTable(int currentPage, int pageSize, string condition, string order = null)
        {
            // The offset is (currentPage - 1) * pageSize, so page 2 of size 2 skips two rows and
            // starts at the third.
            return Query(Where(condition) + " order by " + (order ?? "ID") + " limit @Size offset @Skip",
                new SqliteParameter("@Size", pageSize), new SqliteParameter("@Skip", (currentPage - 1) * pageSize));
        }

        /// <param name="tail">what follows "select * from Table": where, order by, limit</param>
        protected DataTable Query(string tail, params SqliteParameter[] ps)
        {
            return DBHelper.GetTable("select * from " + Table + tail, ps);
        }

        protected List<T> Find(string tail, params SqliteParameter[] ps)
        {
            return DBHelper.ToList<T>(Query(tail, ps));
        }

        protected static T First(List<T> list)
        {
            // Returns null for an empty list, which is how the single-row lookups signal no match.
            return list.Count > 0 ? list[0] : null;
        }

        protected static string Where(string condition)
        {
            return string.IsNullOrEmpty(condition) ? "" : " where " + condition;
        }

        /// <param name="ids">"1,2,3"</param>
        protected int DelByIds(string ids)
        {
            List<SqliteParameter> ps = new List<SqliteParameter>();
            return DBHelper.ExecuteNonQuery("delete from " + Table + " where " + InIds(ids, ps), ps.ToArray());
        }

        protected int UpdByIds(string column, object value, string ids)
        {
            // @Value goes in first; InIds then appends the ID parameters to the same list.
            List<SqliteParameter> ps = new List<SqliteParameter> { new SqliteParameter("@Value", value) };
            return DBHelper.ExecuteNonQuery("update " + Table + " set " + column + "=@Value where " + InIds(ids, ps), ps.ToArray());
        }

        private static string InIds(string ids, List<SqliteParameter> ps)
        {
            // Example: "4,7" adds @ID0=4 and @ID1=7 and returns "ID in (@ID0,@ID1)"; any part
            // int.Parse rejects, such as the empty piece in "4,,7", throws FormatException before
            // the command runs.
            string[] parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                ps.Add(new SqliteParameter("@ID" + i, int.Parse(parts[i])));
            }
            return "ID in (@ID" + string.Join(",@ID", Enumerable.Range(0, parts.Length)) + ")";
        }

        private static List<string> Columns()
        {
            return typeof(T).GetProperties().Select(p => p.Name).Where(n => n != "ID").ToList();
        }

        private static SqliteParameter[] Parameters(T info)
        {
            // Null property values become DBNull.Value, since a parameter needs a value; ID is
            // included here because UpdInfo's where clause uses @ID.
            return typeof(T).GetProperties().Select(p => new SqliteParameter("@" + p.Name, p.GetValue(info) ?? DBNull.Value)).ToArray();
        }
    }
}
