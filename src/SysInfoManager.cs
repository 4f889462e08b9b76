/*
 * Forwards create, update, delete and read calls for SysInfo records to a SysInfoService owned by
 * the manager and returns each result unchanged. Unlike most managers here, it offers no
 * DataTable, count or paging methods.
 */
using System.Collections.Generic;

using Abroad.Modle;
using Abroad.DAL;
namespace Abroad.BLL
{
    public class SysInfoManager
    {
        SysInfoService sysInfoService = new SysInfoService();
        public int AddSysInfo(SysInfo sysInfo)
        {
            return sysInfoService.AddSysInfo(sysInfo);
        }
        public int UpdSysInfo(SysInfo sysInfo)
        {
            return sysInfoService.UpdSysInfo(sysInfo);
        }
        public int DelSysInfo(int id)
        {
            return sysInfoService.DelSysInfo(id);
        }
        public List<SysInfo> GetList()
        {
            return sysInfoService.GetList();
        }
        public SysInfo GetModle(int id)
        {
            return sysInfoService.GetModle(id);
        }

    }
}
