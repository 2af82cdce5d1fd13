/*
 * Builds a throwaway SQLite database file from the TTMS.sql script beside the test binaries and
 * points Global.AddressDataBase at it. With upgrade set, it adds the Address column, runs each
 * changeBank step on one Index through reflection, and loads the Zone rows into Global.ListZone.
 * Query and Run act on whichever file Global names at call time, and parallel test runs are off
 * for the assembly.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;
using Xunit;
using ZenneNix;
using ZenneNix.MyClass;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenneNix.Tests
{
    /// <summary>
    /// A fresh copy of the sample Access file (stubs/JetOleDb/TTMS.sql), chosen as the program
    /// chooses it: the path in Global, the upgrade steps of Index run and the zones loaded.
    /// </summary>
    static class Sample
    {
        public static string Create(bool upgrade = true)
        {
            // A GUID in "N" format gives every call its own file name, so samples never share
            // data.
            string path = Path.Combine(Path.GetTempPath(), "ttms-" + Guid.NewGuid().ToString("N") + ".mdb");
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TTMS.sql"));
            using (SqliteConnection c = new SqliteConnection("Data Source=" + path + ";Version=3"))
            {
                c.Open();
                // The whole script runs as one command, and the connection closes before
                // DataAccess opens the file.
                using (SqliteCommand cmd = new SqliteCommand(script, c)) cmd.ExecuteNonQuery();
            }
            Global.AddressDataBase = path;
            // Clearing drops zones from an earlier sample, so with upgrade false the list stays
            // empty.
            Global.ListZone.Clear();
            if (!upgrade) return path;
            Run("Alter Table Moshakhasat Add Address text(70)");
            Index index = new Index();
            // The steps run once each, in the listed order, on the same Index instance.
            foreach (string step in new[] { "changeBank", "changeBank_1", "changeBank_2", "changeBank_3", "changeBank_4", "changeBank_5",
                                            "changeBank_6", "changeBank_7", "changeBank_8", "changeBank_9", "changeBank_10", "changeBank_11", "changeBank_12" })
                Call(index, step);
            foreach (DataRow dr in Query("Select * from [Zone]").Rows)
                Global.ListZone.Add(new Zone { Ostan = dr["Ostan"].ToString(), OstanCode = dr["OstanCode"].ToString(), Shahr = dr["Shahr"].ToString(), ShahrCode = dr["ShahrCode"].ToString() });
            return path;
        }

        public static object Call(object target, string method, params object[] args)
        {
            // GetMethod returns null for an unknown name, which makes Invoke throw a
            // NullReferenceException.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static DataTable Query(string sql)
        {
            DataAccess da = new DataAccess();
            da.Createcommand(sql);
            return da.ExecuteDataTable();
        }

        public static void Run(string sql)
        {
            DataAccess da = new DataAccess();
            da.Createcommand(sql);
            da.CmdExeNonQuery();
        }
    }
}
