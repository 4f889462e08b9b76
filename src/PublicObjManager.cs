/*
 * Forwards PublicObj operations to a PublicObjService instance created per manager. Each method
 * makes exactly one call and returns its value, with no checks, caching or exception handling in
 * between.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;
namespace Abroad.BLL
{
  public  class PublicObjManager
    {
        private PublicObjService dal = new PublicObjService();
        public int AddInfo(PublicObj publicObj)
        {
            return dal.AddInfo(publicObj);
        }
        public int DelInfo(int id)
        {
            return dal.DelInfo(id);
        }
        public int UpdInfo(PublicObj publicObj)
        {
            return dal.UpdInfo(publicObj);
        }
        /// <summary>
        /// For an unknown id the result is whatever the service yields; no default is supplied
        /// here.
        /// </summary>
        public PublicObj GetModle(int id)
        {
            return dal.GetModle(id);
        }
        public List<PublicObj> GetList()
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
        /// The paging values go through without range checks.
        /// </summary>
        public List<PublicObj> GetPage(int currentPage, int pageSize, string condition)
        {
            return dal.GetPage(currentPage, pageSize, condition);
        }
    }
}
