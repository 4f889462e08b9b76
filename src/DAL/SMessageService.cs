/*
 * Adds, updates and deletes SMessage rows by passing straight through to the BaseService AddInfo,
 * UpdInfo and DelInfo.
 */
using Abroad.Modle;

namespace Abroad.DAL
{
    public class SMessageService : BaseService<SMessage>
    {
        public int AddSMessage(SMessage sm)
        {
            return AddInfo(sm);
        }

        public int UpdMs(SMessage sm)
        {
            return UpdInfo(sm);
        }

        public int DelMs(int id)
        {
            return DelInfo(id);
        }
    }
}
