using System;
using System.Data;
using System.Windows.Forms;

namespace ReportClient
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// The config DataSet that every tab edits in place; it is written back to ConfigFile on
        /// close.
        /// </summary>
        DataSet Config = new DataSet();
        string ConfigFile;

        public FormMain(string ConfigFile)
        {
            InitializeComponent();
            this.ConfigFile = ConfigFile;
            Config.ReadXml(ConfigFile);

            AddVControl Sources = new AddVControl(Config);
            Sources.Dock = DockStyle.Fill;
            tabPageSources.Controls.Add(Sources);
            STControl SbdT = new STControl(Config);
            SbdT.Dock = DockStyle.Fill;
            tabPageSbdT.Controls.Add(SbdT);
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A grid row whose cells are entered stays pending in the table's view until another
            // row is added: commit it first.
            foreach (DataTable Table in Config.Tables)
            {
                for (int i = 0; i < Table.DefaultView.Count; i++)
                {
                    Table.DefaultView[i].EndEdit();
                }
            }
            Config.WriteXml(ConfigFile, XmlWriteMode.WriteSchema);
        }
    }
}
