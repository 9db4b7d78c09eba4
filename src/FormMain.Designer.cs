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
            this.tabControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageSources);
            this.tabControlMain.Controls.Add(this.tabPageSbdT);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(784, 501);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabPageSources
            // 
            this.tabPageSources.Location = new System.Drawing.Point(4, 22);
            this.tabPageSources.Name = "tabPageSources";
            this.tabPageSources.Size = new System.Drawing.Size(776, 475);
            this.tabPageSources.TabIndex = 0;
            this.tabPageSources.Text = "Sources";
            this.tabPageSources.UseVisualStyleBackColor = true;
            // 
            // tabPageSbdT
            // 
            this.tabPageSbdT.Location = new System.Drawing.Point(4, 22);
            this.tabPageSbdT.Name = "tabPageSbdT";
            this.tabPageSbdT.Size = new System.Drawing.Size(776, 475);
            this.tabPageSbdT.TabIndex = 1;
            this.tabPageSbdT.Text = "SbdT";
            this.tabPageSbdT.UseVisualStyleBackColor = true;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 501);
            this.Controls.Add(this.tabControlMain);
            this.Name = "FormMain";
            this.Text = "ReportClient";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.tabControlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageSources;
        private System.Windows.Forms.TabPage tabPageSbdT;
    }
}
