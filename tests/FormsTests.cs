/*
 * Holds the helpers the form tests share and tests of FormMain and FormRaceSelec. The helpers find
 * a named control anywhere under a root, raise Leave without real focus, and copy the shipped
 * Config.xml to a temp file. Parallel runs are off for the whole assembly, since these tests show
 * forms and one hooks the static Application.Idle event.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReportClient.Tests
{
    public class FormsTests
    {
        internal static T Find<T>(Control Root, string Name) where T : Control
        {
            // The search covers every descendant and takes the first match; an unknown name throws
            // IndexOutOfRangeException.
            return (T)Root.Controls.Find(Name, true)[0];
        }

        /// <summary>Raises Leave as the focus leaving the box would.</summary>
        internal static void Leave(Control Box)
        {
            // OnLeave is protected, so it is reached by reflection on the Control base type.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Box, new object[] { EventArgs.Empty });
        }

        internal static string CopyConfig()
        {
            string Path = System.IO.Path.GetTempFileName();
            // Overwrite is needed because GetTempFileName has already created an empty file at
            // that path.
            File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"), Path, true);
            return Path;
        }

        [Fact]
        public void FormMainWritesTheEditedConfigOnClose()
        {
            string Path = CopyConfig();
            FormMain Form = new FormMain(Path);
            Form.Show();
            Find<Button>(Form, "buttonAddAV").PerformClick();
            TextBox Nom = Find<TextBox>(Form, "textBoxNomAV");
            Nom.Text = "Race A";
            Leave(Nom);
            // A row typed in the grid and not yet left is still pending in the table's view.
            Find<TabControl>(Form, "tabControlMain").SelectedIndex = 1;
            DataGridView Grid = Find<DataGridView>(Form, "dataGridView1");
            Grid.CurrentCell = Grid.Rows[Grid.NewRowIndex].Cells[0];
            Grid.BeginEdit(true);
            Grid.EditingControl.Text = "7";
            Grid.EndEdit();
            // Closing runs FormClosing, which commits the pending grid row and writes the temp
            // copy.
            Form.Close();

            DataSet Saved = new DataSet();
            Saved.ReadXml(Path);
            Assert.Equal("Race A", Saved.Tables["AV"].Rows[0]["Nom"]);
            Assert.Single(Saved.Tables["SbdT"].Select("Id = '7'"));

            // Building a new FormMain on the saved file checks that the constructor reads the
            // edits back.
            Form = new FormMain(Path);
            Assert.Equal(new object[] { "Race A" }, Find<ListBox>(Form, "listBoxAV").Items.Cast<object>().ToArray());
            Form.Dispose();
        }

        [Fact]
        public void FormRaceSelecGivesBackTheCheckedClassesInOrder()
        {
            FormRaceSelec Form = new FormRaceSelec();
            Form.ClassList = "Imoca,Class40,Ultim";
            // Unchecking the middle item must give back the other two, still in list order.
            Find<CheckedListBox>(Form, "checkedListBoxClass").SetItemChecked(1, false);
            Assert.Equal("Imoca,Ultim", Form.ClassList);
            Form.Dispose();
        }
    }
}
