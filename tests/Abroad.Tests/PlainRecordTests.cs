/*
 * Runs the same add, update, read, count, page and delete sequence against ten manager and record
 * pairs that share a Title property, then checks the SysInfo and SMessage managers through their
 * own method names. Each test gets a fresh database from DbTest, so inserted IDs run 1, 2, 3.
 */
using System;
using Abroad.BLL;
using Abroad.Modle;
using Xunit;

namespace Abroad.Tests
{
    public class PlainRecordTests : DbTest
    {
        [Theory]
        [InlineData(typeof(AirPalneManager), typeof(AirPalne))]
        [InlineData(typeof(CarInfoManager), typeof(CarInfo))]
        [InlineData(typeof(ComputerManager), typeof(Computer))]
        [InlineData(typeof(GLinkManager), typeof(Glink))]
        [InlineData(typeof(GSObjectManager), typeof(GsObject))]
        [InlineData(typeof(GschoolManager), typeof(GSchool))]
        [InlineData(typeof(MsgNewManager), typeof(MsgNew))]
        [InlineData(typeof(PhoneManager), typeof(GPhone))]
        [InlineData(typeof(PublicObjManager), typeof(PublicObj))]
        [InlineData(typeof(TravelManager), typeof(Travel))]
        public void RecordRoundTrip(Type managerType, Type recordType)
        {
            // dynamic binds AddInfo, GetModle and the rest at run time, so one body serves every
            // manager type listed above.
            dynamic manager = Activator.CreateInstance(managerType);
            for (int i = 1; i <= 3; i++)
            {
                dynamic record = Activator.CreateInstance(recordType);
                record.Title = "t" + i;
                // The casts to int and string turn dynamic results into static types so
                // Assert.Equal picks a concrete overload.
                Assert.Equal(i, (int)manager.AddInfo(record));
            }
            dynamic second = manager.GetModle(2);
            second.Title = "changed";
            Assert.Equal(1, (int)manager.UpdInfo(second));
            Assert.Equal("changed", (string)manager.GetModle(2).Title);
            Assert.Equal(3, (int)manager.GetList().Count);
            Assert.Equal(3, (int)manager.GetTable().Rows.Count);
            // The condition is raw SQL text; only record 2 has the new title.
            Assert.Equal(1, (int)manager.GetCount("Title='changed'"));
            Assert.Equal(3, (int)manager.GetCount(null));
            dynamic page = manager.GetPage(2, 2, null);
            Assert.Equal(1, (int)page.Count);
            // Page 2 of size 2 skips t1 and the renamed record 2, leaving t3 alone.
            Assert.Equal("t3", (string)page[0].Title);
            Assert.Equal(1, (int)manager.DelInfo(1));
            // After deletion the lookup by ID gives null rather than throwing.
            Assert.Null(manager.GetModle(1));
        }

        [Fact]
        public void SiteInfo()
        {
            SysInfoManager manager = new SysInfoManager();
            int id = manager.AddSysInfo(new SysInfo { Title = "about", Content = "us" });
            SysInfo info = manager.GetModle(id);
            info.Content = "them";
            Assert.Equal(1, manager.UpdSysInfo(info));
            Assert.Equal("them", manager.GetList()[0].Content);
            Assert.Equal(1, manager.DelSysInfo(id));
            Assert.Empty(manager.GetList());
        }

        [Fact]
        public void SchoolMessages()
        {
            SMsgManager manager = new SMsgManager();
            manager.AddSMessage(new SMessage { Title = "a" });
            int id = manager.AddSMessage(new SMessage { Title = "b" });
            SMessage message = manager.GetModle(id);
            message.Content = "read";
            Assert.Equal(1, manager.UpdMs(message));
            Assert.Equal(1, manager.GetCount("Content='read'"));
            // Page size 1 makes page 2 the second row by ID, "b".
            Assert.Equal("b", manager.GetPage(2, 1, null)[0].Title);
            Assert.Equal(1, manager.DelMs(id));
            Assert.Single(manager.GetList());
            Assert.Equal(1, manager.GetTable().Rows.Count);
        }
    }
}
