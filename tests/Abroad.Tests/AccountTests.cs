/*
 * Checks the admin, admin-type, user and user-state managers against a fresh database from DbTest,
 * so IDs start at 1 in insert order and the expected IDs, counts and pages below follow from that.
 * Each test adds rows, reads them back by login, ID, name or page, updates one, deletes one and
 * counts what is left.
 */
using Abroad.BLL;
using Abroad.Modle;
using Xunit;

namespace Abroad.Tests
{
    public class AccountTests : DbTest
    {
        [Fact]
        public void Admins()
        {
            AdminManager manager = new AdminManager();
            manager.AddAdmin(new Admin { AdminName = "ann", AdminPwd = "a1", TypeID = 1 });
            int id = manager.AddAdmin(new Admin { AdminName = "bob", AdminPwd = "b1", TypeID = 2 });
            manager.AddAdmin(new Admin { AdminName = "cid", AdminPwd = "c1", TypeID = 1 });
            // Login succeeds only with bob's own password; "a1" belongs to ann.
            Assert.Equal(id, manager.LoginAdmin("bob", "b1").ID);
            Assert.Null(manager.LoginAdmin("bob", "a1"));
            Admin bob = manager.GetModle(id);
            bob.AdminPwd = "b2";
            Assert.Equal(1, manager.UpdAamin(bob));
            Assert.NotNull(manager.LoginAdmin("bob", "b2"));
            // cid was inserted third, so its ID is 3.
            Assert.Equal(3, manager.GetModle("select * from Admin where AdminName='cid'").ID);
            Assert.Null(manager.GetModle("select * from Admin where ID=9"));
            Assert.Equal(new[] { "ann", "cid" }, manager.GetListByTypeID(1).ConvertAll(a => a.AdminName));
            Assert.Equal(2, manager.GetCount("TypeID=1"));
            // Page 2 of size 2 skips ann and bob, leaving cid as its only row.
            Assert.Equal("cid", manager.GetPageTable(2, 2, null).Rows[0]["AdminName"]);
            Assert.Single(manager.GetPage(2, 2, null));
            Assert.Equal(1, manager.DelAdmin(id));
            Assert.Equal(2, manager.GetList().Count);
            Assert.Equal(2, manager.GetTable().Rows.Count);
        }

        [Fact]
        public void AdminTypes()
        {
            AdminTypeManager manager = new AdminTypeManager();
            int id = manager.AddAdminType(new AdminType { TypeName = "editor" });
            // The update needs only an object with the stored ID; the row takes this object's
            // values.
            Assert.Equal(1, manager.UpdAdminType(new AdminType { ID = id, TypeName = "chief" }));
            Assert.Equal("chief", manager.GetAdminTypeName(id));
            // No type has ID 9, so the name lookup gives null.
            Assert.Null(manager.GetAdminTypeName(9));
            Assert.Single(manager.GetList());
            Assert.Equal(1, manager.DelAdminType(id));
            Assert.Equal(0, manager.GetTable().Rows.Count);
        }

        [Fact]
        public void Users()
        {
            UserManager manager = new UserManager();
            // Checked before any insert, so the count starts at 0.
            Assert.Equal(0, manager.ExitUser("dan"));
            int id = manager.AddUser(new User { UserName = "dan", UserPwd = "d1", StateID = 1 });
            manager.AddUser(new User { UserName = "eve", UserPwd = "e1" });
            Assert.Equal(1, manager.ExitUser("dan"));
            Assert.Equal(id, manager.Login("dan", "d1").ID);
            Assert.Null(manager.Login("dan", "e1"));
            // Looked up by name alone; the password comes back from the stored row.
            User dan = manager.GetModle(new User { UserName = "dan" });
            Assert.Equal("d1", dan.UserPwd);
            Assert.Null(manager.GetModle(new User { UserName = "fay" }));
            dan.StateID = 2;
            Assert.Equal(1, manager.UpdUser(dan));
            // dan has the lowest ID, so he is first in the ID-ordered list.
            Assert.Equal(2, manager.GetList()[0].StateID);
            Assert.Equal(1, manager.DelUser(id));
            // Only eve remains after dan is deleted.
            Assert.Equal(1, manager.GetTable().Rows.Count);
        }

        [Fact]
        public void UserStates()
        {
            UserStateManager manager = new UserStateManager();
            int id = manager.AddState(new UserState { StateName = "new" });
            UserState state = manager.GetModle(id);
            state.StateName = "locked";
            Assert.Equal(1, manager.UpdState(state));
            Assert.Equal("locked", manager.GetNameById(id));
            Assert.Single(manager.GetList());
            Assert.Equal(1, manager.DelState(id));
            Assert.Equal(0, manager.GetTable().Rows.Count);
        }
    }
}
