using System;
using System.IO;
using Abroad.DAL;
using Xunit;

// DBHelper.ConnectionString is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Abroad.Tests
{
    /// <summary>Each test starts on a fresh database made from Abroad.sql.</summary>
    public abstract class DbTest
    {
        protected DbTest()
        {
            string file = Path.Combine(AppContext.BaseDirectory, "test.db");
            File.Delete(file);
            DBHelper.ConnectionString = "Data Source=" + file + ";Pooling=False";
            DBHelper.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Abroad.sql")));
        }
    }
}
