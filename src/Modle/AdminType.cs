/*
 * One AdminType row, mapped to columns by property name.
 */
namespace Abroad.Modle
{
    public class AdminType
    {
        public int ID { get; set; }
        public string TypeName { get; set; }
    }
}
