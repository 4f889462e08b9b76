/*
 * An MType row; PID holds the ID of its parent type.
 */
namespace Abroad.Modle
{
    public class MType
    {
        public int ID { get; set; }
        public int PID { get; set; }
        public string TypeName { get; set; }
    }
}
