/*
 * Wraps TendService for Tend records, forwarding each call and returning its result. Beyond
 * create, update, delete and listing, it offers DataTable reads filtered by two string ids,
 * optionally capped by a top count. Its paging method shares the GetModle name with the
 * single-record lookup.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;

namespace Abroad.BLL
{
    public class TendManager
    {
        private TendService tendService = new TendService();

        public int AddTend(Tend tend)
        {
            return tendService.AddTend(tend);
        }

        public int UpdTend(Tend tend)
        { 
            return tendService.UpdTend(tend);
        }
        public int DelTend(int id)
        { 
            return tendService.DelTend(id);
        }
        public List<Tend> GetList()
        {
            return tendService.GetList();
        }
        public DataTable GetTable()
        {
            return tendService.GetTable();
        }
        public DataTable GetTable(string sid, string typeid)
        {
            return tendService.GetTable(sid, typeid);
        }
        /// <summary>
        /// The int top comes first; sid and typeid are strings here, as in the two-argument
        /// overload.
        /// </summary>
        public DataTable GetTable(int top,string sid,string  typeid)
        {
            return tendService.GetTable(top,sid,typeid);
        }

        public Tend GetModle(int id)
        {
            return tendService.GetModle(id);
        }

        public int GetCount(string condition)
        {
            return tendService.GetCount(condition);
        }

        /// <summary>
        /// Despite its name, this three-argument overload returns a list page; only the argument
        /// count tells it apart from GetModle(int).
        /// </summary>
        public List<Tend> GetModle(int currentPage, int pageSize, string condition)
        {
            return tendService.GetModle(currentPage, pageSize, condition);
        }
        }




    }
