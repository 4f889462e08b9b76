/*
 * Delegates UserState create, update, delete and read calls to a UserStateService held by the
 * manager and returns each result unchanged.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;
namespace Abroad.BLL
{
   public class UserStateManager
    {
       /// <summary>
       /// Created once per manager by the field initializer.
       /// </summary>
       UserStateService userStateService = new UserStateService();

       public int AddState(UserState state)
       {
           return userStateService.AddState(state);
       }

       public int UpdState(UserState state)
       {
           return userStateService.UpdState(state);
       }
       public int DelState(int id)
       {
           return userStateService.DelState(id);
       }

       public List<UserState> GetList()
       {
           return userStateService.GetList();
       }
       public DataTable GetTable()
       {
           return userStateService.GetTable();
       }
       public UserState GetModle(int id)
       {
           return userStateService.GetModle(id);
       }
       /// <summary>
       /// Returns only the name for an id, while GetModle above returns the full record for the
       /// same id.
       /// </summary>
       public string GetNameById(int id)
       {
           return userStateService.GetNameById(id);
       }
    }
}
