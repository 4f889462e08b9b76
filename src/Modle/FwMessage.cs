/*
 * An FwMessage row, linked by FwID and UserID, with an IsAllow flag.
 */
namespace Abroad.Modle
{
    public class FwMessage
    {
        public int ID { get; set; }
        public int FwID { get; set; }
        public int UserID { get; set; }
        public string Content { get; set; }
        public bool IsAllow { get; set; }
    }
}
