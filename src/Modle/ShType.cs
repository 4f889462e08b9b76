/*
 * An ShType row, whose TypeName STypeService returns by ID.
 */
namespace Abroad.Modle
{
    public class ShType
    {
        public int ID { get; set; }
        public string TypeName { get; set; }
    }
}
