/*
 * Exposes car records under the generic names AddInfo, DelInfo and UpdInfo, but calls the
 * differently named AddCarInfo, DelCarInfo and UpdCarInfo on CarInfoService; every other method
 * forwards under the same name.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;

namespace Abroad.BLL
{
   public class CarInfoManager
    {
       /// <summary>
       /// One service per manager instance, built by the field initializer.
       /// </summary>
       CarInfoService dal = new CarInfoService();
       public int AddInfo(CarInfo carInfo)
       {
           return dal.AddCarInfo(carInfo);
       }
       public int DelInfo(int id)
       {
           return dal.DelCarInfo(id);
       }
       public int UpdInfo(CarInfo carInfo)
       {
           return dal.UpdCarInfo(carInfo);
       }
       public CarInfo GetModle(int id)
       {
           return dal.GetModle(id);
       }
       public List<CarInfo> GetList()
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
       /// The page arguments and the condition pass through without validation.
       /// </summary>
       public List<CarInfo> GetPage(int currentPage,int pageSize,string condition)
       {
           return dal.GetPage(currentPage, pageSize, condition);
       }


    }
}
