namespace Html
{
    using System.Data;

    /// <summary>
    /// Класс для создания таблиц с автоматическим назначением номера строки
    /// </summary>
    public class SimpyTable
    {
        private Element table;
        private int rowCount;
        private bool enablePrintRowCount;
        private string captionStyle;
        private DataTable data;
        private string[] columnstyle;

        /// <summary>
        /// Текущая позиция строки <seealso cref="rowCount"/>
        /// </summary>
        public int RowCount
        {
            get { return (this.rowCount); }
        }

        /// <summary>
        /// Установить печатать счетчик строк <seealso cref="enablePrintRowCount"/>
        /// </summary>
        public bool EnablePrintCount
        {
            set { this.enablePrintRowCount = value; }
        }

        /// <summary>
        /// Получить <seealso cref="Element"/> класса таблицы <seealso cref="table"/>
        /// </summary>
        public Element Table
        {
            get
            {
                return table;
            }
        }

        /// <summary>
        /// Функция создания заголовка таблицы
        /// </summary>
        /// <remarks>Счетчик строк <seealso cref="RowCount"/> сбрасывается в ноль</remarks>
        /// <param name="style">Стиль заголовка</param>
        /// <param name="param">Параметр функции - строки создаваемого заголовка</param>
        public void Caption(string style, params object[] param)
        {
            this.captionStyle = style;
            Element tr = new Element("tr");

            // The extra number header cell keeps the header aligned with rows when row numbers are
            // printed.
            if (this.enablePrintRowCount == true)
            {
                Element td = new Element("td", style, "№");
                tr.Insert(td);
            }

            for (int i = 0; i < param.Length; i++)
            {
                Element td = new Element("td", style, param[i].ToString());
                tr.Insert(td);
            }
            this.table.Insert(tr);
            // Starting a new header restarts numbering, so a second Caption call begins counting
            // again from 1 for the rows that follow.
            this.rowCount = 0;
        }

        /// <summary>
        /// Функция задания стилей столбцов таблицы
        /// </summary>
        /// <remarks>Количество стилей должно быть равно количеству ячеек строки, иначе используется стиль строки</remarks>
        /// <param name="param">Параметр функции - стили столбцов</param>
        public void SetColumnStyle(params string[] param)
        {
            // The array is stored as given and checked against each row's cell count at the time
            // that row is added.
            this.columnstyle = param;
        }

        /// <summary>
        /// Функция обавления новой строки <seealso cref="table"/> таблицы <seealso cref="Html.SimpyTable"/>
        /// </summary>
        /// <param name="style">Стиль ячейки</param>
        /// <param name="param">Параметр функции - строки вложения</param>
        public void Row(string style, params object[] param)
        {
            // The row style goes on the tr element itself and is also reused for cells when
            // per-column styles are not used.
            Element tr = new Element("tr", style, null);

            if (enablePrintRowCount == true)
            {
                // The number cell reuses the header style so the numbering column looks like the
                // header. With the counter at 0 the first data row shows 1.
                Element td = new Element("td", captionStyle, (this.rowCount + 1).ToString());
                tr.Insert(td);
            }

            // Per-column styles apply only when their count equals this row's cell count, not
            // counting the number cell. Otherwise every cell takes the row style, so one
            // mismatched row quietly falls back without affecting the others.
            if (this.columnstyle != null && this.columnstyle.Length == param.Length)
            {
                for (int i = 0; i < param.Length; i++)
                {
                    Element td = new Element("td", this.columnstyle[i], param[i] != null ? param[i].ToString() : null);
                    tr.Insert(td);
                }
            }
            else
            {

                for (int i = 0; i < param.Length; i++)
                {
                    // A null value still produces an empty cell so later values stay under the
                    // right header.
                    if (param[i] != null)
                    {
                        Element td = new Element("td", style, param[i].ToString());
                        tr.Insert(td);
                    }
                    else
                    {
                        Element td = new Element("td", style, null);
                        tr.Insert(td);
                    }
                }
            }

            this.table.Insert(tr);
            this.rowCount++;
        }

        /// <summary>
        /// Конструктор класса <seealso cref="Html.SimpyTable"/>
        /// </summary>
        /// <param name="style">Стиль таблицы</param>
        public SimpyTable(string style)
        {
            this.table = new Element("table", style, null);
        }

        /// <summary>
        /// Конструктор класса <seealso cref="Html.SimpyTable"/>
        /// </summary>
        /// <param name="style">Стиль таблицы</param>
        /// <param name="enablePrintRowCount">Установить печатать счетчик строк <seealso cref="EnablePrintCount"/></param>
        public SimpyTable(string style, bool enablePrintRowCount)
        {
            this.table = new Element("table", style, null);
            this.enablePrintRowCount = enablePrintRowCount;
        }

        /// <summary>
        /// Конструктор класса <seealso cref="Html.SimpyTable"/>
        /// </summary>
        /// <param name="style">Стиль таблицы</param>
        /// <param name="enablePrintRowCount">Установить печатать счетчик строк <seealso cref="EnablePrintCount"/></param>
        /// <param name="CaptionStyle">Стиль заголовков</param>
        /// <param name="data">Таблица данных</param>
        public SimpyTable(string style, bool enablePrintRowCount, string CaptionStyle, DataTable data)
        {
            this.table = new Element("table", style, null);
            this.enablePrintRowCount = enablePrintRowCount;
            this.captionStyle = CaptionStyle;
            this.data = data;
            // Filling happens inside the constructor, before any SetColumnStyle call is possible,
            // so rows built here always take the row style path.
            this.TabelFromData();
        }

        /// <summary>
        /// Создает таблицу на основе данных из переменной data и простановкой заголовков в captionStyle
        /// </summary>
        private void TabelFromData()
        {
            if (this.data != null)
            {
                // Header texts come from the column names in column order. Row values below are
                // read by the same index, so each value lines up with its header.
                string[] head = new string[data.Columns.Count];
                for (int i = 0; i < head.Length; i++)
                    head[i] = data.Columns[i].ColumnName;
                // This also sets rowCount to 0, so data rows are numbered from 1.
                this.Caption(this.captionStyle, head);
                for (int i = 0; i < this.data.Rows.Count; i++)
                {
                    string[] row = new string[this.data.Columns.Count];
                    for (int j = 0; j < head.Length; j++)
                        row[j] = this.data.Rows[i][j].ToString();
                    // A null row style leaves row formatting to the table and header styles.
                    this.Row(null, row);
                }
            }
        }
    }
}
