/*
 * Defines a Crystal Reports document bound to the embedded CR_Mokhtasar3_41.rpt layout, plus a
 * component that creates new instances of it for a report cache. Section properties index
 * ReportDefinition.Sections by position, so they assume a layout of ten sections in a fixed order.
 * The cached class returns constant cache settings with ignored setters and produces each report
 * through CreateReport.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace WeldaBex.CR_Reports
{
	#region Custom Report Document and Cached Report Classes
	/// <summary>
	/// Summary description for CR_Mokhtasar3_41.
	/// </summary>
	public class CR_Mokhtasar3_41 : ReportClass
	{
		public CR_Mokhtasar3_41() : base()
		{}
		
		/// <summary>
		/// This string must match the embedded .rpt resource name, or the engine cannot load the
		/// layout.
		/// </summary>
		public override string ResourceName
		{
			get { return "CR_Mokhtasar3_41.rpt"; }
			set { /* do nothing; can't change the resource name of this report */ }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			// Positional lookup: inserting or removing a section in the .rpt shifts every property
			// from that index onward.
			get { return this.ReportDefinition.Sections[0]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get { return this.ReportDefinition.Sections[1]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get { return this.ReportDefinition.Sections[2]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
		{
			get { return this.ReportDefinition.Sections[3]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
		{
			get { return this.ReportDefinition.Sections[4]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection3
		{
			get { return this.ReportDefinition.Sections[5]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection4
		{
			get { return this.ReportDefinition.Sections[6]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection5
		{
			// DetailSection5 is the last detail section, at index 7.
			get { return this.ReportDefinition.Sections[7]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			// Section4 and Section5 follow the details at indices 8 and 9.
			get { return this.ReportDefinition.Sections[8]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get { return this.ReportDefinition.Sections[9]; }
		}
	}
	
	
	/// <summary>
	/// Summary description for CachedCR_Mokhtasar3_41.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedCR_Mokhtasar3_41 : Component, ICachedReport
	{
		public CachedCR_Mokhtasar3_41()
		{
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get { return true; }
			set { /* do nothing; can't set IsCacheable to false */ }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get { return false; }
			set { /* do nothing; can't change the logon share mode */ }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			// The timeout comes from the library's default constant, not a value set for this
			// report.
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { /* do nothing; can't change the cache timeout */ }
		}

		public virtual ReportDocument CreateReport()
		{
			// A new report is created on every call, carrying this component's Site; callers never
			// share one instance through this method.
			CR_Mokhtasar3_41 rpt = new CR_Mokhtasar3_41();
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Null leaves the cache without any request-specific key for this report.
			string key = null;
			return key;
		}
	}
	#endregion
}
