/*
 * Forwards School record operations to one SchoolService and returns its results unchanged. The
 * four GetTable overloads differ only in the arguments they take.
 */
using System.Collections.Generic;

using Abroad.Modle;
using System.Data;
using Abroad.DAL;
namespace Abroad.BLL
{
 public   class SchoolManager
    {
     SchoolService schoolService = new SchoolService();
     public int AddSchool(School school)
     {
         return schoolService.AddSchool(school);
     }
     public int UpdSchool(School school)
     {
         return schoolService.UpdSchool(school);
     }
     public int DelSchool(int id)
     {
         return schoolService.DelSchool(id);
     }
     public List<School> GetList()
     {
         return schoolService.GetList();
     }
     public DataTable GetTable()
     {
         return schoolService.GetTable();
     }
     public DataTable GetTable(int SStateID)
     {
         return schoolService.GetTable(SStateID);
     }
     /// <summary>
     /// The argument type picks the overload: an int binds to the SStateID version above, while any
     /// single string, even one holding digits, binds here.
     /// </summary>
     public DataTable GetTable(string query)
     {
         return schoolService.GetTable(query);
     }

     /// <summary>
     /// Takes the state id as a string, unlike the int overload, and forwards it together with the
     /// school name.
     /// </summary>
     public DataTable GetTable(string sstateId,string schoolName)
     {
         return schoolService.GetTable(sstateId,schoolName);
     }

     public School GetModle(int id)
     {
         return schoolService.GetModle(id);
     }
    }
}
