/*
 * Runs the steps of the updater form frmUpdate by reflection, without showing it. NewUpdater
 * builds a temp program folder whose hel.mdb is made by sqlite3, then points the form's static
 * prevStartupPath and _con at that folder. One test starts a Python HTTP server and checks the
 * version check. The other writes a small archive with WriteRar, Block and Crc, then runs
 * extraction and version recording. Bounded is also used by the other test classes to run a step
 * on a time-limited STA thread. sqlite3 and python3 must be on the PATH.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using UpdateNewVersionFish;
using Xunit;

namespace Fish.Tests
{
    // Runs the updater's own steps in-process against a program folder in the temp folder.
    // Needs root (port 80) and /etc/hosts pointing updates.example and www.updates.example at 127.0.0.1.
    public class UpdaterTests
    {
        /// <summary>
        /// Includes Static because prevStartupPath and _con are static fields, set with a null
        /// target.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        static string Repo()
        {
            // Walks up parent folders until stubs/UpdateServer appears. Trimming '/' makes a
            // trailing slash move up one level rather than return the same folder. If no parent
            // has the folder, GetDirectoryName eventually returns null and Path.Combine throws.
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(d, "stubs", "UpdateServer"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }

        static Process Start(string file, string args, string dir, string input = null)
        {
            // Both streams are redirected only when input is given; otherwise the child shares
            // this console.
            var p = Process.Start(new ProcessStartInfo(file, args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardInput = input != null, RedirectStandardOutput = input != null });
            // Closing stdin ends the input, so the child can finish.
            if (input != null) { p.StandardInput.Write(input); p.StandardInput.Close(); }
            return p;
        }

        static string Sql(string db, string sql)
        {
            var p = Start("sqlite3", "\"" + db + "\"", ".", sql);
            // Output is read to the end before WaitForExit, so a full output pipe cannot stall the
            // child.
            string o = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return o;
        }

        // Writes a RAR 4 archive of stored (uncompressed) entries; a name ending in '\' is a folder.
        static void WriteRar(string path, params string[] namesAndTexts)
        {
            var o = new MemoryStream();
            // The fixed archive marker, then the main header block with a six-byte zero body.
            o.Write(new byte[] { 0x52, 0x61, 0x72, 0x21, 0x1A, 0x07, 0x00 }, 0, 7);
            Block(o, 0x73, 0, new byte[6]);
            for (int i = 0; i < namesAndTexts.Length; i += 2)
            {
                bool dir = namesAndTexts[i].EndsWith("\\");
                byte[] name = Encoding.ASCII.GetBytes(namesAndTexts[i].TrimEnd('\\'));
                // Entries are stored, so both size fields written next are data.Length, and the
                // CRC covers the data bytes as written.
                byte[] data = Encoding.UTF8.GetBytes(namesAndTexts[i + 1]);
                var h = new BinaryWriter(new MemoryStream());
                h.Write(data.Length); h.Write(data.Length); h.Write((byte)2); h.Write(Crc(data)); h.Write(0x5A210000);
                h.Write((byte)29); h.Write((byte)0x30); h.Write((ushort)name.Length); h.Write(dir ? 0x10 : 0x20); h.Write(name);
                // Every entry block sets 0x8000; folder entries also set 0xE0.
                Block(o, 0x74, (ushort)(0x8000 | (dir ? 0xE0 : 0)), ((MemoryStream)h.BaseStream).ToArray());
                o.Write(data, 0, data.Length);
            }
            // A closing block with an empty body.
            Block(o, 0x7B, 0x4000, new byte[0]);
            File.WriteAllBytes(path, o.ToArray());
        }

        static void Block(Stream o, byte type, ushort flags, byte[] rest)
        {
            var b = new MemoryStream();
            var w = new BinaryWriter(b);
            // The header size is 7 plus the body: 2 CRC bytes, 1 type byte, 2 flag bytes and 2
            // size bytes. For example, the main header's 6-byte body gives 13.
            w.Write(type); w.Write(flags); w.Write((ushort)(7 + rest.Length)); w.Write(rest);
            byte[] body = b.ToArray();
            // Only the low 16 bits of the CRC over type, flags, size and body are written, ahead
            // of those bytes.
            o.Write(BitConverter.GetBytes((ushort)Crc(body)), 0, 2);
            o.Write(body, 0, body.Length);
        }

        static uint Crc(byte[] d)
        {
            uint c = 0xFFFFFFFF;
            foreach (byte x in d)
            {
                c ^= x;
                // The value 0 - (c & 1) wraps to all ones when the low bit is set and is 0
                // otherwise. The polynomial is therefore XORed in only on set bits, with no
                // branch.
                for (int k = 0; k < 8; k++) c = (c >> 1) ^ (0xEDB88320 & (0 - (c & 1)));
            }
            return ~c;
        }

        // A program folder holding DB/hel.mdb (from DB/hel.sql) with the given version, and an updater pointed at it.
        static frmUpdate NewUpdater(string version, out string folder)
        {
            // A unique temp folder per updater; nothing removes it afterwards.
            folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "DB"));
            Directory.CreateDirectory(Path.Combine(folder, "UpdateFish"));
            // The hel.sql schema plus one tbl_Update row holding the given version; sqlite3
            // creates the file.
            Sql(Path.Combine(folder, "DB", "hel.mdb"), File.ReadAllText(Path.Combine(Repo(), "008_WeldaBex", "DB", "hel.sql")) + "INSERT INTO tbl_Update VALUES ('" + version + "');");
            var form = new frmUpdate();
            typeof(frmUpdate).GetField("prevStartupPath", Any).SetValue(null, new[] { folder + "/" });
            FieldInfo con = typeof(frmUpdate).GetField("_con", Any);
            // _con is replaced with a new instance of its own declared type, built from a
            // connection string to the folder's hel.mdb.
            con.SetValue(null, Activator.CreateInstance(con.FieldType, "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + folder + "\\DB\\hel.mdb"));
            return form;
        }

        // Runs a step on its own STA thread: a step stopped by a message box fails in time instead of hanging the run.
        internal static void Bounded(Action body)
        {
            Exception error = null;
            // The exception is caught and rethrown on the calling thread, since one left on this
            // thread would never reach the test. IsBackground stops a stuck thread from keeping
            // the process alive.
            var t = new Thread(() => { try { body(); } catch (Exception e) { error = e; } }) { IsBackground = true };
            // STA, which Windows Forms windows and the clipboard need.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // After 60 seconds the assertion fails, while the stuck thread is left running in the
            // background.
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
                // Polls up to 50 times, 200 ms apart (about 10 seconds), until the site answers.
                for (int i = 0; i < 50 && !up; i++)
                {
                    try { new WebClient().DownloadString("http://updates.example/index.aspx"); up = true; }
                    catch (WebException) { Thread.Sleep(200); }
                }
                Assert.True(up, "the update site stand-in did not answer on updates.example:80");
                Bounded(() =>
                {
                    frmUpdate form = NewUpdater("4", out string folder);
                    // GetDownloadLink returns the link and also fills FishVersion, so that field
                    // is read after the call.
                    string link = (string)typeof(frmUpdate).GetMethod("GetDownloadLink", Any).Invoke(form, null);
                    Assert.Equal("http://www.updates.example/FishTabligh5.rar", link);
                    Assert.Equal("5", ((string[])typeof(frmUpdate).GetField("FishVersion", Any).GetValue(form))[0]);
                });
            }
            finally
            {
                // The server is killed in finally, so it ends even when an assertion fails.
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
                WriteRar(rar, "docs\\new.txt", "fresh");
                // These two fields are set directly, in place of a download.
                typeof(frmUpdate).GetField("rarFileName", Any).SetValue(form, rar);
                typeof(frmUpdate).GetField("FishVersion", Any).SetValue(form, new[] { "5" });
                // OpenRarFile runs before InsertVersion, the order in which the updater's fields
                // are filled.
                typeof(frmUpdate).GetMethod("OpenRarFile", Any).Invoke(form, new object[] { rar });
                typeof(frmUpdate).GetMethod("InsertVersion", Any).Invoke(form, null);
                Assert.Equal("fresh", File.ReadAllText(Path.Combine(folder, "docs", "new.txt")));
                // sqlite3 prints one row per line: the setup's "4", then the newly recorded "5".
                Assert.Equal("4\n5", Sql(Path.Combine(folder, "DB", "hel.mdb"), "SELECT Version FROM tbl_Update;"));
            });
        }
    }
}
