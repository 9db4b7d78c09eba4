namespace ReportClient
{
    partial class FormMain
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageSources = new System.Windows.Forms.TabPage();
            this.tabPageSbdT = new System.Windows.Forms.TabPage();
            this.buttonImport = new System.Windows.Forms.Button();
            this.statusStripImport = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelImport = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBarImport = new System.Windows.Forms.ToolStripProgressBar();
            this.tabControlMain.SuspendLayout();
            this.statusStripImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageSources);
            this.tabControlMain.Controls.Add(this.tabPageSbdT);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 23);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(784, 456);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabPageSources
            // 
            this.tabPageSources.Location = new System.Drawing.Point(4, 22);
            this.tabPageSources.Name = "tabPageSources";
            this.tabPageSources.Size = new System.Drawing.Size(776, 430);
            this.tabPageSources.TabIndex = 0;
            this.tabPageSources.Text = "Sources";
            this.tabPageSources.UseVisualStyleBackColor = true;
            // 
            // tabPageSbdT
            // 
            this.tabPageSbdT.Location = new System.Drawing.Point(4, 22);
            this.tabPageSbdT.Name = "tabPageSbdT";
            this.tabPageSbdT.Size = new System.Drawing.Size(776, 430);
            this.tabPageSbdT.TabIndex = 1;
            this.tabPageSbdT.Text = "SbdT";
            this.tabPageSbdT.UseVisualStyleBackColor = true;
            // 
            // buttonImport
            // 
            this.buttonImport.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonImport.Location = new System.Drawing.Point(0, 0);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(784, 23);
            this.buttonImport.TabIndex = 1;
            this.buttonImport.Text = "Import";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // statusStripImport
            // 
            this.statusStripImport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelImport,
            this.toolStripProgressBarImport});
            this.statusStripImport.Location = new System.Drawing.Point(0, 479);
            this.statusStripImport.Name = "statusStripImport";
            this.statusStripImport.Size = new System.Drawing.Size(784, 22);
            this.statusStripImport.TabIndex = 2;
            // 
            // toolStripStatusLabelImport
            // 
            this.toolStripStatusLabelImport.Name = "toolStripStatusLabelImport";
            this.toolStripStatusLabelImport.Size = new System.Drawing.Size(667, 17);
            this.toolStripStatusLabelImport.Spring = true;
            this.toolStripStatusLabelImport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBarImport
            // 
            this.toolStripProgressBarImport.Name = "toolStripProgressBarImport";
            this.toolStripProgressBarImport.Size = new System.Drawing.Size(100, 16);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 501);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.statusStripImport);
            this.Name = "FormMain";
            this.Text = "ReportClient";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.tabControlMain.ResumeLayout(false);
            this.statusStripImport.ResumeLayout(false);
            this.statusStripImport.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageSources;
        private System.Windows.Forms.TabPage tabPageSbdT;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.StatusStrip statusStripImport;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelImport;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarImport;
    }
}
