namespace ReportClient
{
    partial class AddVControl
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox listBoxAV;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAV;
        private System.Windows.Forms.TextBox textBoxUrlAV;
        private System.Windows.Forms.CheckBox checkBoxAV;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxNomAV;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxAVry;
        private System.Windows.Forms.Button buttonRlpAV;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxAVrx;
        private System.Windows.Forms.TextBox textBoxAVf;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonRemAV;
        private System.Windows.Forms.Button buttonAddAV;
        private System.Windows.Forms.TextBox textBoxRootXml;
        private System.Windows.Forms.Label label1;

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

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBoxAV = new System.Windows.Forms.ListBox();
            this.tableLayoutPanelAV = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxRootXml = new System.Windows.Forms.TextBox();
            this.textBoxUrlAV = new System.Windows.Forms.TextBox();
            this.checkBoxAV = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxNomAV = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxAVry = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxAVrx = new System.Windows.Forms.TextBox();
            this.textBoxAVf = new System.Windows.Forms.TextBox();
            this.buttonRemAV = new System.Windows.Forms.Button();
            this.buttonAddAV = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonRlpAV = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanelAV.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxAV
            // 
            this.listBoxAV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxAV.FormattingEnabled = true;
            this.listBoxAV.Location = new System.Drawing.Point(7, 7);
            this.listBoxAV.Margin = new System.Windows.Forms.Padding(0);
            this.listBoxAV.Name = "listBoxAV";
            this.tableLayoutPanelAV.SetRowSpan(this.listBoxAV, 8);
            this.listBoxAV.Size = new System.Drawing.Size(150, 441);
            this.listBoxAV.TabIndex = 11;
            this.listBoxAV.SelectedIndexChanged += new System.EventHandler(this.listBoxAV_SelectedIndexChanged);
            // 
            // tableLayoutPanelAV
            // 
            this.tableLayoutPanelAV.ColumnCount = 5;
            this.tableLayoutPanelAV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelAV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelAV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelAV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelAV.Controls.Add(this.textBoxRootXml, 4, 7);
            this.tableLayoutPanelAV.Controls.Add(this.textBoxUrlAV, 1, 3);
            this.tableLayoutPanelAV.Controls.Add(this.listBoxAV, 0, 0);
            this.tableLayoutPanelAV.Controls.Add(this.checkBoxAV, 4, 0);
            this.tableLayoutPanelAV.Controls.Add(this.label4, 1, 0);
            this.tableLayoutPanelAV.Controls.Add(this.textBoxNomAV, 1, 1);
            this.tableLayoutPanelAV.Controls.Add(this.label5, 1, 2);
            this.tableLayoutPanelAV.Controls.Add(this.textBoxAVry, 4, 5);
            this.tableLayoutPanelAV.Controls.Add(this.label6, 3, 5);
            this.tableLayoutPanelAV.Controls.Add(this.label7, 3, 4);
            this.tableLayoutPanelAV.Controls.Add(this.textBoxAVrx, 4, 4);
            this.tableLayoutPanelAV.Controls.Add(this.textBoxAVf, 4, 6);
            this.tableLayoutPanelAV.Controls.Add(this.buttonRemAV, 2, 7);
            this.tableLayoutPanelAV.Controls.Add(this.buttonAddAV, 1, 7);
            this.tableLayoutPanelAV.Controls.Add(this.label10, 3, 6);
            this.tableLayoutPanelAV.Controls.Add(this.buttonRlpAV, 1, 5);
            this.tableLayoutPanelAV.Controls.Add(this.label1, 3, 7);
            this.tableLayoutPanelAV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAV.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelAV.Name = "tableLayoutPanelAV";
            this.tableLayoutPanelAV.Padding = new System.Windows.Forms.Padding(7);
            this.tableLayoutPanelAV.RowCount = 8;
            this.tableLayoutPanelAV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAV.Size = new System.Drawing.Size(751, 455);
            this.tableLayoutPanelAV.TabIndex = 13;
            // 
            // textBoxRootXml
            // 
            this.textBoxRootXml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxRootXml.Location = new System.Drawing.Point(647, 223);
            this.textBoxRootXml.Name = "textBoxRootXml";
            this.textBoxRootXml.Size = new System.Drawing.Size(94, 20);
            this.textBoxRootXml.TabIndex = 25;
            this.textBoxRootXml.Leave += new System.EventHandler(this.textBoxRootXml_Leave);
            // 
            // textBoxUrlAV
            // 
            this.tableLayoutPanelAV.SetColumnSpan(this.textBoxUrlAV, 4);
            this.textBoxUrlAV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxUrlAV.Location = new System.Drawing.Point(160, 79);
            this.textBoxUrlAV.Multiline = true;
            this.textBoxUrlAV.Name = "textBoxUrlAV";
            this.textBoxUrlAV.Size = new System.Drawing.Size(581, 60);
            this.textBoxUrlAV.TabIndex = 4;
            this.textBoxUrlAV.Leave += new System.EventHandler(this.textBoxUrlAV_Leave);
            // 
            // checkBoxAV
            // 
            this.checkBoxAV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxAV.AutoSize = true;
            this.checkBoxAV.Location = new System.Drawing.Point(694, 10);
            this.checkBoxAV.Name = "checkBoxAV";
            this.checkBoxAV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxAV.Size = new System.Drawing.Size(47, 17);
            this.checkBoxAV.TabIndex = 1;
            this.checkBoxAV.Text = "Actif";
            this.checkBoxAV.UseVisualStyleBackColor = true;
            this.checkBoxAV.CheckedChanged += new System.EventHandler(this.checkBoxAV_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(160, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Nom :";
            // 
            // textBoxNomAV
            // 
            this.tableLayoutPanelAV.SetColumnSpan(this.textBoxNomAV, 4);
            this.textBoxNomAV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNomAV.Location = new System.Drawing.Point(160, 33);
            this.textBoxNomAV.Name = "textBoxNomAV";
            this.textBoxNomAV.Size = new System.Drawing.Size(581, 20);
            this.textBoxNomAV.TabIndex = 2;
            this.textBoxNomAV.Leave += new System.EventHandler(this.textBoxNomAV_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(160, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Url  :";
            // 
            // textBoxAVry
            // 
            this.textBoxAVry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAVry.Location = new System.Drawing.Point(647, 171);
            this.textBoxAVry.Name = "textBoxAVry";
            this.textBoxAVry.Size = new System.Drawing.Size(94, 20);
            this.textBoxAVry.TabIndex = 9;
            this.textBoxAVry.Leave += new System.EventHandler(this.textBoxAVry_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(620, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 26);
            this.label6.TabIndex = 8;
            this.label6.Text = "ry :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(620, 142);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 26);
            this.label7.TabIndex = 17;
            this.label7.Text = "rx :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxAVrx
            // 
            this.textBoxAVrx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAVrx.Location = new System.Drawing.Point(647, 145);
            this.textBoxAVrx.Name = "textBoxAVrx";
            this.textBoxAVrx.Size = new System.Drawing.Size(94, 20);
            this.textBoxAVrx.TabIndex = 21;
            this.textBoxAVrx.Leave += new System.EventHandler(this.textBoxAVrx_Leave);
            // 
            // textBoxAVf
            // 
            this.textBoxAVf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAVf.Location = new System.Drawing.Point(647, 197);
            this.textBoxAVf.Name = "textBoxAVf";
            this.textBoxAVf.Size = new System.Drawing.Size(94, 20);
            this.textBoxAVf.TabIndex = 20;
            this.textBoxAVf.Leave += new System.EventHandler(this.textBoxAVf_Leave);
            // 
            // buttonRemAV
            // 
            this.buttonRemAV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRemAV.Location = new System.Drawing.Point(201, 422);
            this.buttonRemAV.Name = "buttonRemAV";
            this.buttonRemAV.Size = new System.Drawing.Size(60, 23);
            this.buttonRemAV.TabIndex = 6;
            this.buttonRemAV.Text = "Remove";
            this.buttonRemAV.UseVisualStyleBackColor = true;
            this.buttonRemAV.Click += new System.EventHandler(this.buttonRemAV_Click);
            // 
            // buttonAddAV
            // 
            this.buttonAddAV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAddAV.Location = new System.Drawing.Point(160, 422);
            this.buttonAddAV.Name = "buttonAddAV";
            this.buttonAddAV.Size = new System.Drawing.Size(35, 23);
            this.buttonAddAV.TabIndex = 5;
            this.buttonAddAV.Text = "Add";
            this.buttonAddAV.UseVisualStyleBackColor = true;
            this.buttonAddAV.Click += new System.EventHandler(this.buttonAddAV_Click);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.Location = new System.Drawing.Point(619, 194);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(22, 20);
            this.label10.TabIndex = 24;
            this.label10.Text = "F :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonRlpAV
            // 
            this.tableLayoutPanelAV.SetColumnSpan(this.buttonRlpAV, 2);
            this.buttonRlpAV.Location = new System.Drawing.Point(160, 171);
            this.buttonRlpAV.Name = "buttonRlpAV";
            this.tableLayoutPanelAV.SetRowSpan(this.buttonRlpAV, 2);
            this.buttonRlpAV.Size = new System.Drawing.Size(92, 23);
            this.buttonRlpAV.TabIndex = 7;
            this.buttonRlpAV.Text = "Reset Last Pos";
            this.buttonRlpAV.UseVisualStyleBackColor = true;
            this.buttonRlpAV.Click += new System.EventHandler(this.buttonRlpAV_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(578, 220);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 20);
            this.label1.TabIndex = 26;
            this.label1.Text = "Xml Root :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AddVControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelAV);
            this.Name = "AddVControl";
            this.Size = new System.Drawing.Size(751, 455);
            this.tableLayoutPanelAV.ResumeLayout(false);
            this.tableLayoutPanelAV.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
