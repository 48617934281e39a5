/*
 * Keeps the linked fields of each source edit panel (book, periodical, website, CD and quoted
 * speaker) in step with one another. When one field's selection changes, its handler trims that
 * field's text and doubles any single quotes. It builds a where clause on the matching column,
 * passes it to the record class's GetList, and copies row 0 into the sibling controls through
 * Fetch. If no row matches, the siblings are cleared. If the trimmed text is blank, nothing
 * happens and the siblings keep whatever they held. Only the speaker's email handler runs on
 * TextChanged, and it also flags the current tab's row in frm1 as changed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WeldaBex
{
    public partial class FrmViewManba : Form
    {
        /// <summary>
        /// Filling the book panel from the author: the first row whose Aouther equals the trimmed
        /// text supplies the title, publisher and print edition. If several books share an author,
        /// only the first row GetList returns is used, so the other fields show that one book.
        /// </summary>
        private void cmbketabNevisandehEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbketabNevisandehEdit.Text.Trim() != "")
            {
                WeldaBex.Classes.cl_Book clket = new WeldaBex.Classes.cl_Book();
                // Single quotes are doubled so the text stays inside the SQL literal: an author
                // typed as O'Neil becomes where Aouther='O''Neil'.
                DataSet myDS = clket.GetList(
                    " where Aouther='" + this.cmbketabNevisandehEdit.Text.Trim().Replace("'", "''") + "'");
                // An empty result means the text matches no stored author, so the sibling fields
                // are blanked rather than left showing the previous book.
                if (myDS.Tables[0].Rows.Count != 0)
                {
                    // Fetch loads row 0 of the returned set into clket's properties, which the
                    // next lines read.
                    clket.Fetch(myDS, 0);
                    // Each box is emptied before SelectedText is set, because SelectedText inserts
                    // at the caret instead of replacing the whole text. A box holding "Old" would
                    // otherwise end up with the new value added to it, such as "OldNew", rather
                    // than just the new value.
                    if (this.cmbketabOnvanEdit.Text != "") this.cmbketabOnvanEdit.Text = "";
                    this.cmbketabOnvanEdit.SelectedText = clket.Name;
                    if (this.cmbKetabNasherEdit.Text != "") this.cmbKetabNasherEdit.Text = "";
                    this.cmbKetabNasherEdit.SelectedText = clket.Nasher;
                    if (this.txtKetabChapEdit.Text != "") this.txtKetabChapEdit.Text = "";
                    this.txtKetabChapEdit.SelectedText = clket.Nobatchap;
                }
                else
                {
                    this.cmbketabOnvanEdit.Text = "";
                    this.cmbKetabNasherEdit.Text = "";
                    this.txtKetabChapEdit.Text = "";
                }
            }
        }
        /// <summary>
        /// Filling the book panel from the publisher: the first book with that Nasher supplies the
        /// title, author and edition. This handler and the author handler each overwrite the
        /// other's box, so changing one box rewrites the other with whatever the first matching row
        /// holds.
        /// </summary>
        private void cmbKetabNasherEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbKetabNasherEdit.Text.Trim() != "")
            {
                WeldaBex.Classes.cl_Book clket = new WeldaBex.Classes.cl_Book();
                DataSet myDS = clket.GetList(
                    " where Nasher='" + this.cmbKetabNasherEdit.Text.Trim().Replace("'", "''") + "'");
                if (myDS.Tables[0].Rows.Count != 0)
                {
                    clket.Fetch(myDS, 0);
                    if (this.cmbketabOnvanEdit.Text != "") this.cmbketabOnvanEdit.Text = "";
                    this.cmbketabOnvanEdit.SelectedText = clket.Name;
                    if (this.cmbketabNevisandehEdit.Text != "") this.cmbketabNevisandehEdit.Text = "";
                    // The author box is refilled from the fetched row, so it shows the first
                    // matching book's author even when another book by this publisher was meant.
                    cmbketabNevisandehEdit.SelectedText = clket.Aouther;
                    if (this.txtKetabChapEdit.Text != "") this.txtKetabChapEdit.Text = "";
                    this.txtKetabChapEdit.SelectedText = clket.Nobatchap;
                }
                else
                {
                    this.cmbketabOnvanEdit.Text = "";
                    this.cmbketabNevisandehEdit.Text = "";
                    this.txtKetabChapEdit.Text = "";
                }
            }
        }
        /// <summary>
        /// Filling the periodical panel from its type: the first row with a matching TypeJaride
        /// supplies the name, issue number and date.
        /// </summary>
        private void cmbMatNoEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbMatNoEdit.Text.Trim() != "")
            {
                WeldaBex.Classes.cl_Matbooat clMat = new WeldaBex.Classes.cl_Matbooat();
                // The where clause is built the same way as in the book handlers: the text is
                // trimmed, quotes are doubled and it is compared for equality, so a value that
                // differs only in spacing inside the text finds no row.
                DataSet myDS = clMat.GetList(" where TypeJaride='" + this.cmbMatNoEdit.Text.Trim().Replace("'", "''") + "'");
                if (myDS.Tables[0].Rows.Count != 0)
                {
                    clMat.Fetch(myDS, 0);
                    if (this.cmbMatNameEdit.Text != "") this.cmbMatNameEdit.Text = "";
                    this.cmbMatNameEdit.SelectedText = clMat.NameJaride;
                    if (this.cmbMatShomarehEdit.Text != "") this.cmbMatShomarehEdit.Text = "";
                    this.cmbMatShomarehEdit.SelectedText = clMat.countJaride;
                    if (this.cmbMatDateEdit.Text != "") this.cmbMatDateEdit.Text = "";
                    this.cmbMatDateEdit.SelectedText = clMat.Tar;
                }
                else
                {
                    this.cmbMatNameEdit.Text = "";
                    this.cmbMatShomarehEdit.Text = "";
                    this.cmbMatDateEdit.Text = "";
                }
            }
        }
        /// <summary>
        /// Filling the periodical panel from the name instead; it updates the type box together
        /// with the number and date, the mirror image of the type handler above.
        /// </summary>
        private void cmbMatNameEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbMatNameEdit.Text.Trim() != "")
            {
                WeldaBex.Classes.cl_Matbooat clMat = new WeldaBex.Classes.cl_Matbooat();
                DataSet myDS = clMat.GetList(" where NameJaride='" + this.cmbMatNameEdit.Text.Trim().Replace("'", "''") + "'");
                if (myDS.Tables[0].Rows.Count != 0)
                {
                    clMat.Fetch(myDS, 0);
                    if (this.cmbMatNoEdit.Text != "") this.cmbMatNoEdit.Text = "";
                    this.cmbMatNoEdit.SelectedText = clMat.TypeJaride;
                    if (this.cmbMatShomarehEdit.Text != "") this.cmbMatShomarehEdit.Text = "";
                    this.cmbMatShomarehEdit.SelectedText = clMat.countJaride;
                    if (this.cmbMatDateEdit.Text != "") this.cmbMatDateEdit.Text = "";
                    this.cmbMatDateEdit.SelectedText = clMat.Tar;
                }
                else
                {
                    this.cmbMatNoEdit.Text = "";
                    this.cmbMatShomarehEdit.Text = "";
                    this.cmbMatDateEdit.Text = "";
                }
            }
        }
        /// <summary>
        /// Filling the website panel from the address: the first row with that AddressSite supplies
        /// the site name, and the name box is cleared when the address matches nothing.
        /// </summary>
        private void cmbInternetAddressEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbInternetAddressEdit.Text.Trim() != "")
            {
                WeldaBex.Classes.cl_Internet clInt = new WeldaBex.Classes.cl_Internet();
                DataSet myDS = clInt.GetList(
                    " where AddressSite='" + this.cmbInternetAddressEdit.Text.Trim().Replace("'", "''") + "'");
                if (myDS.Tables[0].Rows.Count != 0)
                {
                    clInt.Fetch(myDS, 0);
                    if (this.cmbInternetNameEdit.Text != "") this.cmbInternetNameEdit.Text = "";
                    this.cmbInternetNameEdit.SelectedText = clInt.NameSite;
                }
                else this.cmbInternetNameEdit.Text = "";
            }
        }

        /// <summary>
        /// Filling the website panel the other way round: the name looks up AddressSite, so the two
        /// boxes can each be driven from the other.
        /// </summary>
        private void cmbInternetNameEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbInternetNameEdit.Text.Trim() != "")
            {
                WeldaBex.Classes.cl_Internet clInt = new WeldaBex.Classes.cl_Internet();
                DataSet myDS = clInt.GetList(
                    " where NameSite='" + this.cmbInternetNameEdit.Text.Trim().Replace("'", "''") + "'");
                if (myDS.Tables[0].Rows.Count != 0)
                {
                    clInt.Fetch(myDS, 0);
                    if (this.cmbInternetAddressEdit.Text != "") this.cmbInternetAddressEdit.Text = "";
                    this.cmbInternetAddressEdit.SelectedText = clInt.AddressSite;
                }
                else this.cmbInternetAddressEdit.Text = "";
            }
        }
        /// <summary>
        /// Filling the CD panel from the CD name: the first match supplies the producer and the
        /// Negaresh field. The other two CD handlers below follow the same lookup from their own
        /// column, each writing back into the remaining two boxes.
        /// </summary>
        private void cmbCDNameEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbCDNameEdit.Text.Trim() != "")
            {
                WeldaBex.Classes.cl_CD clCD = new WeldaBex.Classes.cl_CD();
                DataSet myDS = clCD.GetList(
                    " where NameCD='" + this.cmbCDNameEdit.Text.Trim().Replace("'", "''") + "'");
                if (myDS.Tables[0].Rows.Count != 0)
                {
                    clCD.Fetch(myDS, 0);
                    if (this.cmbCDTolidKonandeEdit.Text != "") this.cmbCDTolidKonandeEdit.Text = "";
                    this.cmbCDTolidKonandeEdit.SelectedText = clCD.Prouducer;
                    if (this.cmbCDNegareshEdit.Text != "") this.cmbCDNegareshEdit.Text = "";
                    this.cmbCDNegareshEdit.SelectedText = clCD.Negaresh;
                }
                else
                {
                    this.cmbCDTolidKonandeEdit.Text = "";
                    this.cmbCDNegareshEdit.Text = "";
                }
            }
        }

        /// <summary>
        /// Filling the CD panel from the producer: with several CDs by one producer, the name and
        /// Negaresh boxes take the first row's values.
        /// </summary>
        private void cmbCDTolidKonandeEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbCDTolidKonandeEdit.Text.Trim() != "")
            {
                WeldaBex.Classes.cl_CD clCD = new WeldaBex.Classes.cl_CD();
                DataSet myDS = clCD.GetList(
                    " where Prouducer='" + this.cmbCDTolidKonandeEdit.Text.Trim().Replace("'", "''") + "'");
                if (myDS.Tables[0].Rows.Count != 0)
                {
                    clCD.Fetch(myDS, 0);
                    if (this.cmbCDNameEdit.Text != "") this.cmbCDNameEdit.Text = "";
                    this.cmbCDNameEdit.SelectedText = clCD.NameCD;
                    if (this.cmbCDNegareshEdit.Text != "") this.cmbCDNegareshEdit.Text = "";
                    this.cmbCDNegareshEdit.SelectedText = clCD.Negaresh;
                }
                else
                {
                    this.cmbCDNameEdit.Text = "";
                    this.cmbCDNegareshEdit.Text = "";
                }
            }
        }
        /// <summary>
        /// Filling the CD panel from the Negaresh value; it fills the name and producer boxes from
        /// the first row that carries it.
        /// </summary>
        private void cmbCDNegareshEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbCDNegareshEdit.Text.Trim() != "")
            {
                WeldaBex.Classes.cl_CD clCD = new WeldaBex.Classes.cl_CD();
                DataSet myDS = clCD.GetList(
                    " where Negaresh='" + this.cmbCDNegareshEdit.Text.Trim().Replace("'", "''") + "'");
                if (myDS.Tables[0].Rows.Count != 0)
                {
                    clCD.Fetch(myDS, 0);
                    if (this.cmbCDNameEdit.Text != "") this.cmbCDNameEdit.Text = "";
                    this.cmbCDNameEdit.SelectedText = clCD.NameCD;
                    if (this.cmbCDTolidKonandeEdit.Text != "") this.cmbCDTolidKonandeEdit.Text = "";
                    this.cmbCDTolidKonandeEdit.SelectedText = clCD.Prouducer;
                }
                else
                {
                    this.cmbCDNameEdit.Text = "";
                    this.cmbCDTolidKonandeEdit.Text = "";
                }
            }
        }
        /// <summary>
        /// Filling the quoted-speaker panel from the speaker's name: the first matching row
        /// supplies the phone and email.
        /// </summary>
        private void cmbNaqlQolGuyandeEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbNaqlQolGuyandeEdit.Text.Trim() != "")
            {
                WeldaBex.Classes.cl_NagleGol clNaql = new WeldaBex.Classes.cl_NagleGol();
                DataSet myDS = clNaql.GetList(
                    " where Talker='" + this.cmbNaqlQolGuyandeEdit.Text.Trim().Replace("'", "''") + "'");
                if (myDS.Tables[0].Rows.Count != 0)
                {
                    clNaql.Fetch(myDS, 0);
                    if (this.cmbNaqlQolTelEdit.Text != "") this.cmbNaqlQolTelEdit.Text = "";
                    this.cmbNaqlQolTelEdit.SelectedText = clNaql.Tel;
                    if (this.cmbNaqlQolEmailEdit.Text != "") this.cmbNaqlQolEmailEdit.Text = "";
                    // The email is set through Text, which replaces the whole content and raises
                    // TextChanged on the email box.
                    this.cmbNaqlQolEmailEdit.Text = clNaql.Email;
                }
                else
                {
                    this.cmbNaqlQolTelEdit.Text = "";
                    this.cmbNaqlQolEmailEdit.Text = "";
                }
            }
        }
        /// <summary>
        /// Filling the quoted-speaker panel from the phone number: the matching row supplies the
        /// speaker's name and email.
        /// </summary>
        private void cmbNaqlQolTelEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbNaqlQolTelEdit.Text.Trim() != "")
            {
                WeldaBex.Classes.cl_NagleGol clNaql = new WeldaBex.Classes.cl_NagleGol();
                DataSet myDS = clNaql.GetList(
                    " where Tel='" + this.cmbNaqlQolTelEdit.Text.Trim().Replace("'", "''") + "'");
                if (myDS.Tables[0].Rows.Count != 0)
                {
                    clNaql.Fetch(myDS, 0);
                    if (this.cmbNaqlQolGuyandeEdit.Text != "") this.cmbNaqlQolGuyandeEdit.Text = "";
                    this.cmbNaqlQolGuyandeEdit.SelectedText = clNaql.Talker;
                    if (this.cmbNaqlQolEmailEdit.Text != "") this.cmbNaqlQolEmailEdit.Text = "";
                    // Setting the email text here raises the email box's TextChanged as well.
                    this.cmbNaqlQolEmailEdit.Text = clNaql.Email;
                }
                else
                {
                    this.cmbNaqlQolGuyandeEdit.Text = "";
                    this.cmbNaqlQolEmailEdit.Text = "";
                }
            }
        }
        /// <summary>
        /// Unlike the other handlers this one runs on every text change, so typing an address
        /// character by character queries once per keystroke. Each query only matches when the
        /// typed text equals a stored Email in full.
        /// </summary>
        private void cmbNaqlQolEmailEdit_TextChanged(object sender, EventArgs e)
        {
            // The change mark is skipped while frm1.FlagOpen is true and when no tab is selected;
            // tabControlFishes.SelectedIndex is -1 then, and Rows[-1] would throw.
            if (!(frm1.FlagOpen))
                if (frm1.tabControlFishes.SelectedIndex != (-1))
                {
                    // The row index equals the selected tab index, so tab 2 marks row 2 of
                    // dataSet1's first table. This mark is set before the blank check below, so
                    // clearing the email also counts as a change.
                    frm1.dataSet1.Tables[0].Rows[frm1.tabControlFishes.SelectedIndex]["ChangFish"] = true;
                }
            // An email typed only partly, such as the first few letters of a stored address,
            // matches no row and clears the name and phone.
            if (this.cmbNaqlQolEmailEdit.Text.Trim() != "")
            {
                WeldaBex.Classes.cl_NagleGol clNaql = new WeldaBex.Classes.cl_NagleGol();
                DataSet myDS = clNaql.GetList(
                    " where Email='" + this.cmbNaqlQolEmailEdit.Text.Trim().Replace("'", "''") + "'");
                if (myDS.Tables[0].Rows.Count != 0)
                {
                    clNaql.Fetch(myDS, 0);
                    if (this.cmbNaqlQolGuyandeEdit.Text != "") this.cmbNaqlQolGuyandeEdit.Text = "";
                    this.cmbNaqlQolGuyandeEdit.SelectedText = clNaql.Talker;
                    if (this.cmbNaqlQolTelEdit.Text != "") this.cmbNaqlQolTelEdit.Text = "";
                    // The phone is set through Text, not SelectedText, so it replaces whatever the
                    // phone box held.
                    this.cmbNaqlQolTelEdit.Text = clNaql.Tel;
                }
                else
                {
                    this.cmbNaqlQolGuyandeEdit.Text = "";
                    this.cmbNaqlQolTelEdit.Text = "";
                }
            }
        }
    }
}
