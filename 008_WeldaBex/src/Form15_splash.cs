/*
 * Shows a fixed-size borderless start window that plays a weekday-specific Flash file in a web
 * browser while it builds the main Form1 window, then hands over to it. The Form1 instance gg is
 * created in the constructor and shared by every later handler: OK hides the splash and shows gg,
 * Cancel disposes gg and closes the splash, and the tray icon's menu items drive gg's new-fish and
 * clipboard-copy modes. The splash stays the form passed to Application.Run, so once the main
 * window is up it is hidden rather than closed, and its tray menu keeps working.
 */
#region References
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Resources;
using WeldaBex.Classes.BaseClass;
#endregion

namespace WeldaBex
    {
    public partial class Form15_splash : Form
        {
        #region initial form
        /// <summary>
        /// Main window built behind the splash; every handler below works on this one instance.
        /// </summary>
        private Form1 gg;
        public Form15_splash()
            {
            InitializeComponent();
            DateTime t = DateTime.Now;
            // Trailing backslashes are trimmed so the joined path has one separator, e.g. a
            // StartupPath of C:\ becomes C: and then C:\flash\...
            string path = Application.StartupPath.TrimEnd('\\');
            // Picks the Flash file by weekday, counting Saturday as 0: on a Monday the browser
            // loads path + \flash\2 shanbe.swf. All seven DayOfWeek values are covered, so a file
            // is always requested.
            switch (t.DayOfWeek)
                {
                    case DayOfWeek.Saturday:
                        webBrowser2.Navigate(path + @"\flash\0 shanbe.swf");
                        break;
                    case DayOfWeek.Sunday:
                        webBrowser2.Navigate(path + @"\flash\1 shanbe.swf");
                        break;
                    case DayOfWeek.Monday:
                        webBrowser2.Navigate(path + @"\flash\2 shanbe.swf");
                        break;
                    case DayOfWeek.Tuesday:
                        webBrowser2.Navigate(path + @"\flash\3 shanbe.swf");
                        break;
                    case DayOfWeek.Wednesday:
                        webBrowser2.Navigate(path + @"\flash\4 shanbe.swf");
                        break;
                    case DayOfWeek.Thursday:
                        webBrowser2.Navigate(path + @"\flash\5 shanbe.swf");
                        break;
                    case DayOfWeek.Friday:
                        webBrowser2.Navigate(path + @"\flash\6 shanbe.swf");
                        break;
                }
            // Form1 receives this splash and does its load work now, while the Flash plays; in
            // this file it is shown only from piboOK_Click.
            gg = new Form1(this);
            gg.InLoad = true;
            gg.AllLoadWork();
            }
        private void Form15_splash_Load(object sender, EventArgs e)
            {
            // timer1 (10 s) reveals the OK and Cancel pictures; timer2 (default 100 ms interval,
            // not disabled anywhere here) keeps moving focus back to the browser.
            timer1.Enabled = true;
            timer2.Enabled = true;
            }
        private void timer1_Tick(object sender, EventArgs e)
            {
            // Turned off first so the buttons are revealed a single time.
            timer1.Enabled = false;
            piboCansel.Visible = true;
            piboOK.Visible = true;
            }
        #region Buttons stile
        /// <summary>
        /// Each picture button swaps among three images: _1 at rest, _21 while hovered or after
        /// release, _3 while pressed; Enter and Leave also switch the form's cursor.
        /// </summary>
        private void piboCansel_MouseEnter(object sender, EventArgs e)
            {
            Cursor = Cursors.Hand;
            piboCansel.Image = WeldaBex.Properties.Resources.khroj_21;
            }
        private void piboCansel_MouseLeave(object sender, EventArgs e)
            {
            Cursor = Cursors.Default;
            piboCansel.Image = WeldaBex.Properties.Resources.khroj_1;
            }
        private void piboCansel_MouseDown(object sender, MouseEventArgs e)
            {
            piboCansel.Image = WeldaBex.Properties.Resources.khroj_3;
            }
        private void piboCansel_MouseUp(object sender, MouseEventArgs e)
            {
            piboCansel.Image = WeldaBex.Properties.Resources.khroj_21;
            }
        private void piboOK_MouseDown(object sender, MouseEventArgs e)
            {
            piboOK.Image = WeldaBex.Properties.Resources.vrod_3;
            }
        private void piboOK_MouseEnter(object sender, EventArgs e)
            {
            Cursor = Cursors.Hand;
            piboOK.Image = WeldaBex.Properties.Resources.vrod_21;
            }
        private void piboOK_MouseLeave(object sender, EventArgs e)
            {
            Cursor = Cursors.Default;
            piboOK.Image = WeldaBex.Properties.Resources.vrod_1;
            }
        private void piboOK_MouseUp(object sender, MouseEventArgs e)
            {
            piboOK.Image = WeldaBex.Properties.Resources.vrod_21;
            }
        #endregion
        #endregion

        #region OK Cansel
        private void piboCansel_Click(object sender, EventArgs e)
            {
            // gg is disposed here because closing the splash ends Application.Run while the main
            // window has never been shown or closed.
            if (gg != null) gg.Dispose();
            Close();
            }
        private void piboOK_Click(object sender, EventArgs e)
            {
            try
                {
                timer1.Enabled = false;
                // Stopping the browser and loading about:blank halts the Flash before the window
                // hides; Enabled = false stops the splash taking further input.
                webBrowser2.Stop();
                Enabled = false;
                webBrowser2.Navigate("about:blank");
                Hide();
                Visible = false;
                // The password, where one is set, is asked before the main window shows;
                // without it the program ends (the splash is hidden, so closing it would not).
                if (!gg.CheckPassword()) { gg.Dispose(); Application.Exit(); return; }
                gg.Show();
                // The tray icon's menu acts on the main window, so it shows from now on.
                notifyIcon1.Visible = true;
                //--------- showing frs tinfo -----------
                bool s = Convert.ToBoolean(BaseClass.ISShowNokteRooz);
                // The flag is converted on each OK; if the conversion throws, the empty catch
                // below skips the dialog, after gg is already shown.
                if (s)
                    {
                    // Shown modally, so this handler returns only after the dialog closes; using
                    // disposes it afterwards.
                    using (FrmFirstView fmfv = new FrmFirstView())
                    fmfv.ShowDialog();
                    }
                }
            catch (Exception)
                {
                }
            }
        #endregion

        #region notify related
        private void TSMINewFish_Click(object sender, EventArgs e)
            {
            // The main window is made transparent and sent back while CreateNewFish runs, then
            // made opaque again; an Opacity above 1 counts as fully opaque.
            gg.Opacity = 0;
            gg.SendToBack();
            gg.CreateNewFish();
            gg.SendToBack();
            gg.Opacity = 100;
            }
        private void TSMICopyToActive_Click(object sender, EventArgs e)
            {
            try
                {
                // The two automatic copy modes exclude each other: if copy-to-new is on, Form1's
                // handler for that mode is called first, then the active-fish timer flips.
                if (gg.timer2_CopyToNewFish.Enabled) gg.toolStripMenuItem1_copyNewFish_Click(null, null);
                gg.timer2_copy.Enabled = !gg.timer2_copy.Enabled;
                // Clearing on turn-on drops whatever was already on the clipboard.
                if (gg.timer2_copy.Enabled) Clipboard.Clear();
                // All three checks are set from the timer's new state, so the tray menu and both
                // Form1 menus agree; turning the mode on ticks all three.
                TSMICopyToActive.Checked = gg.timer2_copy.Enabled;
                gg.ToolStripMenuItem_clipbord.Checked = gg.timer2_copy.Enabled;
                gg.toolStripMenuItem1_ClipBord.Checked = gg.timer2_copy.Enabled;
                }
            catch (Exception) { }
            }
        private void TSMICopyToNewFish_Click(object sender, EventArgs e)
            {
            try
                {
                // Mirror of the handler above with the roles swapped: an enabled active-fish copy
                // is passed to Form1's clipboard handler before the new-fish timer flips.
                if (gg.timer2_copy.Enabled) gg.ToolStripMenuItem_clipbord_Click(null, null);
                gg.timer2_CopyToNewFish.Enabled = !gg.timer2_CopyToNewFish.Enabled;
                if (gg.timer2_CopyToNewFish.Enabled) Clipboard.Clear();
                TSMICopyToNewFish.Checked = gg.timer2_CopyToNewFish.Enabled;
                gg.toolStripMenuItem1_copyNewFish.Checked = gg.timer2_CopyToNewFish.Enabled;
                gg.TSMI_ClipToNew.Checked = gg.timer2_CopyToNewFish.Enabled;
                }
            catch (Exception) { }
            }
        private void TSMIExit_Click(object sender, EventArgs e) //"خروج"
            {
            // Closes the main window, not the splash, whose hidden form keeps the message loop
            // running; what follows is up to Form1.
            gg.Close();
            }
        #endregion

        private void webBrowser1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
            {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
                {
                timer1.Enabled = false;
                piboOK_Click(sender, new EventArgs());
                }
            }

        private void timer2_Tick(object sender, EventArgs e)
            {
            webBrowser2.Focus();
            }

        private void Form15_splash_KeyDown(object sender, KeyEventArgs e)
            {
            // KeyPreview is on, so Escape, Enter and Space reach this handler from any control and
            // act as OK, even before timer1 has revealed the buttons.
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
                {
                timer1.Enabled = false;
                piboOK_Click(sender, new EventArgs());
                }
            }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
            {
            Cursor = Cursors.Hand;
            // Hover lifts the picture 2 pixels up and left; leave moves it back by the same
            // amount, so each enter/leave pair returns it to where it started.
            piHelp.Left -= 2; piHelp.Top -= 2;
            }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
            {
            Cursor = Cursors.Default;
            piHelp.Left += 2; piHelp.Top += 2;
            }

        private void piHelp_Click(object sender, EventArgs e)
            {
            try
                {
                // If the executable is missing or fails to start, the exception is swallowed and
                // the click does nothing.
                Process.Start(Application.StartupPath + @"\flash\fish_nevisi.exe");
                }
            catch (Exception) { }
            }

        private void PicProfesional_Click(object sender, EventArgs e)
            {
            try
                {
                // Clears the 3D hover border set by MouseEnter once the program starts; if the
                // start throws, this reset is skipped.
                Process.Start(Application.StartupPath + @"\Help\fscommand\herfeishavid.exe");
                PicProfesional.BorderStyle = BorderStyle.None;
                }
            catch (Exception) { }
            }

        private void picSimple_Click(object sender, EventArgs e)
            {
            try
                {
                Process.Start(Application.StartupPath + @"\Help\fscommand\43fish_nevisi.exe");
                picSimple.BorderStyle = BorderStyle.None;
                }
            catch (Exception) { }
            }

        private void PicProfesional_MouseEnter(object sender, EventArgs e)
            {
            PicProfesional.BorderStyle = BorderStyle.Fixed3D;
            }

        private void PicProfesional_MouseLeave(object sender, EventArgs e)
            {
            PicProfesional.BorderStyle = BorderStyle.None;
            }

        private void picSimple_MouseEnter(object sender, EventArgs e)
            {
            picSimple.BorderStyle = BorderStyle.Fixed3D;
            }

        private void picSimple_MouseLeave(object sender, EventArgs e)
            {
            picSimple.BorderStyle = BorderStyle.None;
            }

        /// <summary>
        /// components owns the timers, tooltip, tray icon and menu created with it in
        /// InitializeComponent, so disposing it releases them too.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }
        }
    }
