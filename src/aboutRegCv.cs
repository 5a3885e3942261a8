using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace RegCV
{
    /// <summary>
    /// Informatii despre aplicatie: nume, versiune (din assembly) si proprietar.
    /// </summary>
    public class aboutRegCv : Form
    {
        private IContainer components;
        private Label label_numeAplicatie;
        private Label label_versiune;
        private Label copyrightLabel;
        private Button btn_OK;

        public aboutRegCv()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            label_versiune.Text = "Versiune: " + Assembly.GetExecutingAssembly().GetName().Version;
            // Replaces the designer placeholder with globalVar.txtCopyright, which stays empty
            // unless globalVar.initData has run before this form is built.
            copyrightLabel.Text = globalVar.txtCopyright;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            Close();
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
            this.label_numeAplicatie = new Label();
            this.label_versiune = new Label();
            this.copyrightLabel = new Label();
            this.btn_OK = new Button();
            this.SuspendLayout();
            // 
            // label_numeAplicatie
            // 
            this.label_numeAplicatie.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_numeAplicatie.Location = new Point(12, 12);
            this.label_numeAplicatie.Name = "label_numeAplicatie";
            this.label_numeAplicatie.Size = new Size(376, 44);
            this.label_numeAplicatie.TabIndex = 0;
            this.label_numeAplicatie.Text = "RegCV - aplicatie client pentru Registrul Certificatelor Verzi";
            // 
            // label_versiune
            // 
            this.label_versiune.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_versiune.Location = new Point(12, 64);
            this.label_versiune.Name = "label_versiune";
            this.label_versiune.Size = new Size(376, 20);
            this.label_versiune.TabIndex = 1;
            this.label_versiune.Text = "Versiune:";
            // 
            // copyrightLabel
            // 
            this.copyrightLabel.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.copyrightLabel.Location = new Point(12, 90);
            this.copyrightLabel.Name = "copyrightLabel";
            this.copyrightLabel.Size = new Size(376, 20);
            this.copyrightLabel.TabIndex = 2;
            this.copyrightLabel.Text = "(c) BELNEZO SA ...";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new Point(150, 122);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(100, 30);
            this.btn_OK.TabIndex = 3;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // aboutRegCv
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 164);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.copyrightLabel);
            this.Controls.Add(this.label_versiune);
            this.Controls.Add(this.label_numeAplicatie);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "aboutRegCv";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Despre RegCV";
            this.ResumeLayout(false);
        }
    }
}
