/*
 * A MsgNew row, stored in a table of the same name.
 */
namespace Abroad.Modle
{
    public class MsgNew
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
    }
}
