/*
 * Crystal Reports report class whose resource names come from ResourceStrings and whose property
 * setters ignore assignments. The GetSectionN methods read ReportDefinition.Sections by fixed
 * index 0 through 4, so they expect the loaded report to have at least five sections.
 */
using CrystalDecisions.CrystalReports.Engine;

public sealed class SectionedReport : ReportClass
{
    public SectionedReport()
    {
    }

    public override string ResourceName
    {
        get
        {
            return ResourceStrings.Get(1316328059);
        }
        set
        {
        }
    }

    public override bool NewGenerator
    {
        get
        {
            return true;
        }
        set
        {
        }
    }

    public override string FullResourceName
    {
        get
        {
            return ResourceStrings.Get(1316328020);
        }
        set
        {
        }
    }

    /// <summary>
    /// Index 0 is the first entry in the loaded definition's section order.
    /// </summary>
    public Section GetSection0()
    {
        return ReportDefinition.Sections[0];
    }

    public Section GetSection1()
    {
        return ReportDefinition.Sections[1];
    }

    public Section GetSection2()
    {
        return ReportDefinition.Sections[2];
    }

    public Section GetSection3()
    {
        return ReportDefinition.Sections[3];
    }

    public Section GetSection4()
    {
        return ReportDefinition.Sections[4];
    }
}
