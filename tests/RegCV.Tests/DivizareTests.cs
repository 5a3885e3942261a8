/*
 * Splits generated certificate files through the main window's split command and checks the part
 * sizes, the messages shown and the refusals. Fisier writes n rows numbered 1 to n. Divizare
 * answers the mode choice, a first message, the open dialog and the split form, then any extra
 * answers a test passes. Parts are counted with globalVar.linesCounter, which leaves out the two
 * header lines. The day's destination folder is emptied before and after each run, so only this
 * run's parts are counted.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RegCV.Tests
{
    public class DivizareTests : IDisposable
    {
        private readonly string dir = Ui.TempDir();

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        // Splits through Fisiere > Divizare fisier CV, choosing the part size; returns the dialogs seen
        // and the number of certificates in each part written under Date_CV/dd-MM-yyyy
        private Tuple<string[], int[]> Divizare(string cv, string marime, params Action<System.Windows.Forms.Form>[] dupa)
        {
            string destinatie = null;
            // Answer order: off-line mode, an OK, the file to split, then the size choice and
            // Continua; dupa covers the windows that follow.
            var titles = Ui.Run(() =>
            {
                using (var main = new RegCV())
                {
                    destinatie = Path.Combine(globalVar.cvDataDirectory, DateTime.Now.ToString("dd-MM-yyyy"));
                    if (Directory.Exists(destinatie)) Directory.Delete(destinatie, true);
                    Ui.Menu(main, "divizarefisierToolStripMenuItem");
                }
            }, new Action<System.Windows.Forms.Form>[] { Ui.OffLine, Ui.Press("OK"), Ui.File(cv), f =>
            {
                Ui.Find<System.Windows.Forms.RadioButton>(f, marime).Checked = true;
                Ui.Click(f, "btn_Continua");
            } }.Concat(dupa).ToArray());
            // Parts are sorted by name so Part001 comes first; a missing folder gives an empty
            // array.
            int[] parti = Directory.Exists(destinatie) ? Directory.GetFiles(destinatie).OrderBy(n => n).Select(globalVar.linesCounter).ToArray() : new int[0];
            if (Directory.Exists(destinatie)) Directory.Delete(destinatie, true);
            return Tuple.Create(titles.ToArray(), parti);
        }

        private string Fisier(string name, int n)
        {
            return Ui.CvFile(dir, name, Enumerable.Range(1, n).Select(i => Ui.Cod(24, 1, 1, i) + ",1,31-12-2027,7/2024, , ").ToArray());
        }

        [Fact]
        public void DivizareInParti()
        {
            // 250000 rows at 100000 per part give two full parts and a remainder of 50000; titles
            // 4 and 5 are the two answers appended here.
            var rezultat = Divizare(Fisier("CV_ROP000000001.csv", 250000), "radioButton_100000", Ui.Press("OK"), Ui.Press("OK"));
            Assert.StartsWith("DIVIZARE FISIERE", rezultat.Item1[4]);
            Assert.StartsWith("SUCCES", rezultat.Item1[5]);
            Assert.Equal(new[] { 100000, 100000, 50000 }, rezultat.Item2);
        }

        [Fact]
        public void DirectorDestinatieCuFisierCareNuPoateFiSters()
        {
            string blocat = null;
            try
            {
                // The first extra answer plants an empty, immutable Part001 file in the
                // destination before pressing OK, so emptying the folder fails at title 6. The
                // last answer clears the flag before its own OK.
                var rezultat = Divizare(Fisier("CV_ROP000000001.csv", 100000), "radioButton_100000", f =>
                {
                    // Mono deletes a file that another program holds open, so here the file that
                    // cannot be deleted is made immutable
                    string destinatie = Path.Combine(globalVar.cvDataDirectory, DateTime.Now.ToString("dd-MM-yyyy"));
                    Directory.CreateDirectory(destinatie);
                    blocat = Path.Combine(destinatie, "CV_ROP000000001_Part001.csv");
                    File.WriteAllText(blocat, "");
                    Chattr("+i", blocat);
                    Ui.Press("OK")(f);
                }, Ui.Press("OK"), Ui.Press("OK"), f =>
                {
                    Chattr("-i", blocat);
                    Ui.Press("OK")(f);
                });
                Assert.StartsWith("Eroare golire director", rezultat.Item1[6]);
                Assert.StartsWith("EROARE DIVIZARE FISIER CV", rezultat.Item1.Last());
            }
            finally
            {
                // Clears the flag even when an assertion failed, otherwise the file and its folder
                // could not be removed.
                if (blocat != null && File.Exists(blocat)) Chattr("-i", blocat);
            }
        }

        /// <summary>
        /// Runs chattr with the given attribute and waits for it; a nonzero exit code fails the
        /// test.
        /// </summary>
        private static void Chattr(string atribut, string fisier)
        {
            using (var chattr = System.Diagnostics.Process.Start("chattr", atribut + " \"" + fisier + "\""))
            {
                chattr.WaitForExit();
                Assert.Equal(0, chattr.ExitCode);
            }
        }

        [Fact]
        public void DivizareExactaNuCreeazaFisierRest()
        {
            // 400000 is an exact multiple of 200000, so exactly two part files are written.
            var rezultat = Divizare(Fisier("CV_ROP000000001.csv", 400000), "radioButton_200000", Ui.Press("OK"), Ui.Press("OK"));
            Assert.Equal(new[] { 200000, 200000 }, rezultat.Item2);
        }

        [Fact]
        public void FisiereMiciSauFaraPrefixCvNuSeDivizeaza()
        {
            bool activ = false;
            var mic = Ui.Run(() =>
            {
                using (var main = new RegCV())
                {
                    // Shown so that the window has a handle, whose enabled state is read once the
                    // menu command returns.
                    main.Show();
                    Ui.Menu(main, "divizarefisierToolStripMenuItem");
                    // Under Mono a dialog that fails to show can leave its owner disabled for good
                    activ = (bool)typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("IsEnabled", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { main.Handle });
                }
            }, Ui.OffLine, Ui.Press("OK"), Ui.File(Fisier("CV_ROP000000001.csv", 99999)), Ui.Press("OK"));
            // A file of 99999 rows is reported with its count in the last message.
            Assert.StartsWith("Divizare fisier CV: Fisierul CV_ROP000000001.csv contine 99999 certificate verzi.", mic.Last());
            Assert.True(activ, "Fereastra principala a ramas blocata");

            // The same split, run on a file whose name starts with DG_ instead of CV_, ends in an
            // error whatever its rows hold.
            var nume = Ui.Run(() =>
            {
                using (var main = new RegCV()) Ui.Menu(main, "divizarefisierToolStripMenuItem");
            }, Ui.OffLine, Ui.Press("OK"), Ui.File(Fisier("DG_ROP000000001.csv", 3)), Ui.Press("OK"));
            Assert.StartsWith("EROARE: \nFisierul selectat DG_ROP000000001.csv nu este un fisier de Certificate Verzi.", nume.Last());
        }
    }
}
