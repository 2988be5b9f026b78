/*
 * Writes an XML Spreadsheet 2003 file with XmlWriter: a Workbook holding a worksheet named Sheet1,
 * whose Table has a header row of the column texts, then one row per item in the order of Items.
 * Every row has one String cell per column, so the sheet's columns line up with the list's.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace nn.util
{
    /// <summary>
    /// Writes a ListView, its column headers then its rows as shown, to a file a spreadsheet opens
    /// (XML Spreadsheet 2003).
    /// </summary>
    public class ListViewExcel
    {
        private string mFileName;
        private ListView mList;

        public ListViewExcel(string fileName, ListView list)
        {
            mFileName = fileName;
            mList = list;
        }

        public void save()
        {
            XmlWriterSettings set = new XmlWriterSettings();
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            set.Indent = true;
            // UTF8Encoding(false) writes no byte order mark before the XML declaration.
            set.Encoding = new UTF8Encoding(false);
            using (XmlWriter w = XmlWriter.Create(mFileName, set))
            {
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", ss);
                // Declares the ss prefix on Workbook, so the ss-namespaced attributes come out as
                // ss:Name and ss:Type.
                w.WriteAttributeString("xmlns", "ss", null, ss);
                w.WriteStartElement("Worksheet", ss);
                w.WriteAttributeString("Name", ss, "Sheet1");
                w.WriteStartElement("Table", ss);
                w.WriteStartElement("Row", ss);
                foreach (ColumnHeader c in mList.Columns)
                {
                    cell(w, ss, c.Text);
                }
                w.WriteEndElement();
                foreach (ListViewItem i in mList.Items)
                {
                    w.WriteStartElement("Row", ss);
                    // Counting columns rather than subitems pads short rows: with 3 columns and 2
                    // subitems the third cell is empty, and subitems past the last column are left
                    // out.
                    for (int c = 0; c < mList.Columns.Count; c++)
                    {
                        cell(w, ss, c < i.SubItems.Count ? i.SubItems[c].Text : "");
                    }
                    w.WriteEndElement();
                }
                // WriteEndDocument closes the still open Table, Worksheet and Workbook elements.
                w.WriteEndDocument();
            }
        }

        private static void cell(XmlWriter w, string ss, string text)
        {
            w.WriteStartElement("Cell", ss);
            w.WriteStartElement("Data", ss);
            w.WriteAttributeString("Type", ss, "String");
            w.WriteString(text ?? "");
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }
}
