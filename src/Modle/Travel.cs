/*
 * A Travel row; the example adds two and reads a page.
 */
namespace Abroad.Modle
{
    public class Travel
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
    }
}
