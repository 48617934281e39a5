/*
 * Shows one reference source at a time on six tab pages, whose Persian captions are book, Quran,
 * press, internet, CD and quote. Each Setpro method copies positional strings into that tab's text
 * boxes, and each matching Getpro method reads them back, trimmed, using the same position-to-box
 * mapping. Every box starts read-only. The Hidden and Show methods switch a tab into editing.
 * Hidden hides the tab's lower panel and unlocks the upper boxes; Show reveals the panel and
 * unlocks the boxes inside it. Settab picks which page is on screen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WeldaBex
{
    public partial class UCViewManba : UserControl
    {
        public UCViewManba()
        {
            // Builds all six pages with every text box read-only and the Quran check box checked.
            InitializeComponent();
        }
        /// <summary>
        /// i is zero-based, so with six pages only 0 to 5 are valid, and TabControl.SelectTab
        /// throws ArgumentOutOfRangeException for anything else. The page at index i carries Tag
        /// i+1; for example, Settab(2) selects the page tagged "3".
        /// </summary>
        public void Settab(int i)
        {
            tabControlManbaView.SelectTab(i);
        }
        /// <summary>
        /// Argument order is not screen order: pro1 goes to txtBookName, pro2 to txtNobateChape,
        /// pro3 to txtNevisavde, pro4 to txtGeld, pro5 to txtNasher and pro6 to txtSafhe.
        /// GetproInManbaBook uses the same mapping.
        /// </summary>
        public void SetproInManbaBook(string pro1,string pro2,string pro3,string pro4,string pro5,string pro6)
        {
            txtBookName.Text=pro1;
            txtNevisavde.Text=pro3;
            txtNasher.Text=pro5;
            txtNobateChape.Text=pro2;
            txtGeld.Text=pro4;
            txtSafhe.Text=pro6;
        }
        public void SetproInManbaQoran(string pro1, string pro2, string pro3, string pro4, string pro5, string pro6,
            string pro7)
        {
            txtSurehNameView.Text = pro1;
            txtSurehShomarehView.Text = pro2;
            txtTozihatView.Text = pro6;
            txtSafheView.Text = pro3;
            txtAzAyeView.Text = pro4;
            txtTaAyeView.Text = pro5;
            // Convert.ToBoolean accepts "True" or "False" in any letter case and treats null as
            // false. Any other string throws FormatException after the six boxes above are already
            // filled.
            chboxOsmanView.Checked=Convert.ToBoolean(pro7);

        }
        public void SetproInManbaMatboat(string pro1, string pro2, string pro3, string pro4, string pro5, string pro6)
        {
            txtMatNoView.Text = pro1;
            txtMatNameView.Text = pro3;
            txtMatShomarehView.Text = pro5;
            txtMatSafheView.Text = pro6;
            txtMatNevisandeView.Text = pro4;
            // The mask is 0000/00/00, so digits fill the eight slots around the slashes.
            txtMatDateView.Text = pro2;

        }
        public void SetproInManbaInternet(string pro1, string pro2, string pro3, string pro4, string pro5, string pro6)
        {
            txtInternetAddressView.Text = pro1;
            txtInternetNameView.Text = pro2;
            txtInternetNaqleqolView.Text = pro4;
            txtInternetNevisandeView.Text = pro3;
        }
        public void SetproInManbaCD(string pro1, string pro2, string pro3, string pro4, string pro5, string pro6)
        {
            txtCDNameView.Text = pro1;
            txtCDTolidKonandeView.Text = pro2;
            txtCDNegareshView.Text = pro3;
            txtCDTozihView.Text = pro4;
        }
        public void SetproInManbaNaghleGhol(string pro1, string pro2, string pro3, string pro4, string pro5, string pro6)
        {
            txtNaqlQolGuyandeView.Text = pro1;
            txtNaqlQolTelView.Text = pro4;
            txtNaqlQolEmailView.Text = pro6;
            txtNaqlQolMonasebatView.Text = pro3;
            txtNaqlQolMakanView.Text = pro2;
            txtNaqlQolDateView.Text = pro5;

        }
        public void GetproInManbaBook(ref string pro1, ref string pro2, ref string pro3, ref string pro4, ref string pro5, ref string pro6)
        {
            // Overwrites each ref argument with the box text minus surrounding whitespace. Because
            // Set and Get share one mapping, a Set followed by a Get returns the trimmed inputs,
            // except for masked dates.
            pro1 = txtBookName.Text.Trim();
            pro3= txtNevisavde.Text.Trim();
            pro5 = txtNasher.Text.Trim();
            pro2 = txtNobateChape.Text.Trim();
            pro4 = txtGeld.Text.Trim();
            pro6 = txtSafhe.Text.Trim();
        }
        public void GetproInManbaQoran(ref string pro1, ref string pro2, ref string pro3, ref string pro4, ref string pro5, ref string pro6,
            ref string pro7)
        {
            pro1 = txtSurehNameView.Text.Trim();
            pro2 = txtSurehShomarehView.Text.Trim();
            pro6 = txtTozihatView.Text.Trim();
            pro3 = txtSafheView.Text.Trim();
            pro4 = txtAzAyeView.Text.Trim();
            pro5 = txtTaAyeView.Text.Trim();
            // Produces "True" or "False", which Convert.ToBoolean in SetproInManbaQoran reads back
            // unchanged.
            pro7 = chboxOsmanView.Checked.ToString();

        }
        public void GetproInManbaMatboat(ref string pro1, ref string pro2, ref string pro3, ref string pro4, ref string pro5, ref string pro6)
        {
            pro1 = txtMatNoView.Text.Trim();
            pro3 = txtMatNameView.Text.Trim();
            pro5 = txtMatShomarehView.Text.Trim();
            pro6 = txtMatSafheView.Text.Trim();
            pro4= txtMatNevisandeView.Text.Trim();
            // TextMaskFormat is ExcludePromptAndLiterals, so Text holds only the digits. A box
            // showing 1234/56/78 returns "12345678".
            pro2 = txtMatDateView.Text.Trim();

        }
        public void GetproInManbaInternet(ref string pro1, ref string pro2, ref string pro3, ref string pro4, ref string pro5, ref string pro6)
        {
            pro1 = txtInternetAddressView.Text.Trim();
            pro2=txtInternetNameView.Text.Trim();
            pro4 = txtInternetNaqleqolView.Text.Trim();
            pro3 = txtInternetNevisandeView.Text.Trim();
        }
        public void GetproInManbaCD(ref string pro1, ref string pro2, ref string pro3, ref string pro4, ref string pro5, ref string pro6)
        {
            pro1=txtCDNameView.Text.Trim();
            pro2=txtCDTolidKonandeView.Text.Trim();
            pro3=txtCDNegareshView.Text.Trim();
            pro4=txtCDTozihView.Text.Trim();
        }
        public void GetproInManbaNaghleGhol(ref string pro1, ref string pro2, ref string pro3, ref string pro4, ref string pro5, ref string pro6)
        {
            pro1=txtNaqlQolGuyandeView.Text.Trim();
            pro4=txtNaqlQolTelView.Text.Trim();
            pro6=txtNaqlQolEmailView.Text.Trim();
            pro3=txtNaqlQolMonasebatView.Text.Trim();
            pro2=txtNaqlQolMakanView.Text.Trim();
            // Same masked format as the press date: digits only, without slashes.
            pro5=txtNaqlQolDateView.Text.Trim();

        }

        /// <summary>
        /// Focus only succeeds when the box can take focus. On a tab page that is not selected it
        /// has no effect, so select the right page with Settab first.
        /// </summary>
        public void SetpnlGroupBox1Hidden()
        {
            pnl_groupBox1Hidden.Visible = false;
            // Nothing in this class sets ReadOnly back to true, so boxes unlocked here stay
            // editable for the life of the control.
            txtNasher.ReadOnly = false;
            txtNobateChape.ReadOnly = false;
            txtNevisavde.ReadOnly = false;
            txtBookName.ReadOnly = false;
            txtBookName.Focus();
        }
        public void SetpnlGroupQoranViewHidden()
        {
            // Only the sura name and number stay on screen. The page, verse range and notes boxes
            // are hidden with the panel and stay read-only.
            pnl_groupQoranViewHidden.Visible = false;
            txtSurehNameView.ReadOnly = false;
            txtSurehShomarehView.ReadOnly = false;
            txtSurehNameView.Focus();
        }
        public void SetpnlGroupMatbuatViewHidden()
        {
            pnl_groupMatbuatViewHidden.Visible = false;
            txtMatNoView.ReadOnly = false;
            txtMatNameView.ReadOnly = false;
            txtMatDateView.ReadOnly = false;
            txtMatShomarehView.ReadOnly = false;
            txtMatNoView.Focus();
        }
        public void SetpnlGroupInternetViewHidden()
        {
            pnl_groupInternetViewHidden.Visible = false;
            txtInternetAddressView.ReadOnly = false;
            txtInternetNameView.ReadOnly = false;
            txtInternetAddressView.Focus();
        }
        public void SetpnlGroupCdViewHidden()
        {
            pnl_groupCDViewHidden.Visible = false;
            txtCDNameView.ReadOnly = false;
            txtCDTolidKonandeView.ReadOnly = false;
            txtCDNegareshView.ReadOnly = false;
            txtCDNameView.Focus();
        }
        public void SetpnlGroupNaqlQolViewHidden()
        {
            pnl_groupNaqlQolViewHidden.Visible = false;
            txtNaqlQolGuyandeView.ReadOnly = false;
            txtNaqlQolTelView.ReadOnly = false;
            txtNaqlQolEmailView.ReadOnly = false;
            txtNaqlQolGuyandeView.Focus();
        }

        /// <summary>
        /// Unlocks only the panel's boxes and leaves the upper boxes as they were. After
        /// SetpnlGroupBox1Hidden, both sets are editable.
        /// </summary>
        public void SetpnlGroupBox1Show()
        {
            pnl_groupBox1Hidden.Visible = true;
            txtGeld.ReadOnly = false;
            txtSafhe.ReadOnly = false;
            txtGeld.Focus();
        }
        public void SetpnlGroupQoranViewShow()
        {
            // The check box has no ReadOnly property and is never disabled, so it can be toggled
            // whenever its panel is visible.
            pnl_groupQoranViewHidden.Visible = true;
            txtSafheView.ReadOnly = false;
            txtAzAyeView.ReadOnly = false;
            txtTaAyeView.ReadOnly = false;
            txtTozihatView.ReadOnly = false;
            txtSafheView.Focus();
        }
        public void SetpnlGroupMatbuatViewShow()
        {
            pnl_groupMatbuatViewHidden.Visible = true;
            txtMatSafheView.ReadOnly = false;
            txtMatNevisandeView.ReadOnly = false;
            txtMatSafheView.Focus();
        }
        public void SetpnlGroupInternetViewShow()
        {
            pnl_groupInternetViewHidden.Visible = true;
            txtInternetNevisandeView.ReadOnly = false;
            txtInternetNaqleqolView.ReadOnly = false;
            txtInternetNaqleqolView.Focus();
        }
        public void SetpnlGroupCdViewShow()
        {
            // On the CD page the panel holds a single box, so that box is both the one unlocked
            // and the one focused.
            pnl_groupCDViewHidden.Visible = true;
            txtCDTozihView.ReadOnly = false;
            txtCDTozihView.Focus();
        }
        public void SetpnlGroupNaqlQolViewShow()
        {
            pnl_groupNaqlQolViewHidden.Visible = true;
            txtNaqlQolMonasebatView.ReadOnly = false;
            txtNaqlQolMakanView.ReadOnly = false;
            // Unlocking the masked date box lets the user type digits into the eight slots; the
            // slashes are fixed by the mask.
            txtNaqlQolDateView.ReadOnly = false;
            txtNaqlQolMonasebatView.Focus();
        }



    }
}
