/*
 * An SMessage row with title and content, keyed by ID.
 */
namespace Abroad.Modle
{
    public class SMessage
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
    }
}
