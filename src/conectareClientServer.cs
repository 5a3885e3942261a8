/*
 * Opens a TCP connection to globalVar.server on port 27100, sends the request string as ASCII, and
 * reads a single reply of up to 1024 bytes whose first comma-separated field is a code. Code 0
 * shows the server's error text, and code 1 shows its informational text. Code 2 announces a file
 * name and length: the rest of the stream is written to that name under globalVar.cvDataDirectory
 * until the server closes, and then the byte count is checked. Files named DG_ set a flag; files
 * named CV_ are gunzipped to .csv, and globalVar.numeFisierReceptionat is redirected to the
 * result. Callers learn the outcome only through globalVar.bFlReceptieCorecta, bFlFisierDG,
 * bFlFisierCV and numeFisierReceptionat.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.IO.Compression;

namespace RegCV
{
	class conectareClientServer
    {
        /// <summary>
        /// Returns nothing; everything the caller needs afterwards is left in globalVar, and every
        /// outcome is also shown to the user in a message box.
        /// </summary>
        public void conectareServer(string cerere)
        {
            string sResp = string.Empty;            

            // Any failure not caught further in ends in the generic connection message at the
            // bottom. This includes DNS lookup, connect, send or the first receive, and a missing
            // or non-numeric code field. That path leaves bFlReceptieCorecta unchanged. Only the
            // first address from Dns.GetHostAddresses is tried.
            try
            {                            
                int response;
                int iFileLength;
                int iReceived;
                string fileName;
                string[] strParts;

                // Defineste portul utilizat - portul 27100 pentru Registrul CV
                IPEndPoint endpoint = new IPEndPoint((Dns.GetHostAddresses(globalVar.server))[0], 27100);

                // Defineste socket-ul
                Socket socket = new Socket(endpoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                // Efectueaza conectarea la server
                socket.Connect(endpoint);

                if (socket == null)
                {
                    MessageBox.Show("Eroare creare socket comunicatie CLIENT - SERVER", "EROARE",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    globalVar.bFlReceptieCorecta = false;
                    return;
                }

                // *******************************************************************************
                // Construieste STRING-ul ce va contine cererea ce se va transmite la server
                // *******************************************************************************
                // "string cerere" este cerere initiala transmisa catre server: cerere = login, parola, tip schimb, fileName;

                // Converteste intr-un vector de BYTE sir  ce va contine cererea
                byte[] sSend = Encoding.ASCII.GetBytes(cerere);

                // *******************************************************************************               
                // Trimite cererea la server
                // variabila "sresp" este un returncode care prespune primirea cu succes a cererii
                socket.Send(sSend, sSend.Length, SocketFlags.None);

                // BYTE care va contine raspunsul primit de la server
                byte[] recdatabytes = new byte[1024];

                // Primeste raspunsul de la server
                iReceived = socket.Receive(recdatabytes, recdatabytes.Length, SocketFlags.None);

                // Converteste in string                
                sResp = Encoding.UTF8.GetString(recdatabytes, 0, iReceived);

                // *******************************************************************************
                // Atentie: "response" la raspunsul curent, are valori:
                //  -  "0" - conectare esuata (probleme de login/parola, alte probleme de comunicare, etc.)
                //  -  "1" - schimbare parola
                //  -  "2" - receptie fisier de la server
                // *******************************************************************************

                // Inregistrare raspuns server intr-un vector de stringuri
                strParts = sResp.Split(',');

                // Example reply "2,CV_x.zip,12345" gives response 2, the file name in strParts[1]
                // and the announced length in strParts[2]. The header is taken from this one
                // receive, and file bytes are read by the later receives.
                response = Convert.ToInt16(strParts[0]);

                // A code other than 0, 1 or 2 shows nothing and leaves every flag as it was.
                switch (response)
                {                    
                    // returncode - cerere incorecta
                    case 0:
                        MessageBox.Show(strParts[1], "EROARE",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Only code 0 and the failures below set the flag false; code 1 leaves it
                        // as it was.
                        globalVar.bFlReceptieCorecta = false;    // Ai eroare receptie in Load
                        break;

                    case 1:
                        MessageBox.Show(strParts[1], "SCHIMBARE PAROLA",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);                        
                        break;

                    // returncode - receptie fisier
                    case 2:
                        // GetFileName drops any directory part the server sends, so "out/CV_1.zip"
                        // is saved as cvDataDirectory\CV_1.zip.
                        fileName = Path.GetFileName(strParts[1]);                    
                        iFileLength = Convert.ToInt32(strParts[2]);

                        // variabila "fileName" ia si o cale relativa
                        globalVar.numeFisierReceptionat = globalVar.cvDataDirectory + "\\" + fileName;

                        try
                        {
                            iReceived = 0;
                            int totCitit = 0;
                            // FileMode.Create overwrites an existing file of the same name.
                            using (FileStream fs = new FileStream(globalVar.numeFisierReceptionat, FileMode.Create, FileAccess.Write))
                            {
                                do
                                {
                                    // The loop ends only when Receive returns 0, meaning the
                                    // server has shut down its sending side, so the server must
                                    // close the connection after the last byte of the file.
                                    iReceived = socket.Receive(recdatabytes, recdatabytes.Length, SocketFlags.None);
                                    fs.Write(recdatabytes, 0, iReceived);
                                    totCitit += iReceived;
                                }
                                while (iReceived > 0);
                            }

                            // Compara lungimea fisierului receptionat cu lungimea anuntata in raspunsul trasmis de server
                            if (iFileLength != totCitit)
                            {
                                // On a length mismatch the incomplete file is left on disk under
                                // numeFisierReceptionat.
                                MessageBox.Show(String.Format("Lungimea fisierului transmis de server ({0} octeti) este diferita fata de lungimea fisierului receptionat ({1} octeti).", iFileLength, totCitit), "RECEPTIE ERONATA",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                globalVar.bFlReceptieCorecta = false;
                                return;
                            }
                            else
                            {
                                // This is set before the name is checked, so it stays true even
                                // when the prefix is unknown or unzipping fails; bFlFisierCV
                                // carries the unzip result separately.
                                globalVar.bFlReceptieCorecta = true;
                                MessageBox.Show(String.Format("A fost receptionat fisierul \"{0}\"\nLungime fisier: {1} octeti.",
                                    globalVar.numeFisierReceptionat, totCitit), "RECEPTIE FISIER CORECTA",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                                // The prefix test is case-sensitive. A name shorter than three
                                // characters makes Substring throw, which is handled by the catch
                                // at the end of this case.
                                if ((new string[] { "DG_", "CV_" }).Contains(fileName.Substring(0, 3)))
                                {
                                    switch (fileName.Substring(0, 3))
                                    {
                                        case ("DG_"):
                                            globalVar.bFlFisierDG = true;
                                            break;                                            

                                        // Replace changes every ".zip" in the whole path, for
                                        // example ...\CV_1.zip becomes ...\CV_1.csv. The body is
                                        // read as one gzip stream, so content that is not gzip
                                        // throws into the catch below.
                                        case ("CV_"):
                                            // Creaza nume nou fisier (dezarhivez) - inlocuieste ".zip" cu ".csv"
                                            string newFileName = globalVar.numeFisierReceptionat.Replace(".zip", ".csv");

                                            // Dezarhivare fisier
                                            globalVar.bFlFisierCV = true;
                                            try
                                            {
                                                // unzip
                                                FileInfo fi = new FileInfo(globalVar.numeFisierReceptionat);
                                                using (FileStream originalFileStream = fi.OpenRead())
                                                {
                                                    using (FileStream decompressedFileStream = System.IO.File.Create(newFileName))
                                                    {
                                                        using (GZipStream decompressionStream = new GZipStream(originalFileStream, CompressionMode.Decompress))
                                                        {
                                                            decompressionStream.CopyTo(decompressedFileStream);
                                                        }
                                                    }
                                                }

                                                // Sterge fisierul primit dupa dezarhivare
                                                System.IO.File.Delete(globalVar.numeFisierReceptionat);
                                                // After a successful unzip, callers see the .csv
                                                // path and the compressed file is gone.
                                                globalVar.numeFisierReceptionat = newFileName;

                                                globalVar.bFlFisierCV = true;
                                            }
                                            catch
                                            {
                                                MessageBox.Show("Eroare dezarhivare fisier.", "EROARE",
                                                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                // On failure, the Delete has not run, so the
                                                // compressed file remains and numeFisierReceptionat
                                                // still names it; a partly written .csv may also
                                                // exist.
                                                globalVar.bFlFisierCV = false;
                                            }
                                            break;
                                    }

                                }
                                else
                                {
                                    MessageBox.Show("Nume fisier receptionat (\"" + fileName + "\") eronat.", "NUME FISIER ERONAT",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        catch
                        {
                            // Covers file creation, receive errors inside the loop and name
                            // handling; bFlReceptieCorecta keeps whatever value it had at the
                            // point of failure.
                            MessageBox.Show(String.Format("Eroare receptie fisier \"{0}\".", fileName), "EROARE RECEPTIE FISIER",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                }
                
                // Prelucrari si resetari
                socket.Close();
            }

            catch  // Eroare conectare server
            {
                MessageBox.Show(" Conectare server \"" + globalVar.server + "\" ESUATA.\n\n"
                    + " Va rugam sa verificati:\n"
                    + "    - programul de consultare a Registrului CV (www.belnezo.ro);\n"
                    + "    - conexiunea Internet;\n"
                    + "    - portul de comunicatie (v. \"Manualul utilizatorului\").\n",
                    "EROARE CONECTARE SERVER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return;
        }
    }
}
