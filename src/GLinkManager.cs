/*
 * Wraps a private GlinkService for Glink records; each method hands its arguments to the service
 * method with the same name and returns that result. No exception is caught here, so service
 * failures reach the caller directly.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;
namespace Abroad.BLL
{
   public class GLinkManager
    {
       private GlinkService dal = new GlinkService();
       public int AddInfo(Glink gLink)
       {
           return dal.AddInfo(gLink);
       }
       public int DelInfo(int id)
       {
           return dal.DelInfo(id);
       }
       public int UpdInfo(Glink glink)
       {
           return dal.UpdInfo(glink);
       }
       public Glink GetModle(int id)
       {
           return dal.GetModle(id);
       }
       public List<Glink> GetList()
       {
           return dal.GetList();
       }
       public DataTable GetTable()
       {
           return dal.GetTable();
       }
       public int GetCount(string condition)
       {
           return dal.GetCount(condition);
       }
       /// <summary>
       /// This layer does not range-check the paging arguments.
       /// </summary>
       public List<Glink> GetPage(int currentPage, int pageSize, string condition)
       {
           return dal.GetPage(currentPage, pageSize, condition);
       }
    }
}
