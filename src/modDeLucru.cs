/*
 * A startup dialog with no title-bar buttons that records the chosen mode in the shared
 * globalVar.bFlOnLine and then closes. ON-LINE sets the flag true and OFF-LINE sets it false. If
 * the form closes any other way, the flag keeps its earlier value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RegCV
{
    /// <summary>
    /// Dialogul de la pornire: lucru ON-LINE (cu serverul Registrului CV) sau OFF-LINE (doar
    /// fisiere locale). Seteaza globalVar.bFlOnLine.
    /// </summary>
    public class modDeLucru : Form
    {
        private IContainer components;
        private Label label_modLucru;
        private Button btn_OnLine;
        private Button btn_OffLine;
        private Label copyrightLabel;

        public modDeLucru()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            // Shows globalVar.txtCopyright, so globalVar.initData must have run before this dialog
            // is created for the label to be filled.
            copyrightLabel.Text = globalVar.txtCopyright;
        }

        private void btn_OnLine_Click(object sender, EventArgs e)
        {
            globalVar.bFlOnLine = true;
            Close();
        }

        private void btn_OffLine_Click(object sender, EventArgs e)
        {
            globalVar.bFlOnLine = false;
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
            this.label_modLucru = new Label();
            this.btn_OnLine = new Button();
            this.btn_OffLine = new Button();
            this.copyrightLabel = new Label();
            this.SuspendLayout();
            // 
            // label_modLucru
            // 
            this.label_modLucru.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_modLucru.Location = new Point(12, 12);
            this.label_modLucru.Name = "label_modLucru";
            this.label_modLucru.Size = new Size(396, 24);
            this.label_modLucru.TabIndex = 0;
            this.label_modLucru.Text = "Alegeti modul de lucru:";
            // 
            // btn_OnLine
            // 
            this.btn_OnLine.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_OnLine.Location = new Point(12, 48);
            this.btn_OnLine.Name = "btn_OnLine";
            this.btn_OnLine.Size = new Size(190, 60);
            this.btn_OnLine.TabIndex = 1;
            this.btn_OnLine.Text = "ON-LINE\n(cu serverul Registrului CV)";
            this.btn_OnLine.UseVisualStyleBackColor = true;
            this.btn_OnLine.Click += new EventHandler(this.btn_OnLine_Click);
            // 
            // btn_OffLine
            // 
            this.btn_OffLine.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_OffLine.Location = new Point(218, 48);
            this.btn_OffLine.Name = "btn_OffLine";
            this.btn_OffLine.Size = new Size(190, 60);
            this.btn_OffLine.TabIndex = 2;
            this.btn_OffLine.Text = "OFF-LINE\n(doar fisiere locale)";
            this.btn_OffLine.UseVisualStyleBackColor = true;
            this.btn_OffLine.Click += new EventHandler(this.btn_OffLine_Click);
            // 
            // copyrightLabel
            // 
            this.copyrightLabel.AutoSize = true;
            this.copyrightLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.copyrightLabel.Location = new Point(9, 120);
            this.copyrightLabel.Name = "copyrightLabel";
            this.copyrightLabel.Size = new Size(99, 15);
            this.copyrightLabel.TabIndex = 3;
            this.copyrightLabel.Text = "(c) BELNEZO SA ...";
            // 
            // modDeLucru
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(420, 150);
            this.ControlBox = false;
            this.Controls.Add(this.copyrightLabel);
            this.Controls.Add(this.btn_OffLine);
            this.Controls.Add(this.btn_OnLine);
            this.Controls.Add(this.label_modLucru);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "modDeLucru";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "RegCV - Mod de lucru";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
