// Stand-in for Microsoft's ReportViewer, which is a renderer no registry here serves. It holds only
// what the program's designers call, and shows the report's data rows in a grid, one column per
// field that the report (.rdlc) names, instead of rendering the report's layout.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        private string m_ReportEmbeddedResource;

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        /// <summary>The report is read from the assembly that names it.</summary>
        public string ReportEmbeddedResource
        {
            get { return m_ReportEmbeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_ReportEmbeddedResource = value;
                ResourceAssembly = Assembly.GetCallingAssembly();
            }
        }

        internal Assembly ResourceAssembly { get; private set; }
    }

    public class ReportViewer : UserControl
    {
        private readonly DataGridView m_Grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public LocalReport LocalReport { get; } = new LocalReport();

        public ReportViewer()
        {
            Controls.Add(m_Grid);
        }

        /// <summary>
        /// Unlike Microsoft's viewer, which processes the report in the background and shows errors
        /// inside the control, this stub fills the grid at once, uses only the report's first
        /// DataSet and throws when the definition or a matching data source is missing.
        /// </summary>
        public void RefreshReport()
        {
            XDocument report;
            using (var stream = LocalReport.ResourceAssembly.GetManifestResourceStream(LocalReport.ReportEmbeddedResource))
            {
                if (stream == null)
                {
                    throw new InvalidOperationException("The report definition '" + LocalReport.ReportEmbeddedResource + "' has not been specified.");
                }
                report = XDocument.Load(stream);
            }
            XElement dataSet = report.Descendants().First(e => e.Name.LocalName == "DataSet");
            ReportDataSource source = LocalReport.DataSources.First(d => d.Name == (string)dataSet.Attribute("Name"));

            m_Grid.Rows.Clear();
            m_Grid.Columns.Clear();
            var fields = dataSet.Descendants().Where(e => e.Name.LocalName == "Field")
                .Select(f => new { Name = (string)f.Attribute("Name"), DataField = f.Elements().First(e => e.Name.LocalName == "DataField").Value })
                .ToList();
            foreach (var field in fields)
            {
                m_Grid.Columns.Add(field.Name, field.Name);
            }
            foreach (object item in ListBindingHelper.GetList(source.Value) as System.Collections.IList)
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                m_Grid.Rows.Add(fields.Select(f => properties[f.DataField].GetValue(item)).ToArray());
            }
        }
    }
}
