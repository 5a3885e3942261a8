namespace RegCV
{
    partial class RegCV
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fisierDGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fisierCertificateVerziToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem divizarefisierToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem cautareCVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conectareServerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iesireToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cautareCVToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem conectareServerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ajutorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem despreRecToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deschidereDGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deschidereCVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem divizareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cautare_CV_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ajutorButtonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem conectareSrvToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openRegCVDataFile;
        private System.Windows.Forms.StatusStrip RegCVStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegCV));
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fisierDGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fisierCertificateVerziToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.divizarefisierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iesireToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cautareCVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cautareCVToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.conectareServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conectareServerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajutorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.despreRecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.conectareSrvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deschidereDGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deschidereCVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.divizareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cautare_CV_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajutorButtonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openRegCVDataFile = new System.Windows.Forms.OpenFileDialog();
            this.RegCVStatusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.RegCVStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.cautareCVToolStripMenuItem,
            this.conectareServerToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(381, 24);
            this.menuStrip2.TabIndex = 1;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fisierDGToolStripMenuItem,
            this.fisierCertificateVerziToolStripMenuItem,
            this.divizarefisierToolStripMenuItem,
            this.iesireToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.fileToolStripMenuItem.Text = "Fisiere";
            // 
            // fisierDGToolStripMenuItem
            // 
            this.fisierDGToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fisierDGToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fisierDGToolStripMenuItem.Image")));
            this.fisierDGToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.fisierDGToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fisierDGToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.fisierDGToolStripMenuItem.Name = "fisierDGToolStripMenuItem";
            this.fisierDGToolStripMenuItem.Size = new System.Drawing.Size(191, 30);
            this.fisierDGToolStripMenuItem.Text = "Fisier date generale";
            this.fisierDGToolStripMenuItem.Click += new System.EventHandler(this.fisierDGToolStripMenuItem_Click);
            // 
            // fisierCertificateVerziToolStripMenuItem
            // 
            this.fisierCertificateVerziToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fisierCertificateVerziToolStripMenuItem.Image")));
            this.fisierCertificateVerziToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fisierCertificateVerziToolStripMenuItem.Name = "fisierCertificateVerziToolStripMenuItem";
            this.fisierCertificateVerziToolStripMenuItem.Size = new System.Drawing.Size(191, 30);
            this.fisierCertificateVerziToolStripMenuItem.Text = "Fisier certificate verzi";
            this.fisierCertificateVerziToolStripMenuItem.Click += new System.EventHandler(this.fisierCertificateVerziToolStripMenuItem_Click);
            // 
            // divizarefisierToolStripMenuItem
            // 
            this.divizarefisierToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("divizarefisierToolStripMenuItem.Image")));
            this.divizarefisierToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.divizarefisierToolStripMenuItem.Name = "divizarefisierToolStripMenuItem";
            this.divizarefisierToolStripMenuItem.Size = new System.Drawing.Size(191, 30);
            this.divizarefisierToolStripMenuItem.Text = "Divizare fisier CV";
            this.divizarefisierToolStripMenuItem.Click += new System.EventHandler(this.divizarefisierToolStripMenuItem_Click);
            // 
            // iesireToolStripMenuItem
            // 
            this.iesireToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("iesireToolStripMenuItem.Image")));
            this.iesireToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.iesireToolStripMenuItem.Name = "iesireToolStripMenuItem";
            this.iesireToolStripMenuItem.Size = new System.Drawing.Size(191, 30);
            this.iesireToolStripMenuItem.Text = "Iesire";
            this.iesireToolStripMenuItem.Click += new System.EventHandler(this.iesireToolStripMenuItem_Click);
            // 
            // cautareCVToolStripMenuItem
            // 
            this.cautareCVToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cautareCVToolStripMenuItem1});
            this.cautareCVToolStripMenuItem.Name = "cautareCVToolStripMenuItem";
            this.cautareCVToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.cautareCVToolStripMenuItem.Text = "Cautare CV";
            // 
            // cautareCVToolStripMenuItem1
            // 
            this.cautareCVToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("cautareCVToolStripMenuItem1.Image")));
            this.cautareCVToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cautareCVToolStripMenuItem1.Name = "cautareCVToolStripMenuItem1";
            this.cautareCVToolStripMenuItem1.Size = new System.Drawing.Size(188, 30);
            this.cautareCVToolStripMenuItem1.Text = "Cautare CV";
            this.cautareCVToolStripMenuItem1.Click += new System.EventHandler(this.cautareCVToolStripMenuItem1_Click);
            // 
            // conectareServerToolStripMenuItem
            // 
            this.conectareServerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conectareServerToolStripMenuItem1});
            this.conectareServerToolStripMenuItem.Name = "conectareServerToolStripMenuItem";
            this.conectareServerToolStripMenuItem.Size = new System.Drawing.Size(108, 20);
            this.conectareServerToolStripMenuItem.Text = "Conectare Server";
            // 
            // conectareServerToolStripMenuItem1
            // 
            this.conectareServerToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("conectareServerToolStripMenuItem1.Image")));
            this.conectareServerToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.conectareServerToolStripMenuItem1.Name = "conectareServerToolStripMenuItem1";
            this.conectareServerToolStripMenuItem1.Size = new System.Drawing.Size(188, 30);
            this.conectareServerToolStripMenuItem1.Text = "Conectare Server";
            this.conectareServerToolStripMenuItem1.Click += new System.EventHandler(this.conectareServerToolStripMenuItem1_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ajutorToolStripMenuItem,
            this.despreRecToolStripMenuItem});
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.infoToolStripMenuItem.Text = "Info";
            // 
            // ajutorToolStripMenuItem
            // 
            this.ajutorToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ajutorToolStripMenuItem.Image")));
            this.ajutorToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ajutorToolStripMenuItem.Name = "ajutorToolStripMenuItem";
            this.ajutorToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.ajutorToolStripMenuItem.Text = "Ajutor";
            this.ajutorToolStripMenuItem.Click += new System.EventHandler(this.ajutorToolStripMenuItem1_Click);
            // 
            // despreRecToolStripMenuItem
            // 
            this.despreRecToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("despreRecToolStripMenuItem.Image")));
            this.despreRecToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.despreRecToolStripMenuItem.Name = "despreRecToolStripMenuItem";
            this.despreRecToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.despreRecToolStripMenuItem.Text = "Despre RegCV";
            this.despreRecToolStripMenuItem.Click += new System.EventHandler(this.despreRecToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conectareSrvToolStripMenuItem,
            this.deschidereDGToolStripMenuItem,
            this.deschidereCVToolStripMenuItem,
            this.divizareToolStripMenuItem,
            this.cautare_CV_ToolStripMenuItem,
            this.ajutorButtonToolStripMenuItem,
            this.infoToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 24);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(381, 32);
            this.menuStrip1.Stretch = false;
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // conectareSrvToolStripMenuItem
            // 
            this.conectareSrvToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.conectareSrvToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("conectareSrvToolStripMenuItem.Image")));
            this.conectareSrvToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.conectareSrvToolStripMenuItem.Name = "conectareSrvToolStripMenuItem";
            this.conectareSrvToolStripMenuItem.Size = new System.Drawing.Size(36, 28);
            this.conectareSrvToolStripMenuItem.Text = "Conectare Server";
            this.conectareSrvToolStripMenuItem.Click += new System.EventHandler(this.conectareServerToolStripMenuItem1_Click);
            // 
            // deschidereDGToolStripMenuItem
            // 
            this.deschidereDGToolStripMenuItem.BackColor = System.Drawing.SystemColors.ControlLight;
            this.deschidereDGToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deschidereDGToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deschidereDGToolStripMenuItem.Image")));
            this.deschidereDGToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deschidereDGToolStripMenuItem.Name = "deschidereDGToolStripMenuItem";
            this.deschidereDGToolStripMenuItem.Size = new System.Drawing.Size(36, 28);
            this.deschidereDGToolStripMenuItem.Text = "Deschidere/citire fisier DG";
            this.deschidereDGToolStripMenuItem.Click += new System.EventHandler(this.fisierDGToolStripMenuItem_Click);
            // 
            // deschidereCVToolStripMenuItem
            // 
            this.deschidereCVToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deschidereCVToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deschidereCVToolStripMenuItem.Image")));
            this.deschidereCVToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deschidereCVToolStripMenuItem.Name = "deschidereCVToolStripMenuItem";
            this.deschidereCVToolStripMenuItem.Size = new System.Drawing.Size(36, 28);
            this.deschidereCVToolStripMenuItem.Text = "Deschidere/citire fisier CV";
            this.deschidereCVToolStripMenuItem.Click += new System.EventHandler(this.fisierCertificateVerziToolStripMenuItem_Click);
            // 
            // divizareToolStripMenuItem
            // 
            this.divizareToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.divizareToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("divizareToolStripMenuItem.Image")));
            this.divizareToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.divizareToolStripMenuItem.Name = "divizareToolStripMenuItem";
            this.divizareToolStripMenuItem.Size = new System.Drawing.Size(36, 28);
            this.divizareToolStripMenuItem.Text = "Divizare fisier CV";
            this.divizareToolStripMenuItem.Click += new System.EventHandler(this.divizarefisierToolStripMenuItem_Click);
            // 
            // cautare_CV_ToolStripMenuItem
            // 
            this.cautare_CV_ToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cautare_CV_ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cautare_CV_ToolStripMenuItem.Image")));
            this.cautare_CV_ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cautare_CV_ToolStripMenuItem.Name = "cautare_CV_ToolStripMenuItem";
            this.cautare_CV_ToolStripMenuItem.Size = new System.Drawing.Size(36, 28);
            this.cautare_CV_ToolStripMenuItem.Text = "Cautare CV";
            this.cautare_CV_ToolStripMenuItem.Click += new System.EventHandler(this.cautareCVToolStripMenuItem1_Click);
            // 
            // ajutorButtonToolStripMenuItem
            // 
            this.ajutorButtonToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ajutorButtonToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ajutorButtonToolStripMenuItem.Image")));
            this.ajutorButtonToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ajutorButtonToolStripMenuItem.Name = "ajutorButtonToolStripMenuItem";
            this.ajutorButtonToolStripMenuItem.Size = new System.Drawing.Size(36, 28);
            this.ajutorButtonToolStripMenuItem.Text = "Ajutor/Explicatii";
            this.ajutorButtonToolStripMenuItem.Click += new System.EventHandler(this.ajutorToolStripMenuItem1_Click);
            // 
            // infoToolStripMenuItem1
            // 
            this.infoToolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.infoToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("infoToolStripMenuItem1.Image")));
            this.infoToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.infoToolStripMenuItem1.Name = "infoToolStripMenuItem1";
            this.infoToolStripMenuItem1.Size = new System.Drawing.Size(36, 28);
            this.infoToolStripMenuItem1.Text = "Info (Despre RegCV...)";
            this.infoToolStripMenuItem1.Click += new System.EventHandler(this.despreRecToolStripMenuItem_Click);
            // 
            // openRegCVDataFile
            // 
            this.openRegCVDataFile.FileName = "openFileDialog1";
            // 
            // RegCVStatusStrip
            // 
            this.RegCVStatusStrip.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RegCVStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.RegCVStatusStrip.Location = new System.Drawing.Point(0, 263);
            this.RegCVStatusStrip.Name = "RegCVStatusStrip";
            this.RegCVStatusStrip.Size = new System.Drawing.Size(381, 26);
            this.RegCVStatusStrip.TabIndex = 2;
            this.RegCVStatusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(157, 21);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // RegCV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 289);
            this.Controls.Add(this.RegCVStatusStrip);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.menuStrip2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "RegCV";
            this.Text = "RegCV";
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.RegCVStatusStrip.ResumeLayout(false);
            this.RegCVStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
