using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace RegCV
{
    /// <summary>
    /// Starea comuna a aplicatiei, citita de toate formularele. Setarile (codul participantului si
    /// serverul) se citesc din fisierul RegCV.xml aflat langa program.
    /// </summary>
    public class globalVar
    {
        // Un certificat verde, asa cum este citit de informCV
        public struct _tagListCV
        {
            public char[] szCodCertificat;
            public char[] szStare;
            public char[] szDataexp;
            public char[] szInfo_cota;
            public char[] szProprietar;
            public char[] szDatatransf;
        }

        // Cererea transmisa la server
        public struct tagClient
        {
            public int codcerere;
            public string szNumeParticipant;
            public string szParola;
            public string szParolanoua;
            public string szSircriptare;
            public Int64 szParolacriptata;
        }

        public static tagClient _tagClient;

        // Starile CV, in ordinea din fisierul de date generale (starea din fisierul CV este indexul de la 1)
        public static readonly string[] cvStatus = { "   VALABIL   ", "   BLOCAT    ", "   EXPIRAT   ", "  CONSUMAT   ", "   ANULAT    ", "  REZERVAT   " };

        public static List<_tagListCV> listCV = new List<_tagListCV>();
        public static int nNrCV;

        public static bool bFlOnLine;
        public static bool bFlReceptieCorecta;
        public static bool bFlFisierDG;
        public static bool bFlFisierCV;

        public static string codParticipant = string.Empty;
        public static string oldPartCode = string.Empty;
        public static string numePart = string.Empty;
        public static string dataExportBD = string.Empty;
        public static string server = string.Empty;
        public static string cvDataDirectory = string.Empty;
        public static string cvDataInputFileName = string.Empty;
        public static string numeFisierReceptionat = string.Empty;
        public static string helpDirectory = string.Empty;
        public static string txtCopyright = string.Empty;
        public static string txtStatusBar = string.Empty;

        private static string fisierSetari = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RegCV.xml");

        public void initData()
        {
            oldPartCode = codParticipant = citireSetare("participantCode", "ROF000000000");
            server = citireSetare("server", "localhost");

            cvDataDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Date_CV");
            Directory.CreateDirectory(cvDataDirectory);
            helpDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help");

            txtCopyright = "(c) BELNEZO SA";
            txtStatusBar = " RegCV - Registrul Certificatelor Verzi";
        }

        // Valoarea elementului "key" din fisierul de setari sau valoarea implicita
        private static string citireSetare(string key, string valoareImplicita)
        {
            try
            {
                XElement element = XDocument.Load(fisierSetari).Root.Element(key);
                if (element != null && element.Value.Trim() != string.Empty)
                {
                    return element.Value.Trim();
                }
            }
            catch { }
            return valoareImplicita;
        }

        // Scrie in fisierul de setari elementul "key" cu valoarea "value"
        public void changePartCode(string key, string value)
        {
            XDocument doc = File.Exists(fisierSetari) ? XDocument.Load(fisierSetari) : new XDocument(new XElement("RegCV"));
            doc.Root.SetElementValue(key, value);
            doc.Save(fisierSetari);
        }

        // Numarul de certificate din fisierul CV (fara cele doua linii de antet); negativ daca fisierul nu poate fi citit
        public static int linesCounter(string fileName)
        {
            try
            {
                int linii = 0;
                using (StreamReader sr = new StreamReader(fileName))
                {
                    while (sr.ReadLine() != null)
                    {
                        linii++;
                    }
                }
                return linii - 2;
            }
            catch
            {
                return -1;
            }
        }

        // Verifica daca se pot scrie fisiere in directorul de date
        public static bool writeFileTest()
        {
            try
            {
                string fisierTest = Path.Combine(cvDataDirectory, "test_scriere.tmp");
                File.WriteAllText(fisierTest, string.Empty);
                File.Delete(fisierTest);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
