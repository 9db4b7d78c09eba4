/*
 * Builds an in-memory DataSet of race data: a Classes table, a boats table, and one table of
 * timestamped positions per boat. Input enters through GetUriData, which downloads an archive into
 * the work directory and passes it to GetGvzData. GetGvzData extracts only the entries whose
 * resolved paths stay inside that directory, then hands each extracted "*.??l" file to GetGvlData.
 * GetGvlData reads the race attributes and scale factors, merges boats and classes by id, and
 * decodes delta-encoded point lists into the per-boat tables. LastDt is loaded from the
 * BoatLastPos string and saved back to it around each GetGvlData call; it keeps the latest
 * accepted time per boat so that points already imported are skipped.
 */
using System;
using System.Linq;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.IO;
using System.Xml;

using Ionic.Zip;
using Newtonsoft.Json;

namespace ReportClient
{
    class GeovoileClass
    {
        #region Declaration

        /// <summary>
        /// Holds the Classes, boats and Boat&lt;id&gt; tables; the shown methods only add or merge
        /// rows, so data from several imports accumulates here.
        /// </summary>
        public DataSet Data;
        /// <summary>
        /// One row per boat id with the latest position time accepted so far; it is keyed by boatid
        /// so that CheckLdt can use Rows.Find.
        /// </summary>
        private DataTable LastDt;
        /// <summary>
        /// Directory for the downloaded Temp.gvz and the extracted files; GetGvzData deletes every
        /// "*.??l" file in it before extracting.
        /// </summary>
        private string WorkDir;
        /// <summary>
        /// Filled from the race element's attributes; timezero is the starting value from which
        /// each boat's point times are accumulated.
        /// </summary>
        public GRInfo RaceInfo;
        /// <summary>
        /// coord divides the accumulated latitude and longitude, and time multiplies the
        /// accumulated time units to give seconds.
        /// </summary>
        private GRFactor RaceFactor;

        /// <summary>
        /// Progress payload: a Start..Stop range, the current Index, and a message that is empty
        /// for the per-point ticks.
        /// </summary>
        public class ProgressEvent
        {
            public ProgressEvent(uint eStart, uint eStop, uint eIndex, string eLog)
            {
                Start = eStart;
                Stop = eStop;
                Index = eIndex;
                Log = eLog;
            }

            public uint Start { get; private set; }
            public uint Stop { get; private set; }
            public uint Index { get; private set; }
            public string Log { get; private set; }
        }

        public delegate void EventProgChange(object sender, ProgressEvent e);
        public event EventProgChange ProgressChange;

        /// <summary>
        /// Fires ProgressChange only when a handler is attached, so imports also run when nothing
        /// is listening.
        /// </summary>
        protected virtual void RaiseProgressEv(uint Start, uint Stop, uint Index, string Log)
        {
            if (ProgressChange != null)
            {
                ProgressChange(this, new ProgressEvent(Start, Stop, Index, Log));
            }
        }

        public struct GRInfo
        {
            public string name;
            public uint timezero;
            public uint offsetend;
            public int state;
        }

        /// <summary>
        /// Every field is read with Convert.ToInt16, so each value in the file must fit in a short.
        /// </summary>
        private struct GRFactor
        {
            public int coord;
            public int speed;
            public int distance;
            public int time;
        }

        /// <summary>
        /// Comma-separated class names whose boats' positions are imported. When empty, GetGvlData
        /// fills it with all class names and lets the dialog edit the list; the result then
        /// persists, so later files reuse it without asking again.
        /// </summary>
        public string ClassFilter = "";
        /// <summary>
        /// Text form of LastDt, "id,time;id,time". Times are written with DateTime.ToString and
        /// read back with DateTime.Parse, so both sides depend on the current culture.
        /// </summary>
        public string BoatLastPos = "";
        public int State = 1;
        #endregion

