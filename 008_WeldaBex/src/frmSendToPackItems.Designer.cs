namespace WeldaBex
{
    partial class frmSendToPackItems
    {
        internal System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        private void InitializeComponent()
        {
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "محل ذخیره بسته فیش ها را انتخاب کنید";
            // 
            // frmSendToPackItems
            // 
            this.Name = "frmSendToPackItems";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "ساخت بسته فیش ها";
            this.ResumeLayout(false);

        }
    }
}
