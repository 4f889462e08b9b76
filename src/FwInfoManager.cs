/*
 * Business-layer wrapper for FwInfo records, built on one FwInfoService; every method forwards to
 * the service method of the same name and returns its value unchanged. Several operations come in
 * overload pairs: one scoped by id alone, one also by a type id. Bulk operations take ids as a
 * single comma-separated string, and paging accepts an optional filter and sort order.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;
namespace Abroad.BLL
{
   public class FwInfoManager
    {
       FwInfoService fwInfoService = new FwInfoService();
       public int AddFwInfo(FwInfo fwInfo)
       {
           return fwInfoService.AddFwInfo(fwInfo);
       }
       public int UpdFwInfo(FwInfo fwInfo)
       {
           return fwInfoService.UpdFwInfo(fwInfo);
       }
       public int DelFwInfo(int id)
       {
           return fwInfoService.DelFwInfo(id);
       }
       /// <summary>
       /// Chosen by overload resolution when a second int is supplied; the type id is forwarded
       /// alongside the id.
       /// </summary>
       public int DelFwInfo(int id, int typeID)
       {
           return fwInfoService.DelFwInfo(id, typeID);
       }
       /// <summary>
       /// 批量删除
       /// </summary>
       /// <param name="ids">1,2,3,4,5</param>
       public int DelFwInfoByIds(string ids)
       {
           return fwInfoService.DelFwInfoByIds(ids);

       }
       /// <summary>
       /// Takes the flag as an int together with a comma-separated id string, while
       /// UpdFwInfoKeyByID below takes a single id and a bool, so the two are not interchangeable
       /// at call sites.
       /// </summary>
       public int UpdFwInfoIsKey(string ids,int isKey)
       {
           return fwInfoService.UpdFwInfoIsKey(ids,isKey);
       }

       public List<FwInfo> GetList()
       {
           return fwInfoService.GetList();
       }
       public List<FwInfo> GetList(int typeID)
       {
           return fwInfoService.GetList(typeID);
       }
       public DataTable GetTable()
       {
           return fwInfoService.GetTable();
       }
       public DataTable GetTable(int typeID)
       {
           return fwInfoService.GetTable(typeID);
       }
       public List<FwInfo> GetListByState(int stateID)
       {
           return fwInfoService.GetListByState(stateID);
       }
       public FwInfo GetModle(int id)
       {
           return fwInfoService.GetModle(id);
       }
       public FwInfo GetModle(int id,int typeID)
       {
           return fwInfoService.GetModle(id, typeID);
       }
       public List<FwInfo> GetListByTypeID(int typeId)
       {
           return fwInfoService.GetListByTypeID(typeId);
       }
       public FwInfo GetLast(int typeId)
       {
           return fwInfoService.GetLast(typeId);
       }

       public FwInfo GetAllFirst()
       {
           return fwInfoService.GetAllFirst();
       }

       public int GetCount(string condition)
       {
           return fwInfoService.GetCount(condition);
       }

       /// <summary>
       /// Both optional arguments default to null and are forwarded as null when omitted, so for
       /// GetPage(1, 10) the service decides how a missing filter and order are handled.
       /// </summary>
       public List<FwInfo> GetPage(int curren, int pageSize, string condtion = null, string order = null)
       {
           return fwInfoService.GetPage(curren, pageSize, condtion, order);
       }
       public int UpdFwInfoFristByID(int id)
       {
           return fwInfoService.UpdFwInfoFristByID(id);
       }
       public int UpdFwInfoKeyByID(int id,bool key)
       {
           return fwInfoService.UpdFwInfoKeyByID(id, key);
       }
    }
}
