/*
 * Drives the program's start-up and tool windows through the handlers a user would fire, each on a
 * fresh copy of the shipped databases. Private handlers and named controls are reached by
 * reflection through Call and Get. Modal dialogs that the code opens are answered by Answer's
 * timer, which must be armed before the blocking call. Tests that show windows run inside
 * UpdaterTests.Bounded, so an unanswered dialog fails in time instead of hanging. The static paths
 * and settings on BaseClass and Form1 carry over from test to test, which is why each test starts
 * with Fresh.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WeldaBex;
using WeldaBex.Classes;
using WeldaBex.Classes.BaseClass;
using Xunit;

namespace Fish.Tests
{
    // Start, tip of the day, help, password, backup and the picture tools, on a fresh copy of the shipped databases.
    public class StartAndToolsTests
    {
        /// <summary>
        /// Instance members only, public or not, so Call can reach private event handlers; a static
        /// method would not be found.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static object Call(object o, string name, params object[] args)
        {
            // GetMethod looks up by name alone, so an overloaded name throws
            // AmbiguousMatchException and an absent one gives null and a NullReferenceException;
            // an exception thrown inside the method arrives wrapped in TargetInvocationException.
            return o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        static T Get<T>(Control form, string name) where T : Control
        {
            // Searches every nested control. If no control has the name, the [0] index throws; if
            // several do, the first found is used.
            return (T)form.Controls.Find(name, true)[0];
        }

        // Answers the next modal dialogs that open on this thread, in order, as a user would: each once its window exists.
        static void Answer(params Action<Form>[] answers)
        {
            // Each answer is used once, on the next new modal form, in the order given.
            var queue = new Queue<Action<Form>>(answers);
            var done = new HashSet<Form>();
            // A Windows Forms timer ticks through the creating thread's message loop. It can
            // therefore run while a modal ShowDialog loop on this thread is pumping, which is why
            // Answer comes before the call that opens the dialog.
            var t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // The last open form owned by this thread (InvokeRequired false) is taken as the
                // dialog on top; forms of other threads are ignored.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => !f.InvokeRequired);
                // The tick waits until the dialog is modal, shown and has a handle. The done set
                // stops a form that is still open on a later tick from taking a second answer.
                if (top == null || !top.Modal || !top.Visible || !top.IsHandleCreated || done.Contains(top)) return;
                done.Add(top);
                queue.Dequeue()(top);
                // Once the answers run out the timer stops, so a further dialog stays open and
                // Bounded's time limit fails the test.
                if (queue.Count == 0) t.Stop();
            };
            t.Start();
        }

        // A fresh copy of the shipped databases; FGetNewEditPassword writes to Form1.HelPath, which AllLoadWork sets.
        static string Fresh()
        {
            string dir = MainWindowTests.UseShippedDatabases();
            // Copies BaseClass's path to Form1's so both point at the fresh copy.
            Form1.HelPath = BaseClass.HelPath;
            return dir;
        }

        // A scanned page: black word blocks on white, lines of the given word counts.
        static Bitmap Page(params int[] words)
        {
            // Each word is a 60×25 block at 90-pixel steps from x = 30, so four words end at x =
            // 330 and fit the 400 width. Each line takes 80 pixels below a 40-pixel margin; for
            // example Page(3, 2) is 400×200, with rows at y = 40 and y = 120.
            var b = new Bitmap(400, 80 * words.Length + 40);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.White);
                for (int l = 0; l < words.Length; l++)
                    for (int w = 0; w < words[l]; w++)
                        g.FillRectangle(Brushes.Black, 30 + w * 90, 40 + l * 80, 60, 25);
            }
            return b;
        }

        static int[] SpacesPerLine(string text)
        {
            var r = new List<int>();
            // Counts spaces as a line's length minus its length without spaces. Trailing newlines
            // are trimmed first so that a final line break adds no empty entry; for example "a b c
            // \n" gives [3].
            foreach (string line in text.TrimEnd('\n').Split('\n')) r.Add(line.Length - line.Replace(" ", "").Length);
            return r.ToArray();
        }

        // The password form of the program, filled in and confirmed.
        static void SetPassword(string pass, string repeat, bool withoutPassword)
        {
            using (var f = new FGetNewEditPassword(1, "false"))
            {
                Get<TextBox>(f, "TeBo_Password").Text = pass;
                Get<TextBox>(f, "TeBo_PasswordRepit").Text = repeat;
                Get<CheckBox>(f, "CheBo_OpenWhitoutPass").Checked = withoutPassword;
                // Calling the handler directly runs the form's check without showing the form; if
                // the check opens a message box, the caller must have armed Answer.
                Call(f, "Bu_Ok_Click", null, EventArgs.Empty);
            }
        }

        static string Text(string rtf)
        {
            // Turns stored RTF into plain text through a RichTextBox, so comparisons ignore
            // formatting.
            using (var r = new RichTextBox()) { r.Rtf = rtf; return r.Text.Trim(); }
        }

        [Fact]
        public void EnterOnTheSplashShowsTheMainWindowAndTheTrayIconWhoseExitClosesIt()
        {
            Fresh();
            // An empty password with opening without a password allowed, so start-up asks for
            // nothing.
            SetPassword("", "", true);
            var config = new cl_config();
            config.Fetch(1);
            // Tip of the day switched off and saved, so the splash path opens no tip window.
            config.ISShowNokteRooz = 0;
            config.Update(1);
            UpdaterTests.Bounded(() =>
            {
                // Run as Program.Main runs it, so the exit's quit message ends this thread's loop and no other.
                var splash = new Form15_splash();
                // The splash builds its main window itself and keeps it in the private field gg.
                var main = (Form1)typeof(Form15_splash).GetField("gg", Any).GetValue(splash);
                bool[] seen = null;
                splash.Shown += delegate
                {
                    Call(splash, "Form15_splash_KeyDown", null, new KeyEventArgs(Keys.Enter));
                    // The snapshot is taken after Enter and before exit, so it records what Enter
                    // did.
                    seen = new[] { main.Visible, splash.Visible, splash.notifyIcon1.Visible };
                    Call(splash, "TSMIExit_Click", null, EventArgs.Empty);
                };
                // Application.Run on this thread returns only when the exit's quit ends its loop,
                // so the assertions run after the exit.
                Application.Run(splash);
                Assert.Equal(new[] { true, false, true }, seen);
                Assert.True(main.IsDisposed);
            });
        }

        [Fact]
        public void TipOfTheDayShowsAnUnseenTipAndUntickingStopsItAtTheNextStart()
        {
            Fresh();
            // The shipped tips are all seen: they start over.
            using (var tip = new FrmFirstView())
            {
                tip.Show();
                // After the first show exactly one tip is marked shown. This means the shipped
                // marks were cleared and the displayed tip was marked again.
                DataRow[] seen = new cl_NokteRooz().GetList().Tables[0].Select("Show = 1");
                Assert.Single(seen);
                Assert.Equal(seen[0]["Matn"].ToString(), Get<RichTextBox>(tip, "richTextBox1").Text);
            }
            using (var tip = new FrmFirstView())
            {
                tip.Show();
                // A second show marks another tip, making two.
                Assert.Equal(2, new cl_NokteRooz().GetList().Tables[0].Select("Show = 1").Length);
                Get<CheckBox>(tip, "checkBox1").Checked = false;
            }
            // Forced to 1, so the 0 seen afterwards can only come from AllLoadWork reading back
            // the choice saved by the untick.
            BaseClass.ISShowNokteRooz = 1;
            using (var main = new Form1(null))
            {
                main.InLoad = true;
                main.AllLoadWork();
            }
            Assert.Equal(0, BaseClass.ISShowNokteRooz);
        }

        [Fact]
        public void HelpShowsHelpRtf()
        {
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help.rtf");
            // The help window reads Help.rtf beside the running program (here the test host).
            File.Copy(shipped, Path.Combine(Application.StartupPath, "Help.rtf"), true);
            using (var h = new help())
            {
                h.Show();
                // Both sides are reduced to trimmed plain text, so the test checks the content
                // rather than the RTF markup.
                Assert.Equal(Text(File.ReadAllText(shipped)), Get<RichTextBox>(h, "richTextBox1").Text.Trim());
                Assert.StartsWith("راهنمای فیش نویسی", Get<RichTextBox>(h, "richTextBox1").Text);
            }
        }

        [Fact]
        public void PasswordIsSetOnlyWhenBothEntriesMatchAndIsAskedAtStart()
        {
            Fresh();
            UpdaterTests.Bounded(() =>
            {
                // The mismatched entry is expected to open exactly one dialog, which is closed.
                Answer(f => f.Close());
                SetPassword("ab12", "ab13", false);
                // No TRoom row means nothing was stored for the mismatch.
                Assert.Equal(0, BaseClass.ExecuteDataset("select * from TRoom", BaseClass.HelPath).Tables[0].Rows.Count);
                SetPassword("ab12", "ab12", false);
                DataRow room = BaseClass.ExecuteDataset("select * from TRoom", BaseClass.HelPath).Tables[0].Rows[0];
                // The stored password is RTF; Text reads it back as plain text.
                Assert.Equal("ab12", Text(room["EngishName"].ToString()));
                Assert.Equal("false", Text(room["Writer"].ToString()));

                using (var main = new Form1(null))
                {
                    main.AllLoadWork();
                    // Fills every top-level TextBox of the prompt and presses its accept button,
                    // which makes CheckPassword return true.
                    Answer(f => { foreach (Control c in f.Controls) if (c is TextBox) c.Text = "ab12"; f.AcceptButton.PerformClick(); });
                    Assert.True(main.CheckPassword());
                    // A wrong entry, then a second dialog that is closed; CheckPassword returns
                    // false.
                    Answer(f => { foreach (Control c in f.Controls) if (c is TextBox) c.Text = "zz"; f.AcceptButton.PerformClick(); }, f => f.Close());
                    Assert.False(main.CheckPassword());
                }
            });
        }
    
        [Fact]
        public void DueBackupScheduleCopiesTheBankIntoADatedFolderAndDropsTheOldestCopy()
        {
            string dir = Fresh();
            // A unique name, so File.Copy (which throws if the target exists) and the NameEnglish
            // lookup cannot meet an earlier run's bank.
            string bank = "bk" + Guid.NewGuid().ToString("N") + ".mdb";
            string to = Path.Combine(dir, "backups");
            // BaseClass.backup copies the bank from DB beside the running program (here the test host).
            string file = Path.Combine(Application.StartupPath, "DB", bank);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.Copy(Path.Combine(dir, "DB", "bank1.mdb"), file);
            try
            {
                new cl_Master { NameFarsi = "پشتیبان", NameEnglish = bank }.insert();
                long idBank = Convert.ToInt64(new cl_Master().GetList(" where NameEnglish = '" + bank + "'").Tables[0].Rows[0]["ID"]);
                // Two earlier backups, numbered 1 and 2, each with its own folder.
                for (int i = 1; i <= 2; i++)
                {
                    Directory.CreateDirectory(Path.Combine(to, "old" + i));
                    new cl_Backup { Address = Path.Combine(to, "old" + i), Shomarh = i, Tarbacking = "", idBackup = 1, idBank = idBank }.insert();
                }
                // Positional ? parameters must follow the column list's order. The keep count is
                // 2, and the last backup date is five days back, so the schedule is due at start.
                BaseClass.ExecuteNonQueryParametricByConection("insert into tbl_BackupPropertise (Address, countb, Timeing, TypeTimeing, Sound, Tarbacking, idBank) values (?,?,?,?,?,?,?)",
                    BaseClass.HelPath, to, 2, 3, 0, 0, DateTime.Now.AddDays(-5).ToShortDateString(), idBank);
                using (var main = new Form1(null))
                {
                    main.InLoad = true;
                    main.AllLoadWork();
                }
                // The expected folder is the bank name, "_", and today's short date with "/"
                // turned to "-".
                string copy = Path.Combine(to, bank + "_" + DateTime.Now.ToShortDateString().Replace("/", "-"), bank);
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(copy));
                Assert.False(Directory.Exists(Path.Combine(to, "old1")));
                DataTable kept = new cl_Backup().GetList(" where idBank = " + idBank, " order by Shomarh").Tables[0];
                // The oldest copy (1) is dropped and the new one is numbered 3, so the count stays
                // at 2.
                Assert.Equal(new[] { "2", "3" }, new[] { kept.Rows[0]["Shomarh"].ToString(), kept.Rows[1]["Shomarh"].ToString() });
                // The schedule's last backup date is moved to today.
                Assert.Equal(DateTime.Now.ToShortDateString(), new cl_BackupPropertise().GetList().Tables[0].Rows[0]["Tarbacking"]);
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void ClipPictureSplitsAPageIntoLinesAndWordsAndSendsEachWordToTheCard()
        {
            Fresh();
            UpdaterTests.Bounded(() =>
            {
                using (var main = new Form1(null))
                {
                    main.InLoad = true;
                    main.AllLoadWork();
                    var list = new CheckedListBox();
                    // Both pages are ticked.
                    list.Items.Add("page", true);
                    list.Items.Add("page2", true);
                    // The first page has lines of 3 and 2 words; the second has one line of 4
                    // words.
                    var pages = new ArrayList { new ImageInformatinClass { Picture = Page(3, 2) }, new ImageInformatinClass { Picture = Page(4) } };
                    var clip = new ClipPictureForm(pages, list, main);
                    clip.Show();
                    Get<CheckBox>(clip, "chkOne").Checked = true;
                    Call(clip, "btnSelectAllList_Click", null, EventArgs.Empty);
                    Get<CheckBox>(clip, "ChkLines").Checked = true;
                    // In the line preview of the first page the user takes out its second line (its start and end marks)...
                    Answer(f =>
                    {
                        Call(f, "btnDecreaseLine_Click", null, EventArgs.Empty);
                        for (int i = 0; i < 2; i++)
                            Call(f, "lab_MouseClick", f.Controls["Lab2"], new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                        Call(f, "btnOk_Click", null, EventArgs.Empty);
                    }, f => Call(f, "btnCancel_Click", null, EventArgs.Empty));  // and leaves out the second page
                    Call(clip, "btnAuto_Click", null, EventArgs.Empty);
                    // One word image, then a space, per word; a line break per line.
                    Assert.Equal(new[] { 3 }, SpacesPerLine(main.rtxtMatn.Text));
                    Assert.True(Clipboard.ContainsImage());
                }
            });
        }
    
        [Fact]
        public void HandwritingPadInsertsTheDrawingIntoTheCardAndItsEnterAndSpaceActOnTheCard()
        {
            Fresh();
            UpdaterTests.Bounded(() =>
            {
                using (var main = new Form1(null))
                {
                    main.InLoad = true;
                    main.AllLoadWork();
                    var pad = new PictureEditorForm(main);
                    pad.Show();
                    var strip = Get<Paint_Control>(pad, "paint_Control1");
                    // A press at (100, 60) then moves to x = 200 in 4-pixel steps draws a
                    // horizontal stroke across 101 pixel columns.
                    Call(strip, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 60, 0));
                    for (int x = 100; x <= 200; x += 4)
                        Call(strip, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x, 60, 0));
                    Assert.True(Get<Button>(pad, "btnInsert").Enabled);
                    Clipboard.Clear();
                    pad.btnInsert_Click(null, EventArgs.Empty);
                    // The drawing, cut to what was drawn and scaled to the chosen height (25), went to a new card.
                    // The drawing, cut to the drawn width, is what went to the card (Mono's clipboard gives no bitmap back).
                    var cut = (Bitmap)Get<PictureBox>(pad, "pictureBox1").Image;
                    // At least the stroke's 101 columns; the upper bound leaves room for the pen's
                    // width and any margin the cut keeps.
                    Assert.InRange(cut.Width, 101, 140);
                    // Inserting writes 1.jpg beside the running program; a write within the last
                    // minute shows it came from this run.
                    Assert.True(File.GetLastWriteTime(Path.Combine(Application.StartupPath, "1.jpg")) > DateTime.Now.AddMinutes(-1));
                    bool ink = false;
                    // Any pixel below half brightness counts as ink.
                    for (int x = 0; x < cut.Width; x++)
                        for (int y = 0; y < cut.Height; y++)
                            ink |= cut.GetPixel(x, y).GetBrightness() < 0.5;
                    Assert.True(ink);
                    Assert.Equal(1, main.tabControlFishes.TabCount);
                    Call(pad, "btnSpace_Click", null, EventArgs.Empty);
                    Call(pad, "btnNewLine_Click", null, EventArgs.Empty);
                    // A space, then a line break, which the RichTextBox holds as "\n".
                    Assert.Equal(" \n", main.rtxtMatn.Text);
                }
            });
        }
    }
}
