/*
 * Turns a DataTable into an HTML table Element: a header row of column names, then one row per
 * data row, each led by a 1-based row number in a shaded cell. Data comes from the constructor or
 * the Data setter and is read only when Get calls Fill.
 */
namespace Html
{
    using System.Data;

    public class Table
    {

        /// <summary>
        /// Fixed attribute text for the table element, shared by every instance.
        /// </summary>
        private const string style = "border=\"1\" width=\"100%\" cellspacing=\"0\" cellpadding=\"2\"";
        private Element table = new Element("table", style, null);
        private DataTable data;

        public DataTable Data
        {
            set { this.data = value; }
        }

        public Element Get
        {
            // Reading this property runs Fill before returning the element, so the data must be
            // assigned before it is read. Fill builds the rows anew on each read.
            get { this.Fill(); return table; }
        }

        public Table()
        {

        }

        public Table(DataTable DataSource)
        {
            this.data = DataSource;
        }

        private void Fill()
        {
            // ClearElements runs before each rebuild because Fill inserts every row again on each
            // read of Get.
            this.table.ClearElements();
            // With no data or zero columns, no rows are added.
            if (this.data != null && this.data.Columns.Count > 0)
            {
                Element Row = new Element("tr");
                Element Col = new Element("td", "bgcolor=\"#F0F0F0\"", "№");
                Row.Insert(Col);
                for (int j = 0; j < this.data.Columns.Count; j++)
                {
                    Col = new Element("td", "bgcolor=\"#F0F0F0\"", this.data.Columns[j].ColumnName);
                    Row.Insert(Col);
                }
                this.table.Insert(Row);
                for (int i = 0; i < this.data.Rows.Count; i++)
                {
                    Row = new Element("tr");
                    // The number cell is i + 1, so the first data row (i = 0) shows 1.
                    Col = new Element("td", "bgcolor=\"#F0F0F0\"", (i + 1).ToString());
                    Row.Insert(Col);
                    for (int j = 0; j < this.data.Columns.Count; j++)
                    {
                        // Data cells use the two-argument constructor, unlike the shaded header
                        // and number cells.
                        Col = new Element("td", this.data.Rows[i][j].ToString());
                        Row.Insert(Col);
                    }
                    this.table.Insert(Row);
                }
            }
        }

    }

}
