using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using Abroad.Modle;

namespace Abroad.DAL
{
    public class TypeService : BaseService<MType>
    {
        public string GetTypeName(int id)
        {
            return GetModle(id)?.TypeName;
        }

        public List<MType> GetListByPID(int pid)
        {
            return Find(" where PID=@PID order by ID", new SqliteParameter("@PID", pid));
        }

        /// <returns>the IDs of the children of pid, as "4,5,9"</returns>
        public string GetTypeIdsByPID(int pid)
        {
            return string.Join(",", GetListByPID(pid).ConvertAll(t => t.ID));
        }

        /// <returns>the parent of type id, else null</returns>
        public MType GetPType(int id)
        {
            MType type = GetModle(id);
            return type == null ? null : GetModle(type.PID);
        }
    }
}
