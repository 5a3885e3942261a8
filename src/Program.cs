/*
 * Starts the Windows Forms application with RegCV as its main window, and defines informCV, which
 * loads a comma-separated certificate export into shared globalVar state. informCV does all its
 * work in its constructor. The first line of the file goes to globalVar.codParticipant and the
 * second to globalVar.dataExportBD. Every later line becomes one record appended to
 * globalVar.listCV. Window messages are pumped every 10000 lines so the GUI keeps repainting
 * during very large reads.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RegCV
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded COM apartment on the UI thread for dialogs,
        /// clipboard and drag-and-drop.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both settings must be applied before the first window is created;
            // SetCompatibleTextRenderingDefault throws if any window already exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new RegCV());
        }
    }

    /// <summary>
    /// Keeps no state of its own: constructing it fills globalVar, and the instance itself carries
    /// nothing afterwards.
    /// </summary>
    internal class informCV
    {
        public informCV(string strFileName)
        {
            var nrLinieCitita = 0;
            string[] strParts;
            string strLinieCitita;
            var certificat = new globalVar._tagListCV();

            // There is no catch in this constructor, so any parse exception leaves it and reaches
            // the caller; the using block still closes the file, and records added before the bad
            // line stay in globalVar.listCV.
            using (var srInFile = new StreamReader(strFileName))
            {
                while (!srInFile.EndOfStream)
                {
                    strLinieCitita = srInFile.ReadLine();

                    // Atentie: se stie ce este pe fiecare linie, nu se mai verifica valoarea de pe pozitia 0
                    if (nrLinieCitita == 0) globalVar.codParticipant = strLinieCitita;
                    if (nrLinieCitita == 1) globalVar.dataExportBD = strLinieCitita;

                    // Incepand cu linia a 3-a (la zero) se inregistreaza datele din fisier in vector
                    if (nrLinieCitita >= 2)
                    {
                        // Expected field order is 0 code, 1 status number, 2 expiry date, 3 quota,
                        // 4 owner, 5 transfer date; a line with fewer than six fields throws
                        // IndexOutOfRangeException at one of the indexes below.
                        strParts = strLinieCitita.Split(',');

                        certificat.szCodCertificat = strParts[0].ToCharArray();

                        certificat.szDataexp = strParts[2].ToCharArray();

                        try
                        {
                            // Status is 1-based: "1" selects cvStatus[0]. A value of "0", an empty
                            // or non-numeric value, or a number past the end of the array throws,
                            // and the catch substitutes the padded N/A text.
                            certificat.szStare = globalVar.cvStatus[System.Convert.ToInt16(strParts[1]) - 1].ToCharArray();
                        }
                        catch
                        {
                            certificat.szStare = "     N/A     ".ToCharArray();
                        }

                        // Quota looks like "7/2023": a prefix of 1-4 gives T1-T4, and 7 gives AN,
                        // followed by the next four characters. Another prefix, or fewer than
                        // four characters after the slash, gives N/A.
                        certificat.szInfo_cota = "N/A".ToCharArray();
                        // Worked example: "3/2024" has length 6 and prefix "3/", giving "T3-2024".
                        // "12/2024" matches none of the prefixes and stays N/A. The prefixes are
                        // distinct, so at most one branch below fires.
                        if (strParts[3].Contains("/") && strParts[3].Length >= 6)
                        {
                            if (strParts[3].Substring(0, 2) == "7/")
                            {
                                certificat.szInfo_cota = ("AN-" + strParts[3].Substring(2, 4)).ToCharArray();
                            }

                            if (strParts[3].Substring(0, 2) == "1/")
                            {
                                certificat.szInfo_cota = ("T1-" + strParts[3].Substring(2, 4)).ToCharArray();
                            }

                            if (strParts[3].Substring(0, 2) == "2/")
                            {
                                certificat.szInfo_cota = ("T2-" + strParts[3].Substring(2, 4)).ToCharArray();
                            }

                            if (strParts[3].Substring(0, 2) == "3/")
                            {
                                certificat.szInfo_cota = ("T3-" + strParts[3].Substring(2, 4)).ToCharArray();
                            }

                            if (strParts[3].Substring(0, 2) == "4/")
                            {
                                certificat.szInfo_cota = ("T4-" + strParts[3].Substring(2, 4)).ToCharArray();
                            }
                        }

                        // An empty or blank field gives N/A.
                        if (string.IsNullOrWhiteSpace(strParts[4]))
                        {
                            certificat.szProprietar = "N/A".ToCharArray();
                        }
                        else
                        {
                            certificat.szProprietar = strParts[4].ToCharArray();
                        }

                        // Same rule as the owner field: a blank transfer date becomes N/A.
                        if (string.IsNullOrWhiteSpace(strParts[5]))
                        {
                            certificat.szDatatransf = "N/A".ToCharArray();
                        }
                        else
                        {
                            certificat.szDatatransf = strParts[5].ToCharArray();
                        }

                        globalVar.listCV.Add(certificat);
                    }

                    // Counts every line, including the two header lines, so the pump below fires
                    // on physical line counts 10000, 20000 and so on.
                    nrLinieCitita++;

                    // Incarca data in GUI (pentru ca fisierul poate contine several milioane de linii)
                    if (nrLinieCitita % 10000 == 0) { System.Windows.Forms.Application.DoEvents(); }
                }
            }
        }
    }
}
