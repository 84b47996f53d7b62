// Stand-in for the Infragistics control suite (Infragistics.Win.UltraWinGrid.ExcelExport): writes the grid's
// visible columns and rows, child rows under their parent row, as an Excel 2003 XML workbook (SpreadsheetML),
// which Excel opens (also under an .xls name).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter
    {
        private const string SpreadsheetNamespace = "urn:schemas-microsoft-com:office:spreadsheet";

        /// <summary>
        /// Export here only takes a grid and a file name and writes the file itself. Infragistics
        /// builds a workbook in its own Excel document model and raises export events along the
        /// way; this stub has no such events.
        /// </summary>
        public void Export(UltraGrid grid, string fileName)
        {
            using (XmlWriter writer = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                writer.WriteStartElement(string.Empty, "Workbook", SpreadsheetNamespace);
                writer.WriteAttributeString("xmlns", "ss", null, SpreadsheetNamespace);
                writer.WriteStartElement(string.Empty, "Styles", SpreadsheetNamespace);
                writer.WriteStartElement(string.Empty, "Style", SpreadsheetNamespace);
                writer.WriteAttributeString("ss", "ID", SpreadsheetNamespace, "Header");
                writer.WriteStartElement(string.Empty, "Font", SpreadsheetNamespace);
                writer.WriteAttributeString("ss", "Bold", SpreadsheetNamespace, "1");
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement(string.Empty, "Worksheet", SpreadsheetNamespace);
                writer.WriteAttributeString("ss", "Name", SpreadsheetNamespace, "Feuil1");
                writer.WriteStartElement(string.Empty, "Table", SpreadsheetNamespace);
                if (grid.DisplayLayout.Bands.Count > 0)
                {
                    WriteHeader(writer, grid.DisplayLayout.Bands[0], 0);
                }
                foreach (UltraGridRow row in grid.Rows)
                {
                    WriteRow(writer, row, 0);
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        private static void WriteHeader(XmlWriter writer, UltraGridBand band, int depth)
        {
            WriteLine(writer, depth, band.VisibleColumns.Select(c => (object)c.Header.Caption), "Header");
        }

        private static void WriteRow(XmlWriter writer, UltraGridRow row, int depth)
        {
            WriteLine(writer, depth, row.Band.VisibleColumns.Select(c => row.Cells[c.Key]).Select(c => c.EffectiveValueList == null && IsNumber(c.Value) ? c.Value : c.Text), null);
            foreach (UltraGridChildBand childBand in row.ChildBands.Where(c => c.Rows.Count > 0))
            {
                WriteHeader(writer, childBand.Band, depth + 1);
                foreach (UltraGridRow childRow in childBand.Rows)
                {
                    WriteRow(writer, childRow, depth + 1);
                }
            }
        }

        /// <summary>
        /// Writes one line, shifted right by its depth; numbers as numbers, the rest as texts.
        /// </summary>
        private static void WriteLine(XmlWriter writer, int depth, IEnumerable<object> values, string styleId)
        {
            writer.WriteStartElement(string.Empty, "Row", SpreadsheetNamespace);
            bool first = true;
            foreach (object value in values)
            {
                writer.WriteStartElement(string.Empty, "Cell", SpreadsheetNamespace);
                if (first && depth > 0)
                {
                    writer.WriteAttributeString("ss", "Index", SpreadsheetNamespace, (depth + 1).ToString(CultureInfo.InvariantCulture));
                }
                if (styleId != null)
                {
                    writer.WriteAttributeString("ss", "StyleID", SpreadsheetNamespace, styleId);
                }
                first = false;
                writer.WriteStartElement(string.Empty, "Data", SpreadsheetNamespace);
                writer.WriteAttributeString("ss", "Type", SpreadsheetNamespace, IsNumber(value) ? "Number" : "String");
                writer.WriteString(Convert.ToString(value, CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        private static bool IsNumber(object value)
        {
            return value is decimal || value is double || value is float || value is int || value is short || value is long || value is byte;
        }
    }
}
