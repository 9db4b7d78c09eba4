using System;
using System.Data;
using System.IO;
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

        /// <summary>
        /// Imports every active source in row order, each in a work folder of its own, from the
        /// per-boat last times in LastPt, which then get the new ones. A failed source shows its
        /// error and the next one goes on.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            foreach (DataRow Source in Config.Tables["AV"].Rows)
            {
                if (!(bool)Source["Actif"])
                {
                    continue;
                }
                string Nom = (string)Source["Nom"];
                string WorkDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(WorkDir);
                try
                {
                    GeovoileClass Race = new GeovoileClass(Nom, WorkDir);
                    Race.ProgressChange += Race_ProgressChange;
                    Race.BoatLastPos = (string)Source["LastPt"];
                    Race.GetUriData((string)Source["Url"]);
                    Source["LastPt"] = Race.BoatLastPos;

                    // One page a source, holding the tables of its last import.
                    tabControlMain.TabPages.RemoveByKey(Nom);
                    TabPage Page = new TabPage(Nom);
                    Page.Name = Nom;
                    DataGrid Grid = new DataGrid();
                    Grid.Dock = DockStyle.Fill;
                    Grid.DataSource = Race.Data;
                    Page.Controls.Add(Grid);
                    tabControlMain.TabPages.Add(Page);
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, Nom);
                }
                finally
                {
                    Directory.Delete(WorkDir, true);
                }
            }
        }

        /// <summary>
        /// Stop is uint.MaxValue for a race file with no locations: the bar keeps to what an int
        /// holds.
        /// </summary>
        private void Race_ProgressChange(object sender, GeovoileClass.ProgressEvent e)
        {
            if (e.Log != "")
            {
                toolStripStatusLabelImport.Text = e.Log;
            }
            int Maximum = (int)Math.Min(e.Stop, int.MaxValue);
            toolStripProgressBarImport.Maximum = Maximum;
            toolStripProgressBarImport.Minimum = (int)Math.Min(e.Start, Maximum);
            toolStripProgressBarImport.Value = (int)Math.Min(e.Index, Maximum);
            statusStripImport.Refresh();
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
