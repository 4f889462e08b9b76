/*
 * Each test exercises a manager object from Abroad.BLL against the database that DbTest supplies,
 * covering schools, school states, school types and Tend records. A test inserts rows, either
 * through the manager or with raw SQL via DBHelper.ExecuteNonQuery, and then checks the filtered
 * queries, lookups, updates and deletes. The expected ids assume each table starts empty, so the
 * first row added gets id 1.
 */
using System.Data;
using Abroad.BLL;
using Abroad.DAL;
using Abroad.Modle;
using Xunit;

namespace Abroad.Tests
{
    public class SchoolTests : DbTest
    {
        [Fact]
        public void Schools()
        {
            SchoolManager manager = new SchoolManager();
            manager.AddSchool(new School { SStateID = 1, SchoolName = "Oxford" });
            int id = manager.AddSchool(new School { SStateID = 1, SchoolName = "Cambridge" });
            manager.AddSchool(new School { SStateID = 2, SchoolName = "Oxford Brookes" });
            // State 1 holds Oxford and Cambridge, and only Oxford contains "ford", which gives one
            // row.
            Assert.Single(manager.GetTable("1", "ford").Rows);
            // An empty state argument is expected to skip the state filter, so both names
            // containing "Oxford" match.
            Assert.Equal(2, manager.GetTable("", "Oxford").Rows.Count);
            Assert.Equal(2, manager.GetTable("1", "").Rows.Count);
            Assert.Equal(2, manager.GetTable(1).Rows.Count);
            // This overload takes a raw SQL condition, and only Cambridge starts with C.
            Assert.Equal("Cambridge", manager.GetTable("SchoolName like 'C%'").Rows[0]["SchoolName"]);

            School school = manager.GetModle(id);
            school.SStateID = 2;
            // Moving Cambridge to state 2 leaves Oxford as the only school in state 1.
            Assert.Equal(1, manager.UpdSchool(school));
            Assert.Single(manager.GetTable(1).Rows);
            Assert.Equal(1, manager.DelSchool(id));
            Assert.Equal(2, manager.GetList().Count);
            Assert.Equal(2, manager.GetTable().Rows.Count);
        }

        [Fact]
        public void SchoolStates()
        {
            DBHelper.ExecuteNonQuery("insert into SState (StateName) values ('UK'), ('US')");
            // Index 1 is expected to be the second inserted state, so the list comes back in
            // insertion order.
            Assert.Equal("US", new SStateManager().GetList()[1].StateName);
        }

        [Fact]
        public void SchoolTypes()
        {
            DBHelper.ExecuteNonQuery("insert into ShType (TypeName) values ('college'), ('university')");
            STypeManager manager = new STypeManager();
            Assert.Equal("university", manager.GetTypeName(2));
            Assert.Equal("college", manager.GetModle(1).TypeName);
            Assert.Equal(2, manager.GetList().Count);
        }

        [Fact]
        public void Tends()
        {
            TendManager manager = new TendManager();
            foreach (int sid in new[] { 1, 1, 2, 1 })
            {
                manager.AddTend(new Tend { SID = sid, TypeID = 7, Title = "s" + sid });
            }
            // Rows 1, 2 and 4 have SID 1, and all four rows share TypeID 7, so TypeID 8 matches
            // none.
            Assert.Equal(3, manager.GetTable("1", "7").Rows.Count);
            Assert.Equal(4, manager.GetTable("", "").Rows.Count);
            Assert.Equal(0, manager.GetTable("1", "8").Rows.Count);
            // The expected rows are the two newest with SID 1: of ids 1, 2 and 4, highest first
            // gives 4 then 2.
            DataTable newest = manager.GetTable(2, "1", "");
            Assert.Equal(2, newest.Rows.Count);
            // The ID column comes back as a long from the DataTable, so the expected values are
            // long literals.
            Assert.Equal(4L, newest.Rows[0]["ID"]);
            Assert.Equal(2L, newest.Rows[1]["ID"]);

            Tend tend = manager.GetModle(3);
            tend.Title = "moved";
            Assert.Equal(1, manager.UpdTend(tend));
            Assert.Equal(1, manager.GetCount("Title='moved'"));
            // Page 2 with page size 2 is expected to start at the third row, id 3.
            Assert.Equal(3, manager.GetModle(2, 2, null)[0].ID);
            Assert.Equal(1, manager.DelTend(3));
            Assert.Equal(3, manager.GetList().Count);
            Assert.Equal(3, manager.GetTable().Rows.Count);
        }
    }
}
