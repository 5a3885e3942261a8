/*
 * Checks the help, about and exit commands of the main window. The help test prepends a temporary
 * directory holding an xdg-open script to PATH, so opening the manual writes the path it received
 * to a file. PATH is restored in the finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RegCV.Tests
{
    public class InfoTests
    {
        [Fact]
        public void AjutorDeschideManualul()
        {
            // xdg-open stand-in that records the document it is given
            string dir = Ui.TempDir();
            string deschis = Path.Combine(dir, "deschis.txt");
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + deschis + "\n");
            // The script must be executable for it to be run from PATH.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                var titles = Ui.Run(() =>
                {
                    using (var main = new RegCV()) Ui.Menu(main, "ajutorToolStripMenuItem");
                }, Ui.OffLine);
                // Only the mode dialog appears, so opening the manual raised no message.
                Assert.Single(titles);
                // The opener runs as a separate process, so the test waits up to 50 × 100 ms = 5 s
                // for its output file.
                for (int i = 0; i < 50 && !File.Exists(deschis); i++) Thread.Sleep(100);
                Assert.Equal(Path.Combine(globalVar.helpDirectory, "RegCV_manual.pdf"), File.ReadAllText(deschis).Trim());
                Assert.True(File.Exists(Path.Combine(globalVar.helpDirectory, "RegCV_manual.pdf")));

                var lipsa = Ui.Run(() =>
                {
                    using (var main = new RegCV())
                    {
                        // Pointing the help folder at the temporary directory, which has no
                        // manual, makes the toolbar help command report the missing file.
                        globalVar.helpDirectory = dir;
                        Ui.Menu(main, "ajutorButtonToolStripMenuItem");
                    }
                }, Ui.OffLine, Ui.Press("OK"));
                Assert.StartsWith("Fisier HELP: Fisierul cu manualul", lipsa.Last());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void DespreRegCvArataVersiuneaSiProprietarul()
        {
            string[] text = null;
            Ui.Run(() =>
            {
                using (var main = new RegCV()) Ui.Menu(main, "despreRecToolStripMenuItem");
            }, Ui.OffLine, f =>
            {
                text = Ui.All<Label>(f).Select(l => l.Text).ToArray();
                Ui.Click(f, "btn_OK");
            });
            Assert.Contains("Versiune: " + typeof(RegCV).Assembly.GetName().Version, text);
            Assert.Contains(globalVar.txtCopyright, text);
            Assert.Contains(text, t => t.StartsWith("RegCV"));
        }

        [Fact]
        public void IesireCuConfirmare()
        {
            bool vizibilDupaNu = false;
            var titles = Ui.Run(() =>
            {
                var main = new RegCV();
                // Exit is driven from Shown so that it runs inside the message loop. The first
                // confirmation is answered No and the window stays visible; the second is answered
                // Yes, which closes it and ends Application.Run.
                main.Shown += (s, e) =>
                {
                    Ui.Menu(main, "iesireToolStripMenuItem");
                    vizibilDupaNu = main.Visible;
                    Ui.Menu(main, "iesireToolStripMenuItem");
                };
                Application.Run(main);
            }, Ui.OffLine, Ui.Press("No"), Ui.Press("Yes"));
            Assert.Equal(3, titles.Count);
            Assert.StartsWith("Inchidere aplicatie", titles[2]);
            Assert.True(vizibilDupaNu);
        }
    }
}
