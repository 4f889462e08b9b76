/*
 * Thin wrapper that sends GPhone operations to a private PhoneService and returns its results
 * unchanged. It keeps no state beyond that service instance and validates nothing.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;
namespace Abroad.BLL
{
 public   class PhoneManager
    {
     private PhoneService dal = new PhoneService();
     public int AddInfo(GPhone gPhone)
     {
         return dal.AddInfo(gPhone);
     }
     public int DelInfo(int id)
     {
         return dal.DelInfo(id);
     }
     public int UpdInfo(GPhone gPhone)
     {
         return dal.UpdInfo(gPhone);
     }
     public GPhone GetModle(int id)
     {
         return dal.GetModle(id);
     }
    
     public List<GPhone> GetList()
     {
         return dal.GetList();
     }
     public DataTable GetTable()
     {
         return dal.GetTable();
     }
     /// <summary>
     /// The count and page calls each take their own condition string, forwarded verbatim.
     /// </summary>
     public int GetCount(string condition)
     {
         return dal.GetCount(condition);
     }
     public List<GPhone> GetPage(int currentPage, int pageSize, string condition)
     {
         return dal.GetPage(currentPage, pageSize, condition);
     }
    }
}
