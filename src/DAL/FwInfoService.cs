/*
 * Data access for FwInfo rows on top of BaseService: plain CRUD, a delete that also checks TypeID,
 * bulk delete and flag updates over comma-separated ID lists, lists by TypeID or StateID ordered
 * by ID, and single-row lookups for the newest record of a type or the newest with IsFirst set.
 * The single-ID flag setters go through UpdByIds, so the ID is passed in its string form, e.g. 5
 * becomes "5".
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.Sqlite;
using Abroad.Modle;

namespace Abroad.DAL
{
    public class FwInfoService : BaseService<FwInfo>
    {
        public int AddFwInfo(FwInfo fwInfo)
        {
            return AddInfo(fwInfo);
        }

        public int UpdFwInfo(FwInfo fwInfo)
        {
            return UpdInfo(fwInfo);
        }

        public int DelFwInfo(int id)
        {
            return DelInfo(id);
        }

        /// <summary>deletes it only when its TypeID matches too</summary>
        public int DelFwInfo(int id, int typeID)
        {
            // Returns 0 when the ID exists under another TypeID, leaving that row in place.
            return DBHelper.ExecuteNonQuery("delete from FwInfo where ID=@ID and TypeID=@TypeID",
                new SqliteParameter("@ID", id), new SqliteParameter("@TypeID", typeID));
        }

        /// <param name="ids">1,2,3,4,5</param>
        public int DelFwInfoByIds(string ids)
        {
            return DelByIds(ids);
        }

        public int UpdFwInfoIsKey(string ids, int isKey)
        {
            return UpdByIds("IsKey", isKey, ids);
        }

        public int UpdFwInfoKeyByID(int id, bool key)
        {
            return UpdByIds("IsKey", key, id.ToString());
        }

        public int UpdFwInfoFristByID(int id)
        {
            // Only ever sets IsFirst to true; no other row's IsFirst is cleared here.
            return UpdByIds("IsFirst", true, id.ToString());
        }

        public List<FwInfo> GetList(int typeID)
        {
            return DBHelper.ToList<FwInfo>(GetTable(typeID));
        }

        public DataTable GetTable(int typeID)
        {
            return Query(" where TypeID=@TypeID order by ID", new SqliteParameter("@TypeID", typeID));
        }

        public List<FwInfo> GetListByTypeID(int typeId)
        {
            return GetList(typeId);
        }

        public List<FwInfo> GetListByState(int stateID)
        {
            return Find(" where StateID=@StateID order by ID", new SqliteParameter("@StateID", stateID));
        }

        public FwInfo GetModle(int id, int typeID)
        {
            return First(Find(" where ID=@ID and TypeID=@TypeID", new SqliteParameter("@ID", id), new SqliteParameter("@TypeID", typeID)));
        }

        /// <returns>the newest of the type</returns>
        public FwInfo GetLast(int typeId)
        {
            // Descending ID with limit 1 picks the highest ID, e.g. of IDs 3 and 8 of that type it
            // returns 8; no row of the type gives null.
            return First(Find(" where TypeID=@TypeID order by ID desc limit 1", new SqliteParameter("@TypeID", typeId)));
        }

        /// <returns>the newest with IsFirst set</returns>
        public FwInfo GetAllFirst()
        {
            // Matches IsFirst=1 because bool parameters are stored as 1 or 0.
            return First(Find(" where IsFirst=1 order by ID desc limit 1"));
        }
    }
}
