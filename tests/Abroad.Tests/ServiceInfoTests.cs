/*
 * Each test drives a BLL manager for service info records, service messages or a parent/child type
 * table against the DbTest database. Every test depends on ids being assigned 1, 2, 3… in
 * insertion order. Later assertions depend on the flags, updates and deletes made by earlier steps
 * in the same test.
 */
using Abroad.BLL;
using Abroad.DAL;
using Abroad.Modle;
using Xunit;

namespace Abroad.Tests
{
    public class ServiceInfoTests : DbTest
    {
        [Fact]
        public void ServiceInfo()
        {
            FwInfoManager manager = new FwInfoManager();
            foreach (int type in new[] { 1, 1, 2, 1 })
            {
                manager.AddFwInfo(new FwInfo { TypeID = type, StateID = 5, Title = "t" + type });
            }
            // Id 3 was added with TypeID 2, so a delete scoped to type 1 removes nothing and
            // returns 0.
            Assert.Equal(0, manager.DelFwInfo(3, 1));
            Assert.Null(manager.GetModle(3, 1));
            Assert.Equal(2, manager.GetModle(3, 2).TypeID);

            // The id list "1,3" is expected to flag two rows, so the flags read true, false, true,
            // false.
            Assert.Equal(2, manager.UpdFwInfoIsKey("1,3", 1));
            Assert.Equal(new[] { true, false, true, false }, manager.GetList().ConvertAll(f => f.IsKey));
            Assert.Equal(1, manager.UpdFwInfoKeyByID(3, false));
            Assert.False(manager.GetModle(3).IsKey);

            manager.UpdFwInfoFristByID(1);
            manager.UpdFwInfoFristByID(2);
            // Two calls to UpdFwInfoFristByID are made, and the record marked most recently, id 2,
            // is expected as the first record.
            Assert.Equal(2, manager.GetAllFirst().ID);
            Assert.Equal(4, manager.GetLast(1).ID);
            // Type 1 holds ids 1, 2 and 4, so page 1 of size 2 in "ID desc" order is 4, 2.
            Assert.Equal(new[] { 4, 2 }, manager.GetPage(1, 2, "TypeID=1", "ID desc").ConvertAll(f => f.ID));
            Assert.Equal(3, manager.GetListByTypeID(1).Count);
            Assert.Equal(3, manager.GetCount("TypeID=1"));

            Assert.Equal(2, manager.DelFwInfoByIds("1,4"));
            // Deleting ids 1 and 4 leaves ids 2 and 3, both in state 5.
            Assert.Equal(new[] { 2, 3 }, manager.GetListByState(5).ConvertAll(f => f.ID));
            Assert.Equal(1, manager.GetTable(1).Rows.Count);
        }

        [Fact]
        public void ServiceMessages()
        {
            FwMsgManager manager = new FwMsgManager();
            manager.AddFwMessage(new FwMessage { FwID = 1, UserID = 5 });
            manager.AddFwMessage(new FwMessage { FwID = 1, UserID = 6 });
            manager.AddFwMessage(new FwMessage { FwID = 2, UserID = 5 });
            Assert.Equal(2, manager.UpdFwMsgIsKey("1,3", 1));
            // Setting IsKey on ids 1 and 3 is expected to make exactly those two messages appear
            // under GetListByAllow(true).
            Assert.Equal(new[] { 1, 3 }, manager.GetListByAllow(true).ConvertAll(m => m.ID));
            manager.UpdFwMessageIsAllow(false, 1);
            manager.UpdFwMsgKeyByID(2, 1);
            // Id 1 has been cleared and id 2 has been set, so the allowed set becomes 2 and 3.
            Assert.Equal(new[] { 2, 3 }, manager.GetListByAllow(true).ConvertAll(m => m.ID));
            Assert.Equal(new[] { 1, 3 }, manager.GetlistByUserID(5).ConvertAll(m => m.ID));
            Assert.Equal(new[] { 1, 2 }, manager.GetListByFwID(1).ConvertAll(m => m.ID));
            Assert.Equal(2, manager.GetTable(1).Rows.Count);

            FwMessage message = manager.GetList()[0];
            message.Content = "ok";
            Assert.Equal(1, manager.UpdFwMessage(message));
            Assert.Equal(1, manager.GetCount("Content='ok'"));
            Assert.Equal(2, manager.DelFwMsgByIds("1,2"));
            // After ids 1 and 2 are deleted, id 3 is the only message left.
            Assert.Equal(3, manager.GetPage(1, 5, null)[0].ID);
            Assert.Equal(1, manager.DelFwMessage(3));
            Assert.Equal(0, manager.GetTable().Rows.Count);
        }

        [Fact]
        public void TypeTree()
        {
            // Ids 1 to 4 get PIDs 0, 1, 0 and 1, so ids 2 and 4 are the children of root.
            DBHelper.ExecuteNonQuery("insert into MType (PID, TypeName) values (0, 'root'), (1, 'a'), (0, 'other'), (1, 'b')");
            TypeManager manager = new TypeManager();
            // Child ids are returned comma-joined, and a parent with no children gives an empty
            // string.
            Assert.Equal("2,4", manager.GetTypeIdsByPID(1));
            Assert.Equal("", manager.GetTypeIdsByPID(2));
            Assert.Equal("root", manager.GetPType(4).TypeName);
            // Root has PID 0, and no row has id 0, so no parent is found.
            Assert.Null(manager.GetPType(1));
            Assert.Equal("a", manager.GetTypeName(2));
            Assert.Equal(2, manager.GetListByPID(0).Count);
            Assert.Equal(4, manager.GetList().Count);
            Assert.Equal("other", manager.GetModle(3).TypeName);
        }
    }
}
