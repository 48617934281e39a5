/*
 * Search-scope dialog: each check box marks one field to include, and the two buttons check or
 * clear all of them together. The "all subjects" box forces on and locks the three subject boxes.
 * OK and Cancel close the form with the matching DialogResult. The check boxes are internal and
 * the combo box public, so the opener reads the choices from them directly.
 */
using System;
using System.Windows.Forms;

namespace WeldaBex
{
    public partial class frm_Domain : Form
    {
        public frm_Domain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// cheBoMozuAll is set last; when it changes, its CheckedChanged handler disables the three
        /// subject boxes, which are already checked above.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            this.cheBoBardasht.Checked = true;
            this.cheBoGroup.Checked = true;
            this.cheBoGhaleb.Checked = true;
            this.cheBoKholaseh.Checked = true;
            this.cheBoMatn.Checked = true;
            this.cheBoMokhatab.Checked = true;
            this.cheBoMonasebat.Checked = true;
            this.cheBoMozuAm.Checked = true;
            this.cheBoMozuKhas.Checked = true;
            this.cheBoMozuKolli.Checked = true;
            this.cheBoTarjomeh.Checked = true;
            this.cheBoMozuAll.Checked = true;
        }
        /// <summary>
        /// Clearing cheBoMozuAll last makes its handler re-enable the three subject boxes. The
        /// handler does not change their Checked state, so they stay cleared as set above.
        /// </summary>
        private void btnDeSelectAll_Click(object sender, EventArgs e)
        {
            this.cheBoBardasht.Checked = false;
            this.cheBoGroup.Checked = false;
            this.cheBoGhaleb.Checked = false;
            this.cheBoKholaseh.Checked = false;
            this.cheBoMatn.Checked = false;
            this.cheBoMokhatab.Checked = false;
            this.cheBoMonasebat.Checked = false;
            this.cheBoMozuAm.Checked = false;
            this.cheBoMozuKhas.Checked = false;
            this.cheBoMozuKolli.Checked = false;
            this.cheBoTarjomeh.Checked = false;
            this.cheBoMozuAll.Checked = false;
        }

        private void btnCansel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Setting DialogResult closes a modal dialog with OK. There is no check here, so OK is
        /// accepted even with every box cleared.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// When checked, this forces the three subject boxes on and locks them. When unchecked, it
        /// only unlocks them and leaves them checked.
        /// </summary>
        private void cheBoAllMozu_CheckedChanged(object sender, EventArgs e)
        {
            if (cheBoMozuAll.Checked == true)
            {
                cheBoMozuKolli.Checked = true;
                cheBoMozuAm.Checked = true;
                cheBoMozuKhas.Checked = true;

                cheBoMozuKolli.Enabled = false;
                cheBoMozuAm.Enabled = false;
                cheBoMozuKhas.Enabled = false;
            }
            else
            {
                cheBoMozuKolli.Enabled = true;
                cheBoMozuAm.Enabled = true;
                cheBoMozuKhas.Enabled = true;
            }
        }

        private void frm_Domain_Load(object sender, EventArgs e)
        {
            // SelectedText writes into the edit portion of the combo box rather than setting
            // SelectedIndex, so this fills in the second list entry's text.
            this.comTypeSearch.SelectedText = "یا";
        }
    }
}
