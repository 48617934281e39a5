/*
 * Checks that WordOperation.SaveMozu writes the given lines into an RTF document in the chosen
 * folder. A failure to open the document afterwards is tolerated.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using WeldaBex;
using WeldaBex.Classes.BaseClass;
using Xunit;

namespace Fish.Tests
{
    public class ReportsAndWordTests
    {
        [Fact]
        public void SaveMozuWritesTheGivenTextToTheDocument()
        {
            string dir = Path.Combine(Path.GetTempPath(), "word" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);

            Exception error = Record.Exception(() => new WordOperation().SaveMozu(dir, "mozu.doc", "موضوع کلی\nموضوع عام"));

            // Opening the saved document afterwards fails only where no program can open it.
            Assert.True(error == null || error is Win32Exception, Convert.ToString(error));
            // The file is read back as RTF, so the check compares plain text.
            var saved = new RichTextBox { Rtf = File.ReadAllText(Path.Combine(dir, "mozu.doc")) };
            // StartsWith lets the document carry more content after the two given lines.
            Assert.StartsWith("موضوع کلی\nموضوع عام\n", saved.Text);
        }
    }
}
