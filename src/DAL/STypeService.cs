/*
 * Reads ShType rows; GetTypeName gives null for an unknown ID.
 */
using Abroad.Modle;

namespace Abroad.DAL
{
    public class STypeService : BaseService<ShType>
    {
        public string GetTypeName(int id)
        {
            return GetModle(id)?.TypeName;
        }
    }
}
