/*
 * Opens general-data (DG) and certificate (CV) files through the main window's menu and checks how
 * their fields are read, translated and shown. DateGenerale opens a DG file off-line and returns
 * the text of its summary box. The CV tests use the seven rows of Ui.Certificate and also call
 * informCV and globalVar.linesCounter directly. Each test works in its own temporary directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RegCV.Tests
{
    public class FisiereTests : IDisposable
    {
        private readonly string dir = Ui.TempDir();

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private string DateGenerale(string dg)
        {
            string text = null;
            var titles = Ui.Run(() =>
            {
                using (var main = new RegCV()) Ui.Menu(main, "fisierDGToolStripMenuItem");
            }, Ui.OffLine, Ui.File(dg), f => { text = Ui.Find<TextBox>(f, "textBox_InfoDg").Text; Ui.Click(f, "buttonInfoDg_Continua"); });
            // Exactly three windows appear: the mode choice, the open dialog and the summary form.
            Assert.Equal(new[] { "RegCV - Mod de lucru", "Open", "Date generale Certificate Verzi" }, titles);
            return text;
        }

        [Fact]
        public void FisierDateGeneraleAfisazaSumarul()
        {
            string dg = Path.Combine(dir, "DG_ROP000000001.csv");
            // The fields after code and date show up in the summary as 21 total, 1 valid, 3
            // expired, 4 consumed, 5 cancelled, 5000 SPOT, 6 blocked and 7 reserved.
            File.WriteAllText(dg, "ROP000000001,14-12-2026 10:00:00,21,1,2,3,4,5,5000,0,6,7\r\n");
            string text = DateGenerale(dg);
            foreach (string linie in new[] { "ROP000000001      14-12-2026 10:00:00", "Total Certificate Verzi:           21", "valabile:                     1", "blocate:                      6",
                                             "expirate:                     3", "consumate:                    4", "anulate:                      5", "rezervate:                    7", "piata SPOT:                5000 CV" })
            {
                Assert.Contains(linie, text);
            }
        }

        /// <summary>
        /// The 11-field ROP line has no reserved count and gets no rezervate line. The 9-field ROF
        /// line takes its blocked count, 2, from the field right after the valid count, and shows
        /// no SPOT line.
        /// </summary>
        [Theory]
        [InlineData("ROP000000001,d,21,1,2,3,4,5,5000,0,6", "blocate:                      6", "rezervate")]
        [InlineData("ROF000000001,d,21,1,2,3,4,5,0", "blocate:                      2", "SPOT")]
        public void DateGeneraleScurteSiFurnizori(string linie, string prezent, string absent)
        {
            string dg = Path.Combine(dir, "DG_x.csv");
            File.WriteAllText(dg, linie);
            string text = DateGenerale(dg);
            Assert.Contains(prezent, text);
            Assert.DoesNotContain(absent, text);
        }

        [Fact]
        public void DateGeneraleIlizibileDauEroare()
        {
            string dg = Path.Combine(dir, "DG_x.csv");
            File.WriteAllText(dg, "ROP000000001,d,x");
            // Only the constructor runs, and it reports the unreadable line in a message box; no
            // form is shown, and Dispose just releases it.
            var titles = Ui.Run(() => new dateGenerale(dg).Dispose(), Ui.Press("OK"));
            Assert.StartsWith("EROARE CITIRE FISIER DG", titles.Single());
        }

        [Fact]
        public void FisierCertificateVerziListeazaCertificatele()
        {
            string cv = Ui.CvFile(dir, "CV_ROP000000001.csv", Ui.Certificate);
            string[] antet = null;
            System.Collections.Generic.List<string[]> randuri = null;
            var titles = Ui.Run(() =>
            {
                using (var main = new RegCV()) Ui.Menu(main, "fisierCertificateVerziToolStripMenuItem");
            }, Ui.OffLine, Ui.File(cv), f =>
            {
                antet = new[] { "textBox_NumePart", "textBox_dateExport", "textBox_nrCV" }.Select(n => Ui.Find<TextBox>(f, n).Text).ToArray();
                randuri = Ui.Rows(Ui.Find<ListView>(f, "listViewCV"));
                Ui.Click(f, "button_Inchide");
            });
            Assert.Equal(new[] { "RegCV - Mod de lucru", "BELNEZO SA - Open Green Certificates File", "Lista Certificate Verzi" }, titles);
            Assert.Equal(new[] { "ROP000000001", "14-12-2026 10:00:00", "7" }, antet);
            Assert.Equal(7, randuri.Count);
            // Displayed columns: running number, code, expiry, translated state, quota, then
            // transfer date before owner, which is the reverse of their order in the file.
            Assert.Equal(new[] { "1", Ui.Cod(23, 1, 1, 1), "31-12-2027", "VALABIL", "AN-2023", "01-02-2024", "ROP000000003" }, randuri[0]);
            Assert.Equal(new[] { "2", Ui.Cod(23, 2, 2, 12), "30-06-2026", "BLOCAT", "T1-2024", "N/A", "N/A" }, randuri[1]);
            Assert.Empty(globalVar.listCV);
        }

        [Fact]
        public void InformCvTraduceStareaCotaSiCampurileGoale()
        {
            string cv = Ui.CvFile(dir, "CV_ROP000000001.csv", Ui.Certificate);
            // The constructor fills the static globalVar.listCV and sets the participant code and
            // export date. The list is copied and cleared at once, so other tests start from an
            // empty list.
            new informCV(cv);
            var cvs = globalVar.listCV.ToList();
            globalVar.listCV.Clear();
            Assert.Equal("ROP000000001", globalVar.codParticipant);
            Assert.Equal("14-12-2026 10:00:00", globalVar.dataExportBD);
            // State codes 1 to 6 map to names and code 9 to N/A, each padded to 13 characters.
            // Quota 7/Y gives AN-Y, 1/Y to 4/Y give T1-Y to T4-Y, and - gives N/A.
            Assert.Equal(new[] { "VALABIL", "BLOCAT", "EXPIRAT", "CONSUMAT", "ANULAT", "REZERVAT", "N/A" }, cvs.Select(c => new string(c.szStare).Trim()));
            Assert.True(cvs.All(c => c.szStare.Length == 13));
            Assert.Equal(new[] { "AN-2023", "T1-2024", "T2-2024", "T3-2024", "T4-2024", "AN-2024", "N/A" }, cvs.Select(c => new string(c.szInfo_cota)));
            Assert.Equal(new[] { "ROP000000003", "N/A" }, cvs.Select(c => new string(c.szProprietar)).Distinct());
            Assert.Equal(new[] { "01-02-2024", "N/A" }, cvs.Select(c => new string(c.szDatatransf)).Distinct());
            Assert.Equal("31-03-2024", new string(cvs[2].szDataexp));
        }

        [Fact]
        public void NumarulDeCertificateExcludeAntetul()
        {
            // Counts the rows after the two header lines: 7 for the sample, 0 for a header-only
            // file, and a negative value when the file does not exist.
            Assert.Equal(7, globalVar.linesCounter(Ui.CvFile(dir, "CV_a.csv", Ui.Certificate)));
            Assert.Equal(0, globalVar.linesCounter(Ui.CvFile(dir, "CV_b.csv")));
            Assert.True(globalVar.linesCounter(Path.Combine(dir, "lipsa.csv")) < 0);
        }

        [Fact]
        public void FisierCuPesteDouaMilioaneCvEsteRefuzat()
        {
            // 2000001 rows, one above two million, make the file too large; only three windows
            // open, and the last is the refusal.
            string cv = Ui.CvFile(dir, "CV_ROP000000001.csv", Enumerable.Repeat("x", 2000001).ToArray());
            var titles = Ui.Run(() =>
            {
                using (var main = new RegCV()) Ui.Menu(main, "fisierCertificateVerziToolStripMenuItem");
            }, Ui.OffLine, Ui.File(cv), Ui.Press("OK"));
            Assert.Equal(3, titles.Count);
            Assert.StartsWith("FISIER CV MARE: Numar CV: 2000001", titles[2]);
        }
    }
}
