/*
 * Lets the user send a message, with an optional JPEG attachment, by mail from a borderless form.
 * Browse swaps the single attachment on the form's MailMessage; Send first checks connectivity
 * with a ping, then fills that same message from the text boxes, sends it over SMTP with SSL and
 * shows a success picture. IsConnected and btnSend_Click share a static flag so that a ping
 * exception shows only one error box.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;

namespace WeldaBex.Forms
{
    public partial class frmContactUs : Form
    {
        /// <summary>
        /// Kept for the form's lifetime so an attachment picked by browse is still there when Send
        /// fills and sends the message.
        /// </summary>
        MailMessage oMailMessage = new MailMessage();
        /// <summary>
        /// Set by IsConnected when the ping throws, which has already shown an error box;
        /// btnSend_Click reads and clears it so the same failure does not show a second box.
        /// </summary>
        private static bool _errorConection;
        private static System.Globalization.CultureInfo _fa;

        public frmContactUs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The wait cursor is set only after the connectivity check passes and is reset on the
        /// success path and in the catch, which shows the full exception text.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsConnected())
                {
                    Cursor = Cursors.WaitCursor;
                    oMailMessage.To.Add("support@contact.example");
                    oMailMessage.Subject = "فیش تبلیغ";
                    oMailMessage.From = new MailAddress("noreply@contact.example");
                    // The body is name, mobile, email and message text, each followed by a line
                    // break.
                    oMailMessage.Body = txtFullName.Text + Environment.NewLine + txtMobile.Text + Environment.NewLine + txtEmail.Text + Environment.NewLine + rtbContent.Text + Environment.NewLine;
                    var oSmtpClient = new SmtpClient("mail.contact.example");
                    oSmtpClient.Port = 587;
                    oSmtpClient.Credentials = new System.Net.NetworkCredential("noreply@contact.example", "<smtp-password>");
                    oSmtpClient.EnableSsl = true;
                    oSmtpClient.Send(oMailMessage);
                    Cursor = Cursors.Default;
                    pibSuccess.Visible = true;
                }
                else
                {
                    // A ping that threw has already shown its message; a ping that only failed,
                    // e.g. timed out, leaves the flag false, so the box below is shown.
                    if (_errorConection)
                    {
                        _errorConection = false;
                        return;
                    }
                    MessageBox.Show(Properties.Resources.ErrorConnection,
                        "خطا در اتصال به اینترنت ", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
                Cursor = Cursors.Default;
            }
        }

        private void rtbContent_Enter(object sender, EventArgs e)
        {
            // Switches keyboard input to the fa-IR culture when the message box gets focus.
            _fa = new System.Globalization.CultureInfo("fa-IR");
            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(_fa);
        }

        /// <summary>
        /// Returns true only when the ping reply status is Success; any other status returns false
        /// without a message, and an exception shows a message and sets the flag.
        /// </summary>
        private static bool IsConnected()
        {
            var result = false;
            try
            {
                result = new System.Net.NetworkInformation.Ping().Send("google.com").Status == System.Net.NetworkInformation.IPStatus.Success;
            }
            catch
            {
                MessageBox.Show(Properties.Resources.ErrorConnection, "خطا در اتصال به اینترنت ",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                _errorConection = true;
            }
            return result;
        }

        private void pibClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The dialog result is not checked; Cancel leaves FileName empty, so nothing changes.
        /// Older attachments are disposed and cleared first, so the message carries at most one
        /// file, the last one chosen.
        /// </summary>
        private void btnbrowse_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog
            {
                Filter =
                    "Jpeg Images (*.jpg)|*.jpg|Jpeg Images (*.jpeg)|*.jpeg"
            };
            dlg.ShowDialog();
            if (dlg.FileName != "")
            {
                txtDescriptionPic.Text = dlg.FileName;
                foreach (var oldAttachment in oMailMessage.Attachments)
                    oldAttachment.Dispose();
                oMailMessage.Attachments.Clear();
                var objAttachment = new Attachment(dlg.FileName);
                oMailMessage.Attachments.Add(objAttachment);
            }
        }
    }
}