        #region Creator
        /// <summary>
        /// Constructeur de la classe de téléchargement. Cette classe crée un dataset vide configuré pour accueillir les données présentes dans le fichier .gvzz intégré. lors du transfert des donées j'ai besoin d'un Vers Globale DataSet Data et d'une version en cours DataTable
        /// </summary>
        public GeovoileClass(string Name, string TempDir)
        {
            WorkDir = TempDir;
            Data = new DataSet(Name);
            RaceInfo = new GRInfo();
            RaceFactor = new GRFactor();
            // The one-element array is refilled with each table's key column just before that
            // table's PrimaryKey is set.
            DataColumn[] ColKey = new DataColumn[1];
            // construction des tables descriptives (classe et bateaux)
            Data.Tables.Add("Classes");
            {
                DataColumn ClassId = new DataColumn();
                // Ids are Int16, so an id attribute above 32767 makes Convert.ToInt16 throw in
                // GetGvlData.
                ClassId.DataType = Type.GetType("System.Int16");
                ClassId.ColumnName = "id";
                Data.Tables["Classes"].Columns.Add(ClassId);
                ColKey[0] = ClassId;
                Data.Tables["Classes"].PrimaryKey = ColKey;
            }
            Data.Tables["Classes"].Columns.Add("name", Type.GetType("System.String"));
            Data.Tables["Classes"].Columns.Add("timeoffset", Type.GetType("System.UInt32"));
            Data.Tables["Classes"].Columns.Add("startpoint", Type.GetType("System.String"));
            Data.Tables["Classes"].Columns.Add("finalpoint", Type.GetType("System.String"));
            Data.Tables["Classes"].Columns.Add("distance", Type.GetType("System.Int16"));
            Data.Tables["Classes"].Columns.Add("color", Type.GetType("System.String"));
            Data.Tables["Classes"].Columns.Add("tracecolor", Type.GetType("System.String"));

            Data.Tables.Add("boats");
            {
                DataColumn BoatId = new DataColumn();
                BoatId.DataType = Type.GetType("System.Int16");
                BoatId.ColumnName = "id";
                Data.Tables["boats"].Columns.Add(BoatId);
                ColKey[0] = BoatId;
                Data.Tables["boats"].PrimaryKey =ColKey;
            }
            Data.Tables["boats"].Columns.Add("name", Type.GetType("System.String"));
            Data.Tables["boats"].Columns.Add("classid", Type.GetType("System.Int16"));
            Data.Tables["boats"].Columns.Add("sail", Type.GetType("System.String"));
            Data.Tables["boats"].Columns.Add("hulls", Type.GetType("System.Int16"));
            Data.Tables["boats"].Columns.Add("color", Type.GetType("System.String"));
            Data.Tables["boats"].Columns.Add("tracecolor", Type.GetType("System.String"));

            // Kept outside Data, so the filtering state never appears among the race tables.
            LastDt = new DataTable("LastDt");
            {
                DataColumn BoatId = new DataColumn();
                BoatId.DataType = Type.GetType("System.Int16");
                BoatId.ColumnName = "boatid";
                LastDt.Columns.Add(BoatId);
                ColKey[0] = BoatId;
                LastDt.PrimaryKey = ColKey;
            }
            LastDt.Columns.Add("Ldt", Type.GetType("System.DateTime"));
        }
        #endregion
        #region Imports

        #region class de traitement des posotions
        /// <summary>
        /// Acts as a per-boat high-water mark. For example, with 12:00 stored, a point at 11:59 or
        /// 12:00 returns false and leaves the mark unchanged, while 12:01 returns true and moves
        /// the mark to 12:01. The first point for an unknown boat adds a row and returns true.
        /// </summary>
        private bool CheckLdt(int BoatId, DateTime PDateT)
        {
            bool returned = true;
            if (LastDt.Rows.Contains(BoatId))
            {
                if (PDateT <= (DateTime)LastDt.Rows.Find(BoatId)["Ldt"])
                {
                    returned = false;
                }
                if (PDateT > (DateTime)LastDt.Rows.Find(BoatId)["Ldt"])
                {
                    LastDt.Rows.Find(BoatId)["Ldt"] = PDateT;
                }
            }
            else
            {
                LastDt.Rows.Add(new object[2] { BoatId, PDateT });
            }
            return returned;
        }

        /// <summary>
        /// Rebuilds LastDt from BoatLastPos; an empty string means there is no history, so every
        /// point is accepted. Each entry needs a comma, and a repeated id throws because boatid is
        /// the key.
        /// </summary>
        private void LoadLdt()
        {
            LastDt.Rows.Clear();
            if (BoatLastPos != "")
            {
                string[] BoatDt = BoatLastPos.Split(';');
                foreach (string Dt in BoatDt)
                {
                    string[] Sep = Dt.Split(',');
                    DataRow NewDt = LastDt.NewRow();
                    NewDt["boatid"] = Sep[0];
                    NewDt["Ldt"] = DateTime.Parse(Sep[1]);
                    LastDt.Rows.Add(NewDt);
                }
            }
        }

        /// <summary>
        /// Inverse of LoadLdt: entries are written in row order, with ';' only between them.
        /// </summary>
        private void SaveLdt()
        {
            BoatLastPos = "";
            for (int i = 0; i < LastDt.Rows.Count; i++)
            {
                if (i != 0)
                {
                    BoatLastPos += ';';
                }
                BoatLastPos += LastDt.Rows[i][0].ToString() + ','+LastDt.Rows[i][1].ToString();
            }
        }
        #endregion

