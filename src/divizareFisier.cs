/*
 * Reads a record file whose first two lines are headers, counts the records after them, and lets
 * the user split it into numbered CSV parts of a chosen maximum size. The constructor fills
 * globalVar.numePart, globalVar.dataExportBD and globalVar.nNrCV from the file. It then enables
 * only the part sizes that fit that count and preselects one, while the radio buttons keep nrMaxCV
 * in step with the selection. The Continue handler divides the count by nrMaxCV, asks for
 * confirmation and calls splitCvFile. splitCvFile prepares a dated folder under
 * globalVar.cvDataDirectory and copies the two header lines plus a slice of records into each
 * part. Both the Continue and Cancel paths end by closing the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.IO;

namespace RegCV
{
    /// <summary>
    /// Dialog for the split workflow; its state is shared with globalVar, which the constructor
    /// writes and the Continue handler and splitCvFile read back.
    /// </summary>
    public class divizareFisier : Form
    {
        /// <summary>
        /// Folder the parts are written to. splitCvFile sets it from the current date and
        /// btn_Continua_Click reads it afterwards for the success message, so it only holds a path
        /// once a split has been attempted.
        /// </summary>
        private string splitFilesDestinationPath = string.Empty;

        /// <summary>
        /// Records per part file, set by the constructor's range checks and by
        /// radioButton_CheckedChanged. btn_Continua_Click uses it as the divisor and splitCvFile as
        /// the inner loop count, so it must be nonzero when Continue is pressed.
        /// </summary>
        private int nrMaxCV;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label numarCV;
        private System.Windows.Forms.Label label_fisierDG;
        private System.Windows.Forms.Label numberOfCertsLabel;
        private System.Windows.Forms.Label fileNameLabel;
        private System.Windows.Forms.GroupBox groupBox_NumarCV;
        private System.Windows.Forms.RadioButton radioButton_2000000;
        private System.Windows.Forms.RadioButton radioButton_1500000;
        private System.Windows.Forms.RadioButton radioButton_1000000;
        private System.Windows.Forms.RadioButton radioButton_500000;
        private System.Windows.Forms.RadioButton radioButton_200000;
        private System.Windows.Forms.RadioButton radioButton_100000;
        private System.Windows.Forms.Button btn_Continua;
        private System.Windows.Forms.Button btnRenunta;
        private System.Windows.Forms.Label copyrightLabel;

        #region public methods

        /// <summary>
        /// Reads strFileName once, storing its first line, its second line and the record count in
        /// globalVar, then decides which part sizes can be chosen.
        /// </summary>
        public divizareFisier(string strFileName)
        {
            InitializeComponent();
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ControlBox = false;
            copyrightLabel.Text = globalVar.txtCopyright;

            try
            {
                using (StreamReader sr = new StreamReader(strFileName))
                {
                    string strLine;
                    int linii = 0;
                    // The loop ends at end of file or at the first empty line, so linii counts
                    // only the lines before any blank line and nothing after it is read.
                    while (string.IsNullOrEmpty(strLine = sr.ReadLine()) == false)
                    {
                        linii++;

                        if (linii == 1)
                        {
                            globalVar.numePart = strLine; 
                        }

                        if (linii == 2)
                        {
                            globalVar.dataExportBD = strLine;
                        }
                    }
                    // The two header lines are excluded, e.g. 150002 counted lines give 150000
                    // records; a file with fewer than two lines gives a negative count, which
                    // falls into the under-100000 branch below.
                    globalVar.nNrCV = linii - 2;
                }
            }
            catch
            {
                // Any failure opening or reading the file reports the file name and closes the
                // dialog, skipping all the size checks below.
                MessageBox.Show(string.Format(@"Eroare deschidere fisier {0}.", strFileName), "EROARE", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }

            // Files with fewer than 100000 records are not split; the user is told the count and
            // the dialog closes.
            if (globalVar.nNrCV < 100000)
            {
                MessageBox.Show(string.Format("Fisierul {0} contine {1} certificate verzi.\n\nAcest fisier nu va fi divizat.",
                    Path.GetFileName(globalVar.cvDataInputFileName), globalVar.nNrCV), @"Divizare fisier CV", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }

            fileNameLabel.Text = string.Format(@"Nume fisier:   {0}", Path.GetFileName(strFileName));
            numberOfCertsLabel.Text = string.Format(@"Numar Certificate Verzi:   {0}", globalVar.nNrCV);

            // Enables Continue and the size group; the branches below then enable exactly the
            // sizes that are less than or equal to the record count.
            this.stareButonContinua = this.stareGroupBoxNumarCV = true;

            // The ranges are disjoint and together cover every count from 100000 up, so exactly
            // one branch runs. Setting Checked raises radioButton_CheckedChanged, which already
            // parses the button text into nrMaxCV, so the explicit assignment repeats the same
            // value.
            if (globalVar.nNrCV >= 100000 && globalVar.nNrCV < 200000)
            {
                this.stareRadioButton_100000 = true;
                this.stareRadioButton_200000 = this.stareRadioButton_500000 = this.stareRadioButton_1000000 = this.stareRadioButton_1500000 = this.stareRadioButton_2000000 = false;
                radioButton_100000.Checked = true;
                radioButton_100000.Focus();
                nrMaxCV = 100000;
            }
            if (globalVar.nNrCV >= 200000 && globalVar.nNrCV < 500000)
            {
                this.stareRadioButton_100000 = this.stareRadioButton_200000 = true;
                this.stareRadioButton_500000 = this.stareRadioButton_1000000 = this.stareRadioButton_1500000 = this.stareRadioButton_2000000 = false; 
                radioButton_100000.Checked = true;
                radioButton_100000.Focus();
                nrMaxCV = 100000;
            }
            // For counts from 500000 to 1999999 the preselected size is one step below the largest
            // enabled size, e.g. 750000 records enables sizes up to 500000 and preselects 200000.
            if (globalVar.nNrCV >= 500000 && globalVar.nNrCV < 1000000)
            {
                this.stareRadioButton_500000 = true;
                this.stareRadioButton_100000 = this.stareRadioButton_200000 = true;
                this.stareRadioButton_1000000 = this.stareRadioButton_1500000 = this.stareRadioButton_2000000 = false; 
                radioButton_200000.Checked = true;
                radioButton_200000.Focus();
                nrMaxCV = 200000;
            }
            if (globalVar.nNrCV >= 1000000 && globalVar.nNrCV < 1500000)
            {
                this.stareRadioButton_1000000 = true;
                this.stareRadioButton_500000 = true;
                this.stareRadioButton_100000 = this.stareRadioButton_200000 = true;
                this.stareRadioButton_1500000 = this.stareRadioButton_2000000 = false; 
                radioButton_500000.Checked = true;
                radioButton_500000.Focus();
                nrMaxCV = 500000;
            }
            if (globalVar.nNrCV >= 1500000 && globalVar.nNrCV < 2000000)
            {
                this.stareRadioButton_1000000 = this.stareRadioButton_1500000 = true;
                this.stareRadioButton_500000 = true;
                this.stareRadioButton_100000 = this.stareRadioButton_200000 = true;
                this.stareRadioButton_2000000 = false; 
                radioButton_1000000.Checked = true;
                radioButton_1000000.Focus();
                nrMaxCV = 1000000;
            }
            // At 2000000 records or more every size is enabled, and 1000000 stays preselected.
            if (globalVar.nNrCV >= 2000000)
            {
                this.stareRadioButton_1000000 = this.stareRadioButton_1500000 = this.stareRadioButton_2000000 = true;
                this.stareRadioButton_500000 = true;
                this.stareRadioButton_100000 = this.stareRadioButton_200000 = true; 
                radioButton_1000000.Checked = true;
                radioButton_1000000.Focus();
                nrMaxCV = 1000000;
            }
        }
        #endregion

        #region access properties

        /// <summary>
        /// Each of these properties maps directly to the Enabled flag of one control; the
        /// constructor uses them to switch options on and off.
        /// </summary>
        public bool stareButonContinua { get { return btn_Continua.Enabled; } set { btn_Continua.Enabled = value; } }
        public bool stareGroupBoxNumarCV { get { return groupBox_NumarCV.Enabled; } set { groupBox_NumarCV.Enabled = value; } }

        public bool stareRadioButton_100000 { get { return radioButton_100000.Enabled; } set { radioButton_100000.Enabled = value; } }
        public bool stareRadioButton_200000 { get { return radioButton_200000.Enabled; } set { radioButton_200000.Enabled = value; } }
        public bool stareRadioButton_500000 { get { return radioButton_500000.Enabled; } set { radioButton_500000.Enabled = value; } }
        public bool stareRadioButton_1000000 { get { return radioButton_1000000.Enabled; } set { radioButton_1000000.Enabled = value; } }
        public bool stareRadioButton_1500000 { get { return radioButton_1500000.Enabled; } set { radioButton_1500000.Enabled = value; } }
        public bool stareRadioButton_2000000 { get { return radioButton_2000000.Enabled; } set { radioButton_2000000.Enabled = value; } }
        #endregion

        #region private methods

        /// <summary>
        /// Shared handler for all six size buttons. CheckedChanged fires both for the button being
        /// cleared and for the one being set, so only the checked sender updates nrMaxCV. The text
        /// uses dots as thousands separators, e.g. "1.500.000" becomes 1500000 once they are
        /// removed.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;

            if (rb.Checked)
            {
                nrMaxCV = Convert.ToInt32(rb.Text.Replace(".", ""));
            }
        }

        /// <summary>
        /// Creates or empties the dated destination folder, then writes nrFiles parts from
        /// cvFileName, with the last part holding lastFileSize records when that is positive. It
        /// shows a message and returns false when the folder cannot be created or emptied, when the
        /// user declines to empty it, or when a part cannot be written; parts already written stay
        /// in the folder.
        /// </summary>
        private bool splitCvFile(string cvFileName, int nrFiles, int lastFileSize)
        {
            // The folder name is the current date as day-month-year, so repeated runs on the same
            // day target the same folder and meet the emptiness check below.
            splitFilesDestinationPath = Path.Combine(globalVar.cvDataDirectory, System.DateTime.Now.ToString("dd-MM-yyyy"));
            try
            {
                if (Directory.Exists(splitFilesDestinationPath) == false)
                {
                    Directory.CreateDirectory(splitFilesDestinationPath);
                }
            }
            catch
            {
                MessageBox.Show(string.Format("Directorul {0} nu exista si nu poate fi creat.\nVerificati daca aveti drepturi de scriere in locatia respectiva.\n",
                    splitFilesDestinationPath), "Eroare creare director", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            // A non-empty folder is cleared only after the user confirms; its files are deleted
            // first, then its subdirectories recursively.
            if (Directory.EnumerateFileSystemEntries(splitFilesDestinationPath).Any())
            {
                if (MessageBox.Show(
                    string.Format("Directorul \"{0}\" nu este gol.\nFisierele din acest director vor fi sterse.\n\n", splitFilesDestinationPath) +
                    "Pentru a continua, apasati butonul \"OK\"; pentru a abandona operatiunea, apasati \"Cancel\".", "Golire director destinatie",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    // Choosing Cancel closes the dialog and returns false, so btn_Continua_Click
                    // still shows its error message before closing.
                    Close();
                    return false;
                }
                else
                {
                    DirectoryInfo di = new DirectoryInfo(splitFilesDestinationPath);

                    try
                    {
                        foreach (var file in di.GetFiles())
                        {
                            file.Delete();
                        }

                        foreach (var drt in di.GetDirectories())
                        {
                            drt.Delete(true);
                        }
                    }
                    catch
                    {
                        MessageBox.Show(string.Format("Fisierele din directorul \"{0}\" nu pot fi sterse.\nVerificati daca sunt deschise in alt program.\n",
                            splitFilesDestinationPath), "Eroare golire director", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return false;
                    }
                }
            }

            // An exception while opening or reading the source is not caught in this method and
            // reaches the caller.
            using (TextReader tr = File.OpenText(cvFileName))
            {
                // The two header lines are read once and written at the top of every part, so each
                // part keeps the source's header layout.
                string header = tr.ReadLine();
                string skipLine = tr.ReadLine();
                string strSerieCV = string.Empty;

                // imax counts the full-size parts. E.g. 450000 records with nrMaxCV 100000 give
                // nrFiles 5 and lastFileSize 50000, so four parts of 100000 are written in this
                // loop and the fifth in the block after it.
                int imax = lastFileSize > 0 ? nrFiles - 1 : nrFiles;
                for (int i = 0; i < imax; i++)
                {
                    // Part numbers are zero-padded to three digits, e.g. an input named data.csv
                    // yields data_Part001.csv, data_Part002.csv and so on.
                    string destinationFile = Path.Combine(splitFilesDestinationPath, string.Format(@"{0}_Part{1,3}.csv", Path.GetFileNameWithoutExtension(cvFileName), (i + 1).ToString("000")));
                    try
                    {
                        using (StreamWriter sw = new StreamWriter(destinationFile, false))
                        {
                            // header info
                            sw.WriteLine(header);
                            sw.WriteLine(skipLine);

                            // CV file data
                            for (int j = 0; j < nrMaxCV; j++)
                            {
                                // The reader is shared across all parts, so each part continues
                                // exactly where the previous one stopped and the parts follow the
                                // source's record order.
                                strSerieCV = tr.ReadLine();
                                sw.WriteLine(strSerieCV);
                            }
                        }
                    }
                    catch
                    {
                        MessageBox.Show(string.Format("Eroare creare/scriere/inchidere fisier \"{0}\".", destinationFile),
                            "EROARE FISIER DESTINATIE DIVIZARE", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return false;
                    }
                }

                if (lastFileSize > 0)
                {
                    // The remainder part takes the last number, nrFiles, padded the same way as
                    // the full parts.
                    string destinationFile = Path.Combine(splitFilesDestinationPath, string.Format(@"{0}_Part{1}.csv", Path.GetFileNameWithoutExtension(cvFileName), nrFiles.ToString("000")));
                    try
                    {
                        using (StreamWriter sw = new StreamWriter(destinationFile, false))
                        {
                            // header info
                            sw.WriteLine(header);
                            sw.WriteLine(skipLine);

                            // CV file data
                            for (int j = 0; j < lastFileSize; j++)
                            {
                                strSerieCV = tr.ReadLine();
                                sw.WriteLine(strSerieCV);
                            }
                        }
                    }
                    catch
                    {
                        MessageBox.Show(string.Format("Eroare creare/scriere/inchidere fisier \"{0}\".", destinationFile),
                            "EROARE FISIER DESTINATIE DIVIZARE", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Works out the split from globalVar.nNrCV and nrMaxCV, e.g. 1250000 records at 500000
        /// each give 2 full parts and a remainder of 250000, so nrFiles becomes 3.
        /// </summary>
        private void btn_Continua_Click(object sender, EventArgs e)
        {
            int nrFiles = globalVar.nNrCV / nrMaxCV;
            int lastFileNrItems = globalVar.nNrCV % nrMaxCV;
            if (lastFileNrItems > 0)
            {
                nrFiles++;
            }

            // The confirmation lists how many full parts and remainder parts will be created
            // before any file is touched.
            string fileMsg = string.Format("In urma divizarii fisierului \"{0}\" vor fi create {1} fisiere:\n",
                Path.GetFileName(globalVar.cvDataInputFileName), nrFiles);
            fileMsg += string.Format("    - {0} fisiere care contin {1} CV;\n", lastFileNrItems > 0 ? nrFiles - 1 : nrFiles, nrMaxCV);
            if (lastFileNrItems > 0)
            {
                fileMsg += string.Format("    - 1 fisier care contine {0} CV.\n", lastFileNrItems);
            }
            fileMsg += "\n";
            fileMsg += "Fisierele rezultate vor fi salvate in directorul \"\\Date_CV\\zz-ll-aaaa\", unde zz-ll-aaaaa reprezinta data curenta.\n\n";
            fileMsg += "In functie de lungimea (numar CV) fisierului care va fi divizat aceasta operatiune poate dura cateva zeci de secunde.\n\n";
            fileMsg += "Pentru a continua, apasati butonul \"OK\"; pentru a abandona operatiunea, apasati \"Cancel\".\n";

            // Cancel closes the dialog before the destination folder is created or emptied.
            if (MessageBox.Show(fileMsg, "DIVIZARE FISIERE", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
            {
                Close();
                return;
            }

            // The split runs synchronously on the UI thread, so the wait cursor is the only
            // feedback until splitCvFile returns.
            Cursor = Cursors.WaitCursor;
            bool rezultat = splitCvFile(globalVar.cvDataInputFileName, nrFiles, lastFileNrItems);
            Cursor = Cursors.Default;

            //Show results info.
            if (rezultat)
            {
                MessageBox.Show(string.Format("Fisierul \"{0}\" a fost divizat in {1} fisiere.\n\nFisierele rezultate au fost salvate in directorul \"{2}\".",
                    globalVar.cvDataInputFileName, nrFiles, splitFilesDestinationPath), "SUCCES", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(string.Format("Eroare divizare fisier \"{0}\".", globalVar.cvDataInputFileName), 
                    "EROARE DIVIZARE FISIER CV", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The dialog closes after either outcome.
            this.Close();
        }

        /// <summary>
        /// Cancel button handler: closes the dialog without touching any file.
        /// </summary>
        private void btn_Renunta(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(divizareFisier));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numarCV = new System.Windows.Forms.Label();
            this.label_fisierDG = new System.Windows.Forms.Label();
            this.numberOfCertsLabel = new System.Windows.Forms.Label();
            this.fileNameLabel = new System.Windows.Forms.Label();
            this.groupBox_NumarCV = new System.Windows.Forms.GroupBox();
            this.radioButton_2000000 = new System.Windows.Forms.RadioButton();
            this.radioButton_1500000 = new System.Windows.Forms.RadioButton();
            this.radioButton_1000000 = new System.Windows.Forms.RadioButton();
            this.radioButton_500000 = new System.Windows.Forms.RadioButton();
            this.radioButton_200000 = new System.Windows.Forms.RadioButton();
            this.radioButton_100000 = new System.Windows.Forms.RadioButton();
            this.btn_Continua = new System.Windows.Forms.Button();
            this.btnRenunta = new System.Windows.Forms.Button();
            this.copyrightLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox_NumarCV.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numarCV);
            this.groupBox1.Controls.Add(this.label_fisierDG);
            this.groupBox1.Controls.Add(this.numberOfCertsLabel);
            this.groupBox1.Controls.Add(this.fileNameLabel);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(421, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fisier sursa (fisier CV)";
            // 
            // numarCV
            // 
            this.numarCV.AutoSize = true;
            this.numarCV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numarCV.Location = new System.Drawing.Point(172, 61);
            this.numarCV.Name = "numarCV";
            this.numarCV.Size = new System.Drawing.Size(0, 16);
            this.numarCV.TabIndex = 3;
            // 
            // label_fisierDG
            // 
            this.label_fisierDG.AutoSize = true;
            this.label_fisierDG.Location = new System.Drawing.Point(106, 35);
            this.label_fisierDG.Name = "label_fisierDG";
            this.label_fisierDG.Size = new System.Drawing.Size(0, 16);
            this.label_fisierDG.TabIndex = 2;
            // 
            // numberOfCertsLabel
            // 
            this.numberOfCertsLabel.AutoSize = true;
            this.numberOfCertsLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberOfCertsLabel.Location = new System.Drawing.Point(9, 62);
            this.numberOfCertsLabel.Name = "numberOfCertsLabel";
            this.numberOfCertsLabel.Size = new System.Drawing.Size(173, 18);
            this.numberOfCertsLabel.TabIndex = 1;
            this.numberOfCertsLabel.Text = "Numar Certificate Verzi:";
            // 
            // fileNameLabel
            // 
            this.fileNameLabel.AutoSize = true;
            this.fileNameLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileNameLabel.Location = new System.Drawing.Point(9, 33);
            this.fileNameLabel.Name = "fileNameLabel";
            this.fileNameLabel.Size = new System.Drawing.Size(91, 18);
            this.fileNameLabel.TabIndex = 0;
            this.fileNameLabel.Text = "Nume fisier:";
            // 
            // groupBox_NumarCV
            // 
            this.groupBox_NumarCV.Controls.Add(this.radioButton_2000000);
            this.groupBox_NumarCV.Controls.Add(this.radioButton_1500000);
            this.groupBox_NumarCV.Controls.Add(this.radioButton_1000000);
            this.groupBox_NumarCV.Controls.Add(this.radioButton_500000);
            this.groupBox_NumarCV.Controls.Add(this.radioButton_200000);
            this.groupBox_NumarCV.Controls.Add(this.radioButton_100000);
            this.groupBox_NumarCV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_NumarCV.Location = new System.Drawing.Point(12, 116);
            this.groupBox_NumarCV.Name = "groupBox_NumarCV";
            this.groupBox_NumarCV.Size = new System.Drawing.Size(238, 213);
            this.groupBox_NumarCV.TabIndex = 1;
            this.groupBox_NumarCV.TabStop = false;
            this.groupBox_NumarCV.Text = "Nr.max. CV (in fisierele rezultate)";
            // 
            // radioButton_2000000
            // 
            this.radioButton_2000000.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_2000000.Location = new System.Drawing.Point(19, 180);
            this.radioButton_2000000.Name = "radioButton_2000000";
            this.radioButton_2000000.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton_2000000.Size = new System.Drawing.Size(110, 25);
            this.radioButton_2000000.TabIndex = 5;
            this.radioButton_2000000.TabStop = true;
            this.radioButton_2000000.Text = "2.000.000";
            this.radioButton_2000000.UseVisualStyleBackColor = true;
            this.radioButton_2000000.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_1500000
            // 
            this.radioButton_1500000.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_1500000.Location = new System.Drawing.Point(19, 149);
            this.radioButton_1500000.Name = "radioButton_1500000";
            this.radioButton_1500000.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton_1500000.Size = new System.Drawing.Size(110, 25);
            this.radioButton_1500000.TabIndex = 4;
            this.radioButton_1500000.TabStop = true;
            this.radioButton_1500000.Text = "1.500.000";
            this.radioButton_1500000.UseVisualStyleBackColor = true;
            this.radioButton_1500000.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_1000000
            // 
            this.radioButton_1000000.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_1000000.Location = new System.Drawing.Point(19, 118);
            this.radioButton_1000000.Name = "radioButton_1000000";
            this.radioButton_1000000.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton_1000000.Size = new System.Drawing.Size(110, 25);
            this.radioButton_1000000.TabIndex = 3;
            this.radioButton_1000000.TabStop = true;
            this.radioButton_1000000.Text = "1.000.000";
            this.radioButton_1000000.UseVisualStyleBackColor = true;
            this.radioButton_1000000.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_500000
            // 
            this.radioButton_500000.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_500000.Location = new System.Drawing.Point(19, 87);
            this.radioButton_500000.Name = "radioButton_500000";
            this.radioButton_500000.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton_500000.Size = new System.Drawing.Size(110, 25);
            this.radioButton_500000.TabIndex = 2;
            this.radioButton_500000.TabStop = true;
            this.radioButton_500000.Text = "500.000";
            this.radioButton_500000.UseVisualStyleBackColor = true;
            this.radioButton_500000.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_200000
            // 
            this.radioButton_200000.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_200000.Location = new System.Drawing.Point(19, 56);
            this.radioButton_200000.Name = "radioButton_200000";
            this.radioButton_200000.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton_200000.Size = new System.Drawing.Size(110, 25);
            this.radioButton_200000.TabIndex = 1;
            this.radioButton_200000.TabStop = true;
            this.radioButton_200000.Text = "200.000";
            this.radioButton_200000.UseVisualStyleBackColor = true;
            this.radioButton_200000.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton_100000
            // 
            this.radioButton_100000.CausesValidation = false;
            this.radioButton_100000.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_100000.Location = new System.Drawing.Point(19, 25);
            this.radioButton_100000.Name = "radioButton_100000";
            this.radioButton_100000.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton_100000.Size = new System.Drawing.Size(110, 25);
            this.radioButton_100000.TabIndex = 0;
            this.radioButton_100000.TabStop = true;
            this.radioButton_100000.Text = "100.000";
            this.radioButton_100000.UseVisualStyleBackColor = true;
            this.radioButton_100000.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // btn_Continua
            // 
            this.btn_Continua.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Continua.Image = ((System.Drawing.Image)(resources.GetObject("btn_Continua.Image")));
            this.btn_Continua.Location = new System.Drawing.Point(275, 211);
            this.btn_Continua.Name = "btn_Continua";
            this.btn_Continua.Size = new System.Drawing.Size(158, 48);
            this.btn_Continua.TabIndex = 2;
            this.btn_Continua.UseVisualStyleBackColor = false;
            this.btn_Continua.Click += new System.EventHandler(this.btn_Continua_Click);
            // 
            // btnRenunta
            // 
            this.btnRenunta.BackColor = System.Drawing.SystemColors.Control;
            this.btnRenunta.Image = ((System.Drawing.Image)(resources.GetObject("btnRenunta.Image")));
            this.btnRenunta.Location = new System.Drawing.Point(275, 279);
            this.btnRenunta.Name = "btnRenunta";
            this.btnRenunta.Size = new System.Drawing.Size(158, 50);
            this.btnRenunta.TabIndex = 3;
            this.btnRenunta.UseVisualStyleBackColor = false;
            this.btnRenunta.Click += new System.EventHandler(this.btn_Renunta);
            // 
            // copyrightLabel
            // 
            this.copyrightLabel.AutoSize = true;
            this.copyrightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.copyrightLabel.Location = new System.Drawing.Point(12, 332);
            this.copyrightLabel.Name = "copyrightLabel";
            this.copyrightLabel.Size = new System.Drawing.Size(99, 15);
            this.copyrightLabel.TabIndex = 4;
            this.copyrightLabel.Text = "(c) BELNEZO SA ...";
            // 
            // divizareFisier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 356);
            this.Controls.Add(this.copyrightLabel);
            this.Controls.Add(this.btnRenunta);
            this.Controls.Add(this.btn_Continua);
            this.Controls.Add(this.groupBox_NumarCV);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "divizareFisier";
            this.Text = "Divizare Fisier Certificate Verzi";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_NumarCV.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
