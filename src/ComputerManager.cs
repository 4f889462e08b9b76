/*
 * Wraps a ComputerService created with the manager. Every method passes its arguments straight
 * through and returns the service's result, so the service alone decides what happens on missing
 * ids or bad page values.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;
namespace Abroad.BLL
{
   public class ComputerManager
    {
       ComputerService dal = new ComputerService();
       public int AddInfo(Computer computer)
       {
           return dal.AddInfo(computer);
       }
       public int DelInfo(int id)
       {
           return dal.DelInfo(id);
       }
       public int UpdInfo(Computer computer)
       {
           return dal.UpdInfo(computer);
       }
       public Computer GetModle(int id)
       {
           return dal.GetModle(id);
       }
      
       public List<Computer> GetList()
       {
           return dal.GetList();
       }
       public DataTable GetTable()
       {
           return dal.GetTable();
       }
       /// <summary>
       /// The count and page methods take the same free-form condition string, forwarded without
       /// change.
       /// </summary>
       public int GetCount(string condition)
       {
           return dal.GetCount(condition);
       }
       public List<Computer> GetPage(int currentPage, int pageSize, string condition)
       {
           return dal.GetPage(currentPage, pageSize, condition);
       }
    }
}
