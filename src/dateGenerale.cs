/*
 * Shows a read-only summary of certificate counts taken from the first line of a comma-separated
 * file. The constructor reads that file, formats the fields into fixed-width text for a monospaced
 * box, and the Continua button closes the form. The slot used for the blocked count, and whether a
 * reserved count and a trading limit appear, depend on the number of fields and on the text of
 * field 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RegCV
{
    public class dateGenerale : Form
    {
        private IContainer components;
        private TextBox textBox_InfoDg;
        private Label copyrightLabel;
        private Button buttonInfoDg_Continua;

        /// <summary>
        /// Any failure is caught, and the form is still built with an empty text box after the
        /// error message is shown. This covers a missing file, too few fields, and a non-numeric
        /// count.
        /// </summary>
        public dateGenerale(string strFileName)
        {
            InitializeComponent();

            #region BELNEZO

            // Pozitie pe ecran
            StartPosition = FormStartPosition.CenterScreen;

            // copyright
            copyrightLabel.Text = globalVar.txtCopyright;

            #endregion

            // *******************************************************************************
            // Extrage datele generale din fisierul cu cheia "strFileName" citit cu un "StreamReader"
            // *******************************************************************************

            string[] strCamps = new string[20];
            string strLine = string.Empty;
            int iCnt = 0;

            try
            {
                using (StreamReader srInputFile = new StreamReader(strFileName))
                {
                    while ((strLine = srInputFile.ReadLine()) != null)
                    {
                        if (iCnt == 0)
                        {
                            // An empty file leaves the 20 null entries. Those convert to 0 below,
                            // but strCamps[0].Contains then throws, so the error message appears.
                            strCamps = strLine.Split(',');
                        }
                        iCnt++;
                    }
                }

                // *******************************************************************************
                // Textul va contine datele generale
                // *******************************************************************************
                string strInfo = Environment.NewLine +
                    string.Format("  {0}      {1}", strCamps[0], strCamps[1]) + Environment.NewLine + Environment.NewLine +
                    string.Format("  Total Certificate Verzi: {0, 12}", Convert.ToInt32(strCamps[2])) + Environment.NewLine +
                    string.Format("  din care: ") + Environment.NewLine +
                    string.Format("      - valabile:          {0, 12}", Convert.ToInt32(strCamps[3])) + Environment.NewLine;

                // Atentie: Daca pe prima linie sunt 10 campuri, in total se transmisit 11 campuri,
                // deci s-au transmis date complete (va corespunde si cu numarul de campuri din fisier)
                if (strCamps.Count() > 10)
                {
                    strInfo = strInfo +
                    string.Format("      - blocate:           {0, 12}", Convert.ToInt32(strCamps[10])) + Environment.NewLine;
                }
                else
                {
                    strInfo = strInfo +
                    string.Format("      - blocate:           {0, 12}", Convert.ToInt32(strCamps[4])) + Environment.NewLine;
                }

                strInfo = strInfo +
                    string.Format("      - expirate:          {0, 12}", Convert.ToInt32(strCamps[5])) + Environment.NewLine +
                    string.Format("      - consumate:         {0, 12}", Convert.ToInt32(strCamps[6])) + Environment.NewLine +
                    string.Format("      - anulate:           {0, 12}", Convert.ToInt32(strCamps[7])) + Environment.NewLine;

                if (strCamps.Count() > 11)
                {
                    strInfo = strInfo +
                    string.Format("      - rezervate:         {0, 12}", Convert.ToInt32(strCamps[11]));
                }

                // Numai pentru ROP
                if (strCamps[0].Contains("ROP"))
                {
                    // The test is case-sensitive on field 0; field 8 is shown only in this case,
                    // as the SPOT trading limit.
                    strInfo = strInfo + Environment.NewLine + Environment.NewLine +
                    "  Limite maxime de tranzactionare:" + Environment.NewLine +
                    string.Format("      - piata SPOT:        {0, 12} CV", Convert.ToInt32(strCamps[8]));
                }

                // Afisaza in GUI informatiile introduse
                textBox_InfoDg.Text = strInfo;
            }
            catch
            {
                MessageBox.Show(String.Format("Fisierul de date generale ({0}) nu poate fi citit.", strFileName),
                         "EROARE CITIRE FISIER DG", MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
        }

        // Buton "Continua"
        private void buttonInfoDg_Continua_Click(object sender, EventArgs e)
        {
            // Because the button is also the AcceptButton, pressing Enter closes the form too.
            Close();
        }

        /// <summary>
        /// components is never assigned in InitializeComponent, so it stays null, and only
        /// base.Dispose runs, which disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox_InfoDg = new TextBox();
            this.copyrightLabel = new Label();
            this.buttonInfoDg_Continua = new Button();
            this.SuspendLayout();
            // 
            // textBox_InfoDg
            // 
            this.textBox_InfoDg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox_InfoDg.Font = new Font("Courier New", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_InfoDg.Location = new Point(12, 12);
            this.textBox_InfoDg.Multiline = true;
            this.textBox_InfoDg.Name = "textBox_InfoDg";
            this.textBox_InfoDg.ReadOnly = true;
            this.textBox_InfoDg.Size = new Size(454, 290);
            this.textBox_InfoDg.TabIndex = 1;
            this.textBox_InfoDg.TabStop = false;
            // 
            // copyrightLabel
            // 
            this.copyrightLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.copyrightLabel.AutoSize = true;
            this.copyrightLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.copyrightLabel.Location = new Point(9, 305);
            this.copyrightLabel.Name = "copyrightLabel";
            this.copyrightLabel.Size = new Size(99, 15);
            this.copyrightLabel.TabIndex = 2;
            this.copyrightLabel.Text = "(c) BELNEZO SA ...";
            // 
            // buttonInfoDg_Continua
            // 
            this.buttonInfoDg_Continua.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonInfoDg_Continua.Location = new Point(366, 308);
            this.buttonInfoDg_Continua.Name = "buttonInfoDg_Continua";
            this.buttonInfoDg_Continua.Size = new Size(100, 28);
            this.buttonInfoDg_Continua.TabIndex = 0;
            this.buttonInfoDg_Continua.Text = "Continua";
            this.buttonInfoDg_Continua.UseVisualStyleBackColor = true;
            this.buttonInfoDg_Continua.Click += new EventHandler(this.buttonInfoDg_Continua_Click);
            // 
            // dateGenerale
            // 
            this.AcceptButton = this.buttonInfoDg_Continua;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(478, 345);
            this.Controls.Add(this.buttonInfoDg_Continua);
            this.Controls.Add(this.copyrightLabel);
            this.Controls.Add(this.textBox_InfoDg);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(300, 300);
            this.Name = "dateGenerale";
            this.ShowIcon = false;
            this.Text = "Date generale Certificate Verzi";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
