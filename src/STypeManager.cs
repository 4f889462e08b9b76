/*
 * Read-only access to ShType records through STypeService: the full list, one record by id, or
 * just its name, each returned unchanged.
 */
using System.Collections.Generic;

using Abroad.Modle;
using Abroad.DAL;
namespace Abroad.BLL
{
   public class STypeManager
    {
       STypeService sTypeService = new STypeService();

       public List<ShType> GetList()
       {
           return sTypeService.GetList();
       }
       public ShType GetModle(int id)
       {
           return sTypeService.GetModle(id);
       }

       public string GetTypeName(int id)
       {
           return sTypeService.GetTypeName(id);
       }
    }
}
