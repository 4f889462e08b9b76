/*
 * Forwards User operations to one UserService and returns its results unchanged, including login
 * and an ExitUser call keyed by user name.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;
namespace Abroad.BLL
{
   public class UserManager
    {
       UserService userService = new UserService();

       public int AddUser(User user)
       {
           return userService.AddUser(user);
       }
       public int UpdUser(User user)
       {
           return userService.UpdUser(user);
       }
       public int DelUser(int id)
       {
           return userService.DelUser(id);
       }
       public List<User> GetList()
       {
           return userService.GetList();
       }

       public DataTable GetTable()
       {
           return userService.GetTable();
       }
      /// <summary>
      /// Takes a whole User rather than an id and passes the object on as is.
      /// </summary>
      public User GetModle(User user)
       {
           return userService.GetModle(user);

       }
      public User Login(string name,string pwd)
      {
          return userService.Login(name, pwd);
      }
      /// <summary>
      /// Only the user name is sent; the int result comes straight from the service.
      /// </summary>
      public int ExitUser(string userName)
      {
          return userService.ExitUser(userName);
      }
    }
}
