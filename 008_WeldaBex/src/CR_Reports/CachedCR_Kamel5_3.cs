using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace WeldaBex.CR_Reports
{
	/// <summary>
	/// Each property setter is empty, so the values below stay fixed whatever a designer or caller
	/// assigns.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedCR_Kamel5_3 : Component, ICachedReport
	{
		public CachedCR_Kamel5_3()
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool IsCacheable
		{
			get
			{
				// Always reports cacheable, so the viewer may reuse pages of this report.
				return true;
			}
			set
			{
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				// Always false, so database logon info is never shared between cached copies.
				return false;
			}
			set
			{
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual System.TimeSpan CacheTimeOut
		{
			get
			{
				// Always the shared default timeout; assignments are ignored.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		public virtual ReportDocument CreateReport()
		{
			CR_Kamel5_3 rpt = new CR_Kamel5_3();
			// The new report takes this component's site, so it shares the same container context.
			rpt.Site = this.Site;
			return rpt;
		}

		/// <summary>
		/// Returns a custom string that represents the request. This string is used as the report cache key.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Left null, so no custom key is supplied.
			string key = null;
			
			// By default the ReportSource uses the ReportDocument.ToString as the report identifier in the Cache Key.
			// However, this implementation may not be always true since developers can override the ToString method 
			// in the derived report class.  In that case, two reports of the same class can have different ToString values.
			// When such a report is passed to the CRystalReportViewer as ReportSource and if Report Page Caching feature is
			// desired, then it is the responsibility of the developers to return a proper key that can be use to lookup the page
			// in the Cache.
			//
			// For example, if the derived report class takes a region parameter to localized its contents and the report overrides
			// the ToString method to return a string based on the region that was supplied by the user, then this method
			// needs to be overridden and return the proper ToString value for the cases when the ToString returns a null value.
			
			return key;
		}
	}
}
