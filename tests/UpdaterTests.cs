using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using UpdateNewVersionFish;
using Xunit;

namespace Fish.Tests
{
    // Runs the updater's own steps in-process against a program folder in the temp folder.
    // Needs root (port 80) and /etc/hosts pointing updates.example and www.updates.example at 127.0.0.1.
    public class UpdaterTests
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        static string Repo()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(d, "stubs", "UpdateServer"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }

        static Process Start(string file, string args, string dir, string input = null)
        {
            var p = Process.Start(new ProcessStartInfo(file, args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardInput = input != null, RedirectStandardOutput = input != null });
            if (input != null) { p.StandardInput.Write(input); p.StandardInput.Close(); }
            return p;
        }

        static string Sql(string db, string sql)
        {
            var p = Start("sqlite3", "\"" + db + "\"", ".", sql);
            string o = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return o;
        }

        // A program folder holding DB/hel.mdb (from DB/hel.sql) with the given version, and an updater pointed at it.
        static frmUpdate NewUpdater(string version, out string folder)
        {
            folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "DB"));
            Directory.CreateDirectory(Path.Combine(folder, "UpdateFish"));
            Sql(Path.Combine(folder, "DB", "hel.mdb"), File.ReadAllText(Path.Combine(Repo(), "008_WeldaBex", "DB", "hel.sql")) + "INSERT INTO tbl_Update VALUES ('" + version + "');");
            var form = new frmUpdate();
            typeof(frmUpdate).GetField("prevStartupPath", Any).SetValue(null, new[] { folder + "/" });
            FieldInfo con = typeof(frmUpdate).GetField("_con", Any);
            con.SetValue(null, Activator.CreateInstance(con.FieldType, "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + folder + "\\DB\\hel.mdb"));
            return form;
        }

        // Runs a step on its own STA thread: a step stopped by a message box fails in time instead of hanging the run.
        internal static void Bounded(Action body)
        {
            Exception error = null;
            var t = new Thread(() => { try { body(); } catch (Exception e) { error = e; } }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            Assert.True(t.Join(TimeSpan.FromSeconds(60)), "the step did not finish (a message box?)");
            if (error != null) throw new Exception("step failed", error);
        }

        [Fact]
        public void VersionCheckTakesNewerVersionAndLinkFromTheSite()
        {
            string pub = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pub);
            File.WriteAllText(Path.Combine(pub, "a.txt"), "a");
            Process server = Start("python3", "\"" + Path.Combine(Repo(), "stubs", "UpdateServer", "update_server.py") + "\" 5 a.txt", pub);
            try
            {
                bool up = false;
                for (int i = 0; i < 50 && !up; i++)
                {
                    try { new WebClient().DownloadString("http://updates.example/index.aspx"); up = true; }
                    catch (WebException) { Thread.Sleep(200); }
                }
                Assert.True(up, "the update site stand-in did not answer on updates.example:80");
                Bounded(() =>
                {
                    frmUpdate form = NewUpdater("4", out string folder);
                    string link = (string)typeof(frmUpdate).GetMethod("GetDownloadLink", Any).Invoke(form, null);
                    Assert.Equal("http://www.updates.example/FishTabligh5.rar", link);
                    Assert.Equal("5", ((string[])typeof(frmUpdate).GetField("FishVersion", Any).GetValue(form))[0]);
                });
            }
            finally
            {
                server.Kill();
                server.WaitForExit();
            }
        }

        [Fact]
        public void DownloadedArchiveIsExtractedIntoTheProgramFolderAndItsVersionRecorded()
        {
            Bounded(() =>
            {
                frmUpdate form = NewUpdater("4", out string folder);
                string rar = Path.Combine(folder, "UpdateFish", "FishTabligh5.rar");
                UnrarTests.WriteRar(rar, "docs\\new.txt", "fresh");
                typeof(frmUpdate).GetField("rarFileName", Any).SetValue(form, rar);
                typeof(frmUpdate).GetField("FishVersion", Any).SetValue(form, new[] { "5" });
                typeof(frmUpdate).GetMethod("OpenRarFile", Any).Invoke(form, new object[] { rar });
                typeof(frmUpdate).GetMethod("InsertVersion", Any).Invoke(form, null);
                Assert.Equal("fresh", File.ReadAllText(Path.Combine(folder, "docs", "new.txt")));
                Assert.Equal("4\n5", Sql(Path.Combine(folder, "DB", "hel.mdb"), "SELECT Version FROM tbl_Update;"));
            });
        }
    }
}
