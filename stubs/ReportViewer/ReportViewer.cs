// Stand-in for Microsoft.Reporting.WinForms (Report Viewer): a plain Windows Forms control that shows the report's
// name, file and parameters, then the rows of each data source as a table. It renders no RDLC report.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// LocalReport only collects data sources and parameters, and nothing is shown until
    /// RefreshReport copies them into the text box and a fresh set of labelled grids.
    /// </summary>
    public class ReportViewer : UserControl
    {
        private readonly LocalReport _localReport = new LocalReport();
        private readonly TextBox _parameters = new TextBox();
        private readonly FlowLayoutPanel _tables = new FlowLayoutPanel();

        public ReportViewer()
        {
            _parameters.Multiline = true;
            _parameters.ReadOnly = true;
            _parameters.Dock = DockStyle.Top;
            _parameters.Height = 80;
            _tables.Dock = DockStyle.Fill;
            _tables.FlowDirection = FlowDirection.TopDown;
            _tables.WrapContents = false;
            _tables.AutoScroll = true;
            Controls.Add(_tables);
            Controls.Add(_parameters);
        }

        /// <summary>
        /// This is only stored here, while the real viewer applies the zoom mode to the rendered
        /// page.
        /// </summary>
        public ZoomMode ZoomMode { get; set; }

        public LocalReport LocalReport
        {
            get { return _localReport; }
        }

        /// <summary>
        /// This does nothing in this stub, unlike the real viewer, which switches to print layout.
        /// </summary>
        public void SetDisplayMode(DisplayMode mode)
        {
        }

        /// <summary>
        /// Shows the parameters and one table per data source.
        /// </summary>
        public void RefreshReport()
        {
            List<string> lines = new List<string> { _localReport.DisplayName, _localReport.ReportPath };
            lines.AddRange(_localReport.Parameters.Select(p => p.Name + " : " + p.Value));
            _parameters.Lines = lines.ToArray();
            _tables.Controls.Clear();
            foreach (ReportDataSource dataSource in _localReport.DataSources)
            {
                DataGridView table = new DataGridView();
                table.ReadOnly = true;
                table.AllowUserToAddRows = false;
                table.RowHeadersVisible = false;
                table.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                table.Width = Math.Max(200, ClientSize.Width - 25);
                table.Height = Math.Max(200, ClientSize.Height - _parameters.Height - 10);
                table.DataSource = dataSource.Value;
                _tables.Controls.Add(new Label { Text = dataSource.Name, AutoSize = true });
                _tables.Controls.Add(table);
            }
        }
    }

    public class LocalReport
    {
        private readonly List<ReportDataSource> _dataSources = new List<ReportDataSource>();
        private readonly List<ReportParameter> _parameters = new List<ReportParameter>();

        public string ReportPath { get; set; }
        public string DisplayName { get; set; }

        public IList<ReportDataSource> DataSources
        {
            get { return _dataSources; }
        }

        internal IList<ReportParameter> Parameters
        {
            get { return _parameters; }
        }

        /// <summary>
        /// Sets a parameter, replacing the one of the same name.
        /// </summary>
        public void SetParameters(ReportParameter parameter)
        {
            _parameters.RemoveAll(p => p.Name == parameter.Name);
            _parameters.Add(parameter);
        }
    }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        internal string Value { get; private set; }
    }

    public enum DisplayMode
    {
        PrintLayout
    }

    public enum ZoomMode
    {
        Percent
    }
}
