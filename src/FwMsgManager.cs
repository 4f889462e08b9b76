/*
 * Pass-through layer over one FwMessageService for FwMessage records: each call is forwarded with
 * its arguments as given, and the service's result is returned. Lookups can be by user id, by fw
 * id or by the allow flag, and bulk operations take a comma-separated id string.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;
namespace Abroad.BLL
{
    public class FwMsgManager
    {
        FwMessageService fwMsgService = new FwMessageService();

        public int AddFwMessage(FwMessage fwMesage)
        {

            return fwMsgService.AddFwMessage(fwMesage);
        }
        public int UpdFwMessage(FwMessage fwMessage)
        {

            return fwMsgService.UpdFwMessage(fwMessage);
        }

        /// <summary>
        /// Here the flag comes first and the id second, and the flag is a bool; UpdFwMsgKeyByID
        /// below takes the id first and the flag as an int.
        /// </summary>
        public int UpdFwMessageIsAllow(bool isAllow,int id)
        {
            return fwMsgService.UpdFwMessageIsAllow(isAllow, id);
        }
        

        public int DelFwMessage(int id)
        {
            return fwMsgService.DelFwMessage(id);
        }
        public List<FwMessage> GetList()
        {

            return fwMsgService.GetList();
        }
        public List<FwMessage> GetlistByUserID(int userID)
        {
            return fwMsgService.GetlistByUserID(userID);
        }
        public List<FwMessage> GetListByFwID(int fwID)
        {
            return fwMsgService.GetListByFwID(fwID);
        }
        public DataTable GetTable()
        {
            return fwMsgService.GetTable();
        }
        public DataTable GetTable(int fwID)
        {
            return fwMsgService.GetTable(fwID);
        }

        public List<FwMessage> GetListByAllow(bool isAllow)
        {
            return fwMsgService.GetListByAllow(isAllow);
        }

        public int GetCount(string condition)
        {
            return fwMsgService.GetCount(condition);
        }
        public List<FwMessage> GetPage(int currenPage, int pageSize, string condition)
        {
            return fwMsgService.GetPage(currenPage, pageSize, condition);
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="ids">1,2,3,4,5</param>
        public int DelFwMsgByIds(string ids)
        {
            return fwMsgService.DelFwMsgByIds(ids);

        }

        /// <summary>
        /// Passes the comma-separated ids and an int flag to the service in one call, both
        /// unchanged.
        /// </summary>
        public int UpdFwMsgIsKey(string ids, int isAllow)
        {
            return fwMsgService.UpdFwMsgIsKey(ids, isAllow);
        }

        /// <summary>
        /// The id comes first here and the flag is an int, the reverse of UpdFwMessageIsAllow's
        /// order and type.
        /// </summary>
        public int UpdFwMsgKeyByID(int id, int isAllow)
        {
           return fwMsgService.UpdFwMsgKeyByID(id, isAllow);
        }

    }
}
