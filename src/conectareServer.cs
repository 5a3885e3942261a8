/*
 * Shows a modal request form from which the user asks the server for one of three things: a
 * password change (request code 0), general green-certificate data (code 1) or the
 * green-certificate list (code 2). Each radio button's CheckedChanged handler shows one of two
 * overlapping credential group boxes, moves the typed participant code between them and rewrites
 * the read-only help box. The Continue click copies the inputs into the shared
 * globalVar._tagClient record and checks them. It then hashes the current password together with a
 * CreateSirCriptare string, asks the user to confirm, and passes a comma-separated request to
 * conectareClientServer. A participant code that changed and looks valid is finally saved through
 * globalVar.changePartCode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;


// Usage:
// conectareServer conectServerform = new conectareServer();
// conectServerform.ShowDialog();		// conectServerform.STARTPOSITION MUST BE CenterScreen
//
//
namespace RegCV
{
  /// <summary>
  /// Form whose mode is set by three radio buttons; all three request paths read and write the
  /// static globalVar state, so changes here affect code that uses globalVar.codParticipant or
  /// _tagClient afterwards.
  /// </summary>
  public class conectareServer : Form
  {
    /// <summary>
    /// Disposed only when non-null; the InitializeComponent below never assigns it.
    /// </summary>
    private System.ComponentModel.IContainer components;

    public conectareServer()
    {

      // InitializeComponent must run first: it creates the controls and wires the CheckedChanged
      // handlers that the Checked assignments below rely on.
      InitializeComponent();
      // Set after InitializeComponent, so it overrides whatever the designer code set, matching
      // the CenterScreen requirement in the usage note.
      this.StartPosition = FormStartPosition.CenterScreen;

      // Setarea textului de copyright
      this.copyrightLabel.Text = globalVar.txtCopyright ;

      // A stored participant code containing "ROF000000000" opens the form in password-change
      // mode; any other code opens it in general-data mode. Setting Checked raises the matching
      // CheckedChanged handler, which chooses the visible group box.
      if (globalVar.codParticipant.Contains("ROF000000000"))
        {
           this.radbuton_schimbare_parola.Checked = true;
        }
      else
        {
           this.radbuton_date_generale.Checked = true;
        }

      // Setarea string-ului pentru fereastra ragina
      this.textBox_conec_ser.Text = string.Empty;
      // Runs after the handler raised above, so the help box starts with the password-change text
      // whichever mode was selected.
      this.textBox_conec_ser.Text += "CERERE MODIFICARE PAROLA DE ACCES PE SERVER " + Environment.NewLine;
      this.textBox_conec_ser.Text += "Utilizatorul trebuie sa introduca codul (ROP/ROF) si parola curenta, dupa care trebuie sa introduca si reintroduca (pentru verificare) noua parola."+ Environment.NewLine;
      this.textBox_conec_ser.Text += "Dupa validare, noua parola va deveni parola de acces pe server a utilizatorului.";

      //Setarea Textbox-urilor pentru autentificarea CHANGE PASSWORD
      this.textBox_utilizator_changepass.Text = this.textBox_utilizatorDownload.Text = globalVar.oldPartCode;

      // decareaza ca default button pentru apasarea enter-ului default butonul nr. 0 (adica butonul Contiunua)
      this.AcceptButton = this.butt_continua;
    }

    /// <summary>
    /// Handles only the newly checked button; the event also fires on the button being unchecked,
    /// which the Checked test ignores.
    /// </summary>
    private void radbuton_schimbare_parola_CheckedChanged(object sender, EventArgs e)
    {
      if (radbuton_schimbare_parola.Checked == true)
        {
          this.groupBox_changepass.Text = "Modificare parola de acces pe server";

          //Setarea Textbox-urilor pentru autentificarea CHANGE PASSWORD
          this.textBox_utilizator_changepass.Text = this.textBox_utilizatorDownload.Text;
          // The new-password boxes may have been cleared and disabled by the other two modes, so
          // they are re-enabled here.
          this.textBox_parola_noua.Enabled = this.textBox_rein_par_noua.Enabled = true;


          // Both group boxes sit at the same location (259, 12), so exactly one is made visible at
          // a time.
          this.groupBox_changepass.Visible = true ;
          this.groupBox_login.Visible = false ;
           
          //Setarea string-ului pentru fereastra ragina
          this.textBox_conec_ser.Text = string.Empty;
          this.textBox_conec_ser.Text += "CERERE MODIFICARE PAROLA DE ACCES PE SERVER " + Environment.NewLine;
          this.textBox_conec_ser.Text += "Utilizatorul trebuie sa introduca codul (ROP/ROF) si parola curenta, dupa care trebuie sa introduca si reintroduca (pentru verificare) noua parola."+ Environment.NewLine;
          this.textBox_conec_ser.Text += "Dupa validare, noua parola va deveni parola de acces pe server a utilizatorului.";

        }
    }

    /// <summary>
    /// Clears and disables the new-password boxes so no new password from an earlier visit to
    /// password-change mode stays in them, and carries over the participant code typed in the
    /// change-password box.
    /// </summary>
    private void radbuton_date_generale_CheckedChanged(object sender, EventArgs e)
    {
      if (radbuton_date_generale.Checked == true)
        {
          this.groupBox_login.Text = "Autentificare pentru Date Generale CV" ;
          this.textBox_parola_noua.Text = this.textBox_rein_par_noua.Text = string.Empty;
          this.textBox_parola_noua.Enabled = this.textBox_rein_par_noua.Enabled = false ;
          this.groupBox_login.Visible = true ;
          this.groupBox_changepass.Visible = false;
          //Setarea Textbox-urilor pentru autentificarea Download
          this.textBox_utilizatorDownload.Text = this.textBox_utilizator_changepass.Text;

          // Setarea string-ului pentru fereastra ragina
          this.textBox_conec_ser.Text = string.Empty;
          this.textBox_conec_ser.Text += "CERERE FURNIZARE DATE GENERALE CERTIFICATE VERZI" + Environment.NewLine;
          this.textBox_conec_ser.Text += "Utilizatorul trebuie sa se autentifice pe server (introducand numele de utilizator si parola)" + Environment.NewLine;

        }
    }

    /// <summary>
    /// Same layout switch as general-data mode; only the group caption and help text differ.
    /// </summary>
    private void radbuton_lista_CV_CheckedChanged(object sender, EventArgs e)
    {
      if (radbuton_lista_CV.Checked == true)
        {
          this.groupBox_login.Text = "Autentificare pentru Lista CV";
          //Setarea Textbox-urilor pentru autentificarea Download
          this.textBox_utilizatorDownload.Text = this.textBox_utilizator_changepass.Text;
          // Setarea textbox-urilor pentru autentificarea Change Password
          this.textBox_parola_noua.Text = this.textBox_rein_par_noua.Text = string.Empty;
          this.textBox_parola_noua.Enabled = this.textBox_rein_par_noua.Enabled = false;
          this.groupBox_changepass.Visible = false;
          this.groupBox_login.Visible = true ;

          // Setarea string-ului pentru fereastra ragina
          this.textBox_conec_ser.Text = string.Empty;
          this.textBox_conec_ser.Text += "CERERE FURNIZARE LISTA CERTIFICATE VERZI" + Environment.NewLine;
          this.textBox_conec_ser.Text += "Utilizatorul trebuie sa se autentifice pe server introducand codul sau (ROP/ROF) si parola.";
        }
    }

    /// <summary>
    /// The Click handlers below all replace the help box with a hint for the clicked field; this
    /// one is attached to the change-password user box.
    /// </summary>
    private void textBox_nume_utilizator_Click(object sender, EventArgs e)
    {
      this.textBox_conec_ser.Text = string.Empty;
      this.textBox_conec_ser.Text += "Introduceti numele participantului. Numele este chiar codul unic de identificare al participantului la PCV (de forma ROPxxxxxxxxx sau ROFyyyyyyyyy)." + Environment.NewLine;
    }

    /// <summary>
    /// Attached to textBox_parolaChange, the current-password box in password-change mode.
    /// </summary>
    private void textBox_parola_Click(object sender, EventArgs e)
    {
      this.textBox_conec_ser.Text = string.Empty;
      this.textBox_conec_ser.Text += "Introduceti parola de autentificare pe server a utilizatorului." + Environment.NewLine;
    }

    /// <summary>
    /// The 8 to 15 character range shown here is the same range butt_continua_Click checks for
    /// szParolanoua.
    /// </summary>
    private void textBox_parola_noua_Click(object sender, EventArgs e)
    {
      this.textBox_conec_ser.Text = string.Empty;
      this.textBox_conec_ser.Text += "Introduceti noua parola de autentificare a utilizatorului." + Environment.NewLine;
      this.textBox_conec_ser.Text += "Parola este un sir de minim 8 si maxim 15 caractere alfanumerice." + Environment.NewLine;
      this.textBox_conec_ser.Text += "Este recomandat ca parola sa cuprinda atat litere, cat si cifre si/sau caractere speciale si sa fie schimbata periodic sau ori de cate ori este nevoie." + Environment.NewLine; 

    }

    private void textBox_rein_par_noua_Click(object sender, EventArgs e)
    {
      this.textBox_conec_ser.Text = string.Empty;
      this.textBox_conec_ser.Text += "Pentru verificarea corectitudinii parolei, va rugam sa reintroduceti parola." + Environment.NewLine;
    }

    /// <summary>
    /// Builds and sends one request per click. Only one radio button can be checked, so at most one
    /// of the three request blocks below runs.
    /// </summary>
    private void butt_continua_Click(object sender, EventArgs e)
    {
      random sirCripta = new random();
      encryptPswd encryptClientPassword = new encryptPswd();
      conectareClientServer conClientServer = new conectareClientServer();
      // Requires "RO", then P or F, then a digit at the start of the code; the 12-character length
      // is checked separately. Example: "ROP123456789" passes, while "ROX123456789" and
      // "ROPA23456789" fail.
      string patern = @"^(RO[PF][0-9])";
      string cerere;
      string noua_parola;

      // Credentials come from the login box in the two download modes and from the change-password
      // box otherwise. globalVar.codParticipant is overwritten here, before any validation.
      if ((this.radbuton_lista_CV.Checked != false) || (this.radbuton_date_generale.Checked != false))
        {
          globalVar._tagClient.szNumeParticipant = globalVar.codParticipant = this.textBox_utilizatorDownload.Text;
          globalVar._tagClient.szParola = this.textBox_parolaDownload.Text;
        }
      else
        {
          globalVar._tagClient.szNumeParticipant = globalVar.codParticipant = this.textBox_utilizator_changepass.Text;
          globalVar._tagClient.szParola = this.textBox_parolaChange.Text;
          globalVar._tagClient.szParolanoua = this.textBox_parola_noua.Text ;
        }
      // Read in every mode; in the two download modes this box was cleared by their handlers.
      noua_parola = this.textBox_rein_par_noua.Text;

      //======================
      //test
      if ((this.radbuton_date_generale.Checked == true) || (this.radbuton_lista_CV.Checked == true))
      {
        // Only the two download modes require writeFileTest to succeed. On failure the form
        // closes, bFlReceptieCorecta is set to false and the handler returns before anything is
        // sent or saved.
        if (globalVar.writeFileTest() == false)
        {
          MessageBox.Show(String.Format("Nu aveti drepturi de scriere in directorul {0}.\n\n", globalVar.cvDataDirectory) +
            "Consultati \"Manualul utilizatorului\", sectiunea \"Instalare aplicatie\".\n" +
            "Luati legatura cu Administratorul de retea din firma Dvs.", "EROARE", MessageBoxButtons.OK, MessageBoxIcon.Error);

          this.Close();
          globalVar.bFlReceptieCorecta = false;
          return;
        }
      }
      //======================

      //======================
      //Schimbare parola de acces
      //======================
      if (this.radbuton_schimbare_parola.Checked == true)
        {
          // The request code becomes the first field of the request string: 0 for password change,
          // 1 for general data, 2 for the certificate list.
          globalVar._tagClient.codcerere = 0;

          //verificare date sintactica
          if (!Regex.IsMatch(globalVar._tagClient.szNumeParticipant, patern) || (globalVar._tagClient.szNumeParticipant.Length != 12))
          {
            // The checks run as an else-if chain, so only the first failing rule is reported and
            // the form stays open for correction.
            MessageBox.Show("Numele participantului trebuie sa aiba 12 caractere si sa inceapa cu \"ROF\" sau \"ROP\".", "Date incorecte sintactic", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          else if (globalVar._tagClient.szParola.Length < 8 || globalVar._tagClient.szParola.Length > 15)
            {
              MessageBox.Show("Parola(curenta) trebuie sa aiba minim 8 caractere si maxim 15 caractere", "Date incorecte sintactic", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          else if (globalVar._tagClient.szParolanoua.Length < 8 || globalVar._tagClient.szParolanoua.Length > 15)
            {
              // Only the new password's length is tested here; whether the retyped copy matches is
              // checked next.
              MessageBox.Show("Noua parola  trebuie sa aiba minim 8 caractere si maxim 15 caractere." + Environment.NewLine + "\"Parola reintrodusa\" trebuie sa fie identica  cu \"Parola noua\".", "Date incorecte sintactic", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          else if (globalVar._tagClient.szParolanoua != noua_parola)
            {
              MessageBox.Show("\"Parola reintrodusa\" trebuie sa fie identica  cu \"Parola noua\".", "Date incorecte sintactic", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          else
            {
              //criptare parola
              globalVar._tagClient.szSircriptare = sirCripta.CreateSirCriptare(20);
              // The current password is never sent as typed: CreateSirCriptare(20) output is
              // appended to it, the combined characters go to hashingString, and the hash and that
              // string are both sent.
              string strTmp = globalVar._tagClient.szParola + globalVar._tagClient.szSircriptare;
              globalVar._tagClient.szParolacriptata = encryptClientPassword.hashingString(strTmp.ToCharArray());

              // Cancel sends nothing and leaves the form open with the inputs kept.
              if (MessageBox.Show(String.Format("Cerere: Schimbare parola de acces\nCod participant: {0}\n" + "Daca datele sunt corecte apasati butonul \"OK\", in caz contrar apasati butonul \"Cancel\".", globalVar.codParticipant), "Schimbare parola", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                  // Example shape: "0,ROP123456789,<hash>,<string>,<new password>". The new
                  // password is the fifth field.
                  cerere = String.Format("{0},{1},{2},{3},{4}", globalVar._tagClient.codcerere, globalVar._tagClient.szNumeParticipant, globalVar._tagClient.szParolacriptata, globalVar._tagClient.szSircriptare, globalVar._tagClient.szParolanoua);
                  // The form closes only after conectareServer returns.
                  conClientServer.conectareServer(cerere);
                  this.Close();
                }
            }
        }

      //======================
      //Date generale certificate verzi
      //======================
      if (this.radbuton_date_generale.Checked == true)
        {
          // Same checks as password change, minus the new-password rules.
          globalVar._tagClient.codcerere = 1;

          if (!Regex.IsMatch(globalVar._tagClient.szNumeParticipant, patern) || (globalVar._tagClient.szNumeParticipant.Length != 12))
          {
            MessageBox.Show("Numele participantului trebuie sa aiba 12 caractere si sa inceapa cu \"ROF\" sau \"ROP\".", "Date incorecte sintactic", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          else if (globalVar._tagClient.szParola.Length < 8 || globalVar._tagClient.szParola.Length > 15)
            {
              MessageBox.Show("Parola (curenta) trebuie sa aiba minim 8 caractere si maxim 15 caractere", "Date incorecte sintactic", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          else
            {
              //criptare parola
              globalVar._tagClient.szSircriptare = sirCripta.CreateSirCriptare(20);
              string strTmp = globalVar._tagClient.szParola + globalVar._tagClient.szSircriptare;
              // A new string is generated for each request, so each request carries a different
              // hash.
              globalVar._tagClient.szParolacriptata = encryptClientPassword.hashingString(strTmp.ToCharArray());

              if (MessageBox.Show(String.Format("Cerere: Date Generale Certificate Verzi\nCod participant: {0}\n" + "Daca datele sunt corecte apasati butonul \"OK\", in caz contrar apasati butonul \"Cancel\".", globalVar.codParticipant), "Date generale CV", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                  // The fifth field is taken from _tagClient.szParolanoua, which this handler sets
                  // only in password-change mode.
                  cerere = String.Format("{0},{1},{2},{3},{4}", globalVar._tagClient.codcerere, globalVar._tagClient.szNumeParticipant, globalVar._tagClient.szParolacriptata, globalVar._tagClient.szSircriptare, globalVar._tagClient.szParolanoua);
                  conClientServer.conectareServer(cerere);
                  this.Close();
                }
            }
        }

      //======================
      //Lista Certificate Verzi
      //======================
      if (this.radbuton_lista_CV.Checked == true)
        {
          // Same validation and hashing as general data; only the confirmation text and the wait
          // handling differ.
          globalVar._tagClient.codcerere = 2;

          if (!Regex.IsMatch(globalVar._tagClient.szNumeParticipant, patern) || (globalVar._tagClient.szNumeParticipant.Length != 12))
          {
            MessageBox.Show("Numele (codul) participantului trebuie sa aiba 12 caractere si sa inceapa cu \"ROF\" sau \"ROP\".", "Date incorecte sintactic", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          else if (globalVar._tagClient.szParola.Length < 8 || globalVar._tagClient.szParola.Length > 15)
            {
              MessageBox.Show("Parola (curenta) trebuie sa aiba minim 8 caractere si maxim 15 caractere.", "Date incorecte sintactic", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          else
            {
              //criptare parola
              globalVar._tagClient.szSircriptare = sirCripta.CreateSirCriptare(20);
              string strTmp = globalVar._tagClient.szParola + globalVar._tagClient.szSircriptare;
              globalVar._tagClient.szParolacriptata = encryptClientPassword.hashingString(strTmp.ToCharArray());

              if (MessageBox.Show(String.Format("Cerere: Lista Certificate Verzi\nCod participant: {0}\n" + "Daca datele sunt corecte apasati butonul \"OK\", in caz contrar apasati butonul \"Cancel\".", globalVar.codParticipant), "Lista CV", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                  // Replaces the help text with a wait notice before the server call.
                  this.textBox_conec_ser.Text = String.Format("Cerere: LISTA CERTIFICATE VERZI" + Environment.NewLine + Environment.NewLine + "ASTEPTATI! In functie de lungime fisierului (numar de Certificate Verzi) receptionarea fisierului poate dura cateva zeci de secunde.");
                  // Refresh repaints the notice right away; the server call that follows runs on
                  // this thread, so the text would not otherwise appear until it returns.
                  this.textBox_conec_ser.Refresh();

                  // The wait cursor shows while conectareServer runs; it is restored to Default
                  // once the call returns.
                  this.Cursor = Cursors.WaitCursor;
                  cerere = String.Format("{0},{1},{2},{3},{4}", globalVar._tagClient.codcerere, globalVar._tagClient.szNumeParticipant, globalVar._tagClient.szParolacriptata, globalVar._tagClient.szSircriptare, globalVar._tagClient.szParolanoua);
                  conClientServer.conectareServer(cerere);
                  this.Cursor = Cursors.Default;

                  this.Close();
                }
            }
        }

      // Salvarea codului participantului intr-un fisier *.xml 
      if (globalVar.oldPartCode != globalVar.codParticipant && Regex.IsMatch(globalVar.codParticipant, patern) && globalVar.codParticipant.Length == 12)
      {
        // Runs after any of the branches above, even when validation failed or the user pressed
        // Cancel. The code is saved only if it differs from oldPartCode, matches the pattern and
        // has 12 characters. Updating oldPartCode keeps a repeat click from saving the same code
        // again.
        globalVar setari = new globalVar();
        setari.changePartCode("participantCode", globalVar.codParticipant);
        globalVar.oldPartCode = globalVar.codParticipant;
      }

    }

    /// <summary>
    /// Closes without sending a request or saving the participant code.
    /// </summary>
    private void butt_renunta_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Help text for the password box in the login group, used by both download modes.
    /// </summary>
    private void textBox_parolaDownload_Click(object sender, EventArgs e)
    {
      this.textBox_conec_ser.Text = string.Empty;
      this.textBox_conec_ser.Text += "Introduceti parola de autentificare pe server a utilizatorului." + Environment.NewLine;
    }

    /// <summary>
    /// Help text for the participant-code box in the login group.
    /// </summary>
    private void textBox_utilizatorDownload_Click(object sender, EventArgs e)
    {
      this.textBox_conec_ser.Text = string.Empty;
      this.textBox_conec_ser.Text += "Introduceti numele participantului. Numele este chiar codul unic de identificare al participantului la PCV (de forma ROPxxxxxxxxx sau ROFyyyyyyyyy)." + Environment.NewLine;
    }

    /// <summary>
    /// Standard designer cleanup: components are released only on an explicit Dispose, then the
    /// base Form disposes its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        {
          components.Dispose();
        }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(conectareServer));
      this.groupbox_cerere = new System.Windows.Forms.GroupBox();
      this.radbuton_lista_CV = new System.Windows.Forms.RadioButton();
      this.radbuton_date_generale = new System.Windows.Forms.RadioButton();
      this.radbuton_schimbare_parola = new System.Windows.Forms.RadioButton();
      this.groupBox_changepass = new System.Windows.Forms.GroupBox();
      this.textBox_rein_par_noua = new System.Windows.Forms.TextBox();
      this.textBox_parola_noua = new System.Windows.Forms.TextBox();
      this.textBox_parolaChange = new System.Windows.Forms.TextBox();
      this.textBox_utilizator_changepass = new System.Windows.Forms.TextBox();
      this.label_rein_parola_noua = new System.Windows.Forms.Label();
      this.label_parola_noua = new System.Windows.Forms.Label();
      this.label_parola = new System.Windows.Forms.Label();
      this.label_nume_utilizator = new System.Windows.Forms.Label();
      this.butt_continua = new System.Windows.Forms.Button();
      this.butt_renunta = new System.Windows.Forms.Button();
      this.textBox_conec_ser = new System.Windows.Forms.TextBox();
      this.copyrightLabel = new System.Windows.Forms.Label();
      this.groupBox_login = new System.Windows.Forms.GroupBox();
      this.textBox_parolaDownload = new System.Windows.Forms.TextBox();
      this.textBox_utilizatorDownload = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.groupbox_cerere.SuspendLayout();
      this.groupBox_changepass.SuspendLayout();
      this.groupBox_login.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupbox_cerere
      // 
      this.groupbox_cerere.Controls.Add(this.radbuton_lista_CV);
      this.groupbox_cerere.Controls.Add(this.radbuton_date_generale);
      this.groupbox_cerere.Controls.Add(this.radbuton_schimbare_parola);
      this.groupbox_cerere.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupbox_cerere.Location = new System.Drawing.Point(12, 89);
      this.groupbox_cerere.Name = "groupbox_cerere";
      this.groupbox_cerere.Size = new System.Drawing.Size(241, 148);
      this.groupbox_cerere.TabIndex = 0;
      this.groupbox_cerere.TabStop = false;
      this.groupbox_cerere.Text = "Cerere";
      // 
      // radbuton_lista_CV
      // 
      this.radbuton_lista_CV.BackColor = System.Drawing.SystemColors.Control;
      this.radbuton_lista_CV.FlatAppearance.BorderColor = System.Drawing.Color.Black;
      this.radbuton_lista_CV.FlatAppearance.BorderSize = 2;
      this.radbuton_lista_CV.Location = new System.Drawing.Point(12, 68);
      this.radbuton_lista_CV.Name = "radbuton_lista_CV";
      this.radbuton_lista_CV.Size = new System.Drawing.Size(210, 20);
      this.radbuton_lista_CV.TabIndex = 3;
      this.radbuton_lista_CV.Text = "Lista Certificate Verzi";
      this.radbuton_lista_CV.UseVisualStyleBackColor = false;
      this.radbuton_lista_CV.CheckedChanged += new System.EventHandler(this.radbuton_lista_CV_CheckedChanged);
      // 
      // radbuton_date_generale
      // 
      this.radbuton_date_generale.Location = new System.Drawing.Point(12, 23);
      this.radbuton_date_generale.Name = "radbuton_date_generale";
      this.radbuton_date_generale.Size = new System.Drawing.Size(210, 20);
      this.radbuton_date_generale.TabIndex = 2;
      this.radbuton_date_generale.Text = "Date generale Certificate Verzi";
      this.radbuton_date_generale.UseVisualStyleBackColor = true;
      this.radbuton_date_generale.CheckedChanged += new System.EventHandler(this.radbuton_date_generale_CheckedChanged);
      // 
      // radbuton_schimbare_parola
      // 
      this.radbuton_schimbare_parola.Location = new System.Drawing.Point(12, 111);
      this.radbuton_schimbare_parola.Name = "radbuton_schimbare_parola";
      this.radbuton_schimbare_parola.Size = new System.Drawing.Size(210, 20);
      this.radbuton_schimbare_parola.TabIndex = 1;
      this.radbuton_schimbare_parola.Text = "Schimbare parola de acces";
      this.radbuton_schimbare_parola.UseVisualStyleBackColor = true;
      this.radbuton_schimbare_parola.CheckedChanged += new System.EventHandler(this.radbuton_schimbare_parola_CheckedChanged);
      // 
      // groupBox_changepass
      // 
      this.groupBox_changepass.Controls.Add(this.textBox_rein_par_noua);
      this.groupBox_changepass.Controls.Add(this.textBox_parola_noua);
      this.groupBox_changepass.Controls.Add(this.textBox_parolaChange);
      this.groupBox_changepass.Controls.Add(this.textBox_utilizator_changepass);
      this.groupBox_changepass.Controls.Add(this.label_rein_parola_noua);
      this.groupBox_changepass.Controls.Add(this.label_parola_noua);
      this.groupBox_changepass.Controls.Add(this.label_parola);
      this.groupBox_changepass.Controls.Add(this.label_nume_utilizator);
      this.groupBox_changepass.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox_changepass.Location = new System.Drawing.Point(259, 12);
      this.groupBox_changepass.Name = "groupBox_changepass";
      this.groupBox_changepass.Size = new System.Drawing.Size(413, 225);
      this.groupBox_changepass.TabIndex = 4;
      this.groupBox_changepass.TabStop = false;
      this.groupBox_changepass.Text = "Autentificare server";
      // 
      // textBox_rein_par_noua
      // 
      this.textBox_rein_par_noua.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBox_rein_par_noua.Location = new System.Drawing.Point(225, 182);
      this.textBox_rein_par_noua.Name = "textBox_rein_par_noua";
      this.textBox_rein_par_noua.PasswordChar = '*';
      this.textBox_rein_par_noua.Size = new System.Drawing.Size(175, 26);
      this.textBox_rein_par_noua.TabIndex = 7;
      this.textBox_rein_par_noua.Click += new System.EventHandler(this.textBox_rein_par_noua_Click);
      // 
      // textBox_parola_noua
      // 
      this.textBox_parola_noua.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBox_parola_noua.Location = new System.Drawing.Point(225, 139);
      this.textBox_parola_noua.Name = "textBox_parola_noua";
      this.textBox_parola_noua.PasswordChar = '*';
      this.textBox_parola_noua.Size = new System.Drawing.Size(175, 26);
      this.textBox_parola_noua.TabIndex = 6;
      this.textBox_parola_noua.Click += new System.EventHandler(this.textBox_parola_noua_Click);
      // 
      // textBox_parolaChange
      // 
      this.textBox_parolaChange.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBox_parolaChange.Location = new System.Drawing.Point(225, 94);
      this.textBox_parolaChange.Name = "textBox_parolaChange";
      this.textBox_parolaChange.PasswordChar = '*';
      this.textBox_parolaChange.Size = new System.Drawing.Size(175, 26);
      this.textBox_parolaChange.TabIndex = 5;
      this.textBox_parolaChange.Click += new System.EventHandler(this.textBox_parola_Click);
      // 
      // textBox_utilizator_changepass
      // 
      this.textBox_utilizator_changepass.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBox_utilizator_changepass.Location = new System.Drawing.Point(225, 49);
      this.textBox_utilizator_changepass.MaxLength = 12;
      this.textBox_utilizator_changepass.Name = "textBox_utilizator_changepass";
      this.textBox_utilizator_changepass.Size = new System.Drawing.Size(175, 26);
      this.textBox_utilizator_changepass.TabIndex = 4;
      this.textBox_utilizator_changepass.Click += new System.EventHandler(this.textBox_nume_utilizator_Click);
      // 
      // label_rein_parola_noua
      // 
      this.label_rein_parola_noua.AutoSize = true;
      this.label_rein_parola_noua.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_rein_parola_noua.Location = new System.Drawing.Point(6, 185);
      this.label_rein_parola_noua.Name = "label_rein_parola_noua";
      this.label_rein_parola_noua.Size = new System.Drawing.Size(213, 19);
      this.label_rein_parola_noua.TabIndex = 3;
      this.label_rein_parola_noua.Text = "Reintroduceti parola noua:";
      // 
      // label_parola_noua
      // 
      this.label_parola_noua.AutoSize = true;
      this.label_parola_noua.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_parola_noua.Location = new System.Drawing.Point(110, 142);
      this.label_parola_noua.Name = "label_parola_noua";
      this.label_parola_noua.Size = new System.Drawing.Size(109, 19);
      this.label_parola_noua.TabIndex = 2;
      this.label_parola_noua.Text = "Parola Noua:";
      // 
      // label_parola
      // 
      this.label_parola.AutoSize = true;
      this.label_parola.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_parola.Location = new System.Drawing.Point(155, 97);
      this.label_parola.Name = "label_parola";
      this.label_parola.Size = new System.Drawing.Size(64, 19);
      this.label_parola.TabIndex = 1;
      this.label_parola.Text = "Parola:";
      // 
      // label_nume_utilizator
      // 
      this.label_nume_utilizator.AutoSize = true;
      this.label_nume_utilizator.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label_nume_utilizator.Location = new System.Drawing.Point(46, 52);
      this.label_nume_utilizator.Name = "label_nume_utilizator";
      this.label_nume_utilizator.Size = new System.Drawing.Size(173, 19);
      this.label_nume_utilizator.TabIndex = 0;
      this.label_nume_utilizator.Text = "Nume (cod) utilizator:";
      // 
      // butt_continua
      // 
      this.butt_continua.BackColor = System.Drawing.SystemColors.Control;
      this.butt_continua.Image = ((System.Drawing.Image)(resources.GetObject("butt_continua.Image")));
      this.butt_continua.Location = new System.Drawing.Point(190, 255);
      this.butt_continua.Name = "butt_continua";
      this.butt_continua.Size = new System.Drawing.Size(135, 50);
      this.butt_continua.TabIndex = 5;
      this.butt_continua.UseVisualStyleBackColor = false;
      this.butt_continua.Click += new System.EventHandler(this.butt_continua_Click);
      // 
      // butt_renunta
      // 
      this.butt_renunta.BackColor = System.Drawing.SystemColors.Control;
      this.butt_renunta.Image = ((System.Drawing.Image)(resources.GetObject("butt_renunta.Image")));
      this.butt_renunta.Location = new System.Drawing.Point(375, 255);
      this.butt_renunta.Name = "butt_renunta";
      this.butt_renunta.Size = new System.Drawing.Size(135, 50);
      this.butt_renunta.TabIndex = 6;
      this.butt_renunta.UseVisualStyleBackColor = false;
      this.butt_renunta.Click += new System.EventHandler(this.butt_renunta_Click);
      // 
      // textBox_conec_ser
      // 
      this.textBox_conec_ser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBox_conec_ser.Location = new System.Drawing.Point(12, 325);
      this.textBox_conec_ser.Multiline = true;
      this.textBox_conec_ser.Name = "textBox_conec_ser";
      this.textBox_conec_ser.ReadOnly = true;
      this.textBox_conec_ser.Size = new System.Drawing.Size(660, 97);
      this.textBox_conec_ser.TabIndex = 7;
      this.textBox_conec_ser.TabStop = false;
      this.textBox_conec_ser.Text = "Help text";
      // 
      // copyrightLabel
      // 
      this.copyrightLabel.AutoSize = true;
      this.copyrightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.copyrightLabel.Location = new System.Drawing.Point(12, 425);
      this.copyrightLabel.Name = "copyrightLabel";
      this.copyrightLabel.Size = new System.Drawing.Size(102, 15);
      this.copyrightLabel.TabIndex = 8;
      this.copyrightLabel.Text = "(c) BELNEZO SA ....";
      // 
      // groupBox_login
      // 
      this.groupBox_login.Controls.Add(this.textBox_parolaDownload);
      this.groupBox_login.Controls.Add(this.textBox_utilizatorDownload);
      this.groupBox_login.Controls.Add(this.label3);
      this.groupBox_login.Controls.Add(this.label4);
      this.groupBox_login.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox_login.Location = new System.Drawing.Point(259, 12);
      this.groupBox_login.Name = "groupBox_login";
      this.groupBox_login.Size = new System.Drawing.Size(413, 224);
      this.groupBox_login.TabIndex = 8;
      this.groupBox_login.TabStop = false;
      this.groupBox_login.Text = "Autentificare server";
      // 
      // textBox_parolaDownload
      // 
      this.textBox_parolaDownload.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBox_parolaDownload.Location = new System.Drawing.Point(225, 125);
      this.textBox_parolaDownload.Name = "textBox_parolaDownload";
      this.textBox_parolaDownload.PasswordChar = '*';
      this.textBox_parolaDownload.Size = new System.Drawing.Size(175, 26);
      this.textBox_parolaDownload.TabIndex = 5;
      this.textBox_parolaDownload.Click += new System.EventHandler(this.textBox_parolaDownload_Click);
      // 
      // textBox_utilizatorDownload
      // 
      this.textBox_utilizatorDownload.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBox_utilizatorDownload.Location = new System.Drawing.Point(225, 80);
      this.textBox_utilizatorDownload.MaxLength = 12;
      this.textBox_utilizatorDownload.Name = "textBox_utilizatorDownload";
      this.textBox_utilizatorDownload.Size = new System.Drawing.Size(175, 26);
      this.textBox_utilizatorDownload.TabIndex = 4;
      this.textBox_utilizatorDownload.Click += new System.EventHandler(this.textBox_utilizatorDownload_Click);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.Location = new System.Drawing.Point(155, 128);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(64, 19);
      this.label3.TabIndex = 1;
      this.label3.Text = "Parola:";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label4.Location = new System.Drawing.Point(46, 83);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(173, 19);
      this.label4.TabIndex = 0;
      this.label4.Text = "Nume (cod) utilizator:";
      // 
      // conectareServer
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(684, 448);
      this.Controls.Add(this.groupBox_login);
      this.Controls.Add(this.copyrightLabel);
      this.Controls.Add(this.textBox_conec_ser);
      this.Controls.Add(this.butt_renunta);
      this.Controls.Add(this.butt_continua);
      this.Controls.Add(this.groupBox_changepass);
      this.Controls.Add(this.groupbox_cerere);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(700, 487);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(700, 487);
      this.Name = "conectareServer";
      this.ShowIcon = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.Text = "CONECTARE SERVER - Formular cerere";
      this.groupbox_cerere.ResumeLayout(false);
      this.groupBox_changepass.ResumeLayout(false);
      this.groupBox_changepass.PerformLayout();
      this.groupBox_login.ResumeLayout(false);
      this.groupBox_login.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    /// <summary>
    /// Control fields created in InitializeComponent. groupBox_changepass and groupBox_login occupy
    /// the same area and are toggled by the radio handlers.
    /// </summary>
    private GroupBox groupbox_cerere;
    private RadioButton radbuton_lista_CV;
    private RadioButton radbuton_date_generale;
    private RadioButton radbuton_schimbare_parola;
    private GroupBox groupBox_changepass;
    private TextBox textBox_rein_par_noua;
    private TextBox textBox_parola_noua;
    private TextBox textBox_parolaChange;
    private TextBox textBox_utilizator_changepass;
    private Label label_rein_parola_noua;
    private Label label_parola_noua;
    private Label label_parola;
    private Label label_nume_utilizator;
    private Button butt_continua;
    private Button butt_renunta;
    private Label copyrightLabel;
    /// <summary>
    /// Public, unlike the other controls; the request handler writes status text to it directly.
    /// </summary>
    public TextBox textBox_conec_ser;
    private GroupBox groupBox_login;
    private TextBox textBox_parolaDownload;
    private TextBox textBox_utilizatorDownload;
    private Label label3;
    private Label label4;
  }
}
