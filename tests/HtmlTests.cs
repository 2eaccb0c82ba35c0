using System.Data;
using System.IO;
using Html;
using Xunit;

public class HtmlTests
{
    [Fact]
    public void TableDocumentIsSavedAndReadBack()
    {
    }
}
