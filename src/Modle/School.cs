/*
 * A School row; SchoolService filters on SStateID and SchoolName.
 */
namespace Abroad.Modle
{
    public class School
    {
        public int ID { get; set; }
        public int SStateID { get; set; }
        public string SchoolName { get; set; }
        public string Content { get; set; }
    }
}
