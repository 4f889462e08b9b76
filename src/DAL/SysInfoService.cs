/*
 * Adds, changes and removes SysInfo rows, each method handing its argument to the matching
 * BaseService call.
 */
using Abroad.Modle;

namespace Abroad.DAL
{
    public class SysInfoService : BaseService<SysInfo>
    {
        public int AddSysInfo(SysInfo sysInfo)
        {
            return AddInfo(sysInfo);
        }

        public int UpdSysInfo(SysInfo sysInfo)
        {
            return UpdInfo(sysInfo);
        }

        public int DelSysInfo(int id)
        {
            return DelInfo(id);
        }
    }
}
