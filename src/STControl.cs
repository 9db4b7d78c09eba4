/*
 * Shows the "SbdT" table of the given DataSet in a grid bound to it; on load the first column
 * sizes to its contents and the second takes the remaining width.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ReportClient
{
    public partial class STControl : UserControl
    {
        public STControl(DataSet Config)
        {
            InitializeComponent();

            this.dataGridView1.DataSource = Config.Tables["SbdT"];

        }

        private void STControl_Load(object sender, EventArgs e)
        {
            dataGridView1.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridView1.Columns[1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        }
    }
}
