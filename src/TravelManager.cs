/*
 * Pass-through for Travel records: each method calls the same-named method on a private
 * TravelService and returns its value, with no validation or exception handling added.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;
namespace Abroad.BLL
{
   public class TravelManager
    {
       private TravelService dal = new TravelService();
       public int AddInfo(Travel travel)
       {
           return dal.AddInfo(travel);
       }
       public int DelInfo(int id)
       {
           return dal.DelInfo(id);
       }
       public int UpdInfo(Travel travel)
       {
           return dal.UpdInfo(travel);
       }
       /// <summary>
       /// A missing id yields whatever the service returns; nothing is substituted here.
       /// </summary>
       public Travel GetModle(int id)
       {
           return dal.GetModle(id);
       }
     
       public List<Travel> GetList()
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
       /// The page numbers and the condition go through unchecked.
       /// </summary>
       public List<Travel> GetPage(int currentPage, int pageSize, string condition)
       {
           return dal.GetPage(currentPage, pageSize, condition);
       }
    }
}
