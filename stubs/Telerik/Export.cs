// Stand-in for Telerik's HTML export of a grid: a real HTML table of the columns shown, the summary rows
// and the rows left by the filters, with each cell's text as the grid formats it.
using System.IO;
using System.Linq;
using System.Text;
using System.Web;

namespace Telerik.WinControls.UI.Export
{
    public enum SummariesOption { ExportAll, ExportOnlyTop, ExportOnlyBottom, DoNotExport }

    public class ExportToHTML
    {
        private readonly RadGridView grid;

        public ExportToHTML(RadGridView grid)
        {
            this.grid = grid;
        }

        /// <summary>
        /// RunExport never reads this flag, so no colors or fonts reach the HTML; in Telerik's
        /// exporter, true carries the grid's visual styles into the file.
        /// </summary>
        public bool ExportVisualSettings { get; set; }

        public bool AutoSizeColumns { get; set; }

        public SummariesOption SummariesExportOption { get; set; }

        public int TableBorderThickness { get; set; }

        public string TableCaption { get; set; }

        public void RunExport(string fileName)
        {
            GridViewDataColumn[] columns = grid.Columns.Where(c => c.IsVisible).ToArray();
            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body>");
            html.AppendFormat("<table border=\"{0}\">", TableBorderThickness);
            if (!string.IsNullOrEmpty(TableCaption))
                html.AppendFormat("<caption>{0}</caption>", HttpUtility.HtmlEncode(TableCaption));
            if (grid.ShowColumnHeaders)
                html.Append("<tr>").Append(string.Concat(columns.Select(c => "<th>" + HttpUtility.HtmlEncode(c.HeaderText) + "</th>"))).Append("</tr>");
            if (SummariesExportOption == SummariesOption.ExportAll || SummariesExportOption == SummariesOption.ExportOnlyTop)
                foreach (GridViewSummaryRowItem summary in grid.SummaryRowsTop)
                    Row(html, columns.Select(c => grid.SummaryCell(summary, c).Text));
            foreach (GridViewRowInfo row in grid.ChildRows)
                Row(html, columns.Select(c => grid.DataCell(row, c).Text));
            if (SummariesExportOption == SummariesOption.ExportAll || SummariesExportOption == SummariesOption.ExportOnlyBottom)
                foreach (GridViewSummaryRowItem summary in grid.SummaryRowsBottom)
                    Row(html, columns.Select(c => grid.SummaryCell(summary, c).Text));
            html.Append("</table></body></html>");
            File.WriteAllText(fileName, html.ToString(), Encoding.UTF8);
        }

        private static void Row(StringBuilder html, System.Collections.Generic.IEnumerable<string> cells)
        {
            html.Append("<tr>").Append(string.Concat(cells.Select(c => "<td>" + HttpUtility.HtmlEncode(c) + "</td>"))).Append("</tr>");
        }
    }
}
