/*
 * Updates an installed program from a RAR archive published on a web page. Once the form is shown,
 * it checks connectivity and scrapes the page for the newest version. It compares that version
 * with the last one recorded in a local OLE DB database, then downloads the archive on a worker
 * thread with progress shown in the form. Finally it extracts every file over the install folder,
 * records the version and offers to relaunch the main program. Every path, including each failure,
 * ends the process with Environment.Exit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace UpdateNewVersionFish
{
    public partial class frmUpdate : Form
    {
        /// <summary>
        /// Holds one empty string until the constructor splits the startup path, so index 0 can
        /// always be read; element 0 is the install folder.
        /// </summary>
        private static string[] prevStartupPath={""};
        /// <summary>
        /// Element 0 becomes the scraped version, which names the archive and is stored after
        /// installing.
        /// </summary>
        private string[] FishVersion = { "" };
        private string rarFileName;
        private Schematrix.Unrar unrar;
        private static OleDbConnection _con;
        private static OleDbCommand _com;
        /// <summary>
        /// Never added to the form; it only holds the archive's file names between the listing pass
        /// and the extraction pass.
        /// </summary>
        private ListView _listView = new ListView();
        /// <summary>
        /// Stays 0 until a progress event arrives; the completion handler treats 0 as a failed
        /// download.
        /// </summary>
        private double _exitTotal;
        private WebClient client;

        public frmUpdate()
        {
            InitializeComponent();
            string startupPath = "";
            startupPath = Application.StartupPath;
            // Splits on the folder name literally. For example, C:\App\UpdateFish\bin gives
            // C:\App\ at index 0; if the name is absent, index 0 is the whole path.
            prevStartupPath = Regex.Split(startupPath, "UpdateFish");
            _con = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + prevStartupPath[0] + "\\DB\\hel.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD");
            _com = new OleDbCommand();
        }
        private void frmUpdate_Shown(object sender, EventArgs e)
        {
            DoWorkMethod();
        }
        private void picClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops the transfer and releases the client. The forced collection and the
                // finalizer wait then let any handle still held on the partial archive go before
                // it is deleted.
                client.CancelAsync();
                client.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                isFileOpenOrReadOnly(ref rarFileName);
                File.Delete(rarFileName);
                Process.Start(prevStartupPath[0] + "\\WeldaBex.exe");
                Environment.Exit(0);
            }
            catch (IOException)
            {
                Process.Start(prevStartupPath[0] + "\\WeldaBex.exe");
                Environment.Exit(0);
            }
        }
        private void DoWorkMethod()
        {
            if (IsConnected())
            {
                startDownload();
            }
            else
            {
                MessageBox.Show(Properties.Resources.ErrorConnection, "خطا در اتصال به اینترنت ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Process.Start(prevStartupPath[0] + "\\WeldaBex.exe");
                Environment.Exit(0);
            }
        }
        private static bool IsConnected()
        {
            var result = false;
            try
            {
                // Only a Success status counts as connected; if the ping throws, the catch ends
                // the process instead of returning.
                result = new System.Net.NetworkInformation.Ping().Send("google.com").Status == System.Net.NetworkInformation.IPStatus.Success;
            }
            catch
            {
                MessageBox.Show(Properties.Resources.ErrorConnection, "خطا در اتصال به اینترنت ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Process.Start(prevStartupPath[0] + "\\WeldaBex.exe");
                Environment.Exit(0);
            }
            return result;

        }
        private void startDownload()
        {
            // Runs first and synchronously, because it sets FishVersion, which the archive name
            // below depends on. It also ends the process when no update is needed.
            string updateStatus = GetDownloadLink();
            // The lambda reads rarFileName when the thread runs, so assigning the name before
            // thread.Start is what gives the download its target.
            ThreadStart cutAndPaste = (() =>
            {
                client = new WebClient();
                client.DownloadProgressChanged += client_DownloadProgressChanged;
                client.DownloadFileCompleted += client_DownloadFileCompleted;
                client.DownloadFileAsync(new Uri(updateStatus), rarFileName);
            });
            picDownloading.Visible = true;
            Application.DoEvents();

            rarFileName = Application.StartupPath + "\\FishTabligh" + FishVersion[0] + ".rar";

            // The thread only starts the asynchronous download and then ends. WebClient's events
            // therefore arrive off the UI thread, which is why both handlers use BeginInvoke.
            var thread = new Thread(cutAndPaste);
            thread.Start();


        }

        private string GetDownloadLink()
        {
            string exisitingVersion = "";
            string link = "";
            try
            {
                const string url = "http://updates.example/index.aspx?siteid=8&pageid=15611";
                HttpWebRequest myRequest = (HttpWebRequest)WebRequest.Create(url);
                StreamReader srResponse = new StreamReader(myRequest.GetResponse().GetResponseStream());

                string ss = srResponse.ReadToEnd();
                // Cuts the page at every occurrence of the archive name prefix and keeps the first
                // two distinct pieces: the text before the first occurrence and the text after it.
                var oo = ss.Split(new string[] { "FishTabligh" }, StringSplitOptions.RemoveEmptyEntries);
                var list = new List<string>();
                foreach (string s in oo)
                {
                    if (!list.Contains(s)) list.Add(s);
                    if (list.Count == 2) break;
                }

                // The first piece ends with the archive's folder address; cutting at the last
                // occurrence of the site's base address keeps just that link. If the base address
                // or a second piece is missing, the code lands in the catch.
                string config = list[0];
                link = config.Substring(config.LastIndexOf("http://www.updates.example"));

                string version = list[1];

                // The second piece starts with the version and then ".rar". For example, a piece
                // beginning 2.5.rar"> yields 2.5 at index 0.
                FishVersion = version.Split(new string[] { ".rar" }, StringSplitOptions.RemoveEmptyEntries);

                link = link + "FishTabligh" + FishVersion[0] + ".rar";



                OleDbDataReader reader = RunExecuteReader("SELECT * FROM tbl_Update");
                if (reader.HasRows)
                {
                    // If several rows exist, the last one read wins. An empty table leaves the
                    // version empty, which differs from any non-empty scraped version.
                    while (reader.Read())
                    {
                        exisitingVersion = reader["Version"].ToString();
                    }
                }
                // Closing the reader also closes the shared connection, because RunExecuteReader
                // asks for CloseConnection; InsertVersion later reopens it.
                reader.Close();
                reader.Dispose();
                // On a matching version the user is told the program is up to date, the main
                // program is relaunched and nothing is downloaded.
                if (exisitingVersion == FishVersion[0])
                {
                    MessageBox.Show(Properties.Resources.UpdatedFish, "توجه ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    Process.Start(prevStartupPath[0] + "\\WeldaBex.exe");
                    Environment.Exit(0);
                }
            }
            catch
            {
                MessageBox.Show(Properties.Resources.ErrorSoftUpdate, "خطا در دانلود فایل ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Process.Start(prevStartupPath[0] + "\\WeldaBex.exe");
                Environment.Exit(0);
            }
            return link;
        }

        /// <summary>
        /// Returns true when the file is read-only, cannot be opened exclusively, or a read fails.
        /// A missing file makes GetAttributes throw FileNotFoundException, an IOException, so it
        /// also gives true. It returns false only after an exclusive open succeeds.
        /// </summary>
        private bool isFileOpenOrReadOnly(ref string file)
        {
            try
            {
                if ((File.GetAttributes(file) & FileAttributes.ReadOnly) != FileAttributes.ReadOnly)
                {
                    using (FileStream fileStreamstart = new FileStream(file, FileMode.OpenOrCreate, FileAccess.Read, FileShare.None))
                    {
                        try
                        {
                            fileStreamstart.ReadByte();
                            return false;
                        }
                        catch (IOException)
                        {
                            return true;
                        }
                        finally
                        {
                            fileStreamstart.Close();
                            fileStreamstart.Dispose();
                        }
                    }
                }
                return true;
            }
            catch (IOException)
            {
                return true;
            }
        }
        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            this.BeginInvoke((MethodInvoker)delegate()
            {
                // Computes the percentage as a real division; for example, 512000 of 2048000 bytes
                // gives 25, shown as 500KB of 2000KB.
                double bytesIn = double.Parse(e.BytesReceived.ToString());
                double totalBytes = double.Parse(e.TotalBytesToReceive.ToString());
                _exitTotal = totalBytes;
                double percentage = bytesIn / totalBytes * 100;
                lblPercentDownload.Text = "دانلود " + (e.BytesReceived / 1024) + "KB از " + (e.TotalBytesToReceive / 1024) + "KB";
                ProgressBar.Value = int.Parse(Math.Truncate(percentage).ToString());
                // With the bar's default Maximum of 100, this repeats the bar value as a
                // percentage, for example "25 %".
                lblPercentage.Text = ((Double)ProgressBar.Value / (Double)ProgressBar.Maximum * 100).ToString() + " %";
            });
        }
        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            this.BeginInvoke((MethodInvoker)(() =>
            {
                // Success needs at least one progress event, no error and no cancellation;
                // anything else goes to the error branch.
                if (_exitTotal != 0 && e.Error == null && !e.Cancelled)
                {
                    picDownloading.Visible = false;
                    lblPercentDownload.Visible = false;
                    lblPercentage.Visible = false;
                    picUpdating.Visible = true;

                    // Runs synchronously on the UI thread. If extraction fails, OpenRarFile ends
                    // the process, so the version below is recorded only after every file was
                    // written.
                    OpenRarFile(rarFileName);
                    if (unrar != null) unrar.Close();
                    // The stored version is what makes the next run's comparison in
                    // GetDownloadLink report that the program is up to date.
                    InsertVersion();

                    File.Delete(rarFileName);
                    try
                    {
                        Process.Start(prevStartupPath[0] + "\\What'sNew.htm");
                    }
                    catch { }

                    if (MessageBox.Show(Properties.Resources.UpdateProgram, " توجه ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        Process.Start(prevStartupPath[0] + "\\WeldaBex.exe");
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.ErrorSoftUpdate, "خطا در دانلود فایل ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    File.Delete(rarFileName);
                    Process.Start(prevStartupPath[0] + "\\WeldaBex.exe");

                }
                Environment.Exit(0);
            }));



        }
        private void OpenRarFile(string fileName)
        {
            try
            {
                // First pass: lists each non-directory entry, so that directories are not counted
                // in the progress total.
                _listView.BeginUpdate();
                _listView.Items.Clear();
                unrar = new Schematrix.Unrar();
                unrar.Open(fileName, Schematrix.Unrar.OpenMode.List);

                while (unrar.ReadHeader())
                {
                    if (!unrar.CurrentFile.IsDirectory)
                    {
                        var item = new ListViewItem(unrar.CurrentFile.FileName);
                        _listView.Items.Add(item);
                    }
                    unrar.Skip();
                }
                _listView.EndUpdate();
                // The archive is reopened because its entries can only be walked forward once.
                if (unrar != null) unrar.Close();

                Hashtable fileForExtract = GetSelectedFiles();

                unrar = new Schematrix.Unrar();
                unrar.DestinationPath = prevStartupPath[0];
                unrar.Open(rarFileName, Schematrix.Unrar.OpenMode.Extract);
                int i = 1;
                while (unrar.ReadHeader())
                {
                    // Every listed file matches, so all files are extracted over same-named files
                    // in the install folder. Directory entries go to Skip, but Extract still
                    // creates the folders that the files need.
                    if (fileForExtract.ContainsKey(unrar.CurrentFile.FileName))
                    {
                        unrar.Extract();
                        // Progress counts files, not bytes: with 4 files the bar shows 25, 50, 75
                        // and 100.
                        double percentage = double.Parse(i.ToString()) / double.Parse(_listView.Items.Count.ToString()) * 100;
                        ProgressBar.Value = int.Parse(Math.Truncate(percentage).ToString());
                        i += 1;
                    }
                    else
                    {
                        unrar.Skip();
                    }

                }
                Cursor = Cursors.Default;
            }
            catch
            {
                // Any failure while listing or extracting shows an error and ends the process
                // without relaunching the main program.
                MessageBox.Show(Properties.Resources.ErrorOpenRarFile);
                Environment.Exit(0);
            }

        }
        private Hashtable GetSelectedFiles()
        {
            // Hashtable.Add throws on a duplicate key, so an archive that lists a file name twice
            // fails here, and OpenRarFile's catch handles it.
            Hashtable fileForExtract = new Hashtable(_listView.Items.Count);
            foreach (ListViewItem item in _listView.Items)
                fileForExtract.Add(item.Text, item);
            return fileForExtract;
        }
        private void InsertVersion()
        {
            _com.Connection = _con;
            // OLE DB binds "?" placeholders by position, so the parameter name below is not used
            // for matching.
            _com.CommandText = "INSERT INTO tbl_Update (Version)" + "VALUES(?)";
            _com.Parameters.Clear();
            _com.Parameters.AddWithValue("@Version", FishVersion[0]);
            _con.Open();
            _com.ExecuteNonQuery();
            _con.Close();
            _com.Dispose();
        }
        private static OleDbDataReader RunExecuteReader(string query)
        {
            OleDbDataReader reader = null;
            OleDbCommand cmd = new OleDbCommand
            {
                Connection = _con,
                CommandType = CommandType.Text,
                CommandText = query,
                CommandTimeout = 5
            };
            if (_con.State != ConnectionState.Open) _con.Open();
            // CloseConnection ties the shared connection to the returned reader, so a caller must
            // close the reader to close the connection.
            reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            return reader;
        }
    }
}
