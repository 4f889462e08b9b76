/*
 * Builds a throwaway SQLite database from the Abroad.sql script beside the program, then drives
 * the BLL managers over four record kinds, printing counts, a page, login results, the newest
 * service info and a school search. The path goes into the static DBHelper.ConnectionString before
 * any manager is used, because every later query reads it.
 */
using System;
using System.IO;
using Abroad.BLL;
using Abroad.DAL;
using Abroad.Modle;

// The example's own database, made anew from Abroad.sql each run.
string file = Path.Combine(AppContext.BaseDirectory, "example.db");
// File.Delete does not throw when the file is absent, so the first run works too.
File.Delete(file);
DBHelper.ConnectionString = "Data Source=" + file + ";Pooling=False";
DBHelper.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Abroad.sql")));

TravelManager travels = new TravelManager();
travels.AddInfo(new Travel { Title = "London in spring" });
travels.AddInfo(new Travel { Title = "Boston in autumn" });
Console.WriteLine("travels: " + travels.GetCount(null) + ", page 2: " + travels.GetPage(2, 1, null)[0].Title);

UserManager users = new UserManager();
users.AddUser(new User { UserName = "li", UserPwd = "secret" });
Console.WriteLine("login li/secret: " + (users.Login("li", "secret") != null) + ", li/wrong: " + (users.Login("li", "wrong") != null));

FwInfoManager infos = new FwInfoManager();
infos.AddFwInfo(new FwInfo { TypeID = 1, Title = "Visa help" });
infos.AddFwInfo(new FwInfo { TypeID = 1, Title = "Housing help" });
Console.WriteLine("newest service info of type 1: " + infos.GetLast(1).Title);

SchoolManager schools = new SchoolManager();
schools.AddSchool(new School { SStateID = 1, SchoolName = "University of Leeds" });
schools.AddSchool(new School { SStateID = 2, SchoolName = "Leeds Beckett University" });
Console.WriteLine("schools of state 1 named like 'Leeds': " + schools.GetTable("1", "Leeds").Rows.Count);
