using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data;
using System.Windows.Forms;

/// <summary>
/// Section accessors assume the embedded layout has exactly five sections in this order; a layout
/// with fewer makes the higher getters throw.
/// </summary>
public sealed class FiveSectionReport : ReportClass
{
    public FiveSectionReport() {}

    public override string ResourceName
    {
        get
        {
            // Resource name comes from the string table by id, so renaming the embedded report
            // needs the table entry changed too.
            return ResourceStrings.Get(1316327721);
        }
        set
        {
            // Do nothing. We don't allow the ResourceName to get set dynamically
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
            // Do nothing. We always use the new code generator.
        }
    }

    public override string FullResourceName
    {
        get
        {
            // Full name must match the embedded resource path or loading fails at runtime.
            return ResourceStrings.Get(1316327689);
        }
        set
        {
            // Do nothing. We don't allow the ResourceName to get set dynamically
        }
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection0 ()
    {
        return this.ReportDefinition.Sections[0];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection1 ()
    {
        return this.ReportDefinition.Sections[1];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection2 ()
    {
        return this.ReportDefinition.Sections[2];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection3 ()
    {
        return this.ReportDefinition.Sections[3];
    }

    public CrystalDecisions.CrystalReports.Engine.Section GetSection4 ()
    {
        return this.ReportDefinition.Sections[4];
    }
}
