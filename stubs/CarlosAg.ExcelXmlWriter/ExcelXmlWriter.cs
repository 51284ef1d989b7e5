// Stand-in for CarlosAg.ExcelXmlWriter (not served here): only the members Monitor_2005 calls.
// It writes a real Excel XML (SpreadsheetML 2003) workbook.
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;

namespace CarlosAg.ExcelXmlWriter
{
    /// <summary>
    /// Only String and Number exist here, while the library's DataType also has values such as
    /// DateTime and Boolean.
    /// </summary>
    public enum DataType { String, Number }

    public class WorksheetCell
    {
        public string Data;
        public DataType Type;
    }

    public class WorksheetCellCollection : List<WorksheetCell>
    {
        public WorksheetCell Add(string data) { return Add(data, DataType.String); }

        public WorksheetCell Add(string data, DataType type)
        {
            WorksheetCell cell = new WorksheetCell { Data = data, Type = type };
            Add(cell);
            return cell;
        }
    }

    public class WorksheetRow
    {
        public WorksheetCellCollection Cells = new WorksheetCellCollection();
    }

    public class WorksheetRowCollection : List<WorksheetRow>
    {
        public WorksheetRow Add()
        {
            WorksheetRow row = new WorksheetRow();
            Add(row);
            return row;
        }
    }

    public class WorksheetTable
    {
        public WorksheetRowCollection Rows = new WorksheetRowCollection();
    }

    public class Worksheet
    {
        public string Name;
        public WorksheetTable Table = new WorksheetTable();
    }

    public class WorksheetCollection : List<Worksheet>
    {
        public Worksheet Add(string name)
        {
            Worksheet sheet = new Worksheet { Name = name };
            Add(sheet);
            return sheet;
        }
    }

    public class Workbook
    {
        public WorksheetCollection Worksheets = new WorksheetCollection();

        public void Save(string filename)
        {
            StringBuilder x = new StringBuilder();
            x.Append("<?xml version=\"1.0\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n");
            x.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n");
            foreach (Worksheet sheet in Worksheets)
            {
                x.Append(" <Worksheet ss:Name=\"" + SecurityElement.Escape(sheet.Name) + "\">\n  <Table>\n");
                foreach (WorksheetRow row in sheet.Table.Rows)
                {
                    x.Append("   <Row>");
                    foreach (WorksheetCell cell in row.Cells)
                        x.Append("<Cell><Data ss:Type=\"" + cell.Type + "\">" + SecurityElement.Escape(cell.Data) + "</Data></Cell>");
                    x.Append("</Row>\n");
                }
                x.Append("  </Table>\n </Worksheet>\n");
            }
            x.Append("</Workbook>\n");
            File.WriteAllText(filename, x.ToString(), Encoding.UTF8);
        }
    }
}
