using System;
using System.Data;
using System.Windows.Forms;

namespace WeldaBex
{
    /// <summary>
    /// Packs the cards of the print tree into a standalone package: the same item choice as the XML
    /// export, then a folder; the package (the cards' data and their sound files) is written by
    /// SendToXML into a folder named after the bank inside the chosen one.
    /// </summary>
    public partial class frmSendToPackItems : frm_SendToXMLItems
    {
        /// <summary>Number of nodes under the print tree's root.</summary>
        public int node;
        /// <summary>Id of the print tree's root node.</summary>
        public long ID;
        /// <summary>The cards to pack, one FID per row.</summary>
        public DataSet dsFishid;
        /// <summary>File name of the bank, which names its sound folder.</summary>
        public string DBName;
        private string bank;

        public frmSendToPackItems(string bank, frm_NodeProperties frmNodeProperties)
        {
            InitializeComponent();
            this.bank = bank;
            this.Owner = frmNodeProperties;
        }

        /// <summary>
        /// After OK the user picks the folder and the package is written there; cancelling the
        /// folder choice returns to the items.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                if (folderBrowserDialog1.ShowDialog(this) != DialogResult.OK || folderBrowserDialog1.SelectedPath == "")
                {
                    e.Cancel = true;
                    return;
                }
                SendToXML(dsFishid, System.IO.Path.Combine(folderBrowserDialog1.SelectedPath, bank), DBName);
            }
            base.OnFormClosing(e);
        }
    }
}
