/*
 * Sends a message through the contact form and checks that it reaches a local mailbox with the
 * four fields in order and the attachment named. The test sets the form's private fields, adds an
 * attachment to its private MailMessage, and runs the send handler directly. It then polls the
 * mailbox file until the message arrives.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WeldaBex.Forms;
using Xunit;

namespace Fish.Tests
{
    // Needs the local mail server of .ci/mail.sh (mail.contact.example:587, mail for support@ in /var/mail/support).
    public class ContactTests
    {
        /// <summary>
        /// Reads a private instance field by name through reflection and casts it to T.
        /// </summary>
        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        [Fact]
        public void SendPutsTheFourFieldsInOrderAndTheAttachmentIntoTheMailbox()
        {
            // A random mark makes the sender name and attachment name unique, so the mailbox
            // search finds only this run's message.
            string mark = Guid.NewGuid().ToString("N");
            string jpeg = Path.Combine(Path.GetTempPath(), mark + ".jpg");
            File.WriteAllBytes(jpeg, new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 });
            using (var form = new frmContactUs())
            {
                form.Show();
                Field<Control>(form, "txtFullName").Text = "Ali " + mark;
                // The mobile number is left empty, which gives the empty line between the name and
                // the email in the expected body.
                Field<Control>(form, "txtMobile").Text = "";
                Field<Control>(form, "txtEmail").Text = "ali@example.org";
                Field<Control>(form, "rtbContent").Text = "salam";
                Field<MailMessage>(form, "oMailMessage").Attachments.Add(new Attachment(jpeg));
                typeof(frmContactUs).GetMethod("btnSend_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.True(Field<Control>(form, "pibSuccess").Visible);
            }
            string mail = null;
            // Polls up to 100 times at 200 ms, about 20 seconds, until the mailbox holds the
            // attachment's name.
            for (int i = 0; i < 100 && (mail == null || !mail.Contains(mark + ".jpg")); i++)
            {
                Thread.Sleep(200);
                mail = File.Exists("/var/mail/support") ? File.ReadAllText("/var/mail/support") : null;
            }
            // Quoted-printable line breaks, bare LF and doubled CR are all turned into CRLF so the
            // body can be matched as name, mobile, email and content.
            Assert.Contains("Ali " + mark + "\r\n\r\nali@example.org\r\nsalam\r\n", mail.Replace("=0D=0A", "\r\n").Replace("\n", "\r\n").Replace("\r\r", "\r"));
            Assert.Contains("name=" + mark + ".jpg", mail);
        }
    }
}
