/*
 * Builds an HTML document with two tables, saves it and reads it back as code page 1251 with the
 * line breaks removed, then compares the whole markup. The expected text shows a numbered first
 * column carrying the header cells' attributes, a row's attributes repeated on each of its cells,
 * and an empty cell for null.
 */
using System.Data;
using System.IO;
using System.Text;
using Html;
using Xunit;

public class HtmlTests
{
    [Fact]
    public void TableDocumentIsSavedAndReadBack()
    {
        var table = new SimpyTable("border=1", true);
        table.Caption("class=h", "Счётчик", "кВт·ч");
        table.Row(null, "001", 15);
        table.Row("class=r", "002", null);
        var data = new DataTable();
        data.Columns.Add("A");
        data.Rows.Add("x");
        var doc = new HtmlDocument("Отчёт");
        doc.Body.Insert(table.Table);
        doc.Body.Insert(new SimpyTable(null, true, "class=h", data).Table);
        var plain = new Table(data);
        Assert.Equal(plain.Get.ToString(), plain.Get.ToString()); // read twice, its rows once
        string path = Path.Combine(Path.GetTempPath(), "HtmlTests.html");
        doc.SaveToFile(path);
        string text = File.ReadAllText(path, Encoding.GetEncoding(1251)).Replace("\r", "").Replace("\n", "");
        File.Delete(path);
        // RowCount counts the two data rows, not the caption.
        Assert.Equal(2, table.RowCount);
        Assert.Equal("<html><head><title>Отчёт</title></head><body>" +
            "<table border=1><tr><td class=h>№</td><td class=h>Счётчик</td><td class=h>кВт·ч</td></tr>" +
            "<tr><td class=h>1</td><td>001</td><td>15</td></tr>" +
            "<tr class=r><td class=h>2</td><td class=r>002</td><td class=r></td></tr></table>" +
            "<table><tr><td class=h>№</td><td class=h>A</td></tr><tr><td class=h>1</td><td>x</td></tr></table></body></html>", text);
    }
}
