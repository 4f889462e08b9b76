/*
 * Handles UserState rows via BaseService; GetNameById returns the StateName, or null when the ID
 * has no row.
 */
using Abroad.Modle;

namespace Abroad.DAL
{
    public class UserStateService : BaseService<UserState>
    {
        public int AddState(UserState state)
        {
            return AddInfo(state);
        }

        public int UpdState(UserState state)
        {
            return UpdInfo(state);
        }

        public int DelState(int id)
        {
            return DelInfo(id);
        }

        public string GetNameById(int id)
        {
            return GetModle(id)?.StateName;
        }
    }
}
