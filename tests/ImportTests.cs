/*
 * Runs GeovoileClass imports on .gvz zip archives built at run time from the race.gvl fixture
 * beside the test assembly. Each import works in a fresh temp folder. The tests check the tables
 * an import fills, how BoatLastPos carries over between imports, that an archive entry can't be
 * written outside the work folder, and the FormMain Import button from start to end. Archives
 * reach GetUriData as file: URIs.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;
using static ReportClient.Tests.FormsTests;

namespace ReportClient.Tests
{
    public class ImportTests
    {
        /// <summary>
        /// The fixture is read once; tests write it under any entry names, or strip its locations
        /// first.
        /// </summary>
        static readonly string RaceGvl = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "race.gvl"));

        static string NewFolder()
        {
            string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Folder);
            return Folder;
        }

        /// <summary>A .gvz archive holding the content under each entry name, as a file: URI.</summary>
        static string Archive(string Content, params string[] EntryNames)
        {
            // A fixed file name works because each archive gets a folder of its own.
            string FileName = Path.Combine(NewFolder(), "race.gvz");
            using (ZipFile Zip = new ZipFile())
            {
                foreach (string EntryName in EntryNames)
                {
                    Zip.AddEntry(EntryName, Content);
                }
                Zip.Save(FileName);
            }
            // The file: URI is what GetUriData takes; the containment test turns it back into a
            // path with LocalPath.
            return new Uri(FileName).AbsoluteUri;
        }

        static GeovoileClass Import(string Url, string BoatLastPos, string ClassFilter = "Ultim,Class40")
        {
            // ClassFilter and BoatLastPos are set before GetUriData, as FormMain sets BoatLastPos
            // before its own call.
            GeovoileClass Race = new GeovoileClass("Stub", NewFolder());
            Race.ClassFilter = ClassFilter;
            Race.BoatLastPos = BoatLastPos;
            Race.GetUriData(Url);
            return Race;
        }

        [Fact]
        public void ImportFillsBoatsClassesAndTheChosenClassPositions()
        {
            // Two race files list the same classes and boats: each stays one row.
            GeovoileClass Race = Import(Archive(RaceGvl, "race.gvl", "race2.gvl"), "", "Class40");

            // Two identical race files still give 2 classes and 3 boats, so rows repeated across
            // files are merged.
            Assert.Equal(2, Race.Data.Tables["Classes"].Rows.Count);
            Assert.Equal(3, Race.Data.Tables["boats"].Rows.Count);
            Assert.Equal((short)1, Race.Data.Tables["boats"].Rows.Find(2)["hulls"]);
            // With only Class40 kept, Boat1 gets no table at all while Boat3 gets its 4 points.
            Assert.False(Race.Data.Tables.Contains("Boat1"));
            DataTable Charlie = Race.Data.Tables["Boat3"];
            Assert.Equal(4, Charlie.Rows.Count);
            // Second point: (47690 - 100) / 1000, (-3390 - 200) / 1000, at (29453760 + 60 class
            // offset + 0 + 30) minutes from 1970.
            Assert.Equal(47.59, (double)Charlie.Rows[1]["Lat"], 9);
            Assert.Equal(-3.59, (double)Charlie.Rows[1]["Lon"], 9);
            Assert.Equal(new DateTime(2026, 1, 1, 1, 30, 0), Charlie.Rows[1]["DTime"]);
        }

        [Fact]
        public void ALaterImportAddsOnlyPointsLaterThanBoatLastPos()
        {
            string Url = Archive(RaceGvl, "race.gvl");
            GeovoileClass First = Import(Url, "");
            Assert.Equal(3, First.Data.Tables["Boat1"].Rows.Count);

            // Feeding the first import's BoatLastPos back leaves every boat table empty.
            GeovoileClass Second = Import(Url, First.BoatLastPos);
            Assert.All(new[] { "Boat1", "Boat2", "Boat3" }, Table => Assert.Empty(Second.Data.Tables[Table].Rows));

            // A point at the stored time is not later; a boat with no stored time takes every point.
            DateTime Stored = (DateTime)First.Data.Tables["Boat1"].Rows[1]["DTime"];
            // A BoatLastPos naming only boat 1, at its second point's time, keeps just the third
            // point for Boat1 and all 3 for Boat2.
            GeovoileClass Third = Import(Url, "1," + Stored.ToString());
            Assert.Equal(First.Data.Tables["Boat1"].Rows[2]["DTime"], Third.Data.Tables["Boat1"].Rows.Cast<DataRow>().Single()["DTime"]);
            Assert.Equal(3, Third.Data.Tables["Boat2"].Rows.Count);
        }

        [Fact]
        public void AnEntryLeavingTheWorkFolderIsNotExtracted()
        {
            // The work folder is nested one level down, so an extracted ../evil.gvl would appear
            // in Parent.
            string Parent = NewFolder();
            string Work = Path.Combine(Parent, "work");
            Directory.CreateDirectory(Work);
            GeovoileClass Race = new GeovoileClass("Stub", Work);
            Race.ClassFilter = "Ultim";
            Race.GetGvzData(new Uri(Archive(RaceGvl, "../evil.gvl")).LocalPath);

            Assert.False(File.Exists(Path.Combine(Parent, "evil.gvl")));
            // An empty boats table shows nothing was read from the rejected entry.
            Assert.Empty(Race.Data.Tables["boats"].Rows);
        }

        [Fact]
        public void ImportButtonImportsTheActiveSourcesOnly()
        {
            DataSet Config = new DataSet();
            string ConfigFile = CopyConfig();
            Config.ReadXml(ConfigFile);
            string Url = Archive(RaceGvl, "race.gvl");
            // Cutting every location element gives a race with none, which must still import and
            // get a tab.
            string NoLocations = Regex.Replace(RaceGvl, "<location .*</location>", "");
            foreach (object[] Source in new[] {
                new object[] { "Active", Url, true },
                new object[] { "Inactive", Url, false },
                new object[] { "No locations", Archive(NoLocations, "race.gvl"), true },
                new object[] { "No Url", "", true } })
            {
                // The shipped AV table is empty, so these rows take indexes 0 to 3 in this order.
                Config.Tables["AV"].Rows.Add(Source[0], Source[1], Source[2], "");
            }
            // The schema is written with the data, as FormMain does on close, so column types
            // survive the reload.
            Config.WriteXml(ConfigFile, XmlWriteMode.WriteSchema);

            FormMain Form = new FormMain(ConfigFile);
            Form.Show();
            int Messages = 0;
            // Answers the class dialog, keeping Ultim only, and closes the error messages.
            EventHandler Answer = (sender, e) =>
            {
                // The open forms are copied first because closing one changes
                // Application.OpenForms.
                foreach (Form Open in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (Open is FormRaceSelec)
                    {
                        Find<CheckedListBox>(Open, "checkedListBoxClass").SetItemChecked(1, false);
                        Find<Button>(Open, "buttonOK").PerformClick();
                    }
                    else if (Open.Modal)
                    {
                        Messages++;
                        Open.Close();
                    }
                }
            };
            Application.Idle += Answer;
            Find<Button>(Form, "buttonImport").PerformClick();
            Application.Idle -= Answer;

            // Only the source with no Url fails, and it adds no tab; the inactive source is
            // skipped without a tab.
            Assert.Equal(1, Messages);
            TabControl Tabs = Find<TabControl>(Form, "tabControlMain");
            Assert.Equal(new[] { "Sources", "SbdT", "Active", "No locations" }, Tabs.TabPages.Cast<TabPage>().Select(Page => Page.Text));
            // The grid's DataSource is the race's Data set from that import.
            DataSet Imported = (DataSet)((DataGrid)Tabs.TabPages["Active"].Controls[0]).DataSource;
            Assert.Equal(3, Imported.Tables["Boat1"].Rows.Count);
            // No Boat3 table, since the dialog answer kept Ultim only.
            Assert.False(Imported.Tables.Contains("Boat3"));
            Form.Close();

            Config = new DataSet();
            Config.ReadXml(ConfigFile);
            // Saved on close: the active source now holds a boat 1 entry in LastPt, while the
            // inactive one keeps its empty value.
            Assert.StartsWith("1,", (string)Config.Tables["AV"].Rows[0]["LastPt"]);
            Assert.Equal("", Config.Tables["AV"].Rows[1]["LastPt"]);
        }
    }
}
