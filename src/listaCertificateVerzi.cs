/*
 * Shows every certificate of one CV file in a virtual-mode ListView whose rows are built on
 * request from the shared globalVar.listCV. The constructor runs informCV on the file and then
 * reads listCV and globalVar.dataExportBD, so it relies on that call to fill them. The header
 * boxes show the participant code, the export date and the certificate count. Closing the form
 * empties the shared list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RegCV
{
    /// <summary>
    /// Lista tuturor certificatelor dintr-un fisier CV. Fisierul este citit prin informCV in
    /// globalVar.listCV, la fel ca in cautareCV; la inchidere lista este golita.
    /// </summary>
    public class listaCertificateVerzi : Form
    {
        private IContainer components;
        private TextBox textBox_NumePart;
        private TextBox textBox_nrCV;
        private TextBox textBox_dateExport;
        private Label label2;
        private Label label3;
        private ListView listViewCV;
        private ColumnHeader Nr_crt;
        private ColumnHeader Cod_certificat;
        private ColumnHeader Data_exp;
        private ColumnHeader Stare;
        private ColumnHeader Info_cota;
        private ColumnHeader Data_trans;
        private ColumnHeader Proprietar;
        private Button button_Inchide;
        private Label copyrightLabel;

        public listaCertificateVerzi(string strFileName)
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            copyrightLabel.Text = globalVar.txtCopyright;

            new informCV(strFileName);
            globalVar.nNrCV = globalVar.listCV.Count;
            textBox_NumePart.Text = globalVar.codParticipant;
            textBox_dateExport.Text = globalVar.dataExportBD;
            textBox_nrCV.Text = globalVar.nNrCV.ToString();
            // VirtualListSize must not exceed listCV.Count, since each requested row index is used
            // directly as a list index.
            listViewCV.VirtualListSize = globalVar.nNrCV;
        }

        // Randul i afiseaza certificatul i din lista; randurile alterneaza gri si alb
        private void listViewCV_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            globalVar._tagListCV cv = globalVar.listCV[e.ItemIndex];
            // Row numbers start at 1: index 0 shows "  1" on light gray, and index 1 shows "  2"
            // on white.
            ListViewItem listViewItem = new ListViewItem("  " + (e.ItemIndex + 1).ToString());
            listViewItem.BackColor = e.ItemIndex % 2 == 0 ? Color.LightGray : Color.White;
            // Subitems must follow the column order (code, expiry, state, cota, transfer date,
            // owner), which differs from the struct's field order; each value gets a trailing
            // space.
            listViewItem.SubItems.Add(new string(cv.szCodCertificat) + " ");
            listViewItem.SubItems.Add(new string(cv.szDataexp) + " ");
            listViewItem.SubItems.Add(new string(cv.szStare) + " ");
            listViewItem.SubItems.Add(new string(cv.szInfo_cota) + " ");
            listViewItem.SubItems.Add(new string(cv.szDatatransf) + " ");
            listViewItem.SubItems.Add(new string(cv.szProprietar) + " ");
            e.Item = listViewItem;
        }

        private void button_Inchide_Click(object sender, EventArgs e)
        {
            Close();
        }

        // cautareCV incarca in aceeasi lista, deci lista se goleste la inchidere
        private void listaCertificateVerzi_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The size is set to zero before the clear, so the ListView asks for no row of the
            // emptied list.
            listViewCV.VirtualListSize = 0;
            globalVar.listCV.Clear();
        }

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
            this.textBox_NumePart = new TextBox();
            this.textBox_nrCV = new TextBox();
            this.textBox_dateExport = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.listViewCV = new ListView();
            this.Nr_crt = new ColumnHeader();
            this.Cod_certificat = new ColumnHeader();
            this.Data_exp = new ColumnHeader();
            this.Stare = new ColumnHeader();
            this.Info_cota = new ColumnHeader();
            this.Data_trans = new ColumnHeader();
            this.Proprietar = new ColumnHeader();
            this.button_Inchide = new Button();
            this.copyrightLabel = new Label();
            this.SuspendLayout();
            // 
            // textBox_NumePart
            // 
            this.textBox_NumePart.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_NumePart.Location = new Point(12, 8);
            this.textBox_NumePart.Name = "textBox_NumePart";
            this.textBox_NumePart.ReadOnly = true;
            this.textBox_NumePart.Size = new Size(200, 26);
            this.textBox_NumePart.TabIndex = 0;
            this.textBox_NumePart.TabStop = false;
            this.textBox_NumePart.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(230, 13);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Numar total CV:";
            // 
            // textBox_nrCV
            // 
            this.textBox_nrCV.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_nrCV.Location = new Point(336, 8);
            this.textBox_nrCV.Name = "textBox_nrCV";
            this.textBox_nrCV.ReadOnly = true;
            this.textBox_nrCV.Size = new Size(130, 26);
            this.textBox_nrCV.TabIndex = 2;
            this.textBox_nrCV.TabStop = false;
            this.textBox_nrCV.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(556, 13);
            this.label3.Name = "label3";
            this.label3.Size = new Size(185, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "Data/ora export date (din BD):";
            // 
            // textBox_dateExport
            // 
            this.textBox_dateExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBox_dateExport.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBox_dateExport.Location = new Point(747, 8);
            this.textBox_dateExport.Name = "textBox_dateExport";
            this.textBox_dateExport.ReadOnly = true;
            this.textBox_dateExport.Size = new Size(225, 26);
            this.textBox_dateExport.TabIndex = 4;
            this.textBox_dateExport.TabStop = false;
            this.textBox_dateExport.TextAlign = HorizontalAlignment.Center;
            // 
            // listViewCV
            // 
            this.listViewCV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listViewCV.Columns.AddRange(new ColumnHeader[] {
            this.Nr_crt,
            this.Cod_certificat,
            this.Data_exp,
            this.Stare,
            this.Info_cota,
            this.Data_trans,
            this.Proprietar});
            this.listViewCV.Font = new Font("Courier New", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.listViewCV.FullRowSelect = true;
            this.listViewCV.GridLines = true;
            this.listViewCV.HideSelection = false;
            this.listViewCV.Location = new Point(12, 45);
            this.listViewCV.Name = "listViewCV";
            this.listViewCV.Size = new Size(960, 460);
            this.listViewCV.TabIndex = 5;
            this.listViewCV.UseCompatibleStateImageBehavior = false;
            this.listViewCV.View = View.Details;
            this.listViewCV.VirtualMode = true;
            this.listViewCV.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(this.listViewCV_RetrieveVirtualItem);
            // 
            // Nr_crt
            // 
            this.Nr_crt.Text = "Nr. crt.";
            this.Nr_crt.Width = 80;
            // 
            // Cod_certificat
            // 
            this.Cod_certificat.Text = "Cod certificat";
            this.Cod_certificat.TextAlign = HorizontalAlignment.Center;
            this.Cod_certificat.Width = 240;
            // 
            // Data_exp
            // 
            this.Data_exp.Text = "Data expirare";
            this.Data_exp.TextAlign = HorizontalAlignment.Center;
            this.Data_exp.Width = 130;
            // 
            // Stare
            // 
            this.Stare.Text = "Stare";
            this.Stare.TextAlign = HorizontalAlignment.Center;
            this.Stare.Width = 130;
            // 
            // Info_cota
            // 
            this.Info_cota.Text = "Info cota";
            this.Info_cota.TextAlign = HorizontalAlignment.Center;
            this.Info_cota.Width = 90;
            // 
            // Data_trans
            // 
            this.Data_trans.Text = "Data transfer";
            this.Data_trans.TextAlign = HorizontalAlignment.Center;
            this.Data_trans.Width = 130;
            // 
            // Proprietar
            // 
            this.Proprietar.Text = "Proprietar (inainte de transfer)";
            this.Proprietar.TextAlign = HorizontalAlignment.Center;
            this.Proprietar.Width = 240;
            // 
            // button_Inchide
            // 
            this.button_Inchide.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_Inchide.Location = new Point(828, 515);
            this.button_Inchide.Name = "button_Inchide";
            this.button_Inchide.Size = new Size(144, 35);
            this.button_Inchide.TabIndex = 6;
            this.button_Inchide.Text = "Inchide";
            this.button_Inchide.UseVisualStyleBackColor = true;
            this.button_Inchide.Click += new EventHandler(this.button_Inchide_Click);
            // 
            // copyrightLabel
            // 
            this.copyrightLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.copyrightLabel.AutoSize = true;
            this.copyrightLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.copyrightLabel.Location = new Point(12, 530);
            this.copyrightLabel.Name = "copyrightLabel";
            this.copyrightLabel.Size = new Size(96, 15);
            this.copyrightLabel.TabIndex = 7;
            this.copyrightLabel.Text = "(c) BELNEZO SA...";
            // 
            // listaCertificateVerzi
            // 
            this.AcceptButton = this.button_Inchide;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 561);
            this.Controls.Add(this.copyrightLabel);
            this.Controls.Add(this.button_Inchide);
            this.Controls.Add(this.listViewCV);
            this.Controls.Add(this.textBox_dateExport);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_nrCV);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_NumePart);
            this.MinimumSize = new Size(1000, 600);
            this.Name = "listaCertificateVerzi";
            this.ShowIcon = false;
            this.Text = "Lista Certificate Verzi";
            this.FormClosed += new FormClosedEventHandler(this.listaCertificateVerzi_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
