/*
 * Forwards admin-type create, update, delete and read calls to one AdminTypeService instance and
 * returns each result unchanged, with no added logic.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;
namespace Abroad.BLL
{
   public class AdminTypeManager
    {
       AdminTypeService adminTypeService = new AdminTypeService();

       public int AddAdminType(AdminType adminType)
       {
           return adminTypeService.AddAdminType(adminType);
       }
       public int UpdAdminType(AdminType adminType)
       {
           return adminTypeService.UpdAdminType(adminType);
       }
       public int DelAdminType(int id)
       {
           return adminTypeService.DelAdminType(id);
       }
       public List<AdminType> GetList()
       {
           return adminTypeService.GetList();
       }
       public DataTable GetTable()
       {
           return adminTypeService.GetTable();
       }

       /// <summary>
       /// Returns whatever string the service produces for the id; this layer neither checks the id
       /// nor substitutes a value when nothing matches.
       /// </summary>
       public string GetAdminTypeName(int id)
       {
           return adminTypeService.GetAdminTypeName(id);
       }
    }
}
