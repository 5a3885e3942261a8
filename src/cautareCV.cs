/*
 * Provides a Windows Forms search window over the green-certificate records in globalVar.listCV.
 * The constructor loads the records. It then collects the distinct year, month and SRE code values
 * found at fixed positions in each certificate code, and these fill the dropdowns when the code
 * criterion is checked. Checking any of the three criterion boxes enables its inputs and the
 * search button. A search walks the whole list and stores the positions of matching records in
 * pozElem; the virtual list view and the CSV export both read records through those positions.
 * Renunta clears pozElem and the shared list before closing.
 */
namespace RegCV
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public class cautareCV : Form
    {
        /// <summary>
        /// Count of distinct years stored so far in anEmitere; it is also the next free slot in
        /// that array.
        /// </summary>
        private int nrAni;
        /// <summary>
        /// Count of distinct months stored so far in lunaEmitere; it is also the next free slot in
        /// that array.
        /// </summary>
        private int nrLuni;
        private IContainer components;
        private TextBox textBox_nrCV;
        private TextBox textBox_dateExport;
        private GroupBox gpBox_criteriiCautare;
        private CheckBox cb_dataExpirare;
        private CheckBox cb_stareCertificat;
        private CheckBox cb_cod_certificat;
        private GroupBox gd_codCertificatVerde;
        private ComboBox cb_codSre;
        private ComboBox cb_lunaEmitere;
        private TextBox numarCvTextBox;
        private TextBox tb_numarCV;
        private TextBox codSreTextBox;
        private TextBox lunaProdTextBox;
        private TextBox anProdTextBox;
        private GroupBox gb_stareCertificat;
        private CheckBox cb_toate;
        private CheckBox cb_Anulat;
        private CheckBox cb_Consumat;
        private CheckBox cb_Expirat;
        private CheckBox cb_Blocat;
        private CheckBox cb_Valabil;
        private Label label1;
        private TextBox ajutorCautareCV;
        private TextBox tB_NrCvReturnate;
        private Button btnCautare;
        private Button btnSalvare;
        private Button button_Renunta;
        private Label label2;
        private Label label3;
        private Label label4;
        private string[] informCV = new string[40];
        /// <summary>
        /// Distinct two-digit values taken from the certificate codes. Unused slots stay 0 and are
        /// removed at the end of the constructor.
        /// </summary>
        private int[] anEmitere = new int[40];
        private int[] lunaEmitere = new int[40];
        private int[] codSre = new int[40];
        /// <summary>
        /// Starts at 1, unlike nrAni and nrLuni. The first SRE code therefore lands in slot 1, and
        /// slot 0 keeps its default 0 until the zero filter drops it.
        /// </summary>
        private int nrCodSRE = 1;
        /// <summary>
        /// Indices into globalVar.listCV of the records that matched the last search, in list
        /// order. Entry i is the record shown on row i of the virtual list and written as row i of
        /// the CSV.
        /// </summary>
        private List<int> pozElem = new List<int>();
        public TextBox textBox_NumePart;
        private ComboBox cb_anEmitere;
        private DateTimePicker dateExpirare;
        private ListView listViewCV;
        private ColumnHeader Nr_crt;
        private ColumnHeader Cod_certificat;
        private ColumnHeader Data_exp;
        private ColumnHeader Stare;
        private ColumnHeader Info_cota;
        private ColumnHeader Data_trans;
        private ColumnHeader Proprietar;
        private ProgressBar cautareCVProgressBar;
        /// <summary>
        /// Default help text. Each criterion handler restores it when its box is unchecked.
        /// </summary>
        private string txtHelp = "Alegeti un criteriu de cautare Certificate Verzi din grupul < CRITERII DE CAUTARE>." + Environment.NewLine +
                                 "Criterile de cautare se pot combina(selectand 2 sau 3 criterii).";
        private Label copyrightLabel;
        private SaveFileDialog openSaveFileDialog;
        private CheckBox cb_Rezervat;

        /// <summary>
        /// Buttons start greyed because nothing is searchable until a criterion is checked. The
        /// date picker is limited to 2010–2050 and shown as dd.MM.yyyy.
        /// </summary>
        public cautareCV(string strFileName)
        {
            this.InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.btnSalvare.Enabled = false;
            this.btnSalvare.BackColor = ColorTranslator.FromHtml("#dbdbdb");
            this.btnCautare.Enabled = false;
            this.btnCautare.BackColor = ColorTranslator.FromHtml("#dbdbdb");
            this.anProdTextBox.Text = "An" + Environment.NewLine + "prod." + Environment.NewLine + "E-SRE";
            this.lunaProdTextBox.Text = "Luna" + Environment.NewLine + "prod." + Environment.NewLine + "E-SRE";
            this.codSreTextBox.Text = Environment.NewLine + "Cod" + Environment.NewLine + "E-SRE";
            this.numarCvTextBox.Text = Environment.NewLine + "Numar CV" + Environment.NewLine;
            this.ajutorCautareCV.Text = this.txtHelp;
            this.copyrightLabel.Text = globalVar.txtCopyright;
            // The object is not kept. The next line reads globalVar.listCV.Count, so the list must
            // be loaded by the time this constructor returns.
            new informCV(strFileName);
            globalVar.nNrCV = globalVar.listCV.Count;
            this.textBox_NumePart.Text = globalVar.codParticipant;
            this.textBox_dateExport.Text = globalVar.dataExportBD;
            this.textBox_nrCV.Text = globalVar.nNrCV.ToString();
            this.tB_NrCvReturnate.Text = "0";
            this.dateExpirare.Format = DateTimePickerFormat.Custom;
            this.dateExpirare.CustomFormat = "dd.MM.yyyy";
            this.dateExpirare.MinDate = DateTime.Parse("2010-01-01");
            this.dateExpirare.MaxDate = DateTime.Parse("2050-12-31");
            this.cautareCVProgressBar.ForeColor = Color.DarkGray;
            this.cautareCVProgressBar.Style = ProgressBarStyle.Continuous;
            // Builds the distinct value sets. For example, code "2103…" goes to the else branch
            // and stores 21. A later "2203…" fails Contains at index 0 and is stored at slot 1; at
            // index 1 it is now contained, so it is not added again.
            foreach (globalVar._tagListCV itemCv in globalVar.listCV)
            {
                if (this.nrAni > 0)
                {
                    for (int index = 0; index < this.nrAni; ++index)
                    {
                        // Characters 0–1 of the code are the production year, 2–3 the month and
                        // 11–12 the SRE code. Convert.ToInt32 turns "03" into 3.
                        if (!this.anEmitere.Contains(Convert.ToInt32(new string(itemCv.szCodCertificat).Substring(0, 2))))
                        {
                            this.anEmitere[this.nrAni] = Convert.ToInt32(new string(itemCv.szCodCertificat).Substring(0, 2));
                            ++this.nrAni;
                        }
                    }
                }
                else
                {
                    this.anEmitere[0] = Convert.ToInt32(new string(itemCv.szCodCertificat).Substring(0, 2));
                    ++this.nrAni;
                }
                if (this.nrLuni > 0)
                {
                    for (int index = 0; index < this.nrLuni; ++index)
                    {
                        if (!this.lunaEmitere.Contains(Convert.ToInt32(new string(itemCv.szCodCertificat).Substring(2, 2))))
                        {
                            this.lunaEmitere[this.nrLuni] = Convert.ToInt32(new string(itemCv.szCodCertificat).Substring(2, 2));
                            ++this.nrLuni;
                        }
                    }
                }
                else
                {
                    this.lunaEmitere[0] = Convert.ToInt32(new string(itemCv.szCodCertificat).Substring(2, 2));
                    ++this.nrLuni;
                }
                if (this.nrCodSRE > 0)
                {
                    for (int index = 0; index < this.nrCodSRE; ++index)
                    {
                        if (!this.codSre.Contains(Convert.ToInt32(new string(itemCv.szCodCertificat).Substring(11, 2))))
                        {
                            this.codSre[this.nrCodSRE] = Convert.ToInt32(new string(itemCv.szCodCertificat).Substring(11, 2));
                            ++this.nrCodSRE;
                        }
                    }
                }
                else
                {
                    this.codSre[0] = Convert.ToInt32(new string(itemCv.szCodCertificat).Substring(11, 2));
                    ++this.nrCodSRE;
                }
            }
            // Drops the unused zero slots. A genuine value of 00 in a code would be dropped too
            // and would not appear in the dropdown.
            this.anEmitere = this.anEmitere.Where(c => c != 0).ToArray();
            this.lunaEmitere = this.lunaEmitere.Where(c => c != 0).ToArray();
            this.codSre = this.codSre.Where(c => c != 0).ToArray();
        }

        /// <summary>
        /// When checked, fills the three dropdowns from the distinct values and adds an "N/A" entry
        /// that means "do not filter on this part". When unchecked, it empties them and the number
        /// box, so re-checking does not duplicate items.
        /// </summary>
        private void cb_cod_certificat_CheckedChanged(object sender, EventArgs e)
        {
            string textAjutor = "Criteriul de cautare: Cod Certificate Verzi (codul de 22 cifre al CV)." + Environment.NewLine + "Cautarea se poate efectua dupa: an producere E-SRE (ultimele doua cifre ale anului), luna producere E-SRE, cod E-" +
                         " SRE." + "Se poate cauta CV si dupa numarul sau (numarul din Registru de Evidenta); se poate introduce doar o parte din acest numar." + Environment.NewLine +
                         "Parametrii de cautare se pot combina oricum.";
            if (this.cb_cod_certificat.Checked)
            {
                for (int index = 0; index < this.anEmitere.Length; ++index)
                    this.cb_anEmitere.Items.Add(this.anEmitere[index].ToString("00"));
                this.cb_anEmitere.Items.Add("N/A");
                for (int index = 0; index < this.lunaEmitere.Length; ++index)
                    this.cb_lunaEmitere.Items.Add(this.lunaEmitere[index].ToString("00"));
                this.cb_lunaEmitere.Items.Add("N/A");
                for (int index = 0; index < this.codSre.Length; ++index)
                    this.cb_codSre.Items.Add(this.codSre[index].ToString("00"));
                this.cb_codSre.Items.Add("N/A");
            }
            else
            {
                this.cb_anEmitere.Items.Clear();
                this.cb_anEmitere.Text = string.Empty;
                this.cb_lunaEmitere.Items.Clear();
                this.cb_lunaEmitere.Text = string.Empty;
                this.cb_codSre.Items.Clear();
                this.cb_codSre.Text = string.Empty;
                this.tb_numarCV.Text = string.Empty;
            }
            this.ajutorCautareCV.Text = this.cb_cod_certificat.Checked ? textAjutor : this.txtHelp;
            this.gd_codCertificatVerde.Enabled = this.cb_cod_certificat.Checked;
            // The search button is usable only while at least one of the three criteria is
            // checked. The same rule is repeated in the other criterion handlers.
            this.btnCautare.Enabled = this.cb_cod_certificat.Checked || this.cb_stareCertificat.Checked || this.cb_dataExpirare.Checked;
            if (this.cb_cod_certificat.Checked || this.cb_stareCertificat.Checked || this.cb_dataExpirare.Checked)
                this.btnCautare.BackColor = SystemColors.Control;
            else
                this.btnCautare.BackColor = ColorTranslator.FromHtml("#dbdbdb");
        }

        private void cb_anEmitere_Click(object sender, EventArgs e) => this.ajutorCautareCV.Text = "Ultimele 2 cifre ale anului in care E-SRE a fost produsa, asa cum apare in codul Certificatelor Verzi.";

        private void cb_lunaEmitere_Click(object sender, EventArgs e) => this.ajutorCautareCV.Text = "Luna in care E-SRE a fost produsa(doua cifre), asa cum apare in codul Certificatelor Verzi.";

        private void cb_codSre_Click(object sender, EventArgs e) => this.ajutorCautareCV.Text = "Tip Sursa Regenerabila de Energie (SRE). Codul SRE este format din doua cifre." + Environment.NewLine + " De exemplu:" + Environment.NewLine + "    01 - Eoliana" + Environment.NewLine + "    02 - Solara" + Environment.NewLine + "... 07 - Gaz de fermentarea namolurilor din instalatiile de epurare a apelor uzate.";

        private void tb_numarCV_Click(object sender, EventArgs e) => this.ajutorCautareCV.Text = "Numarul de ordine al Certificatelor Verzi corespunzator energiei electrice livrate de Operatorul economic acreditat (OEA).";

        /// <summary>
        /// Swallows every key except digits and control keys such as Backspace, so typed input
        /// stays numeric.
        /// </summary>
        private void tb_numarCV_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
                return;
            e.Handled = true;
        }

        /// <summary>
        /// Checking the state criterion selects every state plus TOATE and locks the individual
        /// boxes, so TOATE governs until it is unchecked.
        /// </summary>
        private void cb_stareCertificat_CheckedChanged(object sender, EventArgs e)
        {
            string textAjutor = "Criteriul de cautare: Stare Certificate Verzi." + Environment.NewLine + "Cautarea se poate efectua dupa starea CV (Valabil, Blocat, Expirat, Consumat, Anulat, Rezervat)" + Environment.NewLine + "Aceste stari se pot combina (de exemplu pot fi cautate Certificatele Verzi blocate si anulate).";
            this.ajutorCautareCV.Text = this.cb_stareCertificat.Checked ? textAjutor : this.txtHelp;
            this.gb_stareCertificat.Enabled = this.cb_stareCertificat.Checked;
            if (this.cb_stareCertificat.Checked)
            {
                this.cb_Valabil.Checked = this.cb_Blocat.Checked = this.cb_Expirat.Checked = this.cb_Consumat.Checked = this.cb_Anulat.Checked = this.cb_Rezervat.Checked = true;
                this.cb_Valabil.Enabled = this.cb_Blocat.Enabled = this.cb_Expirat.Enabled = this.cb_Consumat.Enabled = this.cb_Anulat.Enabled = this.cb_Rezervat.Enabled = false;
                this.cb_toate.Enabled = true;
                this.cb_toate.Checked = true;
            }
            else
            {
                this.cb_Valabil.Checked = this.cb_Blocat.Checked = this.cb_Expirat.Checked = this.cb_Consumat.Checked = this.cb_Anulat.Checked = this.cb_Rezervat.Checked = this.cb_toate.Checked = false;
                this.cb_Valabil.Enabled = this.cb_Blocat.Enabled = this.cb_Expirat.Enabled = this.cb_Consumat.Enabled = this.cb_Anulat.Enabled = this.cb_Rezervat.Checked = this.cb_toate.Enabled = false;
            }
            this.btnCautare.Enabled = this.cb_cod_certificat.Checked || this.cb_stareCertificat.Checked || this.cb_dataExpirare.Checked;
            if (this.cb_cod_certificat.Checked || this.cb_stareCertificat.Checked || this.cb_dataExpirare.Checked)
                this.btnCautare.BackColor = SystemColors.Control;
            else
                this.btnCautare.BackColor = ColorTranslator.FromHtml("#dbdbdb");
        }

        /// <summary>
        /// Click fires after the box has toggled, so Checked is already the new value. Unchecking
        /// TOATE clears the individual states and unlocks them for a manual choice.
        /// </summary>
        private void cb_toate_Click(object sender, EventArgs e)
        {
            if (this.cb_toate.Checked)
            {
                this.cb_Valabil.Checked = this.cb_Blocat.Checked = this.cb_Expirat.Checked = this.cb_Consumat.Checked = this.cb_Anulat.Checked = this.cb_Rezervat.Checked = true;
                this.cb_Valabil.Enabled = this.cb_Blocat.Enabled = this.cb_Expirat.Enabled = this.cb_Consumat.Enabled = this.cb_Anulat.Enabled = this.cb_Rezervat.Enabled = false;
                this.cb_toate.Enabled = true;
            }
            else
            {
                this.cb_Valabil.Checked = this.cb_Blocat.Checked = this.cb_Expirat.Checked = this.cb_Consumat.Checked = this.cb_Anulat.Checked = this.cb_Rezervat.Checked = false;
                this.cb_Valabil.Enabled = this.cb_Blocat.Enabled = this.cb_Expirat.Enabled = this.cb_Consumat.Enabled = this.cb_Anulat.Enabled = this.cb_Rezervat.Enabled = true;
                this.cb_toate.Enabled = true;
            }
        }

        private void cb_dataExpirare_CheckedChanged_1(object sender, EventArgs e)
        {
            string textAjutor = "Criteriul de cautare: Data expirare Certificate Verzi." + Environment.NewLine + "Cautarea se efectuaza dupa data de expirare a Certificatelor Verzi." + Environment.NewLine + "Vor fi afisate Certificatele Verzi care expira inainte de data selecatta de utilizator (inclusiv ziua selectata).";
            this.ajutorCautareCV.Text = this.cb_dataExpirare.Checked ? textAjutor : this.txtHelp;
            this.dateExpirare.Enabled = this.cb_dataExpirare.Checked;
            this.btnCautare.Enabled = this.cb_cod_certificat.Checked || this.cb_stareCertificat.Checked || this.cb_dataExpirare.Checked;
            if (this.cb_cod_certificat.Checked || this.cb_stareCertificat.Checked || this.cb_dataExpirare.Checked)
                this.btnCautare.BackColor = SystemColors.Control;
            else
                this.btnCautare.BackColor = ColorTranslator.FromHtml("#dbdbdb");
        }

        /// <summary>
        /// Runs a full pass over globalVar.listCV. A record is kept when it passes every checked
        /// criterion, and its index is appended to pozElem. The list view is then sized to the
        /// result.
        /// </summary>
        private void btnCautare_Click(object sender, EventArgs e)
        {
            // Clears the previous result and shrinks the virtual list to 0 first, so the view does
            // not request rows for stale positions while the new search runs.
            if (this.listViewCV.Items.Count > 0)
            {
                this.pozElem.Clear();
                this.listViewCV.VirtualListSize = this.pozElem.Count;
                this.listViewCV.Invalidate(true);
                this.tB_NrCvReturnate.Text = this.pozElem.Count.ToString();
                this.tB_NrCvReturnate.Refresh();
                this.cautareCVProgressBar.Value = 0;
            }
            this.Cursor = Cursors.WaitCursor;
            // The bar advances every nNrCV/20 records, about 20 updates in all. For example, 1000
            // records give a step of 50. Under 20 records the step becomes the whole count.
            int pasProgres = globalVar.nNrCV / 20;
            if (pasProgres < 1)
                pasProgres = globalVar.nNrCV;
            int contorPas = 0;
            this.cautareCVProgressBar.Minimum = 0;
            // Maximum is count-1 because the bar is set to the zero-based index of the last
            // processed item (0 for an empty list).
            this.cautareCVProgressBar.Maximum = Math.Max(globalVar.nNrCV - 1, 0);
            int pozitie = 0;
            // Selecting "N/A", or nothing, disables the filter for that code part.
            bool filtruAn = this.cb_anEmitere.SelectedItem != null && this.cb_anEmitere.SelectedItem.ToString() != "N/A";
            bool filtruLuna = this.cb_lunaEmitere.SelectedItem != null && this.cb_lunaEmitere.SelectedItem.ToString() != "N/A";
            bool filtruCodSre = this.cb_codSre.SelectedItem != null && this.cb_codSre.SelectedItem.ToString() != "N/A";
            bool filtruNumar = this.tb_numarCV.Text != null;
            string anCautat = filtruAn ? this.cb_anEmitere.SelectedItem.ToString() : string.Empty;
            string lunaCautata = filtruLuna ? this.cb_lunaEmitere.SelectedItem.ToString() : string.Empty;
            string codSreCautat = filtruCodSre ? this.cb_codSre.SelectedItem.ToString() : string.Empty;
            string numarCautat = this.tb_numarCV.Text;
            int nrCifre = this.tb_numarCV.Text.Length;
            foreach (globalVar._tagListCV cv in globalVar.listCV)
            {
                // A certificate is kept only when its code, state and date all match. Criteria
                // that are not checked leave their flag true.
                bool codPotrivit = true;
                bool starePotrivita = true;
                bool dataPotrivita = true;
                if (this.cb_cod_certificat.Checked)
                {
                    // On the first failing part, the later code-part checks are skipped through
                    // the codPotrivit guards.
                    string codCertificat = new string(cv.szCodCertificat);
                    if (filtruAn)
                    {
                        try
                        {
                            if (anCautat != codCertificat.Substring(0, 2))
                                codPotrivit = false;
                        }
                        catch
                        {
                            MessageBox.Show("Eroare cautare dupa \"anul producerii E-SRE\"", "Eroare cautare CV", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    if (codPotrivit && filtruLuna)
                    {
                        try
                        {
                            if (lunaCautata != codCertificat.Substring(2, 2))
                                codPotrivit = false;
                        }
                        catch
                        {
                            MessageBox.Show("Eroare cautare dupa \"luna producerii E-SRE\"", "Eroare cautare CV", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    if (codPotrivit && filtruCodSre)
                    {
                        try
                        {
                            if (codSreCautat != codCertificat.Substring(11, 2))
                                codPotrivit = false;
                        }
                        catch
                        {
                            MessageBox.Show("Eroare cautare dupa \"codul E-SRE\"", "Eroare cautare CV", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    if (codPotrivit && filtruNumar)
                    {
                        try
                        {
                            // Characters 13–21 of the code hold the 9-digit number, and the typed
                            // digits are compared with its last digits. For example, "45" against
                            // "000001245" compares Substring(7, 2) = "45" and matches. An empty
                            // box compares Substring(9, 0) = "" and lets every record through.
                            // More than 9 digits makes Substring throw, which shows the error and
                            // ends the search.
                            var numarCertificat = new string(cv.szCodCertificat).Substring(13, 9);
                            nrCifre = this.tb_numarCV.Text.Length;
                            if (numarCautat != numarCertificat.Substring(9 - nrCifre, nrCifre))
                                codPotrivit = false;
                        }
                        catch
                        {
                            MessageBox.Show("Eroare cautare dupa \"numarul CV\"", "Eroare cautare CV", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                }
                // When TOATE is checked the state filter is skipped and every state passes.
                if (codPotrivit && this.cb_stareCertificat.Checked && !this.cb_toate.Checked)
                {
                    try
                    {
                        string stare = new string(cv.szStare);
                        // The record passes if any checked state box finds its marker in the state
                        // text. For example, a state of "BLOCAT" with BLOCAT checked stops at the
                        // second test and keeps starePotrivita true. The markers are substrings,
                        // so "BL" and "REZ" also match longer texts.
                        if (!this.cb_Valabil.Checked || !stare.Contains("VALABIL") && !stare.Contains("VLB"))
                        {
                            if (!this.cb_Blocat.Checked || !stare.Contains("BL"))
                            {
                                if (!this.cb_Expirat.Checked || !stare.Contains("EXPIRAT"))
                                {
                                    if (!this.cb_Rezervat.Checked || !stare.Contains("REZ"))
                                    {
                                        if (!this.cb_Consumat.Checked || !stare.Contains("CONSUMAT"))
                                        {
                                            if (!this.cb_Anulat.Checked || !stare.Contains("ANULAT"))
                                                starePotrivita = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Eroare cautare dupa \"stare certificat = TOATE\"", "Eroare cautare CV", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                if (codPotrivit & starePotrivita && this.cb_dataExpirare.Checked)
                {
                    // Parsing the dd-MM-yyyy field gives midnight of that day. It passes when it
                    // is not later than the picker value, so a certificate that expires on the
                    // selected day is kept.
                    DateTime dataExpirareCV = DateTime.ParseExact(new string(cv.szDataexp), "dd-MM-yyyy", CultureInfo.InvariantCulture);
                    if (this.cb_dataExpirare.Checked && dataExpirareCV > this.dateExpirare.Value)
                        dataPotrivita = false;
                }
                if (codPotrivit & starePotrivita & dataPotrivita)
                    this.pozElem.Add(pozitie);
                ++pozitie;
                ++contorPas;
                // DoEvents lets the window repaint the bar and cursor during the loop, which runs
                // on the UI thread.
                if (contorPas == pasProgres)
                {
                    contorPas = 0;
                    this.cautareCVProgressBar.Value = pozitie - 1;
                    Application.DoEvents();
                }
            }
            this.tB_NrCvReturnate.Text = this.pozElem.Count.ToString();
            this.Cursor = Cursors.Default;
            this.listViewCV.View = View.Details;
            // Spreads 1.5 times the list width over 30 units. For example, a width of 965 gives
            // 1448 and a unit of 48. The first six columns take 18 units (864), and Proprietar
            // gets the remaining 584.
            int latimeColoane = Convert.ToInt32(this.listViewCV.Width * 1.5f);
            int unitateLatime = latimeColoane / 30;
            this.Nr_crt.Width = 2 * unitateLatime;
            this.Cod_certificat.Width = 5 * unitateLatime;
            this.Data_exp.Width = 3 * unitateLatime;
            this.Stare.Width = 3 * unitateLatime;
            this.Info_cota.Width = 2 * unitateLatime;
            this.Data_trans.Width = 3 * unitateLatime;
            this.Proprietar.Width = latimeColoane - 18 * unitateLatime;
            // Setting VirtualListSize makes the view request rows through
            // listViewCV_RetrieveVirtualItem. Saving is enabled only when there is at least one
            // match.
            this.listViewCV.VirtualListSize = this.pozElem.Count;
            this.btnSalvare.Enabled = this.pozElem.Count > 0;
            if (this.pozElem.Count > 0)
                this.btnSalvare.BackColor = SystemColors.Control;
            else
                this.btnSalvare.BackColor = ColorTranslator.FromHtml("#dbdbdb");
        }

        /// <summary>
        /// Builds a row on demand for the virtual list. Display index i maps through pozElem to the
        /// record in globalVar.listCV. Rows alternate grey and white, and the first column shows
        /// the one-based row number.
        /// </summary>
        private void listViewCV_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            int i = e.ItemIndex;
            ListViewItem listViewItem = new ListViewItem();
            listViewItem.BackColor = i % 2 == 0 ? Color.LightGray : Color.White;
            listViewItem.Text = "  " + (i + 1).ToString();
            listViewItem.SubItems.Add(new string(globalVar.listCV.ElementAt(this.pozElem.ElementAt(i)).szCodCertificat) + " ");
            listViewItem.SubItems.Add(new string(globalVar.listCV.ElementAt(this.pozElem.ElementAt(i)).szDataexp) + " ");
            listViewItem.SubItems.Add(new string(globalVar.listCV.ElementAt(this.pozElem.ElementAt(i)).szStare) + " ");
            listViewItem.SubItems.Add(new string(globalVar.listCV.ElementAt(this.pozElem.ElementAt(i)).szInfo_cota) + " ");
            listViewItem.SubItems.Add(new string(globalVar.listCV.ElementAt(this.pozElem.ElementAt(i)).szDatatransf) + " ");
            listViewItem.SubItems.Add(new string(globalVar.listCV.ElementAt(this.pozElem.ElementAt(i)).szProprietar) + " ");
            e.Item = listViewItem;
        }

        /// <summary>
        /// Writes a two-line header with participant and export time, a blank line, the column
        /// names, and then one comma-separated line per pozElem entry in result order. The
        /// StreamWriter is opened with append set to true, so choosing an existing file adds after
        /// its current content.
        /// </summary>
        private void btnSalvare_Click(object sender, EventArgs e)
        {
            this.openSaveFileDialog.InitialDirectory = globalVar.cvDataDirectory;
            this.openSaveFileDialog.Title = "Salvare cautare CV";
            this.openSaveFileDialog.FileName = string.Empty;
            this.openSaveFileDialog.Filter = "CSV (*.csv)|*.csv";
            this.openSaveFileDialog.FilterIndex = 2;
            this.openSaveFileDialog.RestoreDirectory = true;
            string numeFisier = string.Empty;
            if (this.openSaveFileDialog.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                numeFisier = this.openSaveFileDialog.FileName;
                using (StreamWriter streamWriter = new StreamWriter(numeFisier, true))
                {
                    string antet = string.Format("Cod participant: {0}\nData/ora (export fisier CV din baza de date): {1}\n\n", globalVar.codParticipant, globalVar.dataExportBD) + "Cod certificat,Data expirare,Stare,Info cota,Data transfer,Proprietar (inainte de transfer)\n";
                    streamWriter.Write(antet);
                    for (int index = 0; index < this.pozElem.Count; ++index)
                    {
                        globalVar._tagListCV cv = globalVar.listCV.ElementAt(this.pozElem.ElementAt(index));
                        string linie = string.Format("{0},{1},{2},{3},{4},{5}\n", new string(cv.szCodCertificat), new string(cv.szDataexp), new string(cv.szStare).Trim(), new string(cv.szInfo_cota), new string(cv.szDatatransf), new string(cv.szProprietar));
                        streamWriter.Write(linie);
                    }
                }
                MessageBox.Show(string.Format("Certificatele verzi gasite conform criteriilor de cautare selectate au fost salvate in fisierul \"{0}\".", numeFisier), "SUCCES", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Saving is disabled after a successful write until the next search enables it
                // again.
                this.btnSalvare.Enabled = false;
                this.btnSalvare.BackColor = ColorTranslator.FromHtml("#dbdbdb");
            }
            catch
            {
                MessageBox.Show(string.Format("Eroare creare fisier \"{0}\".", Path.GetFileName(numeFisier)), "EROARE CREARE FISIER", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Clears the shared globalVar.listCV as well as the local result before closing, so the
        /// loaded records are not left in memory for other code.
        /// </summary>
        private void button_Renunta_Click(object sender, EventArgs e)
        {
            this.pozElem.Clear();
            globalVar.listCV.Clear();
            this.Close();
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the Form
        /// base dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions the controls and attaches the event handlers. The code and state
        /// groups and the date picker start disabled and are enabled by their criterion boxes.
        /// listViewCV runs in VirtualMode, so its rows exist only through the RetrieveVirtualItem
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(cautareCV));
            this.textBox_NumePart = new TextBox();
            this.textBox_nrCV = new TextBox();
            this.textBox_dateExport = new TextBox();
            this.gpBox_criteriiCautare = new GroupBox();
            this.cb_dataExpirare = new CheckBox();
            this.cb_stareCertificat = new CheckBox();
            this.cb_cod_certificat = new CheckBox();
            this.gd_codCertificatVerde = new GroupBox();
            this.cb_anEmitere = new ComboBox();
            this.cb_codSre = new ComboBox();
            this.cb_lunaEmitere = new ComboBox();
            this.numarCvTextBox = new TextBox();
            this.tb_numarCV = new TextBox();
            this.codSreTextBox = new TextBox();
            this.lunaProdTextBox = new TextBox();
            this.anProdTextBox = new TextBox();
            this.gb_stareCertificat = new GroupBox();
            this.cb_Rezervat = new CheckBox();
            this.cb_toate = new CheckBox();
            this.cb_Anulat = new CheckBox();
            this.cb_Consumat = new CheckBox();
            this.cb_Expirat = new CheckBox();
            this.cb_Blocat = new CheckBox();
            this.cb_Valabil = new CheckBox();
            this.label1 = new Label();
            this.ajutorCautareCV = new TextBox();
            this.tB_NrCvReturnate = new TextBox();
            this.btnCautare = new Button();
            this.btnSalvare = new Button();
            this.button_Renunta = new Button();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.dateExpirare = new DateTimePicker();
            this.listViewCV = new ListView();
            this.Nr_crt = new ColumnHeader();
            this.Cod_certificat = new ColumnHeader();
            this.Data_exp = new ColumnHeader();
            this.Stare = new ColumnHeader();
            this.Info_cota = new ColumnHeader();
            this.Data_trans = new ColumnHeader();
            this.Proprietar = new ColumnHeader();
            this.cautareCVProgressBar = new ProgressBar();
            this.copyrightLabel = new Label();
            this.openSaveFileDialog = new SaveFileDialog();
            this.gpBox_criteriiCautare.SuspendLayout();
            this.gd_codCertificatVerde.SuspendLayout();
            this.gb_stareCertificat.SuspendLayout();
            this.SuspendLayout();
            this.textBox_NumePart.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.textBox_NumePart.Location = new Point(12, 8);
            this.textBox_NumePart.Name = "textBox_NumePart";
            this.textBox_NumePart.ReadOnly = true;
            this.textBox_NumePart.Size = new Size(285, 26);
            this.textBox_NumePart.TabIndex = 0;
            this.textBox_NumePart.TabStop = false;
            this.textBox_NumePart.TextAlign = HorizontalAlignment.Center;
            this.textBox_nrCV.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.textBox_nrCV.Location = new Point(542, 8);
            this.textBox_nrCV.Name = "textBox_nrCV";
            this.textBox_nrCV.ReadOnly = true;
            this.textBox_nrCV.Size = new Size(170, 26);
            this.textBox_nrCV.TabIndex = 1;
            this.textBox_nrCV.TabStop = false;
            this.textBox_nrCV.TextAlign = HorizontalAlignment.Center;
            this.textBox_dateExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBox_dateExport.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.textBox_dateExport.Location = new Point(1028, 8);
            this.textBox_dateExport.Name = "textBox_dateExport";
            this.textBox_dateExport.ReadOnly = true;
            this.textBox_dateExport.Size = new Size(247, 26);
            this.textBox_dateExport.TabIndex = 2;
            this.textBox_dateExport.TabStop = false;
            this.textBox_dateExport.TextAlign = HorizontalAlignment.Center;
            this.gpBox_criteriiCautare.Controls.Add((Control)this.cb_dataExpirare);
            this.gpBox_criteriiCautare.Controls.Add((Control)this.cb_stareCertificat);
            this.gpBox_criteriiCautare.Controls.Add((Control)this.cb_cod_certificat);
            this.gpBox_criteriiCautare.Location = new Point(15, 45);
            this.gpBox_criteriiCautare.Name = "gpBox_criteriiCautare";
            this.gpBox_criteriiCautare.Size = new Size(282, 156);
            this.gpBox_criteriiCautare.TabIndex = 3;
            this.gpBox_criteriiCautare.TabStop = false;
            this.gpBox_criteriiCautare.Text = "CRITERII DE CAUTARE";
            this.cb_dataExpirare.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cb_dataExpirare.Location = new Point(15, 110);
            this.cb_dataExpirare.Name = "cb_dataExpirare";
            this.cb_dataExpirare.Size = new Size(170, 20);
            this.cb_dataExpirare.TabIndex = 2;
            this.cb_dataExpirare.Text = "DATA EXPIRARE";
            this.cb_dataExpirare.UseVisualStyleBackColor = true;
            this.cb_dataExpirare.CheckedChanged += new EventHandler(this.cb_dataExpirare_CheckedChanged_1);
            this.cb_stareCertificat.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cb_stareCertificat.Location = new Point(15, 70);
            this.cb_stareCertificat.Name = "cb_stareCertificat";
            this.cb_stareCertificat.Size = new Size(170, 20);
            this.cb_stareCertificat.TabIndex = 1;
            this.cb_stareCertificat.Text = "STARE CERTIFICAT";
            this.cb_stareCertificat.UseVisualStyleBackColor = true;
            this.cb_stareCertificat.CheckedChanged += new EventHandler(this.cb_stareCertificat_CheckedChanged);
            this.cb_cod_certificat.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cb_cod_certificat.Location = new Point(15, 30);
            this.cb_cod_certificat.Name = "cb_cod_certificat";
            this.cb_cod_certificat.Size = new Size(170, 20);
            this.cb_cod_certificat.TabIndex = 0;
            this.cb_cod_certificat.Text = "COD CERTIFICAT";
            this.cb_cod_certificat.UseVisualStyleBackColor = true;
            this.cb_cod_certificat.CheckedChanged += new EventHandler(this.cb_cod_certificat_CheckedChanged);
            this.gd_codCertificatVerde.Controls.Add((Control)this.cb_anEmitere);
            this.gd_codCertificatVerde.Controls.Add((Control)this.cb_codSre);
            this.gd_codCertificatVerde.Controls.Add((Control)this.cb_lunaEmitere);
            this.gd_codCertificatVerde.Controls.Add((Control)this.numarCvTextBox);
            this.gd_codCertificatVerde.Controls.Add((Control)this.tb_numarCV);
            this.gd_codCertificatVerde.Controls.Add((Control)this.codSreTextBox);
            this.gd_codCertificatVerde.Controls.Add((Control)this.lunaProdTextBox);
            this.gd_codCertificatVerde.Controls.Add((Control)this.anProdTextBox);
            this.gd_codCertificatVerde.Enabled = false;
            this.gd_codCertificatVerde.Location = new Point(12, 217);
            this.gd_codCertificatVerde.Name = "gd_codCertificatVerde";
            this.gd_codCertificatVerde.Size = new Size(285, 106);
            this.gd_codCertificatVerde.TabIndex = 4;
            this.gd_codCertificatVerde.TabStop = false;
            this.gd_codCertificatVerde.Text = "COD CERTIFICAT VERDE";
            this.cb_anEmitere.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cb_anEmitere.FormattingEnabled = true;
            this.cb_anEmitere.ImeMode = ImeMode.NoControl;
            this.cb_anEmitere.Location = new Point(13, 73);
            this.cb_anEmitere.Name = "cb_anEmitere";
            this.cb_anEmitere.Size = new Size(50, 24);
            this.cb_anEmitere.Sorted = true;
            this.cb_anEmitere.TabIndex = 11;
            this.cb_anEmitere.Click += new EventHandler(this.cb_anEmitere_Click);
            this.cb_codSre.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cb_codSre.FormattingEnabled = true;
            this.cb_codSre.Location = new Point(125, 73);
            this.cb_codSre.Name = "cb_codSre";
            this.cb_codSre.Size = new Size(50, 24);
            this.cb_codSre.Sorted = true;
            this.cb_codSre.TabIndex = 10;
            this.cb_codSre.Click += new EventHandler(this.cb_codSre_Click);
            this.cb_lunaEmitere.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cb_lunaEmitere.FormattingEnabled = true;
            this.cb_lunaEmitere.Location = new Point(69, 73);
            this.cb_lunaEmitere.Name = "cb_lunaEmitere";
            this.cb_lunaEmitere.Size = new Size(50, 24);
            this.cb_lunaEmitere.Sorted = true;
            this.cb_lunaEmitere.TabIndex = 9;
            this.cb_lunaEmitere.Click += new EventHandler(this.cb_lunaEmitere_Click);
            this.numarCvTextBox.Location = new Point(181, 17);
            this.numarCvTextBox.Multiline = true;
            this.numarCvTextBox.Name = "numarCvTextBox";
            this.numarCvTextBox.ReadOnly = true;
            this.numarCvTextBox.Size = new Size(98, 50);
            this.numarCvTextBox.TabIndex = 8;
            this.numarCvTextBox.Text = "Numar CV";
            this.numarCvTextBox.TextAlign = HorizontalAlignment.Center;
            this.tb_numarCV.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tb_numarCV.Location = new Point(181, 71);
            this.tb_numarCV.Name = "tb_numarCV";
            this.tb_numarCV.Size = new Size(98, 26);
            this.tb_numarCV.TabIndex = 7;
            this.tb_numarCV.TextAlign = HorizontalAlignment.Center;
            this.tb_numarCV.Click += new EventHandler(this.tb_numarCV_Click);
            this.tb_numarCV.KeyPress += new KeyPressEventHandler(this.tb_numarCV_KeyPress);
            this.codSreTextBox.Location = new Point(125, 17);
            this.codSreTextBox.Multiline = true;
            this.codSreTextBox.Name = "codSreTextBox";
            this.codSreTextBox.ReadOnly = true;
            this.codSreTextBox.Size = new Size(50, 50);
            this.codSreTextBox.TabIndex = 6;
            this.codSreTextBox.Text = "Cod\r\n SRE";
            this.codSreTextBox.TextAlign = HorizontalAlignment.Center;
            this.lunaProdTextBox.Location = new Point(69, 19);
            this.lunaProdTextBox.Multiline = true;
            this.lunaProdTextBox.Name = "lunaProdTextBox";
            this.lunaProdTextBox.ReadOnly = true;
            this.lunaProdTextBox.Size = new Size(50, 48);
            this.lunaProdTextBox.TabIndex = 6;
            this.lunaProdTextBox.Text = "Luna\r\n prod";
            this.lunaProdTextBox.TextAlign = HorizontalAlignment.Center;
            this.anProdTextBox.Location = new Point(13, 19);
            this.anProdTextBox.Multiline = true;
            this.anProdTextBox.Name = "anProdTextBox";
            this.anProdTextBox.ReadOnly = true;
            this.anProdTextBox.Size = new Size(50, 48);
            this.anProdTextBox.TabIndex = 5;
            this.anProdTextBox.Text = "An \r\nprod. ";
            this.anProdTextBox.TextAlign = HorizontalAlignment.Center;
            this.gb_stareCertificat.Controls.Add((Control)this.cb_Rezervat);
            this.gb_stareCertificat.Controls.Add((Control)this.cb_toate);
            this.gb_stareCertificat.Controls.Add((Control)this.cb_Anulat);
            this.gb_stareCertificat.Controls.Add((Control)this.cb_Consumat);
            this.gb_stareCertificat.Controls.Add((Control)this.cb_Expirat);
            this.gb_stareCertificat.Controls.Add((Control)this.cb_Blocat);
            this.gb_stareCertificat.Controls.Add((Control)this.cb_Valabil);
            this.gb_stareCertificat.Enabled = false;
            this.gb_stareCertificat.Location = new Point(12, 340);
            this.gb_stareCertificat.Name = "gb_stareCertificat";
            this.gb_stareCertificat.Size = new Size(285, 127);
            this.gb_stareCertificat.TabIndex = 5;
            this.gb_stareCertificat.TabStop = false;
            this.gb_stareCertificat.Text = "STARE CERTIFICAT VERDE";
            this.cb_Rezervat.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cb_Rezervat.Location = new Point(170, 75);
            this.cb_Rezervat.Name = "cb_Rezervat";
            this.cb_Rezervat.Size = new Size(105, 20);
            this.cb_Rezervat.TabIndex = 7;
            this.cb_Rezervat.Text = "REZERVAT";
            this.cb_Rezervat.UseVisualStyleBackColor = true;
            this.cb_toate.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cb_toate.Location = new Point(83, 101);
            this.cb_toate.Name = "cb_toate";
            this.cb_toate.Size = new Size(105, 20);
            this.cb_toate.TabIndex = 6;
            this.cb_toate.Text = "TOATE";
            this.cb_toate.UseVisualStyleBackColor = true;
            this.cb_toate.Click += new EventHandler(this.cb_toate_Click);
            this.cb_Anulat.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cb_Anulat.Location = new Point(170, 50);
            this.cb_Anulat.Name = "cb_Anulat";
            this.cb_Anulat.Size = new Size(105, 20);
            this.cb_Anulat.TabIndex = 5;
            this.cb_Anulat.Text = "ANULAT";
            this.cb_Anulat.UseVisualStyleBackColor = true;
            this.cb_Consumat.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cb_Consumat.Location = new Point(170, 25);
            this.cb_Consumat.Name = "cb_Consumat";
            this.cb_Consumat.Size = new Size(105, 20);
            this.cb_Consumat.TabIndex = 4;
            this.cb_Consumat.Text = "CONSUMAT";
            this.cb_Consumat.UseVisualStyleBackColor = true;
            this.cb_Expirat.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cb_Expirat.Location = new Point(15, 75);
            this.cb_Expirat.Name = "cb_Expirat";
            this.cb_Expirat.Size = new Size(105, 20);
            this.cb_Expirat.TabIndex = 3;
            this.cb_Expirat.Text = "EXPIRAT";
            this.cb_Expirat.UseVisualStyleBackColor = true;
            this.cb_Blocat.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cb_Blocat.Location = new Point(15, 50);
            this.cb_Blocat.Name = "cb_Blocat";
            this.cb_Blocat.Size = new Size(105, 20);
            this.cb_Blocat.TabIndex = 2;
            this.cb_Blocat.Text = "BLOCAT";
            this.cb_Blocat.UseVisualStyleBackColor = true;
            this.cb_Valabil.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cb_Valabil.Location = new Point(15, 25);
            this.cb_Valabil.Name = "cb_Valabil";
            this.cb_Valabil.Size = new Size(105, 20);
            this.cb_Valabil.TabIndex = 1;
            this.cb_Valabil.Text = "VALABIL";
            this.cb_Valabil.UseVisualStyleBackColor = true;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 477);
            this.label1.Name = "label1";
            this.label1.Size = new Size(160, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "DATA EXPIRARE (inainte de...):";
            this.ajutorCautareCV.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ajutorCautareCV.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ajutorCautareCV.Location = new Point(12, 538);
            this.ajutorCautareCV.Multiline = true;
            this.ajutorCautareCV.Name = "ajutorCautareCV";
            this.ajutorCautareCV.ReadOnly = true;
            this.ajutorCautareCV.Size = new Size(661, 96);
            this.ajutorCautareCV.TabIndex = 12;
            this.ajutorCautareCV.Text = "Help text....";
            this.tB_NrCvReturnate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tB_NrCvReturnate.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.tB_NrCvReturnate.Location = new Point(1068, 532);
            this.tB_NrCvReturnate.Name = "tB_NrCvReturnate";
            this.tB_NrCvReturnate.ReadOnly = true;
            this.tB_NrCvReturnate.Size = new Size(207, 26);
            this.tB_NrCvReturnate.TabIndex = 13;
            this.tB_NrCvReturnate.Text = "0";
            this.tB_NrCvReturnate.TextAlign = HorizontalAlignment.Center;
            this.btnCautare.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCautare.BackColor = SystemColors.Control;
            this.btnCautare.Enabled = false;
            this.btnCautare.Image = (Image)resources.GetObject("btnCautare.Image");
            this.btnCautare.Location = new Point(695, 593);
            this.btnCautare.Name = "btnCautare";
            this.btnCautare.Size = new Size(144, 41);
            this.btnCautare.TabIndex = 15;
            this.btnCautare.UseVisualStyleBackColor = false;
            this.btnCautare.Click += new EventHandler(this.btnCautare_Click);
            this.btnSalvare.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSalvare.BackColor = SystemColors.Control;
            this.btnSalvare.Enabled = false;
            this.btnSalvare.Image = (Image)resources.GetObject("btnSalvare.Image");
            this.btnSalvare.Location = new Point(918, 593);
            this.btnSalvare.Name = "btnSalvare";
            this.btnSalvare.Size = new Size(144, 41);
            this.btnSalvare.TabIndex = 17;
            this.btnSalvare.UseVisualStyleBackColor = false;
            this.btnSalvare.Click += new EventHandler(this.btnSalvare_Click);
            this.button_Renunta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_Renunta.BackColor = SystemColors.Control;
            this.button_Renunta.Image = (Image)resources.GetObject("button_Renunta.Image");
            this.button_Renunta.Location = new Point(1131, 593);
            this.button_Renunta.Name = "button_Renunta";
            this.button_Renunta.Size = new Size(144, 41);
            this.button_Renunta.TabIndex = 18;
            this.button_Renunta.UseVisualStyleBackColor = false;
            this.button_Renunta.Click += new EventHandler(this.button_Renunta_Click);
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label2.Location = new Point(436, 13);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 19;
            this.label2.Text = "Numar total CV:";
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label3.Location = new Point(837, 13);
            this.label3.Name = "label3";
            this.label3.Size = new Size(185, 16);
            this.label3.TabIndex = 20;
            this.label3.Text = "Data/ora export date (din BD):";
            this.label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label4.Location = new Point(743, 538);
            this.label4.Name = "label4";
            this.label4.Size = new Size(319, 16);
            this.label4.TabIndex = 21;
            this.label4.Text = "Numar certificate verzi (conform criterilor specificate):";
            this.dateExpirare.Enabled = false;
            this.dateExpirare.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dateExpirare.Format = DateTimePickerFormat.Short;
            this.dateExpirare.Location = new Point(172, 473);
            this.dateExpirare.Name = "dateExpirare";
            this.dateExpirare.Size = new Size(125, 22);
            this.dateExpirare.TabIndex = 23;
            this.listViewCV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listViewCV.Columns.AddRange(new ColumnHeader[7]
            {
         this.Nr_crt,
         this.Cod_certificat,
         this.Data_exp,
         this.Stare,
         this.Info_cota,
         this.Data_trans,
         this.Proprietar
            });
            this.listViewCV.Font = new Font("Courier New", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.listViewCV.GridLines = true;
            this.listViewCV.HideSelection = false;
            this.listViewCV.Location = new Point(310, 45);
            this.listViewCV.Name = "listViewCV";
            this.listViewCV.Size = new Size(965, 481);
            this.listViewCV.TabIndex = 24;
            this.listViewCV.UseCompatibleStateImageBehavior = false;
            this.listViewCV.View = View.Details;
            this.listViewCV.VirtualMode = true;
            this.listViewCV.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(this.listViewCV_RetrieveVirtualItem);

            this.Nr_crt.Text = "Nr. crt.";
            this.Nr_crt.Width = 100;
            this.Cod_certificat.Text = "Cod certificat";
            this.Cod_certificat.TextAlign = HorizontalAlignment.Center;
            this.Cod_certificat.Width = 160;
            this.Data_exp.Text = "Data expirare";
            this.Data_exp.TextAlign = HorizontalAlignment.Center;
            this.Data_exp.Width = 150;
            this.Stare.Text = "Stare";
            this.Stare.TextAlign = HorizontalAlignment.Center;
            this.Stare.Width = 110;
            this.Info_cota.Text = "Info cota";
            this.Info_cota.TextAlign = HorizontalAlignment.Center;
            this.Info_cota.Width = 110;
            this.Data_trans.Text = "Data transfer";
            this.Data_trans.TextAlign = HorizontalAlignment.Center;
            this.Data_trans.Width = 150;
            this.Proprietar.Text = "Proprietar (inainte de transfer)";
            this.Proprietar.TextAlign = HorizontalAlignment.Center;
            this.Proprietar.Width = 185;
            this.cautareCVProgressBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cautareCVProgressBar.BackColor = SystemColors.Control;
            this.cautareCVProgressBar.ForeColor = SystemColors.GrayText;
            this.cautareCVProgressBar.Location = new Point(695,564);
            this.cautareCVProgressBar.Name = "cautareCVProgressBar";
            this.cautareCVProgressBar.Size = new Size(580, 23);
            this.cautareCVProgressBar.TabIndex = 25;
            this.copyrightLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.copyrightLabel.AutoSize = true;
            this.copyrightLabel.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.copyrightLabel.Location = new Point(12, 641);
            this.copyrightLabel.Name = "copyrightLabel";
            this.copyrightLabel.Size = new Size(96, 15);
            this.copyrightLabel.TabIndex = 26;
            this.copyrightLabel.Text = "(c) BELNEZO SA...";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1284, 661);
            this.Controls.Add((Control)this.copyrightLabel);
            this.Controls.Add((Control)this.cautareCVProgressBar);
            this.Controls.Add((Control)this.listViewCV);
            this.Controls.Add((Control)this.dateExpirare);
            this.Controls.Add((Control)this.label4);
            this.Controls.Add((Control)this.label3);
            this.Controls.Add((Control)this.label2);
            this.Controls.Add((Control)this.button_Renunta);
            this.Controls.Add((Control)this.btnSalvare);
            this.Controls.Add((Control)this.btnCautare);
            this.Controls.Add((Control)this.tB_NrCvReturnate);
            this.Controls.Add((Control)this.ajutorCautareCV);
            this.Controls.Add((Control)this.label1);
            this.Controls.Add((Control)this.gb_stareCertificat);
            this.Controls.Add((Control)this.gd_codCertificatVerde);
            this.Controls.Add((Control)this.gpBox_criteriiCautare);
            this.Controls.Add((Control)this.textBox_dateExport);
            this.Controls.Add((Control)this.textBox_nrCV);
            this.Controls.Add((Control)this.textBox_NumePart);
            this.MinimumSize = new Size(1300, 700);
            this.Name = "cautareCV";
            this.Text = "Cautare Certificate Verzi";
            this.gpBox_criteriiCautare.ResumeLayout(false);
            this.gd_codCertificatVerde.ResumeLayout(false);
            this.gd_codCertificatVerde.PerformLayout();
            this.gb_stareCertificat.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
