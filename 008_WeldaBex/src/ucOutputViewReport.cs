/*
 * Shows a tree of print entries stored in tbl_PrintNodes and turns it into printed reports and
 * Word, XML and package exports. loadBank or SetNodeInTree builds the tree through FillTreePrint,
 * and treeView_Print_BeforeExpand loads deeper levels on demand by replacing a placeholder child
 * (NodeID -1, NodeType 0) with real rows. Every TreeNode carries a cl_NodeProperties in its Tag,
 * and the methods branch on its NodeType, use NodeID as the row id and FishID as the FID. addFish,
 * delSelectedNode, the order buttons and drag and drop write to the database first, then patch or
 * rebuild the tree. The drag handlers share DragedItem, SourceTree, DragedType_CopyOrMove and the
 * scroll timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using WeldaBex.Classes.BaseClass;
using WeldaBex.Classes;
using WeldaBex.Properties;
using WeldaBex.Reports;

namespace WeldaBex
{
    public partial class ucOutputViewReport : UserControl
    {
        /// <summary>
        /// Drives auto-scrolling while a drag is over a tree. DragEnter enables it, DragLeave and a
        /// completed drop disable it, and ucOutputViewReport_Load attaches its Tick handler. No
        /// Interval is set, so it uses the WinForms default of 100 ms.
        /// </summary>
        Timer timer = new Timer();

        /// <summary>
        /// The node being dragged. ItemDrag sets it and DragDrop reads it; it stays set after the
        /// drop.
        /// </summary>
        public TreeNode DragedItem = null;
        /// <summary>
        /// The tree the drag last entered, set in DragEnter. timer_Tick scrolls it, and
        /// LastWorkForDragDrop compares its Name with the destination tree's Name. It is null until
        /// the first DragEnter.
        /// </summary>
        TreeView SourceTree = null;
        public string Draged_Name = "";
        /// <summary>
        /// Holds the literal string "copy" or "move", and every test compares against these exact
        /// spellings. ItemDrag sets it from the radio buttons, DragEnter can switch it, and
        /// LastWorkForDragDrop treats "move" the same as a Ctrl drag.
        /// </summary>
        public string DragedType_CopyOrMove = "copy";

        /// <summary>
        /// The bank name, used as the root node's text. loadBank sets it before the tree is built,
        /// and btnPrintOlaviatInc compares node text with it so that it never swaps a node with the
        /// root.
        /// </summary>
        string globalBank = "";

        /// <summary>
        /// The last node reported by AfterSelect. It is public so that owners of the control can
        /// read it.
        /// </summary>
        public TreeNode SelectedNode = null;//نود انتخاب شده 
        /// <summary>
        /// The form registered through SetTreeViewSelectEvent. AfterSelect passes each selection to
        /// it and createEXE hands it to frmSendToPackItems. It may be null.
        /// </summary>
        frm_NodeProperties frmMiddle = null;
        /// <summary>
        /// The form handed to CreateWord, which uses it to start and end the progress display.
        /// </summary>
        frm_NodeProperties frmNodeProperties = null;

        /// <summary>
        /// State for one print run, shared with CreateReportForOnlyFish. IsAlllOk true means the
        /// repeated-subject question has not been asked yet, and resultReport holds the answer.
        /// CreatePrint resets both only after its walk, so the first run uses these initial values.
        /// </summary>
        bool IsAlllOk = true;
        DialogResult resultReport = DialogResult.No;

        /// <summary>
        /// Set once the tree has been built, so that SetNodeInTree builds it only on its first
        /// call.
        /// </summary>
        private bool TreePrintLoad;

        public ucOutputViewReport()
        {
            InitializeComponent();
        }

        #region MAin Functions

        /// <summary>
        /// Rebuilds the whole tree: the bank root with its first level of print folders and fish,
        /// then the unfiled top-level entries as siblings of the root. The root is added first, so
        /// after this treeView_Print.Nodes[0] is the root, which the other methods rely on.
        /// </summary>
        private void FillTreePrint()
        {
            treeView_Print.Nodes.Clear();

            TreeNode trRootMokhatab;
            // The root has no stored row. Its NodeID of 0 matches ParentID 0, so rows with
            // ParentID = 0 are shown under it.
            trRootMokhatab = new TreeNode(globalBank);
            trRootMokhatab.Name = "rootPrint";
            trRootMokhatab.ImageIndex = 0;
            trRootMokhatab.SelectedImageIndex = 0;

            cl_NodeProperties ob_NodePropertiesMokhatab = new cl_NodeProperties();
            ob_NodePropertiesMokhatab.FishID = 0;
            ob_NodePropertiesMokhatab.NodeID = 0;
            ob_NodePropertiesMokhatab.NodeType = (int)NodeTypes.rootPrint;
            trRootMokhatab.Tag = ob_NodePropertiesMokhatab;

            // The root's children are filled before the root joins the tree. Expand at the end
            // then raises BeforeExpand, which keeps two or more children and reloads the same
            // level when there are fewer.
            FillTreePrint_FolderLevel0(trRootMokhatab);
            treeView_Print.Nodes.Add(trRootMokhatab);
            // Passing null adds the unfiled rows at the top level, after the root.
            FillTreePrint_NodeNone(null, 0);

            treeView_Print.Nodes[0].Expand();
        }

        /// <summary>
        /// Loads the top-level print folders and fish (ParentID 0) under trRoot in Olaviat order.
        /// The subNodes subquery counts each row's children, so a single placeholder can stand in
        /// for the level below instead of loading it.
        /// </summary>
        private void FillTreePrint_FolderLevel0(TreeNode trRoot)
        {
            cl_PrintNodes ob_Nodes = new cl_PrintNodes();
            string SQL = "select *,( select count(id) as subNodes from tbl_PrintNodes tbl_PrintNodes2 where tbl_PrintNodes2.ParentID = tbl_PrintNodes.id ) as subNodes from tbl_PrintNodes ";
            // GetList receives the select, the where clause and the ordering as separate strings.
            // The filter keeps only rows of type PrintFolder3 or PrintFish3 at ParentID 0.
            DataSet ds = ob_Nodes.GetList(SQL, string.Format(" where ParentID = {0} AND ( Type = {1} OR Type = {2} ) ", 0, (int)NodeTypes.PrintFolder3, (int)NodeTypes.PrintFish3), " order by Olaviat ");

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                ob_Nodes.Fetch(ds, i);

                TreeNode trDirFolder = new TreeNode();
                trDirFolder.Text = ob_Nodes.Matn;
                trDirFolder.Name = "Folder" + i.ToString();
                // Fish rows get image 3 and all other rows image 1. Only fish rows carry their FID
                // as FishID; folders get 0.
                trDirFolder.ImageIndex = ob_Nodes.Type == (int)NodeTypes.PrintFish3 ? 3 : 1;
                trDirFolder.SelectedImageIndex = trDirFolder.ImageIndex;

                cl_NodeProperties ob_NodeProperties = new cl_NodeProperties();
                ob_NodeProperties.FishID = ob_Nodes.Type == (int)NodeTypes.PrintFish3 ? ob_Nodes.FID : 0;
                ob_NodeProperties.NodeID = ob_Nodes.id;
                ob_NodeProperties.NodeType = ob_Nodes.Type;
                trDirFolder.Tag = ob_NodeProperties;

                trRoot.Nodes.Add(trDirFolder);

                // A placeholder child marks rows that have children, so the expand glyph shows
                // until BeforeExpand replaces it. The check applies to fish rows as well as
                // folders.
                if (Convert.ToInt32(ds.Tables[0].Rows[i]["subNodes"]) > 0)
                {
                    TreeNode trDirFolderMozu = new TreeNode();
                    trDirFolderMozu.Name = "mozu" + i.ToString();
                    trDirFolderMozu.ImageIndex = 1;
                    trDirFolderMozu.SelectedImageIndex = 1;
                    cl_NodeProperties ob2_NodeProperties = new cl_NodeProperties();
                    ob2_NodeProperties.FishID = 0;
                    ob2_NodeProperties.NodeID = -1;
                    ob2_NodeProperties.NodeType = 0;
                    trDirFolderMozu.Tag = ob2_NodeProperties;
                    trDirFolder.Nodes.Add(trDirFolderMozu);
                }

            }
        }

        /// <summary>
        /// Adds one node per row of cl_PrintItems.GetList, with image 12, type PrintItem3 and the
        /// item id as NodeID. A placeholder is added when GetCount finds any print node whose
        /// PrintItem is that id, which costs one count query per item.
        /// </summary>
        private void FillTreePrint_Item(TreeNode trRoot)
        {
            cl_PrintItems ob_PrintItems = new cl_PrintItems();
            DataSet dsPrintItems = ob_PrintItems.GetList();

            cl_PrintNodes ob_PrintNodes = new cl_PrintNodes();
            for (int i = 0; i < dsPrintItems.Tables[0].Rows.Count; i++)
            {

                ob_PrintItems.Fetch(dsPrintItems, i);


                TreeNode trDirein = new TreeNode();
                trDirein.Text = ob_PrintItems.FarsiName;
                trDirein.Name = "Item" + i.ToString();
                trDirein.ImageIndex = 12;
                trDirein.SelectedImageIndex = 12;

                cl_NodeProperties ob_NodeProperties = new cl_NodeProperties();
                ob_NodeProperties.FishID = 0;
                ob_NodeProperties.NodeID = ob_PrintItems.id;
                ob_NodeProperties.NodeType = (int)NodeTypes.PrintItem3;
                trDirein.Tag = ob_NodeProperties;

                trRoot.Nodes.Add(trDirein);

                if (ob_PrintNodes.GetCount(string.Format(" where PrintItem={0} ", ob_PrintItems.id)) != 0)
                {
                    TreeNode trDireinMozu = new TreeNode();
                    trDireinMozu.Name = "mozu" + i.ToString();
                    trDireinMozu.ImageIndex = 1;
                    trDireinMozu.SelectedImageIndex = 1;
                    cl_NodeProperties ob2_NodeProperties = new cl_NodeProperties();
                    ob2_NodeProperties.FishID = 0;
                    ob2_NodeProperties.NodeID = -1;
                    ob2_NodeProperties.NodeType = 0;
                    trDireinMozu.Tag = ob2_NodeProperties;
                    trDirein.Nodes.Add(trDireinMozu);
                }

            }


        }

        /// <summary>
        /// Loads a node's children from tbl_PrintNodes, filtered by PrintItem and ParentID and
        /// ordered by Olaviat. BeforeExpand calls it with (item id, 0) for a PrintItem3 node and
        /// with (0, folder id) for a PrintFolder3 node.
        /// </summary>
        private void FillTreePrint_Node(TreeNode TrNo, long PrintItem, long ParentID)
        {
            cl_PrintNodes ob_PrintNodes = new cl_PrintNodes();
            // The LEFT JOIN keeps folder rows that have no TFish match. SoundCount is the largest
            // TAudio id for the fish and is NULL when it has none. qaleb is a leading space plus
            // the first matching tbl_Ghaleb name. GetNodeText reads these columns by name, so
            // renaming them changes the node text.
            string SQL = " SELECT (select count(id) as subNodes from tbl_PrintNodes tbl_PrintNodes2 where tbl_PrintNodes2.ParentID = tbl_PrintNodes.id ) AS subNodes, " + Classes.BaseClass.BaseClass.khohaseh + " ,(select max(ID)  from TAudio where FID = TFish.FID )as SoundCount, (' ' +(  SELECT top 1  tbl_Ghaleb.nameGhaleb FROM tbl_Ghaleb INNER JOIN tbl_MidelGhaleb ON tbl_Ghaleb.id = tbl_MidelGhaleb.idGhaleb WHERE tbl_MidelGhaleb.FID= tbl_PrintNodes.FID ) )as qaleb  , SaveType , tbl_PrintNodes.*  FROM tbl_PrintNodes LEFT JOIN TFish ON tbl_PrintNodes.FID = TFish.FID ";
            DataSet dt = ob_PrintNodes.GetList(SQL, string.Format(" where PrintItem={0} AND ParentID={1} ", PrintItem, ParentID), " order by Olaviat ");

            for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
            {
                ob_PrintNodes.Fetch(dt, i);
                bool IsHasChild = false;


                cl_NodeProperties ob_NodeProperties = new cl_NodeProperties();
                ob_NodeProperties.FishID = ob_PrintNodes.FID;
                ob_NodeProperties.NodeID = ob_PrintNodes.id;
                ob_NodeProperties.NodeType = ob_PrintNodes.Type;

                TreeNode trNode = new TreeNode();
                trNode.Text = GetNodeText(dt.Tables[0].Rows[i]);
                trNode.Name = "Node" + i.ToString();

                // Folders get image 1, a placeholder when subNodes > 0, and a FishID reset to 0
                // even if the row has an FID.
                if (ob_PrintNodes.Type == (int)NodeTypes.PrintFolder3)
                {
                    if (Convert.ToInt32(dt.Tables[0].Rows[i]["subNodes"]) > 0) IsHasChild = true;
                    trNode.ImageIndex = 1;
                    trNode.SelectedImageIndex = 1;
                    ob_NodeProperties.FishID = 0;
                }
                else
                {
                    // A NULL SoundCount reads as an empty string. A fish with no audio gets image
                    // 3, one with any audio gets image 6.
                    if (dt.Tables[0].Rows[i]["SoundCount"].ToString() == "")
                    {
                        trNode.ImageIndex = 3;
                        trNode.SelectedImageIndex = 3;

                    }
                    else
                    {
                        trNode.ImageIndex = 6;
                        trNode.SelectedImageIndex = 6;

                    }

                }

                trNode.Tag = ob_NodeProperties;
                TrNo.Nodes.Add(trNode);
                if (IsHasChild)
                {
                    TreeNode trDirFolderMozu = new TreeNode();
                    trDirFolderMozu.Name = "mozu" + i.ToString();
                    trDirFolderMozu.ImageIndex = 1;
                    trDirFolderMozu.SelectedImageIndex = 1;

                    cl_NodeProperties ob2_NodeProperties = new cl_NodeProperties();
                    ob2_NodeProperties.FishID = 0;
                    ob2_NodeProperties.NodeID = -1;
                    ob2_NodeProperties.NodeType = 0;

                    trDirFolderMozu.Tag = ob2_NodeProperties;
                    trNode.Nodes.Add(trDirFolderMozu);
                }


            }



        }

        /// <summary>
        /// Loads unfiled entries, NodeFolder3 folders and PrintNodeNone3 items, with the given
        /// ParentID. With ParentID 0 only those two types are taken, which keeps the print folders
        /// that FillTreePrint_FolderLevel0 puts under the root off the top level. For any other
        /// parent every child row is loaded.
        /// </summary>
        private void FillTreePrint_NodeNone(TreeNode TrNo, long ParentID)
        {
            cl_PrintNodes ob_PrintNodes = new cl_PrintNodes();
            string SQL = " select tbl_PrintNodes.* , SaveType , " + Classes.BaseClass.BaseClass.khohaseh + " ,(select max(ID)  from TAudio where FID = TFish.FID )as SoundCount ,(' ' +(  SELECT top 1  tbl_Ghaleb.nameGhaleb FROM tbl_Ghaleb INNER JOIN tbl_MidelGhaleb ON tbl_Ghaleb.id = tbl_MidelGhaleb.idGhaleb WHERE tbl_MidelGhaleb.FID= tbl_PrintNodes.FID ) )as qaleb  FROM tbl_PrintNodes LEFT JOIN TFish ON tbl_PrintNodes.FID = TFish.FID ";
            string Where = "";
            if (ParentID == 0) Where = string.Format(" where ParentID={0} AND ( Type={1} OR Type = {2} ) ", ParentID, (int)NodeTypes.NodeFolder3, (int)NodeTypes.PrintNodeNone3);
            else
                Where = string.Format(" where ParentID={0} ", ParentID);
            SQL += Where + " order by Olaviat ";

            // The where and order clauses are already part of SQL, so empty strings go to the
            // other two GetList parameters.
            DataSet dt = ob_PrintNodes.GetList(SQL, "", "");

            cl_PrintNodes ob_PrintNodes2 = new cl_PrintNodes();
            for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
            {
                ob_PrintNodes.Fetch(dt, i);
                bool IsHasChild = false;

                cl_NodeProperties ob_NodeProperties = new cl_NodeProperties();
                ob_NodeProperties.NodeID = ob_PrintNodes.id;
                ob_NodeProperties.NodeType = ob_PrintNodes.Type;
                ob_NodeProperties.FishID = ob_PrintNodes.FID;

                TreeNode trNode = new TreeNode();
                trNode.Text = GetNodeText(dt.Tables[0].Rows[i]);
                trNode.Name = "Node" + i.ToString();

                // Unlike FillTreePrint_Node, child presence is tested with a separate GetCount
                // query for each folder row instead of a subquery column.
                if (ob_PrintNodes.Type == (int)NodeTypes.NodeFolder3)
                {
                    if (ob_PrintNodes2.GetCount(string.Format(" where ParentID={0} ", ob_PrintNodes.id)) != 0) IsHasChild = true;

                    trNode.ImageIndex = 1;
                    trNode.SelectedImageIndex = 1;
                    ob_NodeProperties.FishID = 0;
                }
                else
                {
                    if (dt.Tables[0].Rows[i]["SoundCount"].ToString() == "")
                    {
                        trNode.ImageIndex = 3;
                        trNode.SelectedImageIndex = 3;

                    }
                    else
                    {
                        trNode.ImageIndex = 6;
                        trNode.SelectedImageIndex = 6;

                    }

                }

                trNode.Tag = ob_NodeProperties;
                // A null parent means the top level of the control, beside the bank root.
                if (TrNo == null)
                {
                    treeView_Print.Nodes.Add(trNode);
                }
                else
                {
                    TrNo.Nodes.Add(trNode);
                }
                if (IsHasChild)
                {
                    TreeNode trDirFolderMozu = new TreeNode();
                    trDirFolderMozu.Name = "mozu" + i.ToString();
                    trDirFolderMozu.ImageIndex = 1;
                    trDirFolderMozu.SelectedImageIndex = 1;

                    cl_NodeProperties ob2_NodeProperties = new cl_NodeProperties();
                    ob2_NodeProperties.FishID = 0;
                    ob2_NodeProperties.NodeID = -1;
                    ob2_NodeProperties.NodeType = 0;

                    trDirFolderMozu.Tag = ob2_NodeProperties;
                    trNode.Nodes.Add(trDirFolderMozu);
                }


            }

        }

        /// <summary>
        /// Adds fish rows by number. Input containing '-' is a range from the smallest to the
        /// largest number, and those rows are always filed as unfiled top-level entries. Otherwise
        /// '+' separates single numbers, which are filed relative to the selected node. Input
        /// containing both signs is refused with a message.
        /// </summary>
        public void addFish(string PrintFishID)
        {
            if (PrintFishID.Contains("+") && PrintFishID.Contains("-"))
            {
                MessageBox.Show("مقدار داده شده صحیح نمی باشد ");
                return;
            }

            if (PrintFishID.Contains("-"))
            {
                // Example: "12-15-9" splits into 12, 15 and 9, and the loops below give minFish 9
                // and maxFish 15. int.Parse throws FormatException on any part that is not a
                // number, such as the empty part left by "12-".
                string[] numbers = PrintFishID.Split('-');

                int[] intArray = Array.ConvertAll<string, int>(numbers, int.Parse);

                int minFish = 0;
                int maxFish = 0;

                minFish = intArray[0];
                maxFish = intArray[0];

                for (int i = 0; i < intArray.Length; i++)
                {
                    if (minFish > intArray[i])
                        minFish = intArray[i];
                }

                for (int i = 0; i < intArray.Length; i++)
                {
                    if (maxFish < intArray[i])
                        maxFish = intArray[i];
                }

                cl_TFish ob_TemplateNew = new cl_TFish();
                // The where and extra clauses are passed as " where FID >= min" and " and FID <=
                // max", so both ends of the range are included.
                DataSet dtTemplateNew = ob_TemplateNew.GetList("SELECT * ," + Classes.BaseClass.BaseClass.khohaseh + " , (' ' +(  SELECT top 1  tbl_Ghaleb.nameGhaleb FROM tbl_Ghaleb INNER JOIN tbl_MidelGhaleb ON tbl_Ghaleb.id = tbl_MidelGhaleb.idGhaleb WHERE tbl_MidelGhaleb.FID= TFish.FID ) )as qaleb FROM TFish", " where FID >= " + minFish, " and FID <=" + maxFish);
                if (dtTemplateNew == null || dtTemplateNew.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("فیشی با شمار وارد شده پیدا نشد ", " خطا ");
                    return;
                }
                else
                {
                    for (int j = 0; j < dtTemplateNew.Tables[0].Rows.Count; j++)
                    {
                        // Column index 2 of the SELECT * row is converted with Convert.ToInt32 and
                        // used as both the FID and the text. The TFish column order therefore has
                        // to keep that column at index 2.
                        string RedWord = dtTemplateNew.Tables[0].Rows[j][2].ToString();

                        cl_PrintNodes ob_MidelMozu = new cl_PrintNodes();
                        ob_MidelMozu.FID = Convert.ToInt32(RedWord);
                        ob_MidelMozu.Matn = RedWord.ToString();
                        ob_MidelMozu.ParentID = 0;
                        ob_MidelMozu.Type = (int)NodeTypes.PrintNodeNone3; ;
                        ob_MidelMozu.ParentPath = "";
                        // GetOlaviat(0, 0) supplies the ordering value for a new row at ParentID
                        // 0.
                        ob_MidelMozu.Olaviat = ob_MidelMozu.GetOlaviat(0, 0);
                        ob_MidelMozu.insert();
                        // The new row's id is read back as the table's maximum id right after
                        // insert, so nothing may insert into tbl_PrintNodes between the two calls.
                        // The same pattern follows each insert in this file.
                        ob_MidelMozu.id = ob_MidelMozu.GetMaxID();

                        cl_NodeProperties ob_NodeProperties = new cl_NodeProperties();
                        ob_NodeProperties.NodeType = (int)NodeTypes.PrintNodeNone3;
                        ob_NodeProperties.NodeID = ob_MidelMozu.id;
                        ob_NodeProperties.FishID = Convert.ToInt32(RedWord);

                        TreeNode trNode = new TreeNode();
                        trNode.Text = RedWord.ToString();
                        trNode.Tag = ob_NodeProperties;
                        trNode.Name = "Node" + ob_MidelMozu.id.ToString();
                        trNode.ImageIndex = 3;
                        trNode.SelectedImageIndex = 3;

                        treeView_Print.Nodes.Add(trNode);

                    }

                    // FillTreePrint clears the control, so the nodes added in this loop are
                    // replaced by a rebuild that reads the new rows back from the table.
                    FillTreePrint();

                }
            }
            else
            {
                TreeView trPrint = (TreeView)treeView_Print;
                TreeNode trNoPrint = trPrint.SelectedNode;

                // With nothing selected, the first top-level node is used, which is the bank root
                // after FillTreePrint. On an empty tree Nodes[0] throws.
                if (trNoPrint == null)
                {
                    treeView_Print.SelectedNode = treeView_Print.Nodes[0];
                    trNoPrint = trPrint.SelectedNode;
                }

                cl_NodeProperties ob_NodeProperties = (cl_NodeProperties)trNoPrint.Tag;

                // A single number without '+' still works, because Split then yields one part.
                // Example: "12+40" adds 12 and then 40, each with its own lookup and insert.
                string[] numbers = PrintFishID.Split('+');
                for (int j = 0; j < numbers.Length; j++)
                {
                    long NumberToFish = -1;
                    if (long.TryParse(numbers[j], out NumberToFish))
                    {
                        cl_TFish ob_TemplateNew = new cl_TFish();
                        DataSet dtTemplateNew = ob_TemplateNew.GetList("SELECT * ," + Classes.BaseClass.BaseClass.khohaseh + " , (' ' +(  SELECT top 1  tbl_Ghaleb.nameGhaleb FROM tbl_Ghaleb INNER JOIN tbl_MidelGhaleb ON tbl_Ghaleb.id = tbl_MidelGhaleb.idGhaleb WHERE tbl_MidelGhaleb.FID= TFish.FID ) )as qaleb FROM TFish  ", " where FID = " + NumberToFish, "");
                        // A number with no TFish row shows a message and ends the method. Later
                        // numbers in the list are not added, and earlier ones stay added.
                        if (dtTemplateNew == null || dtTemplateNew.Tables[0].Rows.Count == 0)
                        {
                            MessageBox.Show("فیشی با شمار وارد شده پیدا نشد ", " خطا ");
                            return;
                        }

                        ob_TemplateNew.Fetch(dtTemplateNew, 0);

                        // The selected node's type decides where the new row goes. The root and
                        // NodeFolder3 file it as PrintNodeNone3, PrintFolder3 and PrintFish3 file
                        // it as PrintFish3. A selected folder gets it as a child, a selected entry
                        // gets it as a sibling, and any other type adds nothing.
                        switch (ob_NodeProperties.NodeType)
                        {

                            // With the root selected, the row is added as an unfiled entry at
                            // ParentID 0, shown at the top level rather than under the root.
                            case (int)NodeTypes.rootPrint:
                                cl_PrintNodes ob_MidelMozu = new cl_PrintNodes();
                                ob_MidelMozu.FID = NumberToFish;
                                ob_MidelMozu.Matn =NumberToFish.ToString();
                                ob_MidelMozu.ParentID = 0;
                                ob_MidelMozu.Type = (int)NodeTypes.PrintNodeNone3; ;
                                ob_MidelMozu.ParentPath = "";
                                ob_MidelMozu.Olaviat = ob_MidelMozu.GetOlaviat(0, 0);
                                ob_MidelMozu.insert();
                                ob_MidelMozu.id = ob_MidelMozu.GetMaxID();


                                cl_NodeProperties ob_NodePropertiesMidel = new cl_NodeProperties();
                                ob_NodePropertiesMidel.NodeType = (int)NodeTypes.PrintNodeNone3;
                                ob_NodePropertiesMidel.NodeID = ob_MidelMozu.id;
                                ob_NodePropertiesMidel.FishID = NumberToFish;

                                TreeNode trNodeMidel = new TreeNode();
                                trNodeMidel.Text = NumberToFish.ToString();
                                trNodeMidel.Tag = ob_NodePropertiesMidel;
                                trNodeMidel.Name = "Node" + ob_MidelMozu.id.ToString();
                                trNodeMidel.ImageIndex = 3;
                                trNodeMidel.SelectedImageIndex = 3;

                                treeView_Print.Nodes.Add(trNodeMidel);
                                break;

                            case (int)NodeTypes.PrintNodeNone3:
                                string Path = "";
                                long ParentID = 0;
                                // The new row becomes a sibling of the selected entry, taking the
                                // parent's path and id, or ParentID 0 with an empty path when the
                                // entry is at the top level.
                                if (trNoPrint.Parent != null)
                                {
                                    Path = Classes.BaseClass.BaseClass.GetParentPathPrintNone(trNoPrint.Parent);
                                    ParentID = ((cl_NodeProperties)trNoPrint.Parent.Tag).NodeID;
                                }
                                else
                                {
                                    Path = "";
                                    ParentID = 0;
                                }
                                ob_MidelMozu = new cl_PrintNodes();
                                ob_MidelMozu.FID = NumberToFish;
                                ob_MidelMozu.Matn = NumberToFish.ToString();
                                ob_MidelMozu.ParentID = ParentID;
                                ob_MidelMozu.Type = (int)NodeTypes.PrintNodeNone3; ;
                                ob_MidelMozu.ParentPath = Path;
                                ob_MidelMozu.Olaviat = ob_MidelMozu.GetOlaviat(0, ParentID);
                                ob_MidelMozu.insert();
                                ob_MidelMozu.id = ob_MidelMozu.GetMaxID();


                                ob_NodePropertiesMidel = new cl_NodeProperties();
                                ob_NodePropertiesMidel.NodeType = (int)NodeTypes.PrintNodeNone3;
                                ob_NodePropertiesMidel.NodeID = ob_MidelMozu.id;
                                ob_NodePropertiesMidel.FishID = NumberToFish;

                                trNodeMidel = new TreeNode();
                                trNodeMidel.Text = NumberToFish.ToString();
                                trNodeMidel.Tag = ob_NodePropertiesMidel;
                                trNodeMidel.Name = "Node" + ob_MidelMozu.id.ToString();
                                trNodeMidel.ImageIndex = 3;
                                trNodeMidel.SelectedImageIndex = 3;

                                if (trNoPrint.Parent != null)
                                    trNoPrint.Parent.Nodes.Add(trNodeMidel);
                                else
                                    treeView_Print.Nodes.Add(trNodeMidel);
                                break;

                            // Adds a sibling of the selected fish inside its print folder. Path
                            // and ParentID come from the parent node, and the new tree node is
                            // added through trNoPrint.Parent.Nodes.
                            case (int)NodeTypes.PrintFish3:
                                Path = "";
                                ParentID = 0;
                                if (trNoPrint.Parent != null)
                                {
                                    Path = Classes.BaseClass.BaseClass.GetParentPathPrint(trNoPrint.Parent);
                                    ParentID = ((cl_NodeProperties)trNoPrint.Parent.Tag).NodeID;
                                }
                                else
                                {
                                    Path = "";
                                    ParentID = 0;
                                }

                                cl_PrintNodes ob_PrintNodesReport = new cl_PrintNodes();

                                ob_PrintNodesReport.FID = NumberToFish;
                                ob_PrintNodesReport.Matn = NumberToFish.ToString();
                                ob_PrintNodesReport.ParentID = ParentID;
                                ob_PrintNodesReport.Type = (int)NodeTypes.PrintFish3;
                                ob_PrintNodesReport.ParentPath = Path;
                                ob_PrintNodesReport.Olaviat = ob_PrintNodesReport.GetOlaviat(0, ParentID);
                                ob_PrintNodesReport.insert();
                                ob_PrintNodesReport.id = ob_PrintNodesReport.GetMaxID();


                                ob_NodePropertiesMidel = new cl_NodeProperties();
                                ob_NodePropertiesMidel.NodeType = (int)NodeTypes.PrintFish3;
                                ob_NodePropertiesMidel.NodeID = ob_PrintNodesReport.id;
                                ob_NodePropertiesMidel.FishID = NumberToFish;

                                trNodeMidel = new TreeNode();
                                // Only this case builds the text with GetNodeText from the TFish
                                // row; the other cases show the bare number.
                                trNodeMidel.Text = GetNodeText(dtTemplateNew.Tables[0].Rows[0]);
                                trNodeMidel.Tag = ob_NodePropertiesMidel;
                                trNodeMidel.Name = "Node" + ob_PrintNodesReport.id.ToString();
                                trNodeMidel.ImageIndex = 3;
                                trNodeMidel.SelectedImageIndex = 3;

                                trNoPrint.Parent.Nodes.Add(trNodeMidel);

                                break;

                            case (int)NodeTypes.PrintFolder3:
                                Path = "";
                                ParentID = 0;

                                // For a selected print folder the path is built from the folder
                                // node itself and its NodeID becomes ParentID, so the fish is
                                // filed inside it.
                                Path = Classes.BaseClass.BaseClass.GetParentPathPrint(trNoPrint);
                                ParentID = ob_NodeProperties.NodeID;

                                ob_PrintNodesReport = new cl_PrintNodes();

                                ob_PrintNodesReport.FID = NumberToFish;
                                ob_PrintNodesReport.Matn = NumberToFish.ToString();
                                ob_PrintNodesReport.ParentID = ParentID;
                                ob_PrintNodesReport.Type = (int)NodeTypes.PrintFish3;
                                ob_PrintNodesReport.ParentPath = Path;
                                ob_PrintNodesReport.Olaviat = ob_PrintNodesReport.GetOlaviat(0, ParentID);
                                ob_PrintNodesReport.insert();
                                ob_PrintNodesReport.id = ob_PrintNodesReport.GetMaxID();

                                ob_NodePropertiesMidel = new cl_NodeProperties();
                                ob_NodePropertiesMidel.NodeType = (int)NodeTypes.PrintFish3;
                                ob_NodePropertiesMidel.NodeID = ob_PrintNodesReport.id;
                                ob_NodePropertiesMidel.FishID = NumberToFish;

                                trNodeMidel = new TreeNode();
                                trNodeMidel.Text = NumberToFish.ToString();
                                trNodeMidel.Tag = ob_NodePropertiesMidel;
                                trNodeMidel.Name = "Node" + ob_PrintNodesReport.id.ToString();
                                trNodeMidel.ImageIndex = 3;
                                trNodeMidel.SelectedImageIndex = 3;

                                trNoPrint.Nodes.Add(trNodeMidel);

                                break;

                            // Works like the PrintFolder3 case for unfiled folders, using
                            // GetParentPathPrintNone and type PrintNodeNone3.
                            case (int)NodeTypes.NodeFolder3:
                                Path = "";
                                ParentID = 0;
                                Path = Classes.BaseClass.BaseClass.GetParentPathPrintNone(trNoPrint);
                                ParentID = ob_NodeProperties.NodeID;

                                ob_MidelMozu = new cl_PrintNodes();
                                ob_MidelMozu.FID = NumberToFish;
                                ob_MidelMozu.Matn = NumberToFish.ToString();
                                ob_MidelMozu.ParentID = ParentID;
                                ob_MidelMozu.Type = (int)NodeTypes.PrintNodeNone3; ;
                                ob_MidelMozu.ParentPath = Path;
                                ob_MidelMozu.Olaviat = ob_MidelMozu.GetOlaviat(0, ParentID);
                                ob_MidelMozu.insert();
                                ob_MidelMozu.id = ob_MidelMozu.GetMaxID();


                                ob_NodePropertiesMidel = new cl_NodeProperties();
                                ob_NodePropertiesMidel.NodeType = (int)NodeTypes.PrintNodeNone3;
                                ob_NodePropertiesMidel.NodeID = ob_MidelMozu.id;
                                ob_NodePropertiesMidel.FishID = NumberToFish;

                                trNodeMidel = new TreeNode();
                                trNodeMidel.Text = NumberToFish.ToString();
                                trNodeMidel.Tag = ob_NodePropertiesMidel;
                                trNodeMidel.Name = "Node" + ob_MidelMozu.id.ToString();
                                trNodeMidel.ImageIndex = 3;
                                trNodeMidel.SelectedImageIndex = 3;

                                trNoPrint.Nodes.Add(trNodeMidel);

                                break;

                        }

                        // The tree is rebuilt with FillTreePrint after each number, so the nodes
                        // added in the switch only last until this point.
                        if (trNoPrint != null)
                        {
                            trNoPrint.Expand();
                            treeView_Print.Nodes[0].Expand();
                            FillTreePrint();
                        }
                    }
                    else
                    {
                        MessageBox.Show(" شماره فیش را صحیح وارد کنید  ", " خطا ");
                        return;
                    }
                }
                }
        }

        /// <summary>
        /// Deletes the selected node's rows and removes the node. Folder types also delete their
        /// descendants by matching ParentID and the ';'-separated ParentPath. Single entries delete
        /// only their own row.
        /// </summary>
        public void delSelectedNode()
        {
            TreeView trsour = treeView_Print;
            TreeNode trSource = trsour.SelectedNode;

            if (trSource == null) return;

            cl_NodeProperties ob_NodeParamSource = (cl_NodeProperties)trSource.Tag;

            long SourceId = ob_NodeParamSource.NodeID;

            switch (ob_NodeParamSource.NodeType)
            {
                case (int)NodeTypes.PrintItem3:

                    cl_PrintNodes ob_PrintNodes = new cl_PrintNodes();
                    // All print nodes attached to the item are deleted first, then the item row.
                    ob_PrintNodes.deletebywhere(" PrintItem = " + SourceId);
                    cl_PrintItems ob_PrintItems = new cl_PrintItems();
                    ob_PrintItems.delete(SourceId);
                    trSource.Remove();
                    break;

                case (int)NodeTypes.PrintFolder3:

                    // A folder with NodeID 0 and FishID 0 is left alone.
                    if ( ob_NodeParamSource.NodeID == 0 && ob_NodeParamSource.FishID == 0) return;

                  
                    // Placeholder {3} is the id, and {1} and {2} are the two patterns. Example
                    // with SourceId 7: the filter keeps PrintItem 0 rows whose ParentID is 7, or
                    // whose ParentPath starts with "7;" or contains ";7;". Paths "7;12" and
                    // "3;7;12" both match, and a direct child with path "3;7" is caught by
                    // ParentID = 7.
                    long item = 0;
                    string Where = string.Format(
                    " PrintItem = {0} AND ( ParentID = {3} or ParentPath like '{1}' or ParentPath like '{2}' ) ",
                    item,
                    SourceId + ";%",
                    "%;" + SourceId + ";%",
                    SourceId
                    );

                    ob_PrintNodes = new cl_PrintNodes();
                    // The folder's own row is deleted by id and its descendants by the filter.
                    // Removing the tree node takes all its child nodes with it.
                    ob_PrintNodes.delete(SourceId);

                    ob_PrintNodes.deletebywhere(Where);

                    trSource.Remove();


                    // Property rows are removed only for the folder itself, keyed by PrintNode =
                    // SourceId.
                    cl_PrintNodesPropertise ob_PrintNodesPropertise = new cl_PrintNodesPropertise();
                    ob_PrintNodesPropertise.deletebywhere(" PrintNode = " + SourceId);

                    cl_PrintNodesPropertiseItem ob_PrintNodesPropertiseItem = new cl_PrintNodesPropertiseItem();
                    ob_PrintNodesPropertiseItem.deletebywhere(" PrintNode = " + SourceId);

                    break;

                case (int)NodeTypes.NodeFolder3:

                   
                    // Uses the same descendant filter as the PrintFolder3 case, but without the
                    // PrintItem condition and without removing property rows.
                    Where = string.Format(
           " ( ParentID = {2} or ParentPath like '{0}' or ParentPath like '{1}' ) ",

           SourceId + ";%",
           "%;" + SourceId + ";%",
           SourceId
           );


                    ob_PrintNodes = new cl_PrintNodes();
                    ob_PrintNodes.delete(SourceId);

                    ob_PrintNodes.deletebywhere(Where);

                    trSource.Remove();
                    break;

                case (int)NodeTypes.PrintNodeNone3:
                    ob_PrintNodes = new cl_PrintNodes();
                    ob_PrintNodes.delete(SourceId);
                    trSource.Remove();
                    break;

                case (int)NodeTypes.PrintFish3:
                    ob_PrintNodes = new cl_PrintNodes();
                    ob_PrintNodes.delete(SourceId);
                    trSource.Remove();
                    break;
            }
        }

        /// <summary>
        /// Builds the tree on first use. A treeNode without children then refreshes the unfiled
        /// top-level entries, and a treeNode with children is added under the bank root. A null
        /// treeNode only triggers the first build.
        /// </summary>
        public void SetNodeInTree(TreeNode treeNode)
        {
            if (!TreePrintLoad)
            {
                FillTreePrint();
                TreePrintLoad = true;
            }

            if (treeNode != null)
            {
                if (treeNode.Nodes.Count == 0)
                {
                    // i becomes 1 on the first pass and stays 1, so each later pass removes
                    // whichever node sits at index 1. Index 0, the bank root, is kept, and
                    // FillTreePrint_NodeNone then reloads the top level.
                    int i = 0;
                    foreach (TreeNode trNode in treeView_Print.Nodes)
                    {
                        if (i != 0)
                            treeView_Print.Nodes[i].Remove();
                        else
                            i++;
                    }

                    FillTreePrint_NodeNone(null, 0);
                }
                else
                {
                    treeView_Print.Nodes[0].Nodes.Add(treeNode);
                    treeNode.Expand();
                }
                treeView_Print.Nodes[0].Expand();
            }
        }
        //نود انتخاب شده 
        public void SetTreeViewSelectEvent(frm_NodeProperties frm)
        {
            // Registers the form that AfterSelect notifies and createEXE passes on. Passing null
            // stops the notifications.
            frmMiddle = frm;
        }

        public void loadBank(string bankName)
        {
            // globalBank has to be set before FillTreePrint runs, because it becomes the root
            // text.
            globalBank = bankName;
            FillTreePrint();
            TreePrintLoad = true;
        }

        # endregion

        #region Other Functions

        /// <summary>
        /// Builds a placeholder child like the ones the loaders add. Its NodeType 0 sends it to
        /// BeforeExpand's default branch, which cancels any expand of it.
        /// </summary>
        private TreeNode AddEmptyNode()
        {
            TreeNode treeNode = new TreeNode();
            treeNode.Name = "mozu1";
            treeNode.ImageIndex = 1;
            treeNode.SelectedImageIndex = 1;

            cl_NodeProperties ob_NodeProperties = new cl_NodeProperties();
            ob_NodeProperties.FishID = 0;
            ob_NodeProperties.NodeID = -1;
            ob_NodeProperties.NodeType = 0;

            treeNode.Tag = ob_NodeProperties;

            return treeNode;
        }

        /// <summary>
        /// Builds a PrintFolder3 tree node for an existing row and returns the same
        /// cl_NodeProperties object that sits in the node's Tag. The node itself comes back through
        /// the out parameter.
        /// </summary>
        private cl_NodeProperties CreateFolderNode(string NaText, cl_PrintNodes ob_PrintNodesNone, out TreeNode t)
        {
            cl_NodeProperties ob_NodeProperties = new cl_NodeProperties();
            ob_NodeProperties.FishID = 0;
            ob_NodeProperties.NodeID = ob_PrintNodesNone.id;
            ob_NodeProperties.NodeType = (int)NodeTypes.PrintFolder3;

            t = new TreeNode();
            t.Tag = ob_NodeProperties;
            t.Text = NaText;
            t.Name = "Fish" + ob_NodeProperties.NodeID.ToString();
            t.ImageIndex = 1;
            t.SelectedImageIndex = 1;

            return ob_NodeProperties;
        }

        /// <summary>
        /// Inserts a top-level print folder named NaText unless one with that exact Matn already
        /// exists at ParentID 0 with an empty path. Returns true with the filled row and its new id
        /// after an insert, and false when a duplicate is found.
        /// </summary>
        private bool AddFolderToRoot(string NaText, out cl_PrintNodes ob_PrintNodesNone)
        {
            ob_PrintNodesNone = new cl_PrintNodes();
            //---------------------- افزودن اولین التومان---------------------------
            DataSet dt = ob_PrintNodesNone.GetList(string.Format(" where Type = {0} AND Matn= '{3}' AND ParentPath='{1}' AND ParentID = {2} ", (int)NodeTypes.PrintFolder3, "", 0, (NaText ?? "").Replace("'", "''")));
            DialogResult result = DialogResult.Yes;
            if (dt != null && dt.Tables[0].Rows.Count != 0)
            {
                result = DialogResult.No;
            }

            if (result == DialogResult.Yes)
            {
                ob_PrintNodesNone.FID = 0;
                ob_PrintNodesNone.Matn = NaText;
                ob_PrintNodesNone.ParentID = 0;
                ob_PrintNodesNone.ParentPath = "";
                ob_PrintNodesNone.Type = (int)NodeTypes.PrintFolder3;
                ob_PrintNodesNone.insert();
                ob_PrintNodesNone.id = ob_PrintNodesNone.GetMaxID();
                return true;

            }
            return false;
        }

        /// <summary>
        /// Builds a row's label: a fixed prefix when SaveType is "1", then Matn when FID is "0" or
        /// the FID otherwise, then qaleb, and for fish a " -- " separator before ShowKholaseh.
        /// Example: SaveType "0", FID "125", qaleb " X" and ShowKholaseh "S" give " 125  X -- S". A
        /// row lacking any of these columns throws, and the fixed error text is returned instead.
        /// </summary>
        private string GetNodeText(DataRow Dr)

        {

            string NodeText = "";

            try
            {

                NodeText = (Dr["SaveType"].ToString() == "1" ? "ناقص" : "") + " " + ((Dr["FID"].ToString() == "0") ? Dr["Matn"].ToString() : Dr["FID"].ToString()) + " " + Dr["qaleb"].ToString() + ((Dr["FID"].ToString() != "0") ? " -- " : "") + Dr["ShowKholaseh"].ToString();

            }

            catch (Exception)

            {

                return " خطا ";

            }

            return NodeText;

        }

        /// <summary>
        /// Opens frmSendToPackItems as a modal dialog for the fish under the first node. Returns
        /// false with a message when the tree is empty or the query finds no rows, false without a
        /// message when a node-type check fails, and true once the dialog has closed.
        /// </summary>
        internal bool createEXE()
        {
            TreeView trPrint = null;

            if (treeView_Print.Nodes.Count == 0)
            {
                MessageBox.Show(Resources.NoFishInTreeEXE);
                return false;
            }
            trPrint = treeView_Print;

            if (trPrint == null) return false;
            TreeNode trNoPrint = trPrint.Nodes[0];
            if (trNoPrint == null) return false;

            cl_NodeProperties ob_NodeProperties = (cl_NodeProperties)trNoPrint.Tag;
            // The method continues only when the first node's NodeType is zero or negative;
            // PrintNodes3 and PrintItem3 are then turned away as well.
            if (ob_NodeProperties.NodeType > 0) return false;

            DataSet ds = null;

            if (ob_NodeProperties.NodeType == (int)NodeTypes.PrintNodes3 
               || ob_NodeProperties.NodeType == (int)NodeTypes.PrintItem3)
            {
                                
                return false;
            }
            else
            {
                // Format placeholders: {0} is the node id, {1} and {2} are the id with '*'
                // wildcards and quote characters, and {3} and {4} are the types PrintFish3 and
                // PrintNodeNone3. The finished statement goes to GetList as its first argument,
                // ordered by FID.
                string SQL = " Select FID From tbl_PrintNodes where Type={3} or  Type={4} " +
                        "AND ( ParentID={0} or ParentPath not like \"{1} or ParentPath not like \"{2}\"" +
                        " ) ";
                string Where = string.Format(SQL, ob_NodeProperties.NodeID.ToString(), ob_NodeProperties.NodeID.ToString() + "*\"", "*" + ob_NodeProperties.NodeID.ToString() + "*", (int)NodeTypes.PrintFish3, (int)NodeTypes.PrintNodeNone3);

                cl_PrintNodes ob_PrintNodes = new cl_PrintNodes();
                ds = ob_PrintNodes.GetList(Where,"", " order by FID " );
                if (ds == null || ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show(Resources.NoFishInTreeEXE, " توجه ");
                    return false;
                }

                if (ds == null || ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show(" ابتدا فیشی را انتخاب کنید ", " توجه ");
                    return false;
                }
                else
                {
                    frmSendToPackItems ssfrm = new frmSendToPackItems(globalBank, this.frmMiddle);
                    // The form receives the number of children under the first node, that node's
                    // id, the FID rows and the English database name. The using statement disposes
                    // it after ShowDialog returns.
                    ssfrm.node = trPrint.Nodes[0].Nodes.Count;
                    ssfrm.ID = ob_NodeProperties.NodeID;
                    ssfrm.dsFishid = ds;
                    ssfrm.DBName = Classes.BaseClass.BaseClass.DbNameEnglish;
                    using (ssfrm) ssfrm.ShowDialog();
                    return true;
                }
            }
        }

        /// <summary>
        /// Writes the fish under the first node to an XML file. It runs the same kind of FID query
        /// as createEXE but with ';' LIKE patterns, then asks for options in frm_SendToXMLItems and
        /// for a file name. Cancelling either dialog returns false, and true means SendToXML was
        /// called.
        /// </summary>
        internal bool CreateXml()
        {
            TreeView trPrint = null;
            trPrint = treeView_Print;

            if (trPrint == null) return false;
            TreeNode trNoPrint = trPrint.Nodes[0];
            if (trNoPrint == null) return false;

            cl_NodeProperties ob_NodeProperties = (cl_NodeProperties)trNoPrint.Tag;
            if (ob_NodeProperties.NodeType > 0) return false;

            DataSet ds = null;

            if (ob_NodeProperties.NodeType == (int)NodeTypes.PrintNodes3
                || ob_NodeProperties.NodeType == (int)NodeTypes.PrintItem3)
            {
               
                return false;
            }
            else
            {
                string SQL = " Select FID From tbl_PrintNodes where Type={3} or Type={4} " +
                        "AND ( ParentID={0} or ParentPath like '{1}' or ParentPath like '{2}' " +
                        " ) ";
                // Example with node id 0: the patterns become '0;%' and '%;0;%', which match
                // ParentPath values such as "0;5" or "3;0;5".
                string Where = string.Format(SQL, ob_NodeProperties.NodeID.ToString(), ob_NodeProperties.NodeID.ToString() + ";%", "%;" + ob_NodeProperties.NodeID.ToString() + ";%", (int)NodeTypes.PrintFish3, (int)NodeTypes.PrintNodeNone3);

                cl_PrintNodes ob_PrintNodes = new cl_PrintNodes();
                ds = ob_PrintNodes.GetList(Where,"", " order by FID ");
               
                if (ds == null || ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show(" فیشی در این موضوع وجود ندارد ", " توجه ");
                    return false;
                }

                using (frm_SendToXMLItems SendToXMLItemsFrm = new frm_SendToXMLItems())
                {
                    if (SendToXMLItemsFrm.ShowDialog() == DialogResult.Cancel) return false;


                    // CheckFileExists = false lets the user type the name of a new file.
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Title = "ذخیره فایل خروجی";
                    sfd.DefaultExt = "xml";
                    sfd.Filter = "xml File|*.xml";
                    sfd.FilterIndex = 1;
                    sfd.CheckFileExists = false;
                    if (sfd.ShowDialog() != DialogResult.OK || sfd.FileName == "") return false;

                    SendToXMLItemsFrm.SendToXML(ds, sfd.FileName, Classes.BaseClass.BaseClass.DbNameEnglish);
                    return true;
                }

            }

        }
        
        /// <summary>
        /// Exports the tree from the bank root to a Word file. It selects Nodes[0], asks for a .doc
        /// path, counts the rows below the root for frmNodeProp's progress display, and lets
        /// WordOperation.SaveFile write the file. Returns false only when the file dialog is
        /// cancelled.
        /// </summary>
        internal bool CreateWord(frm_NodeProperties frmNodeProp)
        {
            frmNodeProperties = frmNodeProp;
            treeView_Print.SelectedNode = treeView_Print.Nodes[0];

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "ذخیره فایل ورد";
            sfd.DefaultExt = "doc";
            sfd.Filter = "word File|*.doc";
            sfd.FilterIndex = 1;
            if (sfd.ShowDialog() != DialogResult.OK || sfd.FileName == "") return false;
            string Path = System.IO.Path.GetDirectoryName(sfd.FileName);
            string FileName = System.IO.Path.GetFileName(sfd.FileName);

            // After FillTreePrint, Nodes[0] is the root with NodeID 0. The count below then covers
            // PrintItem 0 rows with ParentID 0, or a ParentPath starting with "0;" or containing
            // ";0;".
            cl_NodeProperties ob_NodeProperties = (cl_NodeProperties)treeView_Print.SelectedNode.Tag;
         
            long item = 0;
            string Where = string.Format(
                       " PrintItem = {0} AND ( ParentID = {3} or ParentPath like '{1}' or ParentPath like '{2}' ) ",
                       item,
                       ob_NodeProperties.NodeID + ";%",
                       "%;" + ob_NodeProperties.NodeID + ";%",
                       ob_NodeProperties.NodeID
                       );
            cl_PrintNodes printNodes = new cl_PrintNodes();
            
            long cnt = printNodes.GetCount(" where " + Where);

            // The count is cast to int for PrepareCopyCut. DoEvents lets the form repaint before
            // the blocking save.
            frmNodeProperties.PrepareCopyCut((int)cnt);
            Application.DoEvents();

                      
            WordOperation wo = new WordOperation();
            wo.SaveFile(Path, FileName, treeView_Print.SelectedNode, frmNodeProp);

            // EndWorkForCopyCut is reached only if SaveFile returns normally.
            frmNodeProperties.EndWorkForCopyCut();
            return true;


        }

        /// <summary>
        /// Collects one report row per fish entry in the tree into a dsPrint dataset and shows it
        /// in Form21_PrintForm, which is not modal. Returns false only when the format dialog is
        /// cancelled.
        /// </summary>
        public bool CreatePrint()
        {
            dsPrint dsPrint = new dsPrint();

            cl_PrintProperties ob_PrintProperties = Classes.BaseClass.BaseClass.GetPrintProperties();
            // The format dialog is shown unless DontShowForm is set. Cancel ends the print with
            // nothing collected.
            if (!ob_PrintProperties.DontShowForm)
            {
                using (frmPrintFormat frm = new frmPrintFormat(1))
                if (frm.ShowDialog() == DialogResult.Cancel) return false;
            }
           
            // The properties are read again after the dialog, so the settings in place once it has
            // closed are the ones used.
            ob_PrintProperties = Classes.BaseClass.BaseClass.GetPrintProperties();
            WordOperation wo = new WordOperation();
            
            // Every top-level node is walked, which covers both the bank root and the unfiled
            // entries beside it.
            foreach (TreeNode trTopNode in treeView_Print.Nodes)
                PrintAnyNodeInThisSelected(ref dsPrint, trTopNode, ob_PrintProperties);

            // Resetting after the walk prepares the next print run: the repeated-subject question
            // is asked again and the answer starts at No.
            IsAlllOk = true;
            resultReport = DialogResult.No ;

            Form21_PrintForm PrintFrm = new Form21_PrintForm(dsPrint, ob_PrintProperties);
            PrintFrm.Show();
            
            wo.Dispose();
            return true;
        }

        /// <summary>
        /// Walks a subtree depth-first. PrintFish3, PrintNodeNone3 and PrintNodes3 nodes each
        /// produce a report, and every other node is expanded and its children visited. Expand
        /// raises BeforeExpand, which replaces placeholders with real children before the foreach
        /// reads SelectNode.Nodes.
        /// </summary>
        private void PrintAnyNodeInThisSelected(ref WeldaBex.Reports.dsPrint obdsPrint, TreeNode SelectNode, cl_PrintProperties ob_PrintProperties)
        {
            cl_NodeProperties ob_NodeProperties = (cl_NodeProperties)SelectNode.Tag;



            if (ob_NodeProperties.NodeType == (int)NodeTypes.PrintFish3 || ob_NodeProperties.NodeType == (int)NodeTypes.PrintNodeNone3 || ob_NodeProperties.NodeType == (int)NodeTypes.PrintNodes3)
            {
                CreateReportForOnlyFish(ref obdsPrint, SelectNode,ob_PrintProperties);
            }
            else
            {
                SelectNode.Expand();
                foreach (TreeNode trNode in SelectNode.Nodes)
                {
                    PrintAnyNodeInThisSelected(ref obdsPrint, trNode,ob_PrintProperties);
                }
            }


        }

        /// <summary>
        /// Adds the report rows for one fish node to obdsPrint. The fish's cl_MidelMozu rows decide
        /// how many reports it gets. With several rows the user is asked once per print run whether
        /// to include them all, and the answer in resultReport applies to every later fish. Each
        /// added row is (TitlePrint, PathResult, FishID, FishText), and IsFishExist stops a fish
        /// being added twice.
        /// </summary>
        private void CreateReportForOnlyFish(ref WeldaBex.Reports.dsPrint obdsPrint, TreeNode SelectedNode, cl_PrintProperties ob_PrintProperties)
        {

            string PathResult = "";
            string FishText = "";
            string TitlePrint = "";
            WordOperation wo = new WordOperation();
            cl_PrintNodesPropertise ob_PrintNodePropertise = Classes.BaseClass.BaseClass.GetFishProp(SelectedNode);


            cl_MidelMozu ob_MidelMozu = new cl_MidelMozu();
            cl_NodeProperties ob_NodeProperties = (cl_NodeProperties)SelectedNode.Tag;
            string where = " where FID = " + ob_NodeProperties.FishID;
            // The filter is built from FishID. Only fish-like nodes reach this method.
            DataSet ds = ob_MidelMozu.GetList(where);

            // The question is asked only while IsAlllOk is true and the current fish has more than
            // one row. IsAlllOk then turns false, so no later fish in this run asks again.
            if (IsAlllOk && ds.Tables[0].Rows.Count > 1)
            {
                resultReport = MessageBox.Show(WeldaBex.Properties.Resources.AttentionReportForRepeatSubjectFish, " توجه ", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                IsAlllOk = false;
            }
            if (ds != null && ds.Tables[0].Rows.Count != 0)
            {
                // Yes gives one report and one dataset row per cl_MidelMozu row, all under the
                // same FishID. Example: 3 rows give 3 dataset rows; if the same fish appears again
                // later in the tree, IsFishExist finds it and nothing more is added.
                if (resultReport == DialogResult.Yes)
                {
                    if (!IsFishExist(ob_NodeProperties.FishID, obdsPrint))
                    {

                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            ob_MidelMozu.Fetch(ds, i);
                            wo.CreateReportForCrystal(ob_NodeProperties.FishID, ob_MidelMozu.id, ob_PrintProperties, out PathResult, out FishText, out TitlePrint, ob_PrintNodePropertise);
                            obdsPrint.Tables[0].Rows.Add(TitlePrint, PathResult, ob_NodeProperties.FishID, FishText);
                        }
                    }
                }
                else
                {
                    // With No, a report is built only for the first row, and the dataset row is
                    // added by the check at the end of the method.
                    ob_MidelMozu.Fetch(ds, 0);
                    wo.CreateReportForCrystal(ob_NodeProperties.FishID, ob_MidelMozu.id, ob_PrintProperties, out PathResult, out FishText, out TitlePrint, ob_PrintNodePropertise);
                }
            }
            else
            {
                // With no rows, the report is built with -1 as the second argument. Under Yes the
                // row is added here; under No the check at the end adds it.
                wo.CreateReportForCrystal(ob_NodeProperties.FishID, -1, ob_PrintProperties, out PathResult, out FishText, out TitlePrint, ob_PrintNodePropertise);
                if (resultReport == DialogResult.Yes && !IsFishExist(ob_NodeProperties.FishID, obdsPrint))
                    obdsPrint.Tables[0].Rows.Add(TitlePrint, PathResult, ob_NodeProperties.FishID, FishText);
            }

            // Under No each fish contributes at most one row, carrying the values from the last
            // CreateReportForCrystal call above.
            if (resultReport == DialogResult.No)
                if (!IsFishExist(ob_NodeProperties.FishID, obdsPrint))
                    obdsPrint.Tables[0].Rows.Add(TitlePrint, PathResult, ob_NodeProperties.FishID, FishText);



        }

        /// <summary>
        /// Looks for fishId in column index 2 of the first table, which is the FishID position in
        /// every Rows.Add in this file. It scans all rows and compares the values as strings.
        /// </summary>
        private bool IsFishExist(long fishId, dsPrint obdsPrint)
        {
            for (int i = 0; i < obdsPrint.Tables[0].Rows.Count; i++)
            {
                if (obdsPrint.Tables[0].Rows[i][2].ToString() == fishId.ToString()) return true;
            }
            return false;
        }

        /// <summary>
        /// Carries out a drop of TrNoSourse onto TrNoDestination. Entries (PrintNodes3, PrintItem3,
        /// PrintFish3, PrintNodeNone3) are inserted as new rows under the resolved parent, and any
        /// other source is copied as a folder with its whole subtree. KeyState 9 (left button 1
        /// plus Ctrl 8), or DragedType_CopyOrMove "move", turns the copy into a move that deletes
        /// the source rows and the source tree node.
        /// </summary>
        private void LastWorkForDragDrop(TreeNode TrNoSourse, TreeNode TrNoDestination, int KeyState)
        {

            if (TrNoSourse == null || TrNoDestination == null) return;

            cl_NodeProperties ob_NodeParamSource = (cl_NodeProperties)TrNoSourse.Tag;
            cl_NodeProperties ob_NodeParamDestination = (cl_NodeProperties)TrNoDestination.Tag;
            cl_NodeProperties ob_NodePropertyParent = null;

            TreeView trDest = TrNoDestination.TreeView;

            TreeNode trNewSabt = null;

            if (ob_NodeParamSource.NodeType == (int)NodeTypes.PrintNodes3 
                || ob_NodeParamSource.NodeType == (int)NodeTypes.PrintItem3 
                || ob_NodeParamSource.NodeType == (int)NodeTypes.PrintFish3 
                || ob_NodeParamSource.NodeType == (int)NodeTypes.PrintNodeNone3)
            {
                // The new parent is resolved from the drop target. Dropping on a PrintNodes3 or
                // PrintFish3 entry files the new row beside it under its parent. Dropping on an
                // unfiled entry files it under that entry's parent, or under the bank root when
                // the entry is top-level. Dropping on anything else files it inside the target.
                if (ob_NodeParamDestination.NodeType == (int)NodeTypes.PrintNodes3 
                    || ob_NodeParamDestination.NodeType == (int)NodeTypes.PrintFish3)
                {
                    trNewSabt = TrNoDestination.Parent;
                    ob_NodePropertyParent = (cl_NodeProperties)trNewSabt.Tag;
                }
                else if (ob_NodeParamDestination.NodeType == (int)NodeTypes.PrintNodeNone3)
                {
                    if (TrNoDestination.Parent == null)
                    {
                        trNewSabt = trDest.Nodes[0];
                        ob_NodePropertyParent = (cl_NodeProperties)trDest.Nodes[0].Tag;
                    }
                    else
                    {
                        trNewSabt = TrNoDestination.Parent;
                        ob_NodePropertyParent = (cl_NodeProperties)trNewSabt.Tag;
                    }
                }
                else
                {
                    trNewSabt = TrNoDestination;
                    ob_NodePropertyParent = (cl_NodeProperties)trNewSabt.Tag;
                }

                // An item is never dropped onto an item, and a drop from another tree into an item
                // is refused.
                if (ob_NodeParamSource.NodeType == (int)NodeTypes.PrintItem3 &&
                    ob_NodePropertyParent.NodeType == (int)NodeTypes.PrintItem3)
                {
                    return;
                }

                if (trDest.Name != treeView_Print.Name && ob_NodePropertyParent.NodeType == (int)NodeTypes.PrintItem3)
                {
                    return;
                }

                // Only drops into treeView_Print are handled; a destination tree with any other
                // Name does nothing here.
                switch (trDest.Name)
                {
                    case "treeView_Print":
                        // Unfiled branch: the parent is an unfiled folder or the bank root, so the
                        // entry is saved as PrintNodeNone3.
                        if (ob_NodePropertyParent.NodeType == (int)NodeTypes.NodeFolder3 ||
                            (ob_NodePropertyParent.NodeType == (int)NodeTypes.rootPrint))
                        {

                            // A top-level source dropped on the root would land where it already
                            // is, so nothing happens.
                            if (ob_NodePropertyParent.NodeType == (int)NodeTypes.rootPrint && TrNoSourse.Level == 0) return;

                            cl_PrintNodes ob_PrintNodesReport = new cl_PrintNodes();
                            // The source row is loaded into ob_PrintNodesReport, and the fields
                            // set below turn it into the new row. Olaviat and PrintItem are not
                            // set here, so they keep whatever Fetch loaded.
                            ob_PrintNodesReport.Fetch(ob_NodeParamSource.NodeID);
                            // If the parent already holds a row with this FID, the user is warned,
                            // and answering No cancels the drop.
                            DataSet dsPrint = ob_PrintNodesReport.GetList(string.Format(" where ParentID={0} AND FID= {1} ", ob_NodePropertyParent.NodeID, ob_NodeParamSource.FishID));
                            if (dsPrint.Tables[0].Rows.Count != 0)
                            {
                                if (MessageBox.Show(" فیش " + ob_NodeParamSource.FishID + " در این شاخه موجود است آیا می خواهید ادامه دهید ؟ ", " توجه ", MessageBoxButtons.YesNo) == DialogResult.No) return;
                            }


                            ob_PrintNodesReport.FID = ob_NodeParamSource.FishID;
                            ob_PrintNodesReport.Matn = ob_NodeParamSource.FishID.ToString();
                            ob_PrintNodesReport.ParentID = ob_NodePropertyParent.NodeID;
                            ob_PrintNodesReport.ParentPath = Classes.BaseClass.BaseClass.GetParentPathPrintNone(trNewSabt);
                            ob_PrintNodesReport.Type = (int)NodeTypes.PrintNodeNone3;
                            ob_PrintNodesReport.insert();

                            TreeNode trNewFish = new TreeNode();
                            trNewFish.Text = TrNoSourse.Text;
                            trNewFish.ImageIndex = TrNoSourse.ImageIndex;
                            trNewFish.SelectedImageIndex = TrNoSourse.SelectedImageIndex;

                            cl_NodeProperties ob_NodeProperties = new cl_NodeProperties();
                            ob_NodeProperties.FishID = ob_PrintNodesReport.FID;
                            // The new row's id is read back with GetMaxID before any other insert
                            // happens.
                            ob_NodeProperties.NodeID = ob_PrintNodesReport.GetMaxID();
                            ob_NodeProperties.NodeType = (int)NodeTypes.PrintNodeNone3;
                            trNewFish.Tag = ob_NodeProperties;

                            trDest.SelectedNode = trNewSabt;

                            if (trDest.SelectedNode != null)
                            {

                                // Under the bank root the node is shown at the top level, matching
                                // FillTreePrint_NodeNone(null, 0), which loads ParentID 0 rows
                                // there.
                                if (ob_NodePropertyParent.NodeType == (int)NodeTypes.rootPrint)
                                {
                                    treeView_Print.Nodes.Add(trNewFish);
                                    treeView_Print.SelectedNode = trNewFish;
                                }
                                else
                                {
                                    trDest.SelectedNode.Nodes.Add(trNewFish);
                                    trDest.SelectedNode = trNewFish;
                                }

                            }

                            // A top-level source is always moved, as are "move" drags and Ctrl
                            // drags. ob_PrintNodesReport.id is not reassigned after insert here,
                            // so the delete uses the id Fetch loaded from the source. The source's
                            // property rows are deleted by its NodeID.
                            if (TrNoSourse.Level == 0 || DragedType_CopyOrMove == "move" || KeyState == 9)
                            {
                                ob_PrintNodesReport.delete(ob_PrintNodesReport.id);
                                TrNoSourse.Remove();

                                cl_PrintNodesPropertise ob_NodePropertise = new cl_PrintNodesPropertise();
                                ob_NodePropertise.deletebywhere(" PrintNode = " + ob_NodeParamSource.NodeID);

                                cl_PrintNodesPropertiseItem ob_NodePropertiseItem = new cl_PrintNodesPropertiseItem();
                                ob_NodePropertiseItem.deletebywhere(" PrintNode = " + ob_NodeParamSource.NodeID);

                            }
                        }
                        else
                        {
                            // Print branch: when the parent is a PrintFolder3, the entry is saved
                            // as PrintFish3 with a new Olaviat under that folder. Parents of any
                            // other type are ignored.
                            if (ob_NodePropertyParent.NodeType == (int)NodeTypes.PrintFolder3)
                            {
                                cl_PrintNodes ob_PrintNodesReport = new cl_PrintNodes();
                                ob_PrintNodesReport.Fetch(((cl_NodeProperties)TrNoSourse.Tag).NodeID);
                                DataSet dsPrint = ob_PrintNodesReport.GetList(string.Format(" where ParentID={0} AND FID= {1} ", ob_NodePropertyParent.NodeID, ob_NodeParamSource.FishID));
                                if (dsPrint.Tables[0].Rows.Count != 0)
                                {
                                    if (MessageBox.Show(" فیش " + ob_NodeParamSource.FishID + " در این شاخه موجود است آیا می خواهید ادامه دهید ؟ ", " توجه ", MessageBoxButtons.YesNo) == DialogResult.No) return;
                                }
                                ob_PrintNodesReport.FID = ob_NodeParamSource.FishID;
                                ob_PrintNodesReport.Matn = ob_NodeParamSource.FishID.ToString();
                                ob_PrintNodesReport.ParentID = ob_NodePropertyParent.NodeID;
                                ob_PrintNodesReport.ParentPath = Classes.BaseClass.BaseClass.GetParentPathPrint(trNewSabt);
                                ob_PrintNodesReport.Type = (int)NodeTypes.PrintFish3;


                                ob_PrintNodesReport.Olaviat = ob_PrintNodesReport.GetOlaviat(0, ob_NodePropertyParent.NodeID);
                                ob_PrintNodesReport.insert();

                                // OldID holds the id of the row just inserted and becomes the
                                // owner of the copied properties.
                                long OldID = ob_PrintNodesReport.GetMaxID();

                                #region InsertPropertes

                                // Each property row of the source is fetched, re-pointed at the
                                // new node and inserted. On a move, delete is then called with the
                                // id that Fetch loaded.
                                cl_PrintNodesPropertise ob_NodePropertise = new cl_PrintNodesPropertise();

                                DataSet dtNodePropertise = ob_NodePropertise.GetList(" where PrintNode = " + ob_NodeParamSource.NodeID);
                                for (int i = 0; i < dtNodePropertise.Tables[0].Rows.Count; i++)
                                {
                                    ob_NodePropertise.Fetch(dtNodePropertise, i);
                                    ob_NodePropertise.PrintNode = OldID;
                                    ob_NodePropertise.insert();
                                    if (DragedType_CopyOrMove == "move" || KeyState == 9)
                                    {
                                        ob_NodePropertise.delete(ob_NodePropertise.id);
                                    }
                                }
                                cl_PrintNodesPropertiseItem ob_NodePropertiseItem = new cl_PrintNodesPropertiseItem();

                                DataSet dtNodePropertiseItem = ob_NodePropertiseItem.GetList(" where PrintNode = " + ob_NodeParamSource.NodeID);
                                for (int i = 0; i < dtNodePropertiseItem.Tables[0].Rows.Count; i++)
                                {
                                    ob_NodePropertiseItem.Fetch(dtNodePropertiseItem, i);
                                    ob_NodePropertiseItem.PrintNode = OldID;
                                    ob_NodePropertiseItem.insert();
                                    if (DragedType_CopyOrMove == "move" || KeyState == 9)
                                    {
                                        ob_NodePropertiseItem.delete(ob_NodePropertiseItem.id);
                                    }
                                }

                                #endregion
                                TreeNode trNewFish = new TreeNode();
                                trNewFish.Text = TrNoSourse.Text;
                                trNewFish.ImageIndex = TrNoSourse.ImageIndex;
                                trNewFish.SelectedImageIndex = TrNoSourse.SelectedImageIndex;

                                cl_NodeProperties ob_NodeProperties = new cl_NodeProperties();
                                ob_NodeProperties.FishID = ob_PrintNodesReport.FID;
                                ob_NodeProperties.NodeID = ob_PrintNodesReport.GetMaxID();
                                ob_NodeProperties.NodeType = (int)NodeTypes.PrintFish3;
                                trNewFish.Tag = ob_NodeProperties;
                                trDest.SelectedNode = trNewSabt;
                                if (trDest.SelectedNode != null)
                                {
                                    trDest.SelectedNode.Nodes.Add(trNewFish);
                                    trDest.SelectedNode = trNewFish;

                                }

                                // On a move, the row with the id loaded from the source is deleted
                                // and the source node removed; a copy leaves both in place.
                                if (DragedType_CopyOrMove == "move" || KeyState == 9)
                                {
                                    ob_PrintNodesReport.delete(ob_PrintNodesReport.id);
                                    TrNoSourse.Remove();
                                

                                }
                            }

                        }


                        break;
                }
                // An item source node is removed from the tree here, copied or moved, in every
                // case that did not return earlier.
                if (ob_NodeParamSource.NodeType == (int)NodeTypes.PrintItem3) TrNoSourse.Remove();
            }
            else
            {
                // Folder branch: a source of any other type is copied as a PrintFolder3 together
                // with its subtree, and only inside treeView_Print.
                if (trDest.Name == "treeView_Print")
                {
                    // Dropping on a PrintNodes3 entry uses its parent; any other target becomes
                    // the new parent itself.
                    if (ob_NodeParamDestination.NodeType == (int)NodeTypes.PrintNodes3)
                    {
                        trNewSabt = TrNoDestination.Parent;
                        ob_NodePropertyParent = (cl_NodeProperties)trNewSabt.Tag;
                    }
                    else
                    {
                        trNewSabt = TrNoDestination;
                        ob_NodePropertyParent = (cl_NodeProperties)trNewSabt.Tag;

                    }



                    // Dropping a folder onto itself in the same tree does nothing.
                    if (SourceTree.Name == trDest.Name)
                    {
                        if (ob_NodePropertyParent.NodeID == ob_NodeParamSource.NodeID)
                        {
                            return;
                        }
                    }

                    string Path = Classes.BaseClass.BaseClass.GetParentPathPrint(trNewSabt);

                    // Refuses a drop into the folder's own subtree. Example: the target path
                    // "4;9;15" splits into 4, 9 and 15; a source id of 9 is found, so the message
                    // is shown and nothing changes.
                    if (Array.IndexOf(Path.Split(';'), ob_NodeParamSource.NodeID.ToString()) >= 0)
                    {
                        MessageBox.Show(" نمی توان شاخه پدر یک شاخه را به خودش اضافه کرد  ", " توجه ");
                        return;
                    }

                    cl_PrintNodes ob_PrintNodesFolder = new cl_PrintNodes();
                    // Counts siblings under the new parent that have the same trimmed name, with
                    // quotes doubled. A match asks the user for confirmation.
                    long result = ob_PrintNodesFolder.GetCount(string.Format(" where ParentID = {0}  AND  Matn ='{1}' ", ob_NodePropertyParent.NodeID, TrNoSourse.Text.Trim().Replace("'", "''")));
                    if (result != 0)
                    {
                        if (MessageBox.Show(" زیرشاخه ای با نام  " + TrNoSourse.Text + " در این سطح موجود است آیا می خواهید ادامه دهید ", " خظا ", MessageBoxButtons.YesNo) == DialogResult.No) return;
                    }

                    ob_PrintNodesFolder.PrintItem = 0;
                    ob_PrintNodesFolder.ParentID = ob_NodePropertyParent.NodeID;
                    ob_PrintNodesFolder.Type = (int)NodeTypes.PrintFolder3;
                    ob_PrintNodesFolder.Matn = TrNoSourse.Text;
                    ob_PrintNodesFolder.FID = 0;
                    ob_PrintNodesFolder.ParentPath = Classes.BaseClass.BaseClass.GetParentPathPrint(trNewSabt);

                    // The new folder gets the next Olaviat under its parent and the path of
                    // trNewSabt.
                    ob_PrintNodesFolder.Olaviat = ob_PrintNodesFolder.GetOlaviat(0, ob_NodePropertyParent.NodeID);

                    ob_PrintNodesFolder.insert();
                    long OldID = ob_PrintNodesFolder.GetMaxID();

                    TreeNode trNewNode = new TreeNode();

                    cl_NodeProperties ob_NodeProperties = new cl_NodeProperties();

                    ob_NodeProperties.FishID = 0;
                    ob_NodeProperties.NodeID = OldID;
                    ob_NodeProperties.NodeType = (int)NodeTypes.PrintFolder3;

                    trNewNode.Tag = ob_NodeProperties;

                    trNewNode.Text = TrNoSourse.Text;
                    trNewNode.Name = "print" + OldID.ToString();
                    trNewNode.ImageIndex = 1;
                    trNewNode.SelectedImageIndex = 1;

                    trNewSabt.Nodes.Add(trNewNode);

                    // Copies every descendant row under the new id. The last argument is true for
                    // a move, and then the property rows of the copied descendants are deleted
                    // from the originals.
                    DragDropFolderForPrintToPrint(ob_NodeParamSource.NodeID, OldID, ob_PrintNodesFolder.ParentPath, DragedType_CopyOrMove == "move" ? true : KeyState == 9 ? true : false);

                    #region InsertPropertes

                    cl_PrintNodesPropertise ob_NodePropertise = new cl_PrintNodesPropertise();

                    DataSet dtNodePropertise = ob_NodePropertise.GetList(" where PrintNode = " + ob_NodeParamSource.NodeID);
                    for (int i = 0; i < dtNodePropertise.Tables[0].Rows.Count; i++)
                    {
                        ob_NodePropertise.Fetch(dtNodePropertise, i);
                        ob_NodePropertise.PrintNode = OldID;
                        ob_NodePropertise.insert();
                        if (DragedType_CopyOrMove == "move" || KeyState == 9)
                        {
                            ob_NodePropertise.delete(ob_NodePropertise.id);
                        }

                    }

                    cl_PrintNodesPropertiseItem ob_NodePropertiseItem = new cl_PrintNodesPropertiseItem();

                    DataSet dtNodePropertiseItem = ob_NodePropertiseItem.GetList(" where PrintNode = " + ob_NodeParamSource.NodeID);
                    for (int i = 0; i < dtNodePropertiseItem.Tables[0].Rows.Count; i++)
                    {
                        ob_NodePropertiseItem.Fetch(dtNodePropertiseItem, i);
                        ob_NodePropertiseItem.PrintNode = OldID;
                        ob_NodePropertiseItem.insert();
                        if (DragedType_CopyOrMove == "move" || KeyState == 9)
                        {
                            ob_NodePropertiseItem.delete(ob_NodePropertiseItem.id);
                        }
                    }

                    #endregion
                    // When the source node has children, the new node gets a placeholder so it
                    // shows an expand glyph; its real children load through BeforeExpand.
                    if (TrNoSourse.Nodes.Count != 0)
                    {

                        TreeNode trEmpty = new TreeNode();
                        trEmpty.Name = "print1";
                        trEmpty.ImageIndex = 1;
                        trEmpty.SelectedImageIndex = 1;

                        cl_NodeProperties ob_NodePropertiesEmpty = new cl_NodeProperties();
                        ob_NodePropertiesEmpty.FishID = 0;
                        ob_NodePropertiesEmpty.NodeID = -1;
                        ob_NodePropertiesEmpty.NodeType = 0;

                        trEmpty.Tag = ob_NodePropertiesEmpty;

                        trNewNode.Nodes.Add(trEmpty);

                    }

                    // On a move, the descendant filter plus id = source removes the source folder
                    // and every row below it. Example with source 5: rows with ParentID 5, a
                    // ParentPath matching '5;%' or '%;5;%', or id 5.
                    if (DragedType_CopyOrMove == "move" || KeyState == 9)
                    {
                        string Where = string.Format(" ParentID={0} or ParentPath like '{1}' or ParentPath like '{2}' or id ={3}",
                        ob_NodeParamSource.NodeID,
                        ob_NodeParamSource.NodeID + ";%",
                        "%;" + ob_NodeParamSource.NodeID + ";%",
                        ob_NodeParamSource.NodeID
                        );


                        cl_PrintNodes ob_PrintNodes = new cl_PrintNodes();
                        ob_PrintNodes.deletebywhere(Where);
                        TrNoSourse.Remove();
                       
                    }
                }
            }


        }

        /// <summary>
        /// Copies the children of SoursID under DasinationID and recurses into PrintFolder3
        /// children. Each copy gets ParentPath = DasinationPath + ';' + DasinationID, or just the
        /// id when the path is empty: path "3" with id 20 gives "3;20", and an empty path gives
        /// "20". When DeleteProp is set only property rows are deleted here; the caller deletes the
        /// source node rows.
        /// </summary>
        private void DragDropFolderForPrintToPrint(long SoursID, long DasinationID, string DasinationPath, bool DeleteProp)
        {
            cl_PrintNodes ob_PrintNodesFolderNew = new cl_PrintNodes();
            cl_PrintNodes ob_PrintNodesFolder = new cl_PrintNodes();
            DataSet ds = ob_PrintNodesFolder.GetList(string.Format(" where ParentID ={0} ", SoursID));
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                ob_PrintNodesFolder.Fetch(ds, i);
                // One object is reused for every insert. PrintItem, ParentID, Type, Matn, FID,
                // ParentPath and Olaviat are set again for each row before insert.
                ob_PrintNodesFolderNew.PrintItem = ob_PrintNodesFolder.PrintItem;
                ob_PrintNodesFolderNew.ParentID = DasinationID;
                ob_PrintNodesFolderNew.Type = ob_PrintNodesFolder.Type;
                ob_PrintNodesFolderNew.Matn = ob_PrintNodesFolder.Matn;
                // Only fish and unfiled entries keep their FID; folders are stored with 0.
                if (ob_PrintNodesFolder.Type == (int)NodeTypes.PrintFish3 || ob_PrintNodesFolder.Type == (int)NodeTypes.PrintNodeNone3)
                    ob_PrintNodesFolderNew.FID = ob_PrintNodesFolder.FID;
                else
                    ob_PrintNodesFolderNew.FID = 0;
                ob_PrintNodesFolderNew.ParentPath = DasinationPath + (DasinationPath != "" ? ";" : "") + DasinationID.ToString();

                ob_PrintNodesFolderNew.Olaviat = ob_PrintNodesFolderNew.GetOlaviat(0, DasinationID);

                ob_PrintNodesFolderNew.insert();
                long NewID = ob_PrintNodesFolderNew.GetMaxID();

                #region InsertMidelMozu

                cl_PrintNodesPropertise ob_NodePropertise = new cl_PrintNodesPropertise();

                DataSet dtNodePropertise = ob_NodePropertise.GetList(" where PrintNode = " + ob_PrintNodesFolder.id);
                // The inner loops use i2 and i3 so the outer index i is left untouched.
                for (int i2 = 0; i2 < dtNodePropertise.Tables[0].Rows.Count; i2++)
                {
                    ob_NodePropertise.Fetch(dtNodePropertise, i2);
                    ob_NodePropertise.PrintNode = NewID;
                    ob_NodePropertise.insert();
                    if (DeleteProp)
                    {
                        ob_NodePropertise.delete(ob_NodePropertise.id);
                    }
                }

                cl_PrintNodesPropertiseItem ob_NodePropertiseItem = new cl_PrintNodesPropertiseItem();

                DataSet dtNodePropertiseItem = ob_NodePropertiseItem.GetList(" where PrintNode = " + ob_PrintNodesFolder.id);
                for (int i3 = 0; i3 < dtNodePropertiseItem.Tables[0].Rows.Count; i3++)
                {
                    ob_NodePropertiseItem.Fetch(dtNodePropertiseItem, i3);
                    ob_NodePropertiseItem.PrintNode = NewID;
                    ob_NodePropertiseItem.insert();
                    if (DeleteProp)
                    {
                        ob_NodePropertiseItem.delete(ob_NodePropertiseItem.id);
                    }
                }

                #endregion
                if (ob_PrintNodesFolder.Type == (int)NodeTypes.PrintFolder3)
                {
                    // NewPrintID is read the same way as NewID and names the row just inserted.
                    // The recursion passes that child's own ParentPath, so each level adds one id
                    // to the path.
                    long NewPrintID = ob_PrintNodesFolderNew.GetMaxID();
                    DragDropFolderForPrintToPrint(ob_PrintNodesFolder.id, NewPrintID, ob_PrintNodesFolderNew.ParentPath, DeleteProp);
                }
            }

        }


        /// <summary>
        /// Only hides controls. A false argument hides its control and a true argument leaves it as
        /// it is, so this method never shows a hidden control again.
        /// </summary>
        public void SetAllIconVisible(bool CreateFolder, bool PrintOlaviatInc, bool PrintOlaviatDec, bool Copyprint, bool MovePrint)
        {
            if (!CreateFolder) btnCreateFolder.Visible=false;
            if (!PrintOlaviatInc) btnPrintOlaviatInc.Visible = false;
            if (!PrintOlaviatDec) btnPrintOlaviatDec.Visible=false;
            if (!Copyprint) rabtn_Copyprint.Visible=false;
            if (!MovePrint) rabtn_MovePrint.Visible=false;
        }

        #endregion

        #region Events
        /// <summary>
        /// Scrolls SourceTree one visible node per tick while a drag hovers within 30 pixels of its
        /// top or bottom edge. Example: in a tree 436 pixels high, the cursor at Y 420 is past 406,
        /// so the next visible node is brought into view.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            Point p = SourceTree.PointToClient(Control.MousePosition);

            TreeNode target = SourceTree.GetNodeAt(p);
            // Nothing scrolls while the cursor is not over a node.
            if (target == null) return;

            if (p.Y < 30)
            {
                if (target.PrevVisibleNode != null)
                {
                    target = target.PrevVisibleNode;
                    target.EnsureVisible();
                    SourceTree.Refresh();
                }
            }
            else if (p.Y > SourceTree.Size.Height - 30)
            {
                if (target.NextVisibleNode != null)
                {
                    target = target.NextVisibleNode;
                    target.EnsureVisible();
                    SourceTree.Refresh();
                }
            }
        }

        /// <summary>
        /// Loads children on demand. A node with fewer than two children (only the placeholder, or
        /// none) is cleared and filled for its type. Two or more existing children are kept, so a
        /// folder with exactly one child reloads on every expand. Leaf types are just cleared,
        /// unknown types cancel the expand, and any exception is swallowed while the cursor is
        /// still restored.
        /// </summary>
        private void treeView_Print_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
    
            this.Cursor = Cursors.WaitCursor;
            try
            {
                cl_NodeProperties ob_NodePropertyNew2 = (cl_NodeProperties)e.Node.Tag;
                switch (ob_NodePropertyNew2.NodeType)
                {

                    // The root's first level is reloaded through Nodes[0], which is e.Node after
                    // FillTreePrint.
                    case (int)NodeTypes.rootPrint:

                        if (e.Node.Nodes.Count < 2)
                        {
                            treeView_Print.Nodes[0].Nodes.Clear();
                            FillTreePrint_FolderLevel0(treeView_Print.Nodes[0]);
                        }
                        return;


                    case (int)NodeTypes.PrintItem3:

                        if (e.Node.Nodes.Count < 2)
                        {
                            e.Node.Nodes.Clear();
                            // Item children come from FillTreePrint_Node with ParentID 0 inside
                            // that item.
                            FillTreePrint_Node(e.Node, ob_NodePropertyNew2.NodeID, 0);
                        }
                        break;

                    // These types have no children to show, so any placeholder is removed and the
                    // expand glyph disappears.
                    case (int)NodeTypes.dirYear:
                        e.Node.Nodes.Clear();
                        break;

                    case (int)NodeTypes.PrintNodeNone3:
                    case (int)NodeTypes.PrintNodes3:
                        e.Node.Nodes.Clear();
                        break;

                    case (int)NodeTypes.PrintFolder3:

                        if (e.Node.Nodes.Count < 2)
                        {
                            e.Node.Nodes.Clear();
                            // Print folder children are filtered by ParentID with PrintItem 0.
                            FillTreePrint_Node(e.Node, 0, ob_NodePropertyNew2.NodeID);
                        }
                        break;

                    case (int)NodeTypes.NodeFolder3:

                        if (e.Node.Nodes.Count < 2)
                        {
                            e.Node.Nodes.Clear();
                            // Unfiled folder children load without the type filter used at the top
                            // level.
                            FillTreePrint_NodeNone(e.Node, ob_NodePropertyNew2.NodeID);
                        }
                        break;


                    default:
                        // Placeholders (NodeType 0) and any other unlisted type cannot be
                        // expanded.
                        e.Cancel = true;
                        break;
                }
            }
            catch (Exception)
            { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves the selected node one place up among its siblings. The two rows' Olaviat values
        /// are exchanged in the database, then the previous node is removed and reinserted at the
        /// selected node's old index. Example: selected at index 3 and previous at 2; once index 2
        /// is removed the selected node sits at 2, and inserting the previous node at 3 swaps them.
        /// </summary>
        private void btnPrintOlaviatInc_Click(object sender, EventArgs e)
        {
            TreeView treeView = (TreeView)treeView_Print;
            TreeNode SelectNode = treeView.SelectedNode;

            if (SelectNode == null) return;

            TreeNode PrevNode = SelectNode.PrevNode;
            if (PrevNode == null) return;

            cl_NodeProperties ob_NodePropertySelect = (cl_NodeProperties)SelectNode.Tag;
            cl_NodeProperties ob_NodePropertyPrev = (cl_NodeProperties)PrevNode.Tag;
            int SelectNodeIndex = SelectNode.Index;

            // At the top level the node before an unfiled entry can be the bank root, so a
            // previous node whose text equals the bank name is never swapped.
            if (PrevNode.Text == globalBank) return;

            cl_PrintNodes ob_PrintNodesFolder = new cl_PrintNodes();
            ob_PrintNodesFolder.Fetch(ob_NodePropertySelect.NodeID);

            cl_PrintNodes ob_PrintNodesFolderPrev = new cl_PrintNodes();
            ob_PrintNodesFolderPrev.Fetch(ob_NodePropertyPrev.NodeID);

            // The selected row takes the Olaviat fetched for the previous row, then the previous
            // row takes the value held in ob_PrintNodesFolder.Olaviat.
            ob_PrintNodesFolder.UpdateOlaviat(ob_PrintNodesFolder.id, ob_PrintNodesFolderPrev.Olaviat);
            ob_PrintNodesFolderPrev.UpdateOlaviat(ob_PrintNodesFolderPrev.id, ob_PrintNodesFolder.Olaviat);


            PrevNode.Remove();

            if (SelectNode.Level == 0)
                treeView_Print.Nodes.Insert(SelectNodeIndex, PrevNode);
            else
                SelectNode.Parent.Nodes.Insert(SelectNodeIndex, PrevNode);

        }

        /// <summary>
        /// Moves the selected node one place down. Example: selected at 3 and next at 4; removing
        /// index 4 and inserting it at 3 puts the next node before the selected one.
        /// </summary>
        private void btnPrintOlaviatDec_Click(object sender, EventArgs e)
        {
            TreeView treeView = (TreeView)treeView_Print;
            TreeNode SelectNode = treeView.SelectedNode;

            if (SelectNode == null) return;

            TreeNode NextNode = SelectNode.NextNode;
            if (NextNode == null) return;

            cl_NodeProperties ob_NodePropertySelect = (cl_NodeProperties)SelectNode.Tag;
            cl_NodeProperties ob_NodePropertyNext = (cl_NodeProperties)NextNode.Tag;
            int SelectNodeIndex = SelectNode.Index;

            // The bank root itself is never moved down.
            if (ob_NodePropertySelect.NodeType == (int)NodeTypes.rootPrint) return;

            cl_PrintNodes ob_PrintNodesFolder = new cl_PrintNodes();
            ob_PrintNodesFolder.Fetch(ob_NodePropertySelect.NodeID);

            cl_PrintNodes ob_PrintNodesFolderPrev = new cl_PrintNodes();
            ob_PrintNodesFolderPrev.Fetch(ob_NodePropertyNext.NodeID);

            ob_PrintNodesFolder.UpdateOlaviat(ob_PrintNodesFolder.id, ob_PrintNodesFolderPrev.Olaviat);
            ob_PrintNodesFolderPrev.UpdateOlaviat(ob_PrintNodesFolderPrev.id, ob_PrintNodesFolder.Olaviat);


            NextNode.Remove();

            if (SelectNode.Level == 0)
                treeView_Print.Nodes.Insert(SelectNodeIndex, NextNode);
            else
                SelectNode.Parent.Nodes.Insert(SelectNodeIndex, NextNode);
        }

        /// <summary>
        /// A right click selects the node under the cursor, which raises AfterSelect just as a left
        /// click does.
        /// </summary>
        private void treeView_mozu_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeNode trNewSabt = ((TreeView)sender).GetNodeAt(e.Location);
                if (trNewSabt != null) // OK--we right-clicked on a tree node
                {
                    ((TreeView)sender).SelectedNode = trNewSabt;
                }
            }
        }

        /// <summary>
        /// Starts dragging a tree node. For treeView_Print the copy or move mode comes from the
        /// radio buttons, and an unfiled entry (PrintNodeNone3) is always moved. DoDragDrop allows
        /// every effect, and DragEnter then picks Copy or Move.
        /// </summary>
        private void treeView_mokhatab_ItemDrag(object sender, ItemDragEventArgs e)
        {
            DragedItem = (System.Windows.Forms.TreeNode)e.Item;
            TreeView tr = ((TreeView)sender);
            // The mode is read from the selected node, which can differ from e.Item. With no
            // selection the drag does not start, although DragedItem has already been set.
            if (tr.SelectedNode == null) return;
            cl_NodeProperties ob_NodePropertyParent = (cl_NodeProperties)tr.SelectedNode.Tag;

            switch (tr.Name)
            {
                case "treeView_Print":

                    if (rabtn_Copyprint.Checked)
                        DragedType_CopyOrMove = "copy";
                    else
                        DragedType_CopyOrMove = "move";
                    Draged_Name = "گروه";

                    if (ob_NodePropertyParent.NodeType == (int)NodeTypes.PrintNodeNone3)
                    {
                        DragedType_CopyOrMove = "move";
                    }
                    break;
            }

            if (DragedType_CopyOrMove == "move")
            {
                DoDragDrop(e.Item, DragDropEffects.All);
            }
            else
            {
                DoDragDrop(e.Item, DragDropEffects.All);
            }
        }

        /// <summary>
        /// Completes a drop. It finds the node under the drop point, refuses drops that involve the
        /// bank root, and hands the work to LastWorkForDragDrop with the current KeyState.
        /// Exceptions are swallowed and the cursor is restored in finally.
        /// </summary>
        private void treeView_mokhatab_DragDrop(object sender, DragEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                TreeView trDrop = (TreeView)sender;



                TreeNode trNewSabt = null;
                if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
                {
                    // The drop point is given in screen coordinates and is converted to the tree's
                    // client area before hit testing.
                    System.Drawing.Point pt = ((TreeView)sender).PointToClient(new System.Drawing.Point(e.X, e.Y));
                    trNewSabt = ((TreeView)sender).GetNodeAt(pt);
                }


                // && binds tighter than ||, so the drop is refused whenever the dragged node is
                // the bank root. It is also refused when a node of type zero or below is dropped
                // on a root from another tree.
                if (trDrop.Name != treeView_Print.Name && ((cl_NodeProperties)trNewSabt.Tag).NodeType == (int)NodeTypes.rootPrint && ((cl_NodeProperties)DragedItem.Tag).NodeType <=0 || ((cl_NodeProperties)DragedItem.Tag).NodeType == (int)NodeTypes.rootPrint)
                {
                    return;
                }

                DragedItem.EnsureVisible();
                LastWorkForDragDrop(DragedItem, trNewSabt, e.KeyState);
                // The scroll timer is stopped here only when nothing above has thrown.
                timer.Enabled = false;
            }
            catch (Exception)
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// KeyState 9 is the left button (1) held with Ctrl (8), and it forces Move. Once "move" is
        /// set it stays for the rest of this drag; otherwise the effect is Copy and the mode is
        /// reset to "copy". The tree entered becomes SourceTree and auto-scroll starts.
        /// </summary>
        private void treeView_mokhatab_DragEnter(object sender, DragEventArgs e)
        {
            if (e.KeyState == 9 || DragedType_CopyOrMove == "move")
            {
                e.Effect = DragDropEffects.Move;
                DragedType_CopyOrMove = "move";
            }
            else
            {

                e.Effect = DragDropEffects.Copy;
                DragedType_CopyOrMove = "copy";
            }

            SourceTree = (TreeView)sender;
            timer.Enabled = true;
        }

        /// <summary>
        /// Leaving the tree stops auto-scroll.
        /// </summary>
        private void treeView_mokhatab_DragLeave(object sender, EventArgs e)
        {
            timer.Enabled = false;
        }
        /// <summary>
        /// The Tick handler is attached once, on Load; without it the timer does nothing.
        /// </summary>
        private void ucOutputViewReport_Load(object sender, EventArgs e)
        {
            timer.Tick += new EventHandler(timer_Tick);
        }

        /// <summary>
        /// Asks through frm_New for the name of a new sub-folder under the selected root, item or
        /// print folder, and adds a PrintFolder3 node with the id frm_New reports. The parent id
        /// passed is 0 for the root and for items, and the folder's NodeID for folders. Other node
        /// types do nothing.
        /// </summary>
        private void btnCreateFolder_Click(object sender, EventArgs e)
        {
            TreeNode trNoPrint = treeView_Print.SelectedNode;
            if (trNoPrint == null) return;

            cl_NodeProperties ob_NodeProperties = (cl_NodeProperties)trNoPrint.Tag;
            switch (ob_NodeProperties.NodeType)
            {
                case (int)NodeTypes.rootPrint:
                    string Path = Classes.BaseClass.BaseClass.GetParentPathPrint(trNoPrint);
                    frm_New Newfrm = new frm_New((int)NodeTypes.PrintFolder3, 0, " نام زیرشاخه را وارد کنید ", Path, 0, 0);
                    // Cancel ends the handler. The using statement disposes the form, and txtNew
                    // and ID are read from it afterwards.
                    using (Newfrm) if (Newfrm.ShowDialog() == DialogResult.Cancel) return;

                    TreeNode trNew = new TreeNode(Newfrm.txtNew.Text.Trim());
                    cl_NodeProperties ob_NodeProperties2 = new cl_NodeProperties();
                    ob_NodeProperties2.FishID = 0;
                    ob_NodeProperties2.NodeID = Newfrm.ID;
                    ob_NodeProperties2.NodeType = (int)NodeTypes.PrintFolder3;
                    trNew.Tag = ob_NodeProperties2;
                    trNew.Name = "Folder" + Newfrm.ID;
                    trNew.ImageIndex = 1;
                    trNew.SelectedImageIndex = 1;
                    trNoPrint.Nodes.Add(trNew);
                    trNoPrint.Expand();
                    break;

                case (int)NodeTypes.PrintItem3:
                    Path = Classes.BaseClass.BaseClass.GetParentPathPrint(trNoPrint);
                    Newfrm = new frm_New((int)NodeTypes.PrintFolder3, 0, " نام زیرشاخه را وارد کنید ", Path, 0, 0);
                    using (Newfrm) if (Newfrm.ShowDialog() == DialogResult.Cancel) return;

                    trNew = new TreeNode(Newfrm.txtNew.Text.Trim());
                    ob_NodeProperties2 = new cl_NodeProperties();
                    ob_NodeProperties2.FishID = 0;
                    ob_NodeProperties2.NodeID = Newfrm.ID;
                    ob_NodeProperties2.NodeType = (int)NodeTypes.PrintFolder3;
                    trNew.Tag = ob_NodeProperties2;
                    trNew.Name = "Folder" + Newfrm.ID;
                    trNew.ImageIndex = 1;
                    trNew.SelectedImageIndex = 1;
                    trNoPrint.Nodes.Add(trNew);
                    trNoPrint.Expand();
                    break;

                case (int)NodeTypes.PrintFolder3:
                    Path = Classes.BaseClass.BaseClass.GetParentPathPrint(trNoPrint);
                    Newfrm = new frm_New((int)NodeTypes.PrintFolder3, ob_NodeProperties.NodeID, " نام زیرشاخه را وارد کنید ", Path, 0, 0);
                    using (Newfrm) if (Newfrm.ShowDialog() == DialogResult.Cancel) return;

                    trNew = new TreeNode(Newfrm.txtNew.Text.Trim());
                    ob_NodeProperties2 = new cl_NodeProperties();
                    ob_NodeProperties2.FishID = 0;
                    ob_NodeProperties2.NodeID = Newfrm.ID;
                    ob_NodeProperties2.NodeType = (int)NodeTypes.PrintFolder3;
                    trNew.Tag = ob_NodeProperties2;
                    trNew.Name = "Folder" + Newfrm.ID;
                    trNew.ImageIndex = 1;
                    trNew.SelectedImageIndex = 1;
                    trNoPrint.Nodes.Add(trNew);
                    trNoPrint.Expand();
                    break;


            }
        }

        /// <summary>Adds the cards typed in the number box ("a+b" or "a-b") to the tree.</summary>
        private void btnAddFish_Click(object sender, EventArgs e)
        {
            // The input is trimmed before addFish splits it on '+' or '-'.
            addFish(txtFishNumber.Text.Trim());
        }

        private void btnDeleteNode_Click(object sender, EventArgs e)
        {
            // Deletes the selected node and its rows; with no selection nothing happens.
            delSelectedNode();
        }

        private void treeView_Print_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Stores the node in the public SelectedNode and passes it to the registered form, if
            // there is one.
            SelectedNode = e.Node;
            if (frmMiddle != null) frmMiddle.frm_NodeProperties_loadWordPeroperty(SelectedNode);//نود انتخاب شده
        }
        #endregion
    }
}
