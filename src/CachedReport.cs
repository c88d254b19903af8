/*
 * Supplies SectionedReport instances through the ICachedReport members: each CreateReport call
 * builds a new SectionedReport and hands it this component's Site. The caching settings are fixed
 * values, and their setters discard whatever is assigned.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.Drawing;
using System.ComponentModel;

[System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
public sealed class CachedReport : System.ComponentModel.Component, ICachedReport
{
    public CachedReport()
    {
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public bool IsCacheable
    {
        get
        {
            return true;
        }
        // Assignments are ignored, so the getter keeps returning true.
        set{}
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public bool ShareDBLogonInfo
    {
        get
        {
            return false;
        }
        set
        {}
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public System.TimeSpan CacheTimeOut
    {
        get
        {
            return CachedReportConstants.DEFAULT_TIMEOUT;
        }
        set
        {}
    }

    public ReportDocument CreateReport()
    {
        SectionedReport rpt = new SectionedReport();
        // Copies this component's Site to the new report, which stays null if this component is
        // not sited.
        rpt.Site = this.Site;
        return rpt;
    }

    public string GetCustomizedCacheKey(RequestContext request)
    {
        // Returns null for every request; the request argument is never read.
        return null;
    }
}
