// Stand-in for the Crystal Reports report cache types (CrystalDecisions.Shared, CrystalDecisions.ReportSource),
// which no registry serves: only what the project's Cached* report classes name.
using System;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.Shared;

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(5);
    }

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }
}
