/*
 * Exposes only a read of all SState records, taken straight from SStateService.
 */
using System.Collections.Generic;

using Abroad.Modle;
using Abroad.DAL;
namespace Abroad.BLL
{
   public class SStateManager
    {
       SStateService ss = new SStateService();
       public List<SState> GetList()
       {
           return ss.GetList();
       }
    }
}
