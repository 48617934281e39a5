using System;
using System.Data;

namespace WeldaBex.Data_Set
{
    /// <summary>
    /// Builds the tables of the typed data sets below. A column is "Name" (text) or "Name:type",
    /// type one of i (int), l (long), d (double), b (byte), t (date); a key column ("Name:k") is
    /// an auto-numbered int, so a new row gets the next id as in the database.
    /// </summary>
    internal static class TypedDataSet
    {
        internal static DataTable AddTable(DataSet ds, string name, params string[] columns)
        {
            DataTable table = ds.Tables.Add(name);
            foreach (string column in columns)
            {
                string[] part = column.Split(':');
                Type type = typeof(string);
                if (part.Length > 1)
                    switch (part[1])
                    {
                        case "i": case "k": type = typeof(int); break;
                        case "l": type = typeof(long); break;
                        case "d": type = typeof(double); break;
                        case "b": type = typeof(byte); break;
                        case "t": type = typeof(DateTime); break;
                    }
                DataColumn dc = table.Columns.Add(part[0], type);
                if (part.Length > 1 && part[1] == "k")
                {
                    dc.AutoIncrement = true;
                    dc.AutoIncrementSeed = 1;
                    table.PrimaryKey = new DataColumn[] { dc };
                }
            }
            return table;
        }
    }

    /// <summary>
    /// The bank tables copied by FormMakeReadOnly.
    /// </summary>
    public class DSGeneral : DataSet
    {
        public DataTable TAudio, TCode, TFish, TGrupe, TMIdelGrupe, TNemayeh, TSound;

        public DSGeneral()
        {
            DataSetName = GetType().Name;
            TAudio = TypedDataSet.AddTable(this, "TAudio", "ID:k", "SID:i", "FID:i", "PerioritySo:i");
            TCode = TypedDataSet.AddTable(this, "TCode", "CID:k", "CodeID:i", "Title");
            TFish = TypedDataSet.AddTable(this, "TFish", "FID:k", "MaFish", "KHolFish", "TarFish", "BarFish", "SaveType:b", "WrFish", "DateSave",
                "GenTitle:i", "PriGeTi:b", "PuTitle:i", "PriPuTi:b", "PeTitle:i", "PrPeTi:b", "SoTitel:b",
                "Pro1", "Pro2", "Pro3", "Pro4", "Pro5", "Pro6", "Pro7", "Mokhatab:i", "PriMokh:b", "Monasebat:i", "PriMona:b");
            TGrupe = TypedDataSet.AddTable(this, "TGrupe", "IDGrupe:k", "NaGrupe");
            TMIdelGrupe = TypedDataSet.AddTable(this, "TMIdelGrupe", "id:k", "IDGrupe:i", "FID:i", "Type:b");
            TNemayeh = TypedDataSet.AddTable(this, "TNemayeh", "NID:k", "PID:i", "Title");
            TSound = TypedDataSet.AddTable(this, "TSound", "SID:k", "FileName");
        }
    }

    /// <summary>
    /// The same tables in the read-only copy that FormMakeReadOnly writes.
    /// </summary>
    public class DSGeneralOut : DSGeneral
    {
    }

    /// <summary>
    /// The rows of the saved query searchstatment that FormMakeReadOnly exports; Fill adds
    /// its columns.
    /// </summary>
    public class dataSetOutPutSetup : DataSet
    {
        public DataTable searchstatment;

        public dataSetOutPutSetup()
        {
            DataSetName = GetType().Name;
            searchstatment = TypedDataSet.AddTable(this, "searchstatment");
        }
    }

    /// <summary>
    /// The cards and their links that frm_SendToXMLItems writes as XML. Rows are added by
    /// position, in the column order below.
    /// </summary>
    public class dsExportXML : DataSet
    {
        public DataTable tblFishes, tblMozu, tblGroups, tblGhalebs, tblMonasebat, tblMokhatab, tblMakan, tblManba, tblSounds;

        public dsExportXML()
        {
            DataSetName = GetType().Name;
            tblFishes = TypedDataSet.AddTable(this, "tblFishes", "FID:l", "MaFish", "KHolFish", "TarFish", "BarFish", "SaveType:i", "WrFish", "DateSave",
                "MaFishText", "TarFishText", "BarFishText", "DateSaveMilady:t");
            tblMozu = TypedDataSet.AddTable(this, "tblMozu", "FID:l", "MozuKolli", "OlaviatKolli:d", "MozuAm", "OlaviatAm:d", "MozuKhas", "OlaviatKhas:d",
                "Sath:i", "Mozu", "OlaviatMozu:d", "ParentPathName");
            tblGroups = TypedDataSet.AddTable(this, "tblGroups", "FID:l", "NaGrupe");
            tblGhalebs = TypedDataSet.AddTable(this, "tblGhalebs", "FID:l", "NameGhaleb");
            tblMonasebat = TypedDataSet.AddTable(this, "tblMonasebat", "FID:l", "Title", "Olaviat:d");
            tblMokhatab = TypedDataSet.AddTable(this, "tblMokhatab", "FID:l", "Title", "Olaviat:d");
            tblMakan = TypedDataSet.AddTable(this, "tblMakan", "FID:l", "NameMakan", "Tozih");
            tblManba = TypedDataSet.AddTable(this, "tblManba", "FID:l", "SoTitel:i", "Pro1", "Pro2", "Pro3", "Pro4", "Pro5", "Pro6", "Pro7", "Pro8", "Pro9", "Pro10");
            tblSounds = TypedDataSet.AddTable(this, "tblSounds", "FID:l", "FileName", "PerioritySo:i");
        }
    }
}

namespace WeldaBex
{
    /// <summary>
    /// Config.xml: one row, one text column per Enums.Config name.
    /// </summary>
    public class DSConFig : DataSet
    {
        public DSConFig()
        {
            DataSetName = "DSConFig";
            Data_Set.TypedDataSet.AddTable(this, "Config", Enum.GetNames(typeof(Enums.Config)));
        }
    }
}

namespace WeldaBex.Reports
{
    /// <summary>
    /// The cards of one print run, one row per card (or per card and subject).
    /// </summary>
    public class dsPrint : DataSet
    {
        public dsPrint()
        {
            DataSetName = "dsPrint";
            WeldaBex.Data_Set.TypedDataSet.AddTable(this, "Fish", "Title", "Path", "FishID:l", "Text");
        }
    }
}
