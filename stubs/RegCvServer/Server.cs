// Inlocuitor local (stand-in) al serverului Registrului CV: serverul real nu poate fi folosit aici.
// Asculta pe portul TCP 27100 al acestui calculator si serveste o cerere pe conexiune, dupa
// protocolul clientului RegCV (conectareServer / conectareClientServer):
//   cerere:  cod,participant,hash,sir,parolaNoua   (hash = encryptPswd.hashingString(parola + sir))
//   raspuns: 0,mesaj (refuz) | 1,mesaj (parola schimbata) | 2,numeFisier,lungime + octetii fisierului
// Participantii (cod,parola,limita SPOT) sunt in participanti.txt, iar certificatele fiecarui
// participant in certificate_<cod>.txt (cod,stare,expirare,cota,proprietar,dataTransfer), in
// directorul de date (implicit directorul programului).
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RegCvServer
{
    public class Server
    {
        public const int Port = 27100;

        // Clientul citeste antetul raspunsului cu un singur Receive de 1024 octeti: antetul are
        // exact aceasta lungime, ca niciun octet din fisier sa nu ajunga in prima citire.
        private const int LungimeAntet = 1024;

        private readonly string directorDate;
        private TcpListener listener;

        public Server(string directorDate)
        {
            this.directorDate = directorDate;
        }

        public static void Main(string[] args)
        {
            var server = new Server(args.Length > 0 ? args[0] : AppDomain.CurrentDomain.BaseDirectory);
            server.Start();
            Console.WriteLine("Server Registru CV (inlocuitor local) pornit pe portul {0}. Ctrl+C pentru oprire.", Port);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            new Thread(Asculta) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Asculta()
        {
            while (true)
            {
                Socket client;
                try
                {
                    client = listener.AcceptSocket();
                }
                catch (SocketException)
                {
                    return;  // listener oprit
                }
                using (client)
                {
                    try
                    {
                        byte[] buffer = new byte[1024];
                        int n = client.Receive(buffer);
                        Raspunde(client, Encoding.ASCII.GetString(buffer, 0, n));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Eroare cerere: " + ex.Message);
                    }
                }
            }
        }

        private void Raspunde(Socket client, string cerere)
        {
            string[] campuri = cerere.Split(',');
            string participant = campuri.Length == 5 ? campuri[1] : string.Empty;
            string[] date = CitesteParticipanti().FirstOrDefault(p => p[0] == participant);
            long hash;

            if (date == null || !long.TryParse(campuri[2], out hash)
                || new RegCV.encryptPswd().hashingString((date[1] + campuri[3]).ToCharArray()) != hash)
            {
                TrimiteAntet(client, "0,Autentificare esuata: cod participant sau parola incorecta.");
                return;
            }

            switch (campuri[0])
            {
                case "0":
                    date[1] = campuri[4];
                    File.WriteAllLines(FisierParticipanti, CitesteParticipanti().Select(p => p[0] == participant ? string.Join(",", date) : string.Join(",", p)));
                    TrimiteAntet(client, "1,Parola de acces a fost schimbata.");
                    break;
                case "1":
                    TrimiteFisier(client, "DG_" + participant + ".csv", Encoding.ASCII.GetBytes(DateGenerale(date) + "\r\n"));
                    break;
                case "2":
                    TrimiteFisier(client, "CV_" + participant + ".zip", ListaCV(participant));
                    break;
                default:
                    TrimiteAntet(client, "0,Cerere necunoscuta.");
                    break;
            }
        }

        private string FisierParticipanti
        {
            get { return Path.Combine(directorDate, "participanti.txt"); }
        }

        private string[][] CitesteParticipanti()
        {
            return File.ReadAllLines(FisierParticipanti).Where(l => l.Trim() != string.Empty).Select(l => l.Split(',')).ToArray();
        }

        private string[] Certificate(string participant)
        {
            string fisier = Path.Combine(directorDate, "certificate_" + participant + ".txt");
            return File.Exists(fisier) ? File.ReadAllLines(fisier).Where(l => l.Trim() != string.Empty).ToArray() : new string[0];
        }

        private static string DataExport()
        {
            return DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
        }

        // cod,dataExport,total,valabile,blocate,expirate,consumate,anulate,limitaSPOT,0,blocate,rezervate
        // (starea certificatului este indexul de la 1 in ordinea valabil, blocat, expirat, consumat, anulat, rezervat)
        private string DateGenerale(string[] participant)
        {
            string[] certificate = Certificate(participant[0]);
            int[] nr = new int[7];
            foreach (string cv in certificate)
            {
                int stare;
                if (int.TryParse(cv.Split(',')[1], out stare) && stare >= 1 && stare <= 6)
                {
                    nr[stare]++;
                }
            }
            return string.Join(",", participant[0], DataExport(), certificate.Length, nr[1], nr[2], nr[3], nr[4], nr[5], participant[2], 0, nr[2], nr[6]);
        }

        // Fisierul CV (cod, data export, certificatele), arhivat gzip
        private byte[] ListaCV(string participant)
        {
            string continut = participant + "\r\n" + DataExport() + "\r\n" + string.Concat(Certificate(participant).Select(cv => cv + "\r\n"));
            using (var arhiva = new MemoryStream())
            {
                using (var gzip = new GZipStream(arhiva, CompressionMode.Compress))
                {
                    byte[] octeti = Encoding.ASCII.GetBytes(continut);
                    gzip.Write(octeti, 0, octeti.Length);
                }
                return arhiva.ToArray();
            }
        }

        private static void TrimiteAntet(Socket client, string antet)
        {
            client.Send(Encoding.ASCII.GetBytes(antet));
        }

        private static void TrimiteFisier(Socket client, string numeFisier, byte[] continut)
        {
            TrimiteAntet(client, string.Format("2,{0},{1}", numeFisier, continut.Length).PadRight(LungimeAntet));
            client.Send(continut);
        }
    }
}
