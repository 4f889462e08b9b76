/*
 * An FwInfo row; IsKey and IsFirst are stored as integers 0 or 1 and read back as bools.
 */
namespace Abroad.Modle
{
    public class FwInfo
    {
        public int ID { get; set; }
        public int TypeID { get; set; }
        public int StateID { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public bool IsKey { get; set; }
        public bool IsFirst { get; set; }
    }
}
