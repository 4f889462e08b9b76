/*
 * Thin pass-through for AirPalne records: adding, editing, deleting, single and full reads,
 * counting and paging all go straight to the private AirPalneService, and its results are returned
 * as-is.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;
namespace Abroad.BLL
{
   public class AirPalneManager
    {
       private AirPalneService dal = new AirPalneService();
       public int AddInfo(AirPalne airPalne)
       {
           return dal.AddInfo(airPalne);
       }
       public int DelInfo(int id)
       {
           return dal.DelInfo(id);
       }
       public int UpdInfo(AirPalne airPalne)
       {
           return dal.UpdInfo(airPalne);
       }
       public AirPalne GetModle(int id)
       {
           return dal.GetModle(id);
       }

       public List<AirPalne> GetList()
       {
           return dal.GetList();
       }
       public DataTable GetTable()
       {
           return dal.GetTable();
       }
       /// <summary>
       /// The condition string is passed on unchanged, with no validation in this layer.
       /// </summary>
       public int GetCount(string condition)
       {
           return dal.GetCount(condition);
       }
       /// <summary>
       /// currentPage and pageSize go to the service as given; no range check is made here.
       /// </summary>
       public List<AirPalne> GetPage(int currentPage, int pageSize, string condition)
       {
           return dal.GetPage(currentPage, pageSize, condition);
       }
    }
}
