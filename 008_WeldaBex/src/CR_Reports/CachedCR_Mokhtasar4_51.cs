/*
 * Supplies CR_Mokhtasar4_51 reports to the Crystal Reports caching layer through ICachedReport.
 * Caching is always enabled, logon info is never shared and the timeout is the library default
 * constant. Assignments to these properties are silently dropped. A new report is built for each
 * CreateReport call, and the custom cache key is always null.
 */
namespace WeldaBex.CR_Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCR_Mokhtasar4_51 : Component, ICachedReport
    {
        
        public CachedCR_Mokhtasar4_51()
        {
        }
        
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Builds a separate CR_Mokhtasar4_51 on every call rather than reusing one, and hands it
        /// this component's Site so both share the same container site.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            CR_Mokhtasar4_51 rpt = new CR_Mokhtasar4_51();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null on every call, and the request argument is not read.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            
            return key;
        }
    }
}
