/*
 * Wraps the report layout CR_Kamel4_2.rpt as a typed Crystal Reports document, together with a
 * component that hands out instances of it to a report cache. CR_Kamel4_2 names its embedded
 * resource and exposes fifteen sections by position in ReportDefinition.Sections.
 * CachedCR_Kamel4_2 implements ICachedReport with fixed settings. It answers the cache's questions
 * about caching, logon sharing and timeout, and its CreateReport builds a new document that shares
 * the component's Site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace WeldaBex.CR_Reports
{
	/// <summary>
	/// Typed report document. The layout is loaded from the resource named by ResourceName, and
	/// each section property below is a positional lookup into the loaded report definition.
	/// </summary>
	public class CR_Kamel4_2 : ReportClass
	{
		public CR_Kamel4_2() {}

		/// <summary>
		/// Returns a constant resource name. The setter discards any value, so the layout cannot be
		/// switched through this property.
		/// </summary>
		public override string ResourceName
		{
			get { return "CR_Kamel4_2.rpt"; }
			set 
			{
			}
		}

		/// <summary>
		/// The section properties index ReportDefinition.Sections, and their names do not follow
		/// index order: Section1 to Section3 are 0 to 2, the detail sections fill 3 to 12
		/// (DetailSection10 at 3, DetailSection5 at 12), and Section4 and Section5 are 13 and 14.
		/// Browsable(false) and Hidden keep them out of the property grid and out of
		/// designer-generated code. If sections in the .rpt are added or reordered, these indexes
		/// must follow.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get { return ReportDefinition.Sections[0]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get { return ReportDefinition.Sections[1]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get { return ReportDefinition.Sections[2]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection10
		{
			get { return ReportDefinition.Sections[3]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
		{
			get { return ReportDefinition.Sections[4]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
		{
			get { return ReportDefinition.Sections[5]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection3
		{
			get { return ReportDefinition.Sections[6]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection4
		{
			get { return ReportDefinition.Sections[7]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection6
		{
			get { return ReportDefinition.Sections[8]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection7
		{
			get { return ReportDefinition.Sections[9]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection8
		{
			get { return ReportDefinition.Sections[10]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection9
		{
			get { return ReportDefinition.Sections[11]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection5
		{
			get { return ReportDefinition.Sections[12]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get { return ReportDefinition.Sections[13]; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get { return ReportDefinition.Sections[14]; }
		}


	}

	/// <summary>
	/// The toolbox icon is taken from the report.bmp resource located beside the ExportOptions
	/// type.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedCR_Kamel4_2 : System.ComponentModel.Component, ICachedReport
	{
		public CachedCR_Kamel4_2()
		{
		}

        /// <summary>
        /// The three cache settings are constants: each getter returns a fixed value and each
        /// setter ignores what it is given.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set {}
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set {}
        }

		/// <summary>
		/// The timeout comes from the shared CachedReportConstants value, so it changes only where
		/// that constant is defined.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set {}
		}
	
		/// <summary>
		/// Every call builds a new document instead of returning a shared one. Copying Site gives
		/// the report the same container or designer site as this component.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			CR_Kamel4_2 rpt = new CR_Kamel4_2();
			rpt.Site = this.Site;
			return rpt;
		}

		/// <summary>
		/// Always returns null, so no custom cache key is supplied for any request.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			String key = null;
			return key;
		}
	}
}
