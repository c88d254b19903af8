/*
 * Supplies a Crystal Reports report to a cache-aware report source. Each CreateReport call builds
 * a new FiveSectionReport. The fixed property values report it as cacheable, not sharing database
 * logon details, and expiring after CachedReportConstants.DEFAULT_TIMEOUT.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
public sealed class CachedReportComponent : Component, ICachedReport
{
    public CachedReportComponent()
    {
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IsCacheable
    {
        get
        {
            return true;
        }
        // Assignments are discarded, so callers and the designer cannot change the true returned
        // above.
        set
        {
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool ShareDBLogonInfo
    {
        get
        {
            return false;
        }
        set
        {
        }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public TimeSpan CacheTimeOut
    {
        get
        {
            return CachedReportConstants.DEFAULT_TIMEOUT;
        }
        set
        {
        }
    }

    public ReportDocument CreateReport()
    {
        FiveSectionReport aracTakip = new FiveSectionReport();
        // The new report gets this component's Site; the component keeps no reference to the
        // report it returns.
        aracTakip.Site = this.Site;
        return aracTakip;
    }

    public string GetCustomizedCacheKey(RequestContext request)
    {
        return null;
    }
}
