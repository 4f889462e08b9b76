/*
 * Reads and writes Tend rows via BaseService, adding lists filtered by optional SID and TypeID
 * strings, a newest-first list capped at top rows, and GetModle as another name for GetPage.
 * Filter builds the shared where clause, and both GetTable overloads pass the @SID and @TypeID
 * values even when Filter leaves them out.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.Sqlite;
using Abroad.Modle;

namespace Abroad.DAL
{
    public class TendService : BaseService<Tend>
    {
        public int AddTend(Tend tend)
        {
            return AddInfo(tend);
        }

        public int UpdTend(Tend tend)
        {
            return UpdInfo(tend);
        }

        public int DelTend(int id)
        {
            return DelInfo(id);
        }

        public DataTable GetTable(string sid, string typeid)
        {
            return Query(Filter(sid, typeid) + " order by ID", new SqliteParameter("@SID", sid), new SqliteParameter("@TypeID", typeid));
        }

        /// <returns>at most top rows, newest first</returns>
        public DataTable GetTable(int top, string sid, string typeid)
        {
            return Query(Filter(sid, typeid) + " order by ID desc limit @Top",
                new SqliteParameter("@SID", sid), new SqliteParameter("@TypeID", typeid), new SqliteParameter("@Top", top));
        }

        /// <returns>a page, as GetPage</returns>
        public List<Tend> GetModle(int currentPage, int pageSize, string condition)
        {
            return GetPage(currentPage, pageSize, condition);
        }

        /// <summary>an empty sid or typeid leaves its filter out</summary>
        private static string Filter(string sid, string typeid)
        {
            // Example: sid "3" and typeid "" give " where 1=1 and SID=@SID"; two empty strings
            // give " where 1=1", which matches every row.
            string where = " where 1=1";
            if (!string.IsNullOrEmpty(sid))
            {
                where += " and SID=@SID";
            }
            if (!string.IsNullOrEmpty(typeid))
            {
                where += " and TypeID=@TypeID";
            }
            return where;
        }
    }
}
