/*
 * Wraps a Crystal Reports report whose layout is named by the fixed resource name "rptFish.rpt",
 * and gives typed access to its sections by position. CachedrptFish is a component implementing
 * ICachedReport. Its CreateReport builds a new rptFish each time and hands it this component's
 * Site. Its cache settings are constants, and their setters discard any assigned value.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

namespace WeldaBex.Reports
{
	public class rptFish : ReportClass
	{
		public rptFish()
		{
		}

		/// <summary>
		/// The getter always returns the fixed name, and the empty setter ignores assignments, so
		/// the report layout cannot be redirected through this property.
		/// </summary>
		public override string ResourceName
		{
			get { return "rptFish.rpt"; }
			set
			{
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			// Each section accessor reads ReportDefinition.Sections by index 0 to 6, so the names
			// only follow position: GroupHeaderSection1 is index 2 and GroupFooterSection1 is
			// index 4. Adding, removing or reordering sections in the layout changes what each
			// accessor returns, and an index past the last section throws.
			get { return base.ReportDefinition.Sections[0]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get { return base.ReportDefinition.Sections[1]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			get { return base.ReportDefinition.Sections[2]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get { return base.ReportDefinition.Sections[3]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get { return base.ReportDefinition.Sections[4]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get { return base.ReportDefinition.Sections[5]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get { return base.ReportDefinition.Sections[6]; }
		}
	}

	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedrptFish : Component, ICachedReport
	{
		public CachedrptFish()
		{
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// Always reports the report as cacheable; the setter drops the value.
			get { return true; }
			set { }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			// Always false; assignments are ignored.
			get { return false; }
			set { }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			// Uses the library's default timeout constant; setting a different timeout has no
			// effect.
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { }
		}

		public virtual ReportDocument CreateReport()
		{
			rptFish rpt = new rptFish();

			// Passes this component's Site to the new report so it shares the same design-time
			// container.
			rpt.Site = this.Site;

			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returns null for every request, so the request adds nothing to the cache key.
			string key = null;

			return key;
		}
	}
}
