/*
 * Stores and looks up Admin rows through the BaseService helpers, adding login by name and
 * password, a lookup that runs caller-written SQL, and a list by TypeID.
 */
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using Abroad.Modle;

namespace Abroad.DAL
{
    public class AdminService : BaseService<Admin>
    {
        public int AddAdmin(Admin admin)
        {
            return AddInfo(admin);
        }

        public int UpdAamin(Admin admin)
        {
            return UpdInfo(admin);
        }

        public int DelAdmin(int id)
        {
            return DelInfo(id);
        }

        /// <returns>the admin with that name and password, else null</returns>
        public Admin LoginAdmin(string adminName, string adminPwd)
        {
            return First(Find(" where AdminName=@AdminName and AdminPwd=@AdminPwd",
                new SqliteParameter("@AdminName", adminName), new SqliteParameter("@AdminPwd", adminPwd)));
        }

        /// <returns>the first row of the given SQL, else null</returns>
        public Admin GetModle(string sql)
        {
            // The SQL is run as given and its columns are matched to Admin properties by name;
            // columns it lacks leave their properties at default values.
            return First(DBHelper.ToList<Admin>(DBHelper.GetTable(sql)));
        }

        public List<Admin> GetListByTypeID(int typeID)
        {
            return Find(" where TypeID=@TypeID order by ID", new SqliteParameter("@TypeID", typeID));
        }
    }
}
