/*
 * Drives the certificate search form through Ui.Run, which answers each modal window in the order
 * the answers are listed, and checks which certificates each filter combination returns. Both
 * tests build a file from the seven rows of Ui.Certificate in a fresh temporary directory that
 * Dispose removes. Results are compared as 22-character certificate codes, read from the list
 * after each search.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RegCV.Tests
{
    public class CautareTests : IDisposable
    {
        private readonly string dir = Ui.TempDir();

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Presses search and returns column 1 of every list row, the code column that the tests
        /// compare against Coduri.
        /// </summary>
        private static string[] Cauta(Form f)
        {
            Ui.Click(f, "btnCautare");
            return Ui.Rows(Ui.Find<ListView>(f, "listViewCV")).Select(r => r[1]).ToArray();
        }

        /// <summary>
        /// Maps row indexes of Ui.Certificate to their codes by keeping the first 22 characters:
        /// Cod writes 2+2+7+2+9 = 22 digits, so Cod(23, 1, 1, 1) gives 2301000000001000000001.
        /// </summary>
        private static string[] Coduri(params int[] randuri)
        {
            return randuri.Select(r => Ui.Certificate[r].Substring(0, 22)).ToArray();
        }

        [Fact]
        public void CautareDupaAnSiSalvare()
        {
            string cv = Ui.CvFile(dir, "CV_ROP000000001.csv", Ui.Certificate);
            string salvat = Path.Combine(dir, "rezultat.csv");
            string[] gasite = null;
            Form cautare = null;
            // Answers in order: off-line mode, the open dialog with the CV file, the search form
            // itself, the save dialog for the result, then the OK of the success message.
            var titles = Ui.Run(() =>
            {
                using (var main = new RegCV()) Ui.Menu(main, "cautareCVToolStripMenuItem1");
            }, Ui.OffLine, Ui.File(cv), f =>
            {
                cautare = f;
                Ui.Toggle(f, "cb_cod_certificat");
                Ui.Find<ComboBox>(f, "cb_anEmitere").SelectedItem = "23";
                gasite = Cauta(f);
                Ui.Click(f, "btnSalvare");
                Ui.Click(f, "button_Renunta");
            }, Ui.File(salvat), Ui.Press("OK"));
            Assert.Equal(Coduri(0, 1, 2), gasite);
            Assert.StartsWith("SUCCES", titles.Last());
            // Left undisposed, its finalizer can abort Mono at exit
            Assert.True(cautare.IsDisposed);
            // The saved file repeats the participant header, then translates each row: state 1
            // becomes VALABIL and quota 7/2023 becomes AN-2023. Transfer date and owner come out
            // in that order, or as N/A where the source has blanks.
            Assert.Equal(new[]
            {
                "Cod participant: ROP000000001",
                "Data/ora (export fisier CV din baza de date): 14-12-2026 10:00:00",
                "",
                "Cod certificat,Data expirare,Stare,Info cota,Data transfer,Proprietar (inainte de transfer)",
                Ui.Cod(23, 1, 1, 1) + ",31-12-2027,VALABIL,AN-2023,01-02-2024,ROP000000003",
                Ui.Cod(23, 2, 2, 12) + ",30-06-2026,BLOCAT,T1-2024,N/A,N/A",
                Ui.Cod(23, 3, 1, 123) + ",31-03-2024,EXPIRAT,T2-2024,N/A,N/A",
            }, File.ReadAllLines(salvat));
            Assert.Empty(globalVar.listCV);
        }

        [Fact]
        public void CriteriiDeCautare()
        {
            var rezultate = new Dictionary<string, string[]>();
            string cv = Ui.CvFile(dir, "CV_ROP000000001.csv", Ui.Certificate);
            Ui.Run(() => new cautareCV(cv).ShowDialog(), f =>
            {
                var an = Ui.Find<ComboBox>(f, "cb_anEmitere");
                var luna = Ui.Find<ComboBox>(f, "cb_lunaEmitere");
                var sre = Ui.Find<ComboBox>(f, "cb_codSre");
                var numar = Ui.Find<TextBox>(f, "tb_numarCV");
                Ui.Toggle(f, "cb_cod_certificat");
                // Records the choices offered: the years, months and SRE codes found in the file,
                // each list followed by N/A.
                rezultate["optiuni"] = new[] { an, luna, sre }.Select(c => string.Join(" ", c.Items.Cast<string>())).ToArray();
                luna.SelectedItem = "02";
                rezultate["luna"] = Cauta(f);
                luna.SelectedItem = "N/A";
                sre.SelectedItem = "01";
                rezultate["sre"] = Cauta(f);
                sre.SelectedItem = "N/A";
                // Matches both 000000345 and 000001345, the numbers of rows 3 and 4; month and SRE
                // are back at N/A, so they do not filter.
                numar.Text = "345";
                rezultate["numar"] = Cauta(f);
                an.SelectedItem = "24";
                sre.SelectedItem = "03";
                rezultate["an+sre+numar"] = Cauta(f);
                Ui.Toggle(f, "cb_cod_certificat");

                // Status filtering starts with every state accepted through cb_toate. Clearing it
                // and ticking Blocat and Anulat keeps only states 2 and 5, which are rows 1 and 4.
                Ui.Toggle(f, "cb_stareCertificat");
                rezultate["toate"] = Cauta(f);
                Ui.Toggle(f, "cb_toate");
                Ui.Toggle(f, "cb_Blocat");
                Ui.Toggle(f, "cb_Anulat");
                rezultate["blocat+anulat"] = Cauta(f);
                Ui.Toggle(f, "cb_Blocat");
                Ui.Toggle(f, "cb_Anulat");
                Ui.Toggle(f, "cb_Rezervat");
                rezultate["rezervat"] = Cauta(f);
                Ui.Toggle(f, "cb_Rezervat");
                Ui.Toggle(f, "cb_Valabil");
                Ui.Toggle(f, "cb_Blocat");

                // Valabil and Blocat are ticked here, so with expiry 31-12-2026 only row 1
                // (BLOCAT, 30-06-2026) passes; row 0 is valid but expires in 2027.
                Ui.Toggle(f, "cb_dataExpirare");
                Ui.Find<DateTimePicker>(f, "dateExpirare").Value = new DateTime(2026, 12, 31, 12, 0, 0);
                rezultate["stare+data"] = Cauta(f);
                Ui.Toggle(f, "cb_stareCertificat");
                // Date alone keeps rows 1, 2 and 3. Row 3 expires exactly on 31-12-2026 and still
                // matches although the picker holds 12:00, while row 4 (15-01-2027) is left out.
                rezultate["data"] = Cauta(f);
                Ui.Click(f, "button_Renunta");
            });
            Assert.Equal(new[] { "23 24 N/A", "01 02 03 04 N/A", "01 02 03 N/A" }, rezultate["optiuni"]);
            Assert.Equal(Coduri(1, 4), rezultate["luna"]);
            Assert.Equal(Coduri(0, 2, 4, 6), rezultate["sre"]);
            Assert.Equal(Coduri(3, 4), rezultate["numar"]);
            Assert.Equal(Coduri(3), rezultate["an+sre+numar"]);
            Assert.Equal(Coduri(0, 1, 2, 3, 4, 5, 6), rezultate["toate"]);
            Assert.Equal(Coduri(1, 4), rezultate["blocat+anulat"]);
            Assert.Equal(Coduri(5), rezultate["rezervat"]);
            Assert.Equal(Coduri(1), rezultate["stare+data"]);
            Assert.Equal(Coduri(1, 2, 3), rezultate["data"]);
        }
    }
}
