/*
 * A SysInfo row with title and content, mapped by property name.
 */
namespace Abroad.Modle
{
    public class SysInfo
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
    }
}
