// Stand-in for the report viewer library (Microsoft.Reporting.WinForms), not the real one:
// the data sources and parameters a report is given, kept as they were set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Data;
using System.Linq;

namespace Microsoft.Reporting.WinForms
{
    public sealed class ReportDataSource
    {
        public ReportDataSource() { }

        public ReportDataSource(string name, DataTable dataSourceValue) { Name = name; Value = dataSourceValue; }

        public ReportDataSource(string name, IEnumerable dataSourceValue) { Name = name; Value = dataSourceValue; }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public sealed class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values.Add(value);
        }

        public string Name { get; set; }
        public StringCollection Values { get; } = new StringCollection();
    }

    /// <summary>A parameter of the report as it was set (read back through LocalReport.GetParameters).</summary>
    public sealed class ReportParameterInfo
    {
        internal ReportParameterInfo(ReportParameter p)
        {
            Name = p.Name;
            Values = p.Values.Cast<string>().ToList().AsReadOnly();
        }

        public string Name { get; }
        public IList<string> Values { get; }
    }

    public sealed class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection(IList<ReportParameterInfo> list) : base(list) { }

        public ReportParameterInfo this[string name] => this.FirstOrDefault(p => p.Name == name);
    }

    /// <summary>The listing writes no warnings; the type exists for Render's out parameter.</summary>
    public sealed class Warning { }
}
