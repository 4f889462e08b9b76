/*
 * Business-layer facade over AdminService. Each public method forwards its arguments unchanged to
 * the matching service method and returns that result. It adds no checks, caching or state of its
 * own.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;
namespace Abroad.BLL
{
  public  class AdminManager
    {
      /// <summary>
      /// Created by the field initializer, so each AdminManager instance owns its own service
      /// object for its whole lifetime.
      /// </summary>
      AdminService adminService = new AdminService();
      public Admin LoginAdmin(string adminName, string adminPwd)
      {
          return adminService.LoginAdmin(adminName, adminPwd);

      }
      public int AddAdmin(Admin admin)
      {
          return adminService.AddAdmin(admin);
      }
      public int UpdAamin(Admin admin)
      {
          return adminService.UpdAamin(admin);
      }
      public int DelAdmin(int id)
      {
          return adminService.DelAdmin(id);
      }
      public List<Admin> GetList()
      {
          return adminService.GetList();
      }
      public DataTable GetTable()
      {
          return adminService.GetTable();
      }
      public Admin GetModle(int id)
      {
          return adminService.GetModle(id);
      }

      /// <summary>
      /// The argument type picks the overload: an int argument binds to the id version above, and a
      /// string binds here and goes to the service as-is.
      /// </summary>
      public Admin GetModle(string sql)
      {
          return adminService.GetModle(sql);
      }

      public int GetCount(string condition)
      {
          return adminService.GetCount(condition);
      }
      public List<Admin> GetPage(int current,int pageSize, string condition)
      {
          return adminService.GetPage(current,pageSize, condition);
      }

      public DataTable GetPageTable(int current, int pageSize, string condition)
      {
          return adminService.GetPageTable(current, pageSize, condition);
      }

      public List<Admin> GetListByTypeID(int typeID)
      {
          return adminService.GetListByTypeID(typeID);
      }
    }
}
