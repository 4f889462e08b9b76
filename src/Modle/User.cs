/*
 * A User row; UserService matches on UserName and UserPwd.
 */
namespace Abroad.Modle
{
    public class User
    {
        public int ID { get; set; }
        public string UserName { get; set; }
        public string UserPwd { get; set; }
        public int StateID { get; set; }
    }
}
