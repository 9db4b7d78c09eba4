/*
 * Edits the rows of the "AV" table in a shared DataSet through a list and a set of fields. The
 * list box mirrors the rows in order, so every handler uses a list index directly as a row index.
 * Picking an item copies that row into the fields. Leaving a field, toggling the check box or
 * pressing a button writes back into the row at the selected index. Edits go straight into the
 * DataSet passed to the constructor, so the caller sees them without any save step.
 */
using System;
using System.Windows.Forms;

namespace ReportClient
{
    public partial class AddVControl : UserControl
    {
        System.Data.DataSet LocConfig;

        public AddVControl(System.Data.DataSet Config)
        {
            InitializeComponent();
            LocConfig = Config;
            LoadADList();
        }

        /// <summary>
        /// Rebuilds the list from scratch, one entry per row in row order, which keeps list indices
        /// equal to row indices; it also drops the current selection, so callers reselect
        /// afterwards.
        /// </summary>
        private void LoadADList()
        {
            listBoxAV.Items.Clear();

            foreach (System.Data.DataRow Dr in LocConfig.Tables["AV"].Rows)
            {
                listBoxAV.Items.Add((string)Dr["Nom"]);
            }
        }

        private void buttonRlpAV_Click(object sender, EventArgs e)
        {
            int i = listBoxAV.SelectedIndex;

            if (i != -1)
            {
                // An empty string clears the stored last position of the selected row.
                LocConfig.Tables["AV"].Rows[i]["LastPt"] = "";
            }
        }

        private void buttonAddAV_Click(object sender, EventArgs e)
        {
            // New rows get fixed default values, all stored as strings except the Boolean Actif;
            // RootXml is left unset.
            System.Data.DataRow Dr = LocConfig.Tables["AV"].NewRow();
            Dr["Nom"] = "Nouveau";
            Dr["Url"] = "";
            Dr["Actif"] = true;
            Dr["LastPt"] = "";
            Dr["rx"] = "7141.5";
            Dr["ry"] = "18534";
            Dr["X0"] = "5800";
            Dr["Y0"] = "5100";
            Dr["F"] = "246.7045455";
            LocConfig.Tables["AV"].Rows.Add(Dr);

            LoadADList();

            int i = listBoxAV.Items.Count - 1;
            if (i != -1)
            {
                // Selecting the new last item fires SelectedIndexChanged, which loads its defaults
                // into the fields.
                listBoxAV.SelectedIndex = i;
            }
        }

        private void buttonRemAV_Click(object sender, EventArgs e)
        {
            int i = listBoxAV.SelectedIndex;
            if (i != -1)
            {
                // RemoveAt takes the row out of the collection, so later rows shift down one place
                // and still match the rebuilt list.
                LocConfig.Tables["AV"].Rows.RemoveAt(i);
                LoadADList();
            }

            if (listBoxAV.Items.Count != 0)
            {
                listBoxAV.SelectedItem = listBoxAV.Items[0];
            }
        }

        private void checkBoxAV_CheckedChanged(object sender, EventArgs e)
        {
            int i = listBoxAV.SelectedIndex;
            if (i != -1)
            {
                // This also runs when a selection change sets Checked, writing the row's own value
                // back unchanged.
                LocConfig.Tables["AV"].Rows[i]["Actif"] = checkBoxAV.Checked;
            }
        }

        private void listBoxAV_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = listBoxAV.SelectedIndex;

            if (i != -1)
            {
                // A cell that is not of the cast type stops the copy at that field, leaving later
                // fields with their previous values.
                try
                {
                    textBoxNomAV.Text = (string)LocConfig.Tables["AV"].Rows[i]["Nom"];
                    checkBoxAV.Checked = (bool)LocConfig.Tables["AV"].Rows[i]["Actif"];
                    textBoxUrlAV.Text = (string)LocConfig.Tables["AV"].Rows[i]["Url"];
                    textBoxAVrx.Text = (string)LocConfig.Tables["AV"].Rows[i]["rx"];
                    textBoxAVry.Text = (string)LocConfig.Tables["AV"].Rows[i]["ry"];
                    textBoxAVf.Text = (string)LocConfig.Tables["AV"].Rows[i]["F"];
                    // A row added with no RootXml holds a null there, shown as an empty box.
                    textBoxRootXml.Text = Convert.ToString(LocConfig.Tables["AV"].Rows[i]["RootXml"]);
                }
                catch { }

            }
            else
            {

                textBoxNomAV.Text = "";
                checkBoxAV.Checked = false;
                textBoxUrlAV.Text = "";
                textBoxAVrx.Text = "";
                textBoxAVry.Text = "";
                textBoxAVf.Text = "";
                textBoxRootXml.Text = "";
            }
        }

        private void textBoxNomAV_Leave(object sender, EventArgs e)
        {
            int i = listBoxAV.SelectedIndex;

            if (i != -1)
            {
                LocConfig.Tables["AV"].Rows[i]["Nom"] = textBoxNomAV.Text;
                // Rebuilding shows the new name in the list but clears the selection, which blanks
                // the fields; restoring the index reloads them from the row.
                LoadADList();
                listBoxAV.SelectedIndex = i;
            }
        }

        private void textBoxUrlAV_Leave(object sender, EventArgs e)
        {
            int i = listBoxAV.SelectedIndex;

            if (i != -1)
            {
                LocConfig.Tables["AV"].Rows[i]["Url"] = textBoxUrlAV.Text;
            }
        }

        private void textBoxAVrx_Leave(object sender, EventArgs e)
        {
            int i = listBoxAV.SelectedIndex;

            if (i != -1)
            {
                LocConfig.Tables["AV"].Rows[i]["rx"] = textBoxAVrx.Text;
            }
        }

        private void textBoxAVry_Leave(object sender, EventArgs e)
        {
            int i = listBoxAV.SelectedIndex;

            if (i != -1)
            {
                LocConfig.Tables["AV"].Rows[i]["ry"] = textBoxAVry.Text;
            }
        }

        private void textBoxAVf_Leave(object sender, EventArgs e)
        {
            int i = listBoxAV.SelectedIndex;

            if (i != -1)
            {
                LocConfig.Tables["AV"].Rows[i]["F"] = textBoxAVf.Text;
            }
        }

        private void textBoxRootXml_Leave(object sender, EventArgs e)
        {
            int i = listBoxAV.SelectedIndex;

            if (i != -1)
            {
                LocConfig.Tables["AV"].Rows[i]["RootXml"] = textBoxRootXml.Text;
            }
        }
    }
}