        #region Import fichier GVL (fait appel aux fonctions GetGvzData et GetUriData pour les entrées adéquates)
        /// <summary>
        /// La fonction GetGvlData charge un fichier XML de course fourni en paramêtre intégralemant dans le dataset Data. Au final le dataset Data contient une table par bateau avec les échantillon de positions avec l'attribut temporel en première colonne
        /// </summary>
        public void GetGvlData(string FileName)
        {
            #region chargement du fichier de configuration LDT
            // Runs first so the marks from earlier files or earlier runs filter this file; SaveLdt
            // at the end writes them back, which chains the marks across the files of one archive.
            LoadLdt();
            #endregion
            #region variables de travail XML
            XmlNode Racine;
            XmlNodeList Noeuds;
            #endregion

            #region Chargement et conversion du fichier XML en Dataset
            XmlDocument MyRaceXML = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while loading.
            MyRaceXML.XmlResolver = null;
            MyRaceXML.Load(FileName);

            #region Get Info from file
            // Unknown attributes are ignored, and missing ones keep the values left by an earlier
            // file, because RaceInfo persists between calls.
            Racine = MyRaceXML.SelectSingleNode("./race");
            XmlAttributeCollection XmlAr = Racine.Attributes;
            foreach (XmlAttribute item in XmlAr)
            {
                if (item.Name == "name") RaceInfo.name = item.Value;
                if (item.Name == "offsetend") RaceInfo.offsetend = Convert.ToUInt32(item.Value);
                if (item.Name == "state") RaceInfo.state = Convert.ToInt16(item.Value);
                if (item.Name == "timezero") RaceInfo.timezero = Convert.ToUInt32(item.Value);
            }
            // A missing factor element makes SelectSingleNode return null, and reading its
            // Attributes then throws.
            Racine = MyRaceXML.SelectSingleNode("./race/factor");
            XmlAr = Racine.Attributes;
            foreach (XmlAttribute item in XmlAr)
            {
                if (item.Name == "coord") RaceFactor.coord = Convert.ToInt16(item.Value);
                if (item.Name == "distance") RaceFactor.distance = Convert.ToInt16(item.Value);
                if (item.Name == "speed") RaceFactor.speed = Convert.ToInt16(item.Value);
                if (item.Name == "time") RaceFactor.time = Convert.ToInt16(item.Value);
            }
            #endregion

            #region Boats
            // Only boat elements that have a name child are read. Each must carry id, classid,
            // sail, hulls, color and tracecolor; a missing attribute gives a null from
            // GetNamedItem, and reading its Value throws.
            Noeuds = MyRaceXML.SelectNodes("//race/boats/boat[name]");

            foreach (XmlNode NewNode in Noeuds)
            {
                DataRow NewRow = Data.Tables["boats"].NewRow();
                NewRow["id"] = Convert.ToInt16(NewNode.Attributes.GetNamedItem("id").Value);
                NewRow["classid"] = Convert.ToInt16(NewNode.Attributes.GetNamedItem("classid").Value);
                NewRow["sail"] = NewNode.Attributes.GetNamedItem("sail").Value;
                string hulls = NewNode.Attributes.GetNamedItem("hulls").Value;
                // An empty hulls attribute defaults to 1.
                if (hulls != "")
                {
                    NewRow["hulls"] = Convert.ToInt16(hulls);
                }
                else
                {
                    NewRow["hulls"] = 1;
                }
                NewRow["color"] = NewNode.Attributes.GetNamedItem("color").Value;
                NewRow["tracecolor"] = NewNode.Attributes.GetNamedItem("tracecolor").Value;
                // The name comes from a second query by id; if two boat elements share an id, the
                // first one's name is used for both.
                Racine = MyRaceXML.SelectSingleNode("//race/boats/boat[@id = '" + NewRow["id"].ToString() + "']/name");
                NewRow["name"] = Racine.InnerText;
                // Loaded and accepted, so that a boat listed again, by a later file of the archive
                // or a later import, is found by its id and takes the new values in its row.
                Data.Tables["boats"].LoadDataRow(NewRow.ItemArray, true);
            }
            #endregion

            #region Classes
            Noeuds = MyRaceXML.SelectNodes("//race/classes/classe");

            foreach (XmlNode NewNode in Noeuds)
            {
                DataRow NewRow = Data.Tables["Classes"].NewRow();
                NewRow["id"] = Convert.ToInt16(NewNode.Attributes.GetNamedItem("id").Value);
                NewRow["timeoffset"] = Convert.ToUInt32(NewNode.Attributes.GetNamedItem("timeoffset").Value);
                NewRow["startpoint"] = NewNode.Attributes.GetNamedItem("startpoint").Value;
                NewRow["finalpoint"] = NewNode.Attributes.GetNamedItem("finalpoint").Value;
                NewRow["distance"] = Convert.ToInt16(NewNode.Attributes.GetNamedItem("distance").Value);
                NewRow["color"] = NewNode.Attributes.GetNamedItem("color").Value;
                NewRow["tracecolor"] = NewNode.Attributes.GetNamedItem("tracecolor").Value;
                // The class name is the element's inner text, and it is this name that ClassFilter
                // is matched against.
                NewRow["name"] = NewNode.InnerText;
                Data.Tables["Classes"].LoadDataRow(NewRow.ItemArray, true);
            }
            #endregion
            #endregion

            #region classes de recuperation des positions
            int BoatId;
            int ClassId;
            string BoatClass;
            string BoatTable;
            string[] PointsTable;

            UInt32 timezero;
            double CoordLat;
            double CoordLon;
            string[] CoordEl;
            DateTime NewDateTime;

            DataRow NewRow2;
            #endregion

            #region Boucle de récupération des positions
            if (ClassFilter == "")
            {
                for (int i = 0; i < Data.Tables["Classes"].Rows.Count; i++)
                {
                    ClassFilter += Data.Tables["Classes"].Rows[i]["name"];
                    if (i != Data.Tables["Classes"].Rows.Count - 1)
                    {
                        ClassFilter += ',';
                    }
                }
                // The dialog receives the full comma list, and its ClassList is read back after
                // ShowDialog returns.
                FormRaceSelec frm = new FormRaceSelec();
                frm.ClassList = ClassFilter;
                frm.ShowDialog();
                ClassFilter = frm.ClassList;
                frm.Dispose();
            }
            DateTime oDt = new DateTime(1970, 1, 1, 0, 0, 0);   //c'est non seulement faux, mais en plus pour les temps dans le passé ... Attention à GeoInfo
            int posfactor = RaceFactor.coord;
            int timefactor = RaceFactor.time;
            Noeuds = MyRaceXML.SelectNodes("//race/locations/location");
            uint Start = 0;
            uint Stop = (uint)(Noeuds.Count -1);
            uint Index = 0;
            RaiseProgressEv(Start, Stop, Index, "Traitement des Bateaux de " + RaceInfo.name);
            string coursFilter = this.ClassFilter;    //cette variable est bien une globale de la classe, il ne faut pas tenter d'optimiser le split
            // Matching is exact: a filter of "A, B" keeps the space, so a class named "B" does not
            // match.
            string[] coursTab = coursFilter.Split(',');

            foreach (XmlNode NewNode in Noeuds)
            {
                // Every location's boat must exist in boats and its class in Classes; otherwise
                // Find returns null and the indexer throws.
                BoatId = Convert.ToInt16(NewNode.Attributes["boatid"].Value);   
                ClassId = (short)Data.Tables["boats"].Rows.Find(BoatId)["classid"];
                BoatClass = (string)Data.Tables["Classes"].Rows.Find(ClassId)["name"];
                // Locations for boats in unselected classes are skipped whole, with no progress
                // event.
                if (coursTab.Contains(BoatClass))
                {
                    string BoatName = (string)Data.Tables["boats"].Rows.Find(NewNode.Attributes["boatid"].Value)["name"];
                    RaiseProgressEv(Start, Stop, Index, "Extraction des positions de "+BoatName);
                    BoatTable = "Boat" + NewNode.Attributes["boatid"].Value;
                    // The table is created at the first location seen for that boat and named from
                    // the raw attribute text, for example "Boat12".
                    if (!Data.Tables.Contains(BoatTable)) { AddBoatTable(BoatTable); }
                    {
                        PointsTable = NewNode.InnerText.Split(';');
                        // Each location restarts from the race timezero plus its class timeoffset,
                        // with lat and lon at 0, so the first triple is absolute and the following
                        // ones are deltas.
                        timezero = RaceInfo.timezero + (UInt32)Data.Tables["Classes"].Rows.Find(ClassId)["timeoffset"];
                        CoordLat = 0;
                        CoordLon = 0;
                        Start = 0;
                        Stop = (uint)PointsTable.Length;
                        Index = 0;
                        foreach (string PointStr in PointsTable)
                        {
                            RaiseProgressEv(Start, Stop, Index, "");
                            Index += 1;
                            // Lat en 1/10 miles Nord, long sur geovoile (sur bateaux seulement...)
                            CoordEl = PointStr.Split(',');
                            // Worked example with coord 10, time 1 and start T:
                            // "100,200,0;5,-3,60" gives (10.0, 20.0) at T, then (10.5, 19.7) at
                            // T+60. Deltas are parsed in the current culture.
                            CoordLat += Convert.ToDouble(CoordEl[0]);
                            CoordLon += Convert.ToDouble(CoordEl[1]);
                            timezero += Convert.ToUInt32(CoordEl[2]);
                            // uint times int is computed as long, and the result is used as
                            // seconds added to 1970-01-01.
                            NewDateTime = oDt.AddSeconds(timezero * timefactor);
                            // Every point is parsed even when it is rejected, because the running
                            // sums must pass through skipped points to keep later points correct;
                            // only newer points are stored.
                            if (CheckLdt(BoatId, NewDateTime))
                            {
                                NewRow2 = Data.Tables[BoatTable].NewRow();
                                NewRow2["DTime"] = NewDateTime;
                                NewRow2["Lat"] = (CoordLat / posfactor);
                                NewRow2["Lon"] = (CoordLon / posfactor);
                                Data.Tables[BoatTable].Rows.Add(NewRow2);
                            }
                        }
                    }
                }
            }
            SaveLdt();
            #endregion
        }
        #endregion

