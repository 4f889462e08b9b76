/*
 * One Admin row; ToList fills each property from the same-named column.
 */
namespace Abroad.Modle
{
    public class Admin
    {
        public int ID { get; set; }
        public string AdminName { get; set; }
        public string AdminPwd { get; set; }
        public int TypeID { get; set; }
    }
}
