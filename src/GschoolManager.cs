/*
 * Business-layer front for GSchool records: every public method delegates to the same-named method
 * of a GschoolService owned by this instance and returns its result, with nothing checked or
 * altered on the way.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;
namespace Abroad.BLL
{
   public class GschoolManager
    {
       GschoolService dal = new GschoolService();
       public int AddInfo(GSchool gSchool)
       {
           return dal.AddInfo(gSchool);
       }
       public int DelInfo(int id)
       {
           return dal.DelInfo(id);
       }
       public int UpdInfo(GSchool gSchool)
       {
           return dal.UpdInfo(gSchool);
       }
       /// <summary>
       /// For an id with no matching record, the result is whatever the service returns; nothing is
       /// substituted here.
       /// </summary>
       public GSchool GetModle(int id)
       {
           return dal.GetModle(id);
       }
     
       public List<GSchool> GetList()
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
       public List<GSchool> GetPage(int currentPage, int pageSize, string condition)
       {
           return dal.GetPage(currentPage, pageSize, condition);
       }
    }
}
