/*
 * Looks up School rows through BaseService, by state ID, by a raw where condition, or by an
 * optional state and name-fragment filter, each ordered by ID.
 */
using System.Data;
using Microsoft.Data.Sqlite;
using Abroad.Modle;

namespace Abroad.DAL
{
    public class SchoolService : BaseService<School>
    {
        public int AddSchool(School school)
        {
            return AddInfo(school);
        }

        public int UpdSchool(School school)
        {
            return UpdInfo(school);
        }

        public int DelSchool(int id)
        {
            return DelInfo(id);
        }

        public DataTable GetTable(int SStateID)
        {
            return Query(" where SStateID=@SStateID order by ID", new SqliteParameter("@SStateID", SStateID));
        }

        /// <param name="query">given where condition</param>
        public DataTable GetTable(string query)
        {
            return Query(Where(query) + " order by ID");
        }

        /// <summary>the schools of that state whose name contains schoolName; an empty one leaves its filter out</summary>
        public DataTable GetTable(string sstateId, string schoolName)
        {
            // Starting with "1=1" lets each optional filter be appended as "and ..."; with both
            // inputs empty every school is returned.
            string where = " where 1=1";
            if (!string.IsNullOrEmpty(sstateId))
            {
                where += " and SStateID=@SStateID";
            }
            // instr does a case-sensitive substring match: "Leeds" finds both "University of
            // Leeds" and "Leeds Beckett University", "leeds" finds neither.
            if (!string.IsNullOrEmpty(schoolName))
            {
                where += " and instr(SchoolName, @SchoolName) > 0";
            }
            return Query(where + " order by ID", new SqliteParameter("@SStateID", sstateId), new SqliteParameter("@SchoolName", schoolName));
        }
    }
}
