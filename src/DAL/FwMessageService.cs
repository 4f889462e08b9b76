/*
 * Data access for FwMessage rows over BaseService: CRUD, setting IsAllow for one ID or a
 * comma-separated list, bulk delete, and lists filtered by UserID, FwID or IsAllow, each ordered
 * by ID. The IsAllow setters accept a bool or an int, and both reach the same column through
 * UpdByIds.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.Sqlite;
using Abroad.Modle;

namespace Abroad.DAL
{
    public class FwMessageService : BaseService<FwMessage>
    {
        public int AddFwMessage(FwMessage fwMessage)
        {
            return AddInfo(fwMessage);
        }

        public int UpdFwMessage(FwMessage fwMessage)
        {
            return UpdInfo(fwMessage);
        }

        public int DelFwMessage(int id)
        {
            return DelInfo(id);
        }

        public int UpdFwMessageIsAllow(bool isAllow, int id)
        {
            return UpdByIds("IsAllow", isAllow, id.ToString());
        }

        public int UpdFwMsgKeyByID(int id, int isAllow)
        {
            return UpdByIds("IsAllow", isAllow, id.ToString());
        }

        /// <param name="ids">1,2,3,4,5</param>
        public int UpdFwMsgIsKey(string ids, int isAllow)
        {
            // Writes isAllow into the IsAllow column of every listed ID, e.g. "1,2" updates two
            // rows and returns 2 when both exist.
            return UpdByIds("IsAllow", isAllow, ids);
        }

        public int DelFwMsgByIds(string ids)
        {
            return DelByIds(ids);
        }

        public List<FwMessage> GetlistByUserID(int userID)
        {
            return Find(" where UserID=@UserID order by ID", new SqliteParameter("@UserID", userID));
        }

        public List<FwMessage> GetListByFwID(int fwID)
        {
            return DBHelper.ToList<FwMessage>(GetTable(fwID));
        }

        public DataTable GetTable(int fwID)
        {
            return Query(" where FwID=@FwID order by ID", new SqliteParameter("@FwID", fwID));
        }

        public List<FwMessage> GetListByAllow(bool isAllow)
        {
            // A bool parameter is bound as 1 or 0, matching how UpdFwMessageIsAllow stores it.
            return Find(" where IsAllow=@IsAllow order by ID", new SqliteParameter("@IsAllow", isAllow));
        }
    }
}
