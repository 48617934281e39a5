// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine), which no registry serves.
// A report holds the data it is given and the sections it is asked for; it has no .rpt layout behind it,
// so CrystalReportViewer shows the text of the data rows.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly ReportDefinition definition = new ReportDefinition();

        public virtual string ResourceName { get; set; }

        public ReportDefinition ReportDefinition
        {
            get { return definition; }
        }

        /// <summary>The data the report prints; every table of the DataSet is shown row by row.</summary>
        public DataSet DataSource { get; private set; }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }
    }

    public class ReportClass : ReportDocument
    {
    }

    public class ReportDefinition
    {
        private readonly SectionCollection sections = new SectionCollection();

        public SectionCollection Sections
        {
            get { return sections; }
        }
    }

    /// <summary>Sections by position; without a layout file a section is made when first asked for.</summary>
    public class SectionCollection
    {
        private readonly List<Section> items = new List<Section>();

        public Section this[int index]
        {
            get
            {
                while (items.Count <= index)
                    items.Add(new Section(items.Count));
                return items[index];
            }
        }

        public int Count
        {
            get { return items.Count; }
        }
    }

    public class Section
    {
        public Section(int index)
        {
            Name = "Section" + (index + 1);
        }

        public string Name { get; private set; }
    }
}
