/*
 * Defines a Crystal Reports document tied to the embedded CR_BedoneSar4_8.rpt layout, and a
 * component that hands out fresh copies of that report to a report cache. The report class exposes
 * each layout section by its position in ReportDefinition.Sections. Its properties therefore stay
 * correct only while the .rpt keeps fourteen sections in the same order. The cached class reports
 * fixed cache settings and ignores every attempt to change them. It builds each new report through
 * CreateReport, passing on its own Site.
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
	/// Summary description for CR_BedoneSar4_8.
	/// </summary>
	public class CR_BedoneSar4_8 : ReportClass
	{
		public CR_BedoneSar4_8() : base()
		{}
		
		/// <summary>
		/// The engine loads the layout from the embedded resource with this name, so renaming the
		/// .rpt without changing this string breaks loading.
		/// </summary>
		public override string ResourceName
		{
			get { return "CR_BedoneSar4_8.rpt"; }
			set { /* do nothing; can't change the resource name of this report */ }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			// Each section property is a plain positional lookup: adding, removing or reordering
			// sections in the .rpt changes which section this and every later index returns.
			get { return this.ReportDefinition.Sections[0]; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get { return this.ReportDefinition.Sections[1]; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get { return this.ReportDefinition.Sections[2]; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
		{
			get { return this.ReportDefinition.Sections[3]; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
		{
			get { return this.ReportDefinition.Sections[4]; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection3
		{
			get { return this.ReportDefinition.Sections[5]; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection4
		{
			get { return this.ReportDefinition.Sections[6]; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection6
		{
			// Names do not follow index order: DetailSection6 sits at index 7, while
			// DetailSection5 comes last among the detail sections at index 11.
			get { return this.ReportDefinition.Sections[7]; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection7
		{
			get { return this.ReportDefinition.Sections[8]; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection8
		{
			get { return this.ReportDefinition.Sections[9]; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection9
		{
			get { return this.ReportDefinition.Sections[10]; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection5
		{
			get { return this.ReportDefinition.Sections[11]; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			// Section4 and Section5 take the two highest indices, 12 and 13, after all detail
			// sections.
			get { return this.ReportDefinition.Sections[12]; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get { return this.ReportDefinition.Sections[13]; }
		}
	}
	
	/// <summary>
	/// Summary description for CachedCR_BedoneSar4_8.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedCR_BedoneSar4_8 : Component, ICachedReport
	{
		public CachedCR_BedoneSar4_8()
		{
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool IsCacheable
		{
			get { return true; }
			set { /* do nothing; can't set IsCacheable to false */ }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			get { return false; }
			set { /* do nothing; can't change the logon share mode */ }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			// The timeout comes from the library's shared default constant rather than a value
			// specific to this report.
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { /* do nothing; can't change the cache timeout */ }
		}

		/// <summary>
		/// Every call builds a new, separate report instance. Copying Site places it in the same
		/// site as this component, and the caller receives the returned document.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			CR_BedoneSar4_8 rpt = new CR_BedoneSar4_8();
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returning null means no request-specific cache key is supplied for this report.
			string key = null;
			return key;
		}
	}
	#endregion

}