        /// <summary>
        /// La fonction GetGvzData charge importe les relevés d'une archive de fichier gvz  et les inclus dans la base de données. Au final le dataset Data contient une table par bateau avec les échantillon de positions avec l'attribut temporel en première colonne
        /// </summary>
        public void GetGvzData(string FileName)
        {

            // Clears leftover extracted files so that files from a previous archive are not
            // imported again; the pattern matches any three-letter extension ending in 'l'.
            DirectoryInfo d = new DirectoryInfo(WorkDir);
            FileInfo[] Files = d.GetFiles("*.??l");
            foreach (FileInfo file in Files)
            {
                file.Delete();
            }

            using (ZipFile zip = ZipFile.Read(FileName))
            {
                foreach (ZipEntry entry in zip)
                {
                    // Entries whose path would resolve outside WorkDir are not extracted.
                    if (IsInsideWorkDir(entry.FileName))
                    {
                        entry.Extract(WorkDir);
                    }
                }
            }
            // Files are imported in the order GetFiles returns them and deleted afterwards. Order
            // matters: once a file with later times has set the marks, earlier points in the next
            // file are dropped.
            Files = d.GetFiles("*.??l");
            foreach (FileInfo file in Files)
            {
                GetGvlData(file.FullName);
                file.Delete();
            }
        }

