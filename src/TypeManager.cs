/*
 * Read-only access to MType records through TypeService, including parent and child lookups by id;
 * every method returns the service's result unchanged.
 */
using System.Collections.Generic;

using Abroad.Modle;
using Abroad.DAL;
namespace Abroad.BLL
{
   public class TypeManager
    {
       TypeService ts = new TypeService();
       public List<MType> GetList()
       {
           return ts.GetList();
       }

       public MType GetModle(int id)
       {
           return ts.GetModle(id);
       }

       public string GetTypeName(int id)
       {
           return ts.GetTypeName(id);
       }
       /// <summary>
       /// 获取父节点下的所有子节点 TypeIDs
       /// </summary>
       public string GetTypeIdsByPID(int pid)
       {
           return ts.GetTypeIdsByPID(pid);
       }
       /// <summary>
       /// Returns the child records as objects, whereas GetTypeIdsByPID above returns their ids
       /// packed into one string.
       /// </summary>
       public List<MType> GetListByPID(int pid)
       {
           return ts.GetListByPID(pid);
       }
       /// <summary>
       /// 通过typeid 取得 父节点
       /// </summary>
       public MType GetPType(int id)
       {
           return ts.GetPType(id);
       }
    }
}
