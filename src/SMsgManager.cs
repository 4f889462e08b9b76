/*
 * Business-layer wrapper over SMessageService for SMessage records. Method names match the
 * service's own, short forms such as UpdMs and DelMs included, and each call forwards its
 * arguments and returns the service's result without change.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;
namespace Abroad.BLL
{
    public class SMsgManager
    {
        /// <summary>
        /// The field initializer gives every SMsgManager its own service instance.
        /// </summary>
        SMessageService sMsgService = new SMessageService();
        public int AddSMessage(SMessage sm)
        {
            return sMsgService.AddSMessage(sm);
        }
        public int UpdMs(SMessage sm)
        { 
            return sMsgService.UpdMs(sm);
        }
        public int DelMs(int id)
        { 
            return sMsgService.DelMs(id);
        }
        public List<SMessage> GetList()
        {
            return sMsgService.GetList();
        }
        public DataTable GetTable()
        {
            return sMsgService.GetTable();
        }
        public SMessage GetModle(int id)
        {
            return sMsgService.GetModle(id);
        }

        public int GetCount(string condition)
        { 
            return sMsgService.GetCount(condition);
        }

        /// <summary>
        /// The page number, page size and condition are forwarded as given.
        /// </summary>
        public List<SMessage> GetPage(int currentPage, int pageSize, string condition)
        { 
            return sMsgService.GetPage(currentPage, pageSize, condition);
        }
    }
}