        /// <summary>
        /// La fonction GetUriData récupere un fichier GVZ dont l'URI est passé en paramatêre. Une fois le fichier obtenu il fait appel à la fonction GetGvzData pour la suite et le suivi du processus
        /// </summary>
        public void GetUriData(string Uri)
        {
            // Uses a fixed name, removed before the download and after the import; if the import
            // throws, the second delete is not reached and the file remains.
            if (File.Exists(WorkDir + "\\Temp.gvz"))
            {
                File.Delete(WorkDir + "\\Temp.gvz");
            }
            using (WebClient webClient = new WebClient())
            {
                webClient.DownloadFile(Uri, WorkDir + "\\Temp.gvz");
            }

            GetGvzData(WorkDir + "\\Temp.gvz");
            if (File.Exists(WorkDir + "\\Temp.gvz"))
            {
                File.Delete(WorkDir + "\\Temp.gvz");
            }
        }

        /// <summary>
        /// Example: with WorkDir "C:\w", entry "..\x.gvl" resolves to "C:\x.gvl", which does not
        /// start with "C:\w\", so the method returns false. The trailing separator is added so that
        /// "C:\w2\..." does not pass as inside "C:\w".
        /// </summary>
        private bool IsInsideWorkDir(string EntryName)
        {
            string baseDir = Path.GetFullPath(WorkDir);
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseDir += Path.DirectorySeparatorChar;
            }
            string target = Path.GetFullPath(Path.Combine(baseDir, EntryName));
            return target.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The column names must match those set on NewRow2 in GetGvlData.
        /// </summary>
        private void AddBoatTable(string Name)
        {
            Data.Tables.Add(Name);
            Data.Tables[Name].Columns.Add("DTime", Type.GetType("System.DateTime"));
            Data.Tables[Name].Columns.Add("Lat", Type.GetType("System.Double"));
            Data.Tables[Name].Columns.Add("Lon", Type.GetType("System.Double"));
        }
        #endregion
    }
}
