/*
 * A Tend row; TendService filters on SID and TypeID and pages through rows.
 */
namespace Abroad.Modle
{
    public class Tend
    {
        public int ID { get; set; }
        public int SID { get; set; }
        public int TypeID { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
    }
}
