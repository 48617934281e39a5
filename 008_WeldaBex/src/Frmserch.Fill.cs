/*
 * Builds the search panel's four filter trees and fills its lookup combo boxes from the database
 * named by Form1.FishPath. InitSearch creates four adapters that share one connection and puts
 * each tree on its own tab, in a strip docked at the bottom of the panel. FillAll must run after
 * it: it loads each adapter's rows into a DataSet of its own and turns them into nodes. The topic
 * rows become a recursive hierarchy, and the other three become flat lists. The combo fillers run
 * separate queries through BaseClass.ExecuteDataset and never touch the adapters or DataSets.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace WeldaBex {
    /// <summary>
    /// The search panel of FrmViewManba's Search tab, which the main window keeps as fr4 while
    /// the view screen is open: its lists and the topic, group, audience and occasion trees of the
    /// open bank. Form19_Edit and FrmViewManba
    /// refresh them after every change while Form1.CheckSearch is set.
    /// </summary>
    public partial class Frmserch {
        /// <summary>
        /// Each DataSet holds the rows of its matching adapter, and the tree builders read them
        /// only through Tables[0].
        /// </summary>
        internal DataSet dataSet1_search1 = new DataSet();
        internal DataSet dataSet1_group1 = new DataSet();
        internal DataSet dataSet1_Mokhatab = new DataSet();
        internal DataSet dataSet1_monasebat1 = new DataSet();
        /// <summary>
        /// These stay null until InitSearch runs, so calling FillAll first throws a
        /// NullReferenceException.
        /// </summary>
        internal OleDbDataAdapter oleDbDataAdapter1;
        internal OleDbDataAdapter oleDbDataAdapter2_group;
        internal OleDbDataAdapter oleDbDataAdapter2_Mokhatab;
        internal OleDbDataAdapter oleDbDataAdapter2_monasebat;
        internal TreeView tv1_se_onvan = new TreeView();
        internal TreeView treeView1_gruop = new TreeView();
        internal TreeView treeView1_mokhatab = new TreeView();
        internal TreeView treeView1_monasebat = new TreeView();
        private Form1 frm1;

        /// <summary>Adapters on the open bank and a tab for each tree under the search panel.</summary>
        private void InitSearch() {
            // All four adapters share this connection, and it is never opened here: each Fill
            // opens it for the call and closes it again when it finds it closed. FishPath is read
            // only once, when InitSearch runs.
            OleDbConnection cn = new OleDbConnection(Form1.FishPath);
            oleDbDataAdapter1 = Adapter("SELECT NID, PID, Title, Sath FROM TNemayeh ORDER BY Olaviat, Title", cn);
            oleDbDataAdapter2_group = Adapter("SELECT IDGrupe, NaGrupe FROM TGrupe ORDER BY Olaviat, NaGrupe", cn);
            // The same TCode table feeds two trees, split by CodeID. Rows with 1 go to the
            // Mokhatab tree and rows with 2 to the monasebat tree, matching Fill_Mokh and
            // Fill_Mona.
            oleDbDataAdapter2_Mokhatab = Adapter("SELECT CID, Title FROM TCode WHERE CodeID = 1 ORDER BY Olaviat, Title", cn);
            oleDbDataAdapter2_monasebat = Adapter("SELECT CID, Title FROM TCode WHERE CodeID = 2 ORDER BY Olaviat, Title", cn);
            TabControl Trees = new TabControl();
            Trees.Dock = DockStyle.Bottom;
            Trees.Height = 200;
            Trees.RightToLeftLayout = true;
            AddTreePage(Trees, "موضوع", tv1_se_onvan);
            AddTreePage(Trees, "گروه", treeView1_gruop);
            AddTreePage(Trees, "مخاطب", treeView1_mokhatab);
            AddTreePage(Trees, "مناسبت", treeView1_monasebat);
            Controls.Add(Trees);
            Height += Trees.Height;
        }

        private static OleDbDataAdapter Adapter(string Sql, OleDbConnection cn) {
            OleDbDataAdapter a = new OleDbDataAdapter();
            a.SelectCommand = new OleDbCommand(Sql, cn);
            return a;
        }

        private static void AddTreePage(TabControl Tabs, string Text, TreeView Tree) {
            TabPage p = new TabPage(Text);
            Tree.Dock = DockStyle.Fill;
            Tree.RightToLeftLayout = true;
            p.Controls.Add(Tree);
            Tabs.TabPages.Add(p);
        }

        /// <summary>Fills the four trees from the open bank, as the main window does when the view screen opens.</summary>
        internal void FillAll(Form1 f1) {
            frm1 = f1;
            // Fill appends to the table it filled before instead of replacing it. Clearing first
            // keeps a repeated call from holding every row twice.
            dataSet1_search1.Clear();
            oleDbDataAdapter1.Fill(dataSet1_search1);
            // The root node has the key "-1" and the bank name from Form1 as its text. Passing -1
            // makes Fill_Nodes pick the first-level topics.
            TreeNode t = tv1_se_onvan.Nodes.Add("-1", frm1.CurentBank);
            Fill_Nodes(t, -1);
            dataSet1_group1.Clear();
            oleDbDataAdapter2_group.Fill(dataSet1_group1);
            Fill_Nodes_Group(treeView1_gruop.Nodes.Add(" گروه"));
            dataSet1_Mokhatab.Clear();
            oleDbDataAdapter2_Mokhatab.Fill(dataSet1_Mokhatab);
            Fill_Nodes_Mokhatab(treeView1_mokhatab.Nodes.Add(" مخاطب"));
            dataSet1_monasebat1.Clear();
            oleDbDataAdapter2_monasebat.Fill(dataSet1_monasebat1);
            Fill_Nodes_Monasebat(treeView1_monasebat.Nodes.Add(" مناسبت"));
        }

        /// <summary>
        /// Binds c to the first table of the result, showing Display and returning Value. If the
        /// result has no table, the combo keeps whatever it showed before. SelectedIndex -1 clears
        /// the first row that binding would otherwise select, so the box starts empty.
        /// </summary>
        private static void FillCombo(ComboBox c, string Sql, string Display, string Value) {
            DataSet ds = Classes.BaseClass.BaseClass.ExecuteDataset(Sql);
            if (ds.Tables.Count == 0) return;
            c.DataSource = ds.Tables[0];
            c.DisplayMember = Display;
            c.ValueMember = Value;
            c.SelectedIndex = -1;
        }

        /// <summary>
        /// The three topic combos take the TNemayeh rows of Sath 1, 2 and 3 respectively. They sort
        /// by title only, unlike the tree, which orders by Olaviat first.
        /// </summary>
        internal void Fill_GTitle() { FillCombo(cmbMozuKolliSearch, "select NID, Title from TNemayeh where Sath = 1 order by Title", "Title", "NID"); }
        internal void Fill_PuTitel() { FillCombo(cmbMozuAmSearch, "select NID, Title from TNemayeh where Sath = 2 order by Title", "Title", "NID"); }
        internal void Fill_PeTitel() { FillCombo(cmbMozuKhasSearch, "select NID, Title from TNemayeh where Sath = 3 order by Title", "Title", "NID"); }
        internal void Fill_group() { FillCombo(cmbGruopSearch, "select IDGrupe, NaGrupe from TGrupe order by NaGrupe", "NaGrupe", "IDGrupe"); }
        internal void Fill_Mokh() { FillCombo(cmbMokhatabSearch, "select CID, Title from TCode where CodeID = 1 order by Title", "Title", "CID"); }
        internal void Fill_Mona() { FillCombo(cmbMonasebatSearch, "select CID, Title from TCode where CodeID = 2 order by Title", "Title", "CID"); }
        /// <summary>
        /// Grouping by WrFish lists each distinct value once, and the same text serves as both
        /// display and value.
        /// </summary>
        internal void Fill_Nevisandeh() { FillCombo(cmbNevisandehSearch, "select WrFish from TFish group by WrFish", "WrFish", "WrFish"); }

        /// <summary>The source lists (book, press, internet, CD, quotation).</summary>
        internal void FillSours() {
            // This reads frm1, which FillAll sets, so it throws a NullReferenceException if
            // FillAll has not run yet.
            frm1.CheckForNewInSourse();
        }

        /// <summary>Adds under Parent the topics whose parent is Pid (-1: the first level), and theirs below them.</summary>
        internal void Fill_Nodes(TreeNode Parent, int Pid) {
            // The root call filters on Sath = 1 and deeper calls filter on the parent's NID. For
            // example, Pid 7 selects the rows with PID = 7, adds each under Parent keyed by its
            // NID, and then recurses into that node. The PID links must form a tree, because a
            // cycle would recurse without end.
            string Where = Pid == -1 ? "Sath = 1" : "PID = " + Pid;
            foreach (DataRow r in dataSet1_search1.Tables[0].Select(Where)) {
                TreeNode n = Parent.Nodes.Add(r["NID"].ToString(), r["Title"].ToString());
                Fill_Nodes(n, Convert.ToInt32(r["NID"]));
            }
        }

        /// <summary>
        /// Column 0 becomes the node key and column 1 its text, so each list query must select the
        /// id before the title. Nodes keep the query's order, Olaviat first and then the name.
        /// </summary>
        private static void FillList(TreeNode Parent, DataSet Ds) {
            foreach (DataRow r in Ds.Tables[0].Rows)
                Parent.Nodes.Add(r[0].ToString(), r[1].ToString());
        }

        internal void Fill_Nodes_Group(TreeNode Parent) { FillList(Parent, dataSet1_group1); }
        internal void Fill_Nodes_Mokhatab(TreeNode Parent) { FillList(Parent, dataSet1_Mokhatab); }
        internal void Fill_Nodes_Monasebat(TreeNode Parent) { FillList(Parent, dataSet1_monasebat1); }
    }
}
