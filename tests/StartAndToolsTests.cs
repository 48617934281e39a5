using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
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
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        // Answers the next modal dialogs that open on this thread, in order, as a user would.
        static void Answer(params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            var done = new HashSet<Form>();
            var t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                Form top = Application.OpenForms.Count == 0 ? null : Application.OpenForms[Application.OpenForms.Count - 1];
                if (top == null || !top.Modal || done.Contains(top)) return;
                done.Add(top);
                queue.Dequeue()(top);
                if (queue.Count == 0) t.Stop();
            };
            t.Start();
        }

        // A fresh copy of the shipped databases; FGetNewEditPassword writes to Form1.HelPath, which AllLoadWork sets.
        static void Fresh()
        {
            Fresh();
            Form1.HelPath = BaseClass.HelPath;
        }

        // The password form of the program, filled in and confirmed.
        static void SetPassword(string pass, string repeat, bool withoutPassword)
        {
            using (var f = new FGetNewEditPassword(1, "false"))
            {
                Get<TextBox>(f, "TeBo_Password").Text = pass;
                Get<TextBox>(f, "TeBo_PasswordRepit").Text = repeat;
                Get<CheckBox>(f, "CheBo_OpenWhitoutPass").Checked = withoutPassword;
                Call(f, "Bu_Ok_Click", null, EventArgs.Empty);
            }
        }

        static string Text(string rtf)
        {
            using (var r = new RichTextBox()) { r.Rtf = rtf; return r.Text.Trim(); }
        }

        [Fact]
        public void EnterOnTheSplashShowsTheMainWindowAndTheTrayMenuActsOnIt()
        {
            Fresh();
            SetPassword("", "", true);
            var config = new cl_config();
            config.Fetch(1);
            config.ISShowNokteRooz = 0;
            config.Update(1);
            UpdaterTests.Bounded(() =>
            {
                var splash = new Form15_splash();
                splash.Show();
                var main = (Form1)typeof(Form15_splash).GetField("gg", Any).GetValue(splash);
                Call(splash, "Form15_splash_KeyDown", null, new KeyEventArgs(Keys.Enter));
                Assert.True(main.Visible);
                Assert.False(splash.Visible);

                Call(splash, "TSMINewFish_Click", null, EventArgs.Empty);
                Assert.Equal(1, main.tabControlFishes.TabCount);
                Call(splash, "TSMICopyToActive_Click", null, EventArgs.Empty);
                Assert.True(main.timer2_copy.Enabled && main.ToolStripMenuItem_clipbord.Checked);
                Call(splash, "TSMICopyToNewFish_Click", null, EventArgs.Empty);
                Assert.True(main.timer2_CopyToNewFish.Enabled && main.TSMI_ClipToNew.Checked);
                Assert.False(main.timer2_copy.Enabled || main.ToolStripMenuItem_clipbord.Checked);
                Call(splash, "TSMIExit_Click", null, EventArgs.Empty);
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
                DataRow[] seen = new cl_NokteRooz().GetList().Tables[0].Select("Show = 1");
                Assert.Single(seen);
                Assert.Equal(seen[0]["Matn"].ToString(), Get<RichTextBox>(tip, "richTextBox1").Text);
            }
            using (var tip = new FrmFirstView())
            {
                tip.Show();
                Assert.Equal(2, new cl_NokteRooz().GetList().Tables[0].Select("Show = 1").Length);
                Get<CheckBox>(tip, "checkBox1").Checked = false;
            }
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
                Answer(f => f.Close());
                SetPassword("ab12", "ab13", false);
                Assert.Equal(0, BaseClass.ExecuteDataset("select * from TRoom", BaseClass.HelPath).Tables[0].Rows.Count);
                SetPassword("ab12", "ab12", false);
                DataRow room = BaseClass.ExecuteDataset("select * from TRoom", BaseClass.HelPath).Tables[0].Rows[0];
                Assert.Equal("ab12", Text(room["EngishName"].ToString()));
                Assert.Equal("false", Text(room["Writer"].ToString()));

                using (var main = new Form1(null))
                {
                    main.AllLoadWork();
                    Answer(f => { foreach (Control c in f.Controls) if (c is TextBox) c.Text = "ab12"; f.AcceptButton.PerformClick(); });
                    Assert.True(main.CheckPassword());
                    Answer(f => { foreach (Control c in f.Controls) if (c is TextBox) c.Text = "zz"; f.AcceptButton.PerformClick(); }, f => f.Close());
                    Assert.False(main.CheckPassword());
                }
            });
        }
    }
}
