/*
 * Main window of the RegCV client: the constructor and the handlers behind both the text menu and
 * the icon toolbar, which share the same handlers. The constructor first calls globalVar.initData,
 * builds the controls, and shows the modDeLucru dialog modally. It then enables the server entries
 * from globalVar.bFlOnLine and assigns each tooltip to both of its twin items. The file handlers
 * reuse one OpenFileDialog, put the chosen path in globalVar.cvDataInputFileName, and open a modal
 * form on it. CV files are first counted with globalVar.linesCounter, and a file is refused above
 * 2,000,000 lines.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Diagnostics;

namespace RegCV
{
    public partial class RegCV : Form
    {
        public RegCV()
        {
            // initData runs before the controls exist and before the modDeLucru dialog, so
            // whatever it sets in the static globalVar fields is already in place for both of
            // them.
            globalVar globalVariabile = new globalVar();
            globalVariabile.initData();
            InitializeComponent();     
            // The main window is not visible until this modal dialog closes, and the next line
            // reads globalVar.bFlOnLine as it stands after that.
            var modLucru = new modDeLucru();
            modLucru.ShowDialog();
            // Sets the toolbar icon and the top-level menu together. A disabled top-level item
            // does not open its dropdown, so the submenu entry becomes unreachable with it.
            conectareSrvToolStripMenuItem.Enabled = conectareServerToolStripMenuItem.Enabled = globalVar.bFlOnLine;
            this.WindowState = FormWindowState.Maximized;
            string fileToolTip = "Deschidere/citire fisier Date Generale. Fisierul de date generale are numele\n"
                               + "generic  \"DG_CodParticipant.csv\",  unde  \"CodParticipant\" este de forma:\n"
                               + "    - ROFxxxxxxxxx, pentru furnizori\n"
                               + "    - ROPxxxxxxxxx, pentru producatori.";
            // The chained assignment gives the toolbar icon and its matching menu entry the same
            // tooltip. Every pair below follows this pattern.
            deschidereDGToolStripMenuItem.ToolTipText = fisierDGToolStripMenuItem.ToolTipText = fileToolTip;
            fileToolTip = "Deschidere/citire fisier Certificate Verzi. Fisierul CV are numele\n"
                        + "generic \"CV_CodParticipant.csv\", unde \"CodParticipant\" este de forma:\n"
                        + "    - ROFxxxxxxxxx, pentru furnizori\n"
                        + "    - ROPxxxxxxxxx, pentru producatori.";
            deschidereCVToolStripMenuItem.ToolTipText = fisierCertificateVerziToolStripMenuItem.ToolTipText = fileToolTip;
            // The same 2,000,000 limit appears as a literal in the CV and search handlers, so all
            // of these places must change together.
            fileToolTip = "Divizare fisier Certificate Verzi. Fisierele CV mari (peste " + 2000000 + ") CV\n";
            fileToolTip += "trebuie impartite in fisiere care contin maxim 2.000.000 CV"
                     + ".\nAceasta operatiune faciliteaza afisarea CV, cautarea CV, precum si prelucrarea\n"
                     +  "fisierelor in Microsoft Excel.";
            divizareToolStripMenuItem.ToolTipText      = divizarefisierToolStripMenuItem.ToolTipText = fileToolTip;
            fileToolTip = "Iesire/inchidere aplicatie RegCV.";
            iesireToolStripMenuItem.ToolTipText = fileToolTip;
            fileToolTip = "Cautare fisiere Certificate Verzi dupa anumite criterii (elemente din codul CV,\n"
                        + "stare CV, data expirare). Rezultatele cautarilor pot fi salvate in fisiere.";
            cautare_CV_ToolStripMenuItem.ToolTipText = cautareCVToolStripMenuItem1.ToolTipText = fileToolTip;
            fileToolTip = "Conectare la serverul Registrului CV. Pentru conectare, participantul trebuie\n"
                        + "sa introduca numele(codul sau) si parola. Participantul poate sa ceara:\n"
                        + "    - modificarea parolei;\n"
                        + "    - datele generale referitoare la CV din portofoliul sau;\n"
                        + "    - lista CV din portofoliul sau.";
            conectareSrvToolStripMenuItem.ToolTipText = conectareServerToolStripMenuItem1.ToolTipText = fileToolTip;
            fileToolTip = "Explicatii referitoare la utilizarea aplicatiei client RegCV.\n";
            ajutorButtonToolStripMenuItem.ToolTipText = ajutorToolStripMenuItem.ToolTipText = fileToolTip;
            fileToolTip = "Despre aplicatia client RegCV (versiune, proprietar).\n";
            infoToolStripMenuItem1.ToolTipText = despreRecToolStripMenuItem.ToolTipText = fileToolTip;
            // Initializare bara de status
            toolStripStatusLabel1.Text = globalVar.txtStatusBar;
            // Refresh repaints the strip at once instead of waiting for the message loop. The
            // handlers below rely on this so their wait messages appear before long work blocks
            // the UI thread.
            RegCVStatusStrip.Refresh();
        }

        /// <summary>
        /// Also wired to the DG toolbar icon. Cancelling the dialog does nothing. Title is not set
        /// here, so the shared dialog keeps any title an earlier handler gave it.
        /// </summary>
        private void fisierDGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openRegCVDataFile.InitialDirectory = globalVar.cvDataDirectory;
            openRegCVDataFile.Multiselect      = false;
            // The dialog object is shared, so each handler resets FileName, Filter and FilterIndex
            // before showing it. Otherwise the previous handler's selection and filter would carry
            // over.
            openRegCVDataFile.FileName         = string.Empty;
            openRegCVDataFile.Filter           = "csv files (DG_*.csv)|DG_*.csv|All files|*.*";
            openRegCVDataFile.FilterIndex      = 1;
            openRegCVDataFile.RestoreDirectory = true;
            if (openRegCVDataFile.ShowDialog() == DialogResult.OK)
            {
                globalVar.cvDataInputFileName = openRegCVDataFile.FileName;
                // The path goes both into globalVar.cvDataInputFileName and into the dateGenerale
                // constructor.
                var dateGeneraleFrm = new dateGenerale(globalVar.cvDataInputFileName);
                dateGeneraleFrm.ShowDialog();
            }
        }

        /// <summary>
        /// Also wired to the CV toolbar icon. The file is counted first, and only a file within the
        /// limit is opened in listaCertificateVerzi.
        /// </summary>
        private void fisierCertificateVerziToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openRegCVDataFile.InitialDirectory = globalVar.cvDataDirectory;
            openRegCVDataFile.Multiselect      = false;
            openRegCVDataFile.FileName         = string.Empty;
            openRegCVDataFile.Filter           = "csv files (CV_*.csv)|CV_*.csv|All files|*.*";
            openRegCVDataFile.FilterIndex      = 1;
            openRegCVDataFile.Title            = "BELNEZO SA - Open Green Certificates File";
            openRegCVDataFile.RestoreDirectory = true;
            if (openRegCVDataFile.ShowDialog() == DialogResult.OK)
            {
                String stbText = String.Empty;
                Int32 linesNo = 0;
                globalVar.cvDataInputFileName = openRegCVDataFile.FileName;
                stbText = String.Format(" ASTEPTATI ! Sunt numarate Certificatele Verzi din fisierul \"{0}\"", Path.GetFileName(globalVar.cvDataInputFileName));
                Cursor = Cursors.WaitCursor;
                toolStripStatusLabel1.Text = stbText;
                RegCVStatusStrip.Refresh();

                // Counting can take a while on large files, which is why the wait cursor and
                // status text are set just before it and restored right after.
                linesNo = globalVar.linesCounter(globalVar.cvDataInputFileName);
                toolStripStatusLabel1.Text = globalVar.txtStatusBar;
                RegCVStatusStrip.Refresh();
                Cursor = Cursors.Default;

                // Example: 2,000,000 lines opens the list and 2,000,001 shows the error. A
                // negative count matches neither branch, so nothing is shown.
                if (0 <= linesNo && linesNo <= 2000000)
                {
                    stbText = String.Format(" ASTEPTATI ! Se citeste fisierul \"{0}\"", Path.GetFileName(globalVar.cvDataInputFileName));
                    Cursor = Cursors.WaitCursor;
                    toolStripStatusLabel1.Text = stbText;
                    RegCVStatusStrip.Refresh();
                    // The file is read inside this constructor while the wait status is visible.
                    // The status and cursor are restored before ShowDialog so the modal list is
                    // not shown with a wait cursor.
                    var listaCV_Frm = new listaCertificateVerzi(globalVar.cvDataInputFileName);
                    toolStripStatusLabel1.Text = globalVar.txtStatusBar;
                    RegCVStatusStrip.Refresh();
                    Cursor = Cursors.Default;
                    listaCV_Frm.ShowDialog();
                }
                else if(linesNo > 2000000)
                {
                    MessageBox.Show("Numar CV: " + linesNo + "\n\n"
                                  + "Fisierul " + Path.GetFileName(globalVar.cvDataInputFileName) + " contine mai mult de " + 2000000 + " CV.\n"
                                  + "Va rugam sa utilizati optiunea de divizare a fisierului.", "FISIER CV MARE", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then only offers CV_*.csv files, checks the name prefix, and
        /// hands the file to divizareFisier.
        /// </summary>
        private void divizarefisierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Aceasta optiune permite divizarea fisierelor de Certificate Verzi (CV_ROXnnnnnnnnn.csv) "
                             + "care contin inregistrari pentru mai mult de 100.000 de certificate.\n\n"
                             + "Pentru a continua, apasati butonul \"OK\", pentru a abandona operatiunea, apasati butonul \"Cancel\".", "Divizare fisier", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                openRegCVDataFile.InitialDirectory = globalVar.cvDataDirectory;
                openRegCVDataFile.Multiselect      = false;
                openRegCVDataFile.FileName         = string.Empty;
                openRegCVDataFile.Filter           = "csv files (CV_*.csv)|CV_*.csv";
                openRegCVDataFile.FilterIndex      = 1;
                openRegCVDataFile.Title            = "BELNEZO SA - Open Green Certificates File";
                openRegCVDataFile.RestoreDirectory = true;
                if (openRegCVDataFile.ShowDialog() == DialogResult.OK)
                {
                    globalVar.cvDataInputFileName = openRegCVDataFile.FileName;
                    // The check is ordinal and so case-sensitive: "cv_x.csv" is refused, and so is
                    // any typed name that lacks the "CV_" prefix.
                    if (!Path.GetFileName(globalVar.cvDataInputFileName).StartsWith("CV_", StringComparison.Ordinal))
                    {
                        MessageBox.Show("\nFisierul selectat " + Path.GetFileName(globalVar.cvDataInputFileName) + " nu este un fisier de Certificate Verzi.\n\n"
                                       +"Numele generic al unui fisier de Certificate Verzi este:\n \"CV_CodParticipant.csv\".\n", "EROARE", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    var stbText = String.Format(" ASTEPTATI ! Sunt numarate Certificatele Verzi din fisierul \"{0}\"", Path.GetFileName(globalVar.cvDataInputFileName));
                    Cursor = Cursors.WaitCursor;
                    toolStripStatusLabel1.Text = stbText;
                    RegCVStatusStrip.Refresh();
                    // Any exception from constructing or showing divizareFisier is swallowed by
                    // the empty catch. If the constructor throws, the wait cursor and the counting
                    // message set above stay in place.
                    try
                    {
                        var divizare_file = new divizareFisier(globalVar.cvDataInputFileName);
                        toolStripStatusLabel1.Text = globalVar.txtStatusBar;
                        RegCVStatusStrip.Refresh();
                        Cursor = Cursors.Default;
                        // If the divizareFisier constructor has already disposed the form, it is
                        // skipped rather than shown.
                        if (!divizare_file.IsDisposed)
                            divizare_file.ShowDialog();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Answering No leaves the application running. On Yes, globalVar.listCV is emptied and a
        /// full collection is forced before Application.Exit.
        /// </summary>
        private void iesireToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Pentru a inchide programul apasati \"Yes\"; altfel, apasati \"No\".", "Inchidere aplicatie", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                globalVar.listCV.Clear();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Application.Exit();
            }
        }

        /// <summary>
        /// Also wired to the search toolbar icon. Unlike the CV handler, no status message is shown
        /// while counting, only while cautareCV reads the file.
        /// </summary>
        private void cautareCVToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            openRegCVDataFile.InitialDirectory = globalVar.cvDataDirectory;
            openRegCVDataFile.Multiselect      = false;
            openRegCVDataFile.FileName         = string.Empty;
            openRegCVDataFile.Filter           = "csv files (CV_*.csv)|CV_*.csv|All files|*.*";
            openRegCVDataFile.FilterIndex      = 1;
            openRegCVDataFile.RestoreDirectory = true;
            if (openRegCVDataFile.ShowDialog() == DialogResult.OK)
            {
                globalVar.cvDataInputFileName = openRegCVDataFile.FileName;
                Int32 cvNumber = globalVar.linesCounter(globalVar.cvDataInputFileName);
                if (0 <= cvNumber && cvNumber <= 2000000)
                {
                    String stbText = String.Format(" ASTEPTATI ! Se citeste fisierul \"{0}\"", Path.GetFileName(globalVar.cvDataInputFileName));
                    Cursor = Cursors.WaitCursor;
                    toolStripStatusLabel1.Text = stbText;
                    RegCVStatusStrip.Refresh();
                    var cv_file_srch = new cautareCV(globalVar.cvDataInputFileName);
                    toolStripStatusLabel1.Text = globalVar.txtStatusBar;
                    RegCVStatusStrip.Refresh();
                    Cursor = Cursors.Default;
                    cv_file_srch.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here explicitly.
                    cv_file_srch.Dispose();
                }
                else if (cvNumber > 2000000)
                {
                    MessageBox.Show("Numar CV: " + cvNumber + "\n\n"
                                  + "Fisierul " + Path.GetFileName(globalVar.cvDataInputFileName) + " contine mai mult de " + 2000000 + " CV.\n"
                                  + "Va rugam sa utilizati optiunea de divizare a fisierului.", "FISIER CV MARE", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /* Conecteaza la serverul CV */
        private void conectareServerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Both flags are cleared before the dialog, so only values set while conectareServer
            // is open are acted on. If both end up true, the DG form opens first and then the CV
            // search.
            globalVar.bFlFisierDG = globalVar.bFlFisierCV = false;
            var connect = new conectareServer();
            connect.ShowDialog();
            // Nothing is opened unless globalVar.bFlReceptieCorecta is true. The received path
            // comes from globalVar.numeFisierReceptionat, not cvDataInputFileName.
            if (globalVar.bFlReceptieCorecta)
            {
                if (globalVar.bFlFisierDG)
                {
                    var dateGeneraleFrm = new dateGenerale(globalVar.numeFisierReceptionat);
                    dateGeneraleFrm.ShowDialog();
                }
                if (globalVar.bFlFisierCV)
                {
                    Cursor = Cursors.WaitCursor;
                    Int32 cvNumber = globalVar.linesCounter(globalVar.numeFisierReceptionat);
                    Cursor = Cursors.Default;
                    // Applies the same 0 to 2,000,000 rule as the search handler. A negative count
                    // again shows nothing.
                    if (0 <= cvNumber && cvNumber <= 2000000)
                    {
                        Cursor = Cursors.WaitCursor;
                        var cvReceived = new cautareCV(globalVar.numeFisierReceptionat);
                        Cursor = Cursors.Default;
                        cvReceived.ShowDialog();
                        cvReceived.Dispose();
                    }
                    else if (cvNumber > 2000000)
                    {
                        MessageBox.Show("Numar CV: " + cvNumber + "\n\n"
                                      + "Fisierul " + Path.GetFileName(globalVar.numeFisierReceptionat) + " contine mai mult de " + 2000000 + " CV.\n"
                                      + "Va rugam sa utilizati optiunea de divizare a fisierului.", "FISIER CV MARE", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void ajutorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The manual is expected at a fixed name inside globalVar.helpDirectory.
            string myHelpFile = Path.Combine(globalVar.helpDirectory, "RegCV_manual.pdf");
            try
            {
                // Opening a .pdf through Process.Start relies on the shell file association. A
                // missing file or a missing associated program raises Win32Exception, which is
                // caught below. Under Mono on Linux Process.Start does not hand a document to its
                // program, so there the manual is given to xdg-open.
                if (Environment.OSVersion.Platform == PlatformID.Unix && File.Exists(myHelpFile))
                    Process.Start("xdg-open", "\"" + myHelpFile + "\"");
                else
                    Process.Start(myHelpFile);
            }
            catch (System.ComponentModel.Win32Exception exc)
            {
                // Writes the message to the console as well as showing the dialog, so it only
                // reaches whatever console the process has attached.
                Console.WriteLine(exc.Message);
                MessageBox.Show(String.Format("Fisierul cu manualul (\"{0}\") nu exista sau nu are formatul corespunzator.", myHelpFile), "Fisier HELP", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /* Informatii referitoare la aplicatie */
        private void despreRecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modally and not disposed afterwards. Also reached from the Info toolbar icon.
            var about = new aboutRegCv();
            about.ShowDialog();
        }
    }
}
