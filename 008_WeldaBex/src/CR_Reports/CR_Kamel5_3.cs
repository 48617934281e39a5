/*
 * Binds the Crystal Reports runtime to the report layout CR_Kamel5_3.rpt and exposes its fifteen
 * sections as typed properties. ResourceName supplies the .rpt name that the ReportClass base
 * reads to find the layout. Each section getter then picks an entry from ReportDefinition.Sections
 * by position. So the properties work only after that layout is loaded, and they stay correct only
 * while the layout's section order matches the indices used here.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

using CrystalDecisions.ReportSource;
namespace WeldaBex.CR_Reports
{
	/// <summary>
	/// Summary description for CR_Kamel5_3.
	/// </summary>
	public class CR_Kamel5_3 : ReportClass
	{
		/// <summary>
		/// Does no setup of its own; section access relies on the base class loading the layout
		/// named by ResourceName.
		/// </summary>
		public CR_Kamel5_3()
		{
		}
		/// <summary>
		/// The report file name is fixed in code, so renaming or replacing the embedded .rpt means
		/// changing this string.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "CR_Kamel5_3.rpt";
			}
			// Assignments are discarded, so the getter's fixed name is always the one used.
			set
			{
				// do nothing
			}
		}
		/// <summary>
		/// Browsable(false) hides the section properties from the property grid, and Hidden keeps
		/// the designer from writing them into generated code; every section property below carries
		/// the same pair.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1 
		{
			get
			{
				// Index 0 is the first section of the layout, and each getter depends on the
				// layout having at least as many sections as the index it reads.
				return ReportDefinition.Sections[0];
			}
		}
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2 
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3 
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection10 
		{
			get
			{
				// The names do not follow index order. DetailSection10 sits at index 3, ahead of
				// DetailSection1 at index 4, and DetailSection5 comes last among the details at
				// index 12. Choose a section by the index it reads, not by the number in its name.
				return ReportDefinition.Sections[3];
			}
		}
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection1 
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2 
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection3 
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection4 
		{
			get
			{
				return ReportDefinition.Sections[7];
			}
		}
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection6 
		{
			get
			{
				return ReportDefinition.Sections[8];
			}
		}
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection7 
		{
			get
			{
				return ReportDefinition.Sections[9];
			}
		}
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection8 
		{
			get
			{
				return ReportDefinition.Sections[10];
			}
		}
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection9 
		{
			get
			{
				return ReportDefinition.Sections[11];
			}
		}
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection5 
		{
			get
			{
				return ReportDefinition.Sections[12];
			}
		}
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 
		{
			get
			{
				// Section4 and Section5 read the last two positions, 13 and 14, after all eleven
				// detail sections.
				return ReportDefinition.Sections[13];
			}
		}
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5 
		{
			get
			{
				return ReportDefinition.Sections[14];
			}
		}
	}
}
