/*
 * Shows a small dialog that creates a new place name or renames an existing one, rejecting empty,
 * over-long or duplicate names before it calls cl_Makan to write the row. The caller chooses the
 * mode through the constructor and, for an edit, also passes the row ID and its current name.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

namespace WeldaBex
{
    public partial class frm_Makan : Form
    {
        int Mode;
        long ID;
        string Name = "";
        /// <summary>
        /// Mode 1 opens the form for a new entry; any other value is treated as an edit, which
        /// prefills the text box with TeName and uses ID to leave the edited row out of the
        /// duplicate check.
        /// </summary>
        public frm_Makan(int TeMode, long TeID,string TeName)
        {
            Mode = TeMode;
            ID = TeID;
            Name = TeName;
            InitializeComponent();
            if (Mode == 1)
            {
                this.Text = "تعریف مکان جدید";
            }
            else
            {
                this.Text = "ویرایش مکان";
                txtNameMakan.Text = TeName;
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            WeldaBex.Classes.cl_Makan PCMakan = new WeldaBex.Classes.cl_Makan();

            if (txtNameMakan.Text == "")
            {
                MessageBox.Show(" نام وارد شده نمی تواند خالی باشد ", " توجه ");
                return;
            }

            if (txtNameMakan.Text.Length > 250)
            {
                MessageBox.Show(" طول نام وارد شده نمی تواند بیشتر از 250 حرف باشد ", " توجه ");
                return;
            }

            string Query = "";

            if (Mode == 1)
            {
                // Single quotes are doubled so the name stays inside the quoted SQL literal, e.g.
                // a'b becomes a''b.
                Query = string.Format(" where NameMakan='{0}' ", txtNameMakan.Text.Trim().Replace("'", "''"));   
            }
            else
            {
                // The id <> clause keeps the edited row from counting as its own duplicate, so
                // saving row 7 under its unchanged name finds no match.
                Query = string.Format(" where  id <> {1} AND NameMakan='{0}' ", txtNameMakan.Text.Trim().Replace("'", "''"),ID);
            }

            DataSet ds = PCMakan.GetList(Query);

            // A null DataSet is taken to mean the lookup failed, so nothing is saved.
            if (ds == null)
            {
                MessageBox.Show(" خطایی در زمان ثبت مکان جدید رخ داده است ", " توجه ");
                return;
            }

            if (ds.Tables[0].Rows.Count != 0)
            {
                MessageBox.Show(" مکانی با این نام وجود دارد ", " توجه ");
                return;
            }

            if (Mode == 1)
            {
                PCMakan.NameMakan = txtNameMakan.Text;
                PCMakan.Tozih = "";
                PCMakan.insert();
            }
            else
            {
                PCMakan.Update(ID, txtNameMakan.Text);
            }


            // Setting DialogResult closes the modal dialog and tells the caller the save went
            // ahead.
            this.DialogResult = DialogResult.OK;
        }
    }
}
