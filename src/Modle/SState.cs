/*
 * An SState row: an ID and a StateName.
 */
namespace Abroad.Modle
{
    public class SState
    {
        public int ID { get; set; }
        public string StateName { get; set; }
    }
}
