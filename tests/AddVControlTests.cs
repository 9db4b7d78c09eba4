/*
 * Drives an AddVControl hosted in a shown form over its own temp copy of the shipped config. It
 * presses the control's buttons and leaves its text boxes as a user would, then checks the AV
 * table rows, the list entries and the selection. Each test builds a fresh host through
 * ShowSources and disposes it at the end.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ReportClient.Tests.FormsTests;

namespace ReportClient.Tests
{
    public class AddVControlTests
    {
        /// <summary>Shows an AddVControl on a copy of the shipped config.</summary>
        static Form ShowSources(out DataSet Config)
        {
            // Reading a fresh temp copy gives every test the same starting rows, and the edits
            // stay out of the shipped Config.xml.
            Config = new DataSet();
            Config.ReadXml(CopyConfig());
            Form Host = new Form();
            Host.Controls.Add(new AddVControl(Config));
            // Showing the host creates the window handles, so the control's list and box handlers
            // run as they would on screen.
            Host.Show();
            return Host;
        }

        [Fact]
        public void HandlersEditTheSourceRows()
        {
            Form Host = ShowSources(out DataSet Config);
            DataTable AV = Config.Tables["AV"];
            ListBox List = Find<ListBox>(Host, "listBoxAV");
            TextBox Nom = Find<TextBox>(Host, "textBoxNomAV");
            TextBox RootXml = Find<TextBox>(Host, "textBoxRootXml");
            CheckBox Actif = Find<CheckBox>(Host, "checkBoxAV");

            // The first added row lands at index 0, so the shipped config starts with no AV rows;
            // the boxes show that new row's defaults.
            Find<Button>(Host, "buttonAddAV").PerformClick();
            Assert.Equal(0, List.SelectedIndex);
            Assert.Equal("Nouveau", Nom.Text);
            Assert.Equal("7141.5", Find<TextBox>(Host, "textBoxAVrx").Text);
            Assert.True(Actif.Checked);

            Nom.Text = "Race A";
            // The rows are checked only after Leave, which stands in for the focus moving away
            // from a box.
            Leave(Nom);
            RootXml.Text = "race";
            Leave(RootXml);
            Assert.Equal("Race A", AV.Rows[0]["Nom"]);
            Assert.Equal("race", AV.Rows[0]["RootXml"]);
            // Renaming refreshes the list entry in place and keeps the selection on it.
            Assert.Equal(new object[] { "Race A" }, List.Items.Cast<object>().ToArray());
            Assert.Equal(0, List.SelectedIndex);

            // The new row has no RootXml of its own, as in a config whose schema gives it no
            // default: the box must not keep the previous one.
            AV.Columns["RootXml"].DefaultValue = DBNull.Value;
            Find<Button>(Host, "buttonAddAV").PerformClick();
            Assert.Equal(1, List.SelectedIndex);
            Assert.Equal("", RootXml.Text);

            // Reselecting the first row reloads the boxes from it, so the checkbox change must
            // reach that row alone and leave the second row active.
            List.SelectedIndex = 0;
            Assert.Equal("Race A", Nom.Text);
            Actif.Checked = false;
            Assert.Equal(false, AV.Rows[0]["Actif"]);
            Assert.Equal(true, AV.Rows[1]["Actif"]);

            AV.Rows[0]["LastPt"] = "1,01/01/2026 00:00:00";
            // The button empties LastPt on the selected row only and removes no row.
            Find<Button>(Host, "buttonRlpAV").PerformClick();
            Assert.Equal("", AV.Rows[0]["LastPt"]);
            Assert.Equal(2, AV.Rows.Count);

            // Removing the selected first row moves the selection to the row that remains;
            // removing that one leaves no selection (-1).
            Find<Button>(Host, "buttonRemAV").PerformClick();
            Assert.Equal("Nouveau", AV.Rows.Cast<DataRow>().Single()["Nom"]);
            Assert.Equal(0, List.SelectedIndex);
            Assert.Equal("Nouveau", Nom.Text);
            Find<Button>(Host, "buttonRemAV").PerformClick();
            Assert.Empty(AV.Rows);
            Assert.Equal(-1, List.SelectedIndex);
            Host.Dispose();
        }

        [Fact]
        public void AddSelectsTheNewRowEvenUnderAnEarlierName()
        {
            // Both adds make rows named Nouveau, so the selection has to follow the new row by
            // position, or the rename would land on the first row.
            Form Host = ShowSources(out DataSet Config);
            Find<Button>(Host, "buttonAddAV").PerformClick();
            Find<Button>(Host, "buttonAddAV").PerformClick();
            Assert.Equal(1, Find<ListBox>(Host, "listBoxAV").SelectedIndex);

            TextBox Nom = Find<TextBox>(Host, "textBoxNomAV");
            Nom.Text = "Second";
            Leave(Nom);
            Assert.Equal("Nouveau", Config.Tables["AV"].Rows[0]["Nom"]);
            Assert.Equal("Second", Config.Tables["AV"].Rows[1]["Nom"]);
            Host.Dispose();
        }
    }
}
