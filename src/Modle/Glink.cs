/*
 * A Glink row holding a title and a Url.
 */
namespace Abroad.Modle
{
    public class Glink
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
    }
}
