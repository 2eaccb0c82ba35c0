// Library example: a line and a bar series drawn by GraphicsEngine and saved as a PNG.
using System.Drawing;
using System.Drawing.Imaging;

class Program
{
    static void Main(string[] args)
    {
        var engine = new GraphicsEngine.GraphicsEngine(40, 40, 480, 320);
        var bars = new GraphicsEngine.BarSeries(Color.SteelBlue, "Bars");
        var line = new GraphicsEngine.Lines(Color.Red, "Line") { Width = 2 };
        for (int i = 1; i <= 8; i++)
        {
            bars.AddPoint(i, i % 3 + 1, Color.SteelBlue, null);
            line.AddPoint(i, i * 0.5f, Color.Red, null);
        }
        engine.AddGraphicsObject(bars);
        engine.AddGraphicsObject(line);
        using (var bitmap = new Bitmap(480, 320))
        {
            engine.DrawInBitMap(bitmap);
            bitmap.Save(args.Length > 0 ? args[0] : "example.png", ImageFormat.Png);
        }
    }
}
