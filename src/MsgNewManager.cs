/*
 * Delegates MsgNew create, update, delete, lookup, listing, counting and paging to a private
 * MsgNewService. Each method is a single forwarding call whose return value, counts and lists
 * included, comes straight from the service.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;
namespace Abroad.BLL
{
   public class MsgNewManager
    {
       private MsgNewService dal = new MsgNewService();
       public int AddInfo(MsgNew msgNew)
       {
           return dal.AddInfo(msgNew);
       }
       public int DelInfo(int id)
       {
           return dal.DelInfo(id);
       }
       public int UpdInfo(MsgNew msgNew)
       {
           return dal.UpdInfo(msgNew);
       }
       public MsgNew GetModle(int id)
       {
           return dal.GetModle(id);
       }

       public List<MsgNew> GetList()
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
       /// currentPage and pageSize reach the service exactly as given; no bounds check occurs here.
       /// </summary>
       public List<MsgNew> GetPage(int currentPage, int pageSize, string condition)
       {
           return dal.GetPage(currentPage, pageSize, condition);
       }
    }
}
