/*
 * Stores User rows through BaseService and finds users by name: Login needs name and password to
 * match one row, while GetModle and ExitUser look up by name alone.
 */
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using Abroad.Modle;

namespace Abroad.DAL
{
    public class UserService : BaseService<User>
    {
        public int AddUser(User user)
        {
            return AddInfo(user);
        }

        public int UpdUser(User user)
        {
            return UpdInfo(user);
        }

        public int DelUser(int id)
        {
            return DelInfo(id);
        }

        /// <returns>the user with that name and password, else null</returns>
        public User Login(string name, string pwd)
        {
            return First(Find(" where UserName=@UserName and UserPwd=@UserPwd",
                new SqliteParameter("@UserName", name), new SqliteParameter("@UserPwd", pwd)));
        }

        /// <returns>the stored user with user.UserName, else null</returns>
        public User GetModle(User user)
        {
            // Only user.UserName is read; with duplicate names the lowest ID wins, since ByName
            // orders by ID.
            return First(ByName(user.UserName));
        }

        /// <returns>how many users have that name</returns>
        public int ExitUser(string userName)
        {
            // 0 when no user has the name; the count covers every row with it.
            return ByName(userName).Count;
        }

        private List<User> ByName(string userName)
        {
            return Find(" where UserName=@UserName order by ID", new SqliteParameter("@UserName", userName));
        }
    }
}
