// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine), which cannot be
// had here. It holds only the members the program calls: a report document that carries the data
// it is given, and a report definition of five plain sections. It lays nothing out.
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly ReportDefinition definition = new ReportDefinition();

        public ReportDefinition ReportDefinition
        {
            get { return definition; }
        }

        /// <summary>The rows the report shows.</summary>
        public DataTable DataSource { get; private set; }

        public void SetDataSource(DataTable table)
        {
            DataSource = table;
        }
    }

    public abstract class ReportClass : ReportDocument
    {
        public abstract string ResourceName { get; set; }

        public abstract bool NewGenerator { get; set; }

        public abstract string FullResourceName { get; set; }
    }

    public sealed class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        public Sections Sections
        {
            get { return sections; }
        }
    }

    public sealed class Sections
    {
        private readonly Section[] items = { new Section(), new Section(), new Section(), new Section(), new Section() };

        public Section this[int index]
        {
            get { return items[index]; }
        }
    }

    public sealed class Section
    {
    }
}
