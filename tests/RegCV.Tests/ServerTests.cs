/*
 * Runs each request of the server connection form against a RegCvServer.Server fed from text files
 * that the constructor writes. Conectare picks the request by index into Cereri, fills the
 * matching text boxes and presses Continua, and the extra answers handle the windows that follow.
 * Constructor and Dispose bracket every test: RegCV.xml is saved and restored, and received files
 * named *_RO* are deleted from Date_CV.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace RegCV.Tests
{
    /// <summary>
    /// The three server requests through Conectare Server, against the registry server stand-in
    /// started by each test on port 27100 with its own data.
    /// </summary>
    public class ServerTests : IDisposable
    {
        private readonly string dir = Ui.TempDir();
        private readonly RegCvServer.Server server;
        private readonly string setari = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RegCV.xml");
        private readonly string setariInitiale;

        public ServerTests()
        {
            // Each line holds code, password and SPOT amount; the third password contains a
            // non-ASCII letter.
            File.WriteAllLines(Path.Combine(dir, "participanti.txt"), new[] { "ROP000000001,parola123,5000", "ROF000000002,parola456,0", "ROF000000003,parolă789,0" });
            File.WriteAllLines(Path.Combine(dir, "certificate_ROP000000001.txt"), Ui.Certificate);
            // The program rewrites this settings file, as CodulParticipantuluiEsteRetinut shows,
            // so its text is kept for Dispose.
            setariInitiale = File.ReadAllText(setari);
            server = new RegCvServer.Server(dir);
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
            File.WriteAllText(setari, setariInitiale);
            Directory.Delete(dir, true);
            foreach (string fisier in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Date_CV"), "*_RO*")) File.Delete(fisier);
        }

        /// <summary>
        /// Indexes 0, 1 and 2 select password change, general data and certificate list.
        /// </summary>
        private static readonly string[] Cereri = { "radbuton_schimbare_parola", "radbuton_date_generale", "radbuton_lista_CV" };

        // Fills the Conectare Server form of an on-line RegCV and presses Continua; the answers after
        // it go to the confirmation and the messages that follow
        private static System.Collections.Generic.List<string> Conectare(int cerere, string cod, string parola, string noua, string reintrodusa, params Action<Form>[] dupa)
        {
            return Ui.Run(() =>
            {
                using (var main = new RegCV()) Ui.Menu(main, "conectareServerToolStripMenuItem1");
            }, new Action<Form>[] { Ui.OnLine, f =>
            {
                Ui.Find<RadioButton>(f, Cereri[cerere]).Checked = true;
                // Password change uses its own four boxes, while both downloads share the user and
                // password boxes.
                if (cerere == 0)
                {
                    Ui.Find<TextBox>(f, "textBox_utilizator_changepass").Text = cod;
                    Ui.Find<TextBox>(f, "textBox_parolaChange").Text = parola;
                    Ui.Find<TextBox>(f, "textBox_parola_noua").Text = noua;
                    Ui.Find<TextBox>(f, "textBox_rein_par_noua").Text = reintrodusa;
                }
                else
                {
                    Ui.Find<TextBox>(f, "textBox_utilizatorDownload").Text = cod;
                    Ui.Find<TextBox>(f, "textBox_parolaDownload").Text = parola;
                }
                Ui.Click(f, "butt_continua");
                if (f.Visible) f.Close();
            } }.Concat(dupa).ToArray());
        }

        private static System.Collections.Generic.List<string> DateGenerale(string cod, string parola, params Action<Form>[] dupa)
        {
            // The two OK answers go to the confirmation and to the reception message; dupa then
            // handles the summary form.
            return Conectare(1, cod, parola, null, null, new[] { Ui.Press("OK"), Ui.Press("OK") }.Concat(dupa).ToArray());
        }

        [Fact]
        public void SchimbareParola()
        {
            // After the change, the same server refuses the old password and accepts the new one.
            var schimbare = Conectare(0, "ROF000000002", "parola456", "parolaNoua7", "parolaNoua7", Ui.Press("OK"), Ui.Press("OK"));
            Assert.Equal("SCHIMBARE PAROLA: Parola de acces a fost schimbata.", schimbare.Last());
            Assert.Equal("EROARE: Autentificare esuata: cod participant sau parola incorecta.", DateGenerale("ROF000000002", "parola456").Last());
            Assert.StartsWith("Date generale Certificate Verzi", DateGenerale("ROF000000002", "parolaNoua7").Last());
        }

        [Fact]
        public void DateGeneraleDeLaServer()
        {
            string text = null;
            var titles = DateGenerale("ROP000000001", "parola123", f => { text = Ui.Find<TextBox>(f, "textBox_InfoDg").Text; Ui.Click(f, "buttonInfoDg_Continua"); });
            // Title 3 is the second OK, coming after the mode choice, the connection form and the
            // confirmation.
            Assert.StartsWith("RECEPTIE FISIER CORECTA", titles[3]);
            Assert.EndsWith("DG_ROP000000001.csv", globalVar.numeFisierReceptionat);
            // The totals come from the seven sample rows, one per state, and the SPOT value comes
            // from participanti.txt.
            foreach (string linie in new[] { "Total Certificate Verzi:            7", "valabile:                     1", "blocate:                      1", "rezervate:                    1", "piata SPOT:                5000 CV" })
            {
                Assert.Contains(linie, text);
            }
            // A password letter above code 255
            Assert.StartsWith("Date generale Certificate Verzi", DateGenerale("ROF000000003", "parolă789").Last());
        }

        [Fact]
        public void ListaCertificateDeLaServer()
        {
            string numar = null;
            Form cautare = null;
            // After both OKs the downloaded CV file opens in the search form, which reports 7
            // certificates.
            var titles = Conectare(2, "ROP000000001", "parola123", null, null, Ui.Press("OK"), Ui.Press("OK"), f =>
            {
                cautare = f;
                numar = Ui.Find<TextBox>(f, "textBox_nrCV").Text;
                Ui.Click(f, "button_Renunta");
            });
            Assert.Equal("Cautare Certificate Verzi", titles.Last());
            Assert.Equal("7", numar);
            Assert.True(cautare.IsDisposed);
            Assert.True(File.Exists(globalVar.numeFisierReceptionat));
            Assert.EndsWith("CV_ROP000000001.csv", globalVar.numeFisierReceptionat);
            // Only the extracted CSV stays; no zip file of the same name is left behind.
            Assert.False(File.Exists(Path.ChangeExtension(globalVar.numeFisierReceptionat, ".zip")));
        }

        [Fact]
        public void CodulParticipantuluiEsteRetinut()
        {
            // A successful login stores the code in RegCV.xml under participantCode, and the next
            // connection form opens with that code filled in.
            DateGenerale("ROF000000002", "parola456", f => f.Close());
            Assert.Equal("ROF000000002", XDocument.Load(setari).Root.Element("participantCode").Value);
            string precompletat = null;
            Ui.Run(() =>
            {
                using (var main = new RegCV()) Ui.Menu(main, "conectareServerToolStripMenuItem1");
            }, Ui.OnLine, f => { precompletat = Ui.Find<TextBox>(f, "textBox_utilizatorDownload").Text; f.Close(); });
            Assert.Equal("ROF000000002", precompletat);
        }

        [Fact]
        public void CereriRefuzate()
        {
            // Codes need 12 characters and an accepted prefix, so both ROX000000001 and the
            // 11-character ROP00000001 are refused. Six-character passwords such as parola and
            // scurta are refused, while nine-character ones pass.
            Assert.StartsWith("Date incorecte sintactic: Numele participantului trebuie sa aiba 12 caractere", Conectare(1, "ROX000000001", "parola123", null, null, Ui.Press("OK")).Last());
            Assert.StartsWith("Date incorecte sintactic: Numele (codul) participantului", Conectare(2, "ROP00000001", "parola123", null, null, Ui.Press("OK")).Last());
            Assert.StartsWith("Date incorecte sintactic: Parola (curenta) trebuie", Conectare(1, "ROP000000001", "parola", null, null, Ui.Press("OK")).Last());
            Assert.StartsWith("Date incorecte sintactic: Noua parola  trebuie", Conectare(0, "ROP000000001", "parola123", "scurta", "scurta", Ui.Press("OK")).Last());
            Assert.StartsWith("Date incorecte sintactic: \"Parola reintrodusa\" trebuie", Conectare(0, "ROP000000001", "parola123", "parolaNoua7", "parolaNoua8", Ui.Press("OK")).Last());
            Assert.StartsWith("EROARE: Autentificare esuata", DateGenerale("ROP000000001", "parolaGresita").Last());
            // With the server stopped, the same valid login fails to connect; the server is then
            // started again for Dispose.
            server.Stop();
            Assert.StartsWith("EROARE CONECTARE SERVER", DateGenerale("ROP000000001", "parola123").Last());
            server.Start();
        }
    }
}
