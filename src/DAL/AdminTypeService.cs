/*
 * Wraps BaseService for AdminType rows; the name lookup returns null when no row has the ID,
 * through the null-conditional access.
 */
using Abroad.Modle;

namespace Abroad.DAL
{
    public class AdminTypeService : BaseService<AdminType>
    {
        public int AddAdminType(AdminType adminType)
        {
            return AddInfo(adminType);
        }

        public int UpdAdminType(AdminType adminType)
        {
            return UpdInfo(adminType);
        }

        public int DelAdminType(int id)
        {
            return DelInfo(id);
        }

        public string GetAdminTypeName(int id)
        {
            return GetModle(id)?.TypeName;
        }
    }
}
