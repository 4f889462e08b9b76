/*
 * Forwards every GsObject operation to a GsObjectService created with the manager and returns
 * results unchanged. The class adds no validation, caching or exception handling, so whatever the
 * service returns or throws reaches the caller directly.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;
namespace Abroad.BLL
{
  public  class GSObjectManager
    {
      GsObjectService dal = new GsObjectService();
      public int AddInfo(GsObject gsObject)
      {
          return dal.AddInfo(gsObject);
      }
      public int DelInfo(int id)
      {
          return dal.DelInfo(id);
      }
      public int UpdInfo(GsObject gsObject)
      {
          return dal.UpdInfo(gsObject);
      }
      public GsObject GetModle(int id)
      {
          return dal.GetModle(id);
      }

      public List<GsObject> GetList()
      {
          return dal.GetList();
      }
      public DataTable GetTable()
      {
          return dal.GetTable();
      }
      /// <summary>
      /// The condition text is forwarded verbatim, both here and in GetPage.
      /// </summary>
      public int GetCount(string condition)
      {
          return dal.GetCount(condition);
      }
      public List<GsObject> GetPage(int currentPage, int pageSize, string condition)
      {
          return dal.GetPage(currentPage, pageSize, condition);
      }
    }
}
