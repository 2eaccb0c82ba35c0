/*
 * Pixel tests for the chart engine. Each test builds chart objects, adds them to an engine with a
 * fixed area and renders them into a bitmap. It then checks pixels whose positions follow from the
 * origin and scale given in the header comment, using the tolerant colour checks Is and White
 * rather than exact colours. The last three tests read point coordinates directly after adding
 * objects, Normalization or Zoom, with no drawing. The tests share no state, only the static
 * helpers.
 */
using System.Drawing;
using System.Linq;
using GraphicsEngine;
using Xunit;

// GraphicsEngine(40,40,320,240): origin (60,180), plot area (24,24,270,190);
// BaseListGraphics and MultiSeries map X = 60 + rX/maxX*210 and Y = 180 - rY/maxY*156.
public class GraphicsEngineTests
{
    /// <summary>
    /// A size of zero or less keeps the 320×240 default. A new bitmap's pixels are all zero, so any
    /// pixel the engine never paints reads alpha 0; the first test relies on this outside the
    /// rounded frame.
    /// </summary>
    static Bitmap Draw(GraphicsEngine.GraphicsEngine engine, int size = 0)
    {
        var bmp = size > 0 ? new Bitmap(size, size) : new Bitmap(320, 240);
        engine.DrawInBitMap(bmp);
        return bmp;
    }

    /// <summary>
    /// Every test that uses this helper gets the same 40,40,320,240 area, so the header's mapping
    /// holds for all of them. Adding the objects is what rescales their points to the shared
    /// maxima, as ObjectsAreZoomedToTheCommonMaximaWithoutHiddenValues shows without drawing
    /// anything.
    /// </summary>
    static GraphicsEngine.GraphicsEngine Engine(params BaseGraphic[] objects)
    {
        var engine = new GraphicsEngine.GraphicsEngine(40, 40, 320, 240);
        foreach (var o in objects) engine.AddGraphicsObject(o);
        return engine;
    }

    // The named channel (0 red, 1 green, 2 blue) stands clearly above the other two.
    static bool Is(Color c, int channel)
    {
        // Each of the other two channels must be more than 60 below the named one. For example,
        // (255,155,155) passes for red with a margin of 100, while (200,150,150) fails with a
        // margin of 50.
        int[] v = { c.R, c.G, c.B };
        return v.Where((x, i) => i != channel).All(x => v[channel] - x > 60);
    }

    /// <summary>
    /// The threshold of 230 rejects light tints, so the legend's (255,155,155) does not count as
    /// white.
    /// </summary>
    static bool White(Color c) => c.A == 255 && c.R > 230 && c.G > 230 && c.B > 230;

    [Fact]
    public void FrameAxesLegendAndLinesAreDrawn()
    {
        // The maxima are 10 and 2. (0,1) maps to (60, 180−78 = 102) and (5,1) to (60 + 105 = 165,
        // 102), so x 110 lies on the flat part. y 110, eight pixels lower, is off the 3-pixel
        // line.
        var line = new Lines(Color.Red, "Line") { Width = 3 };
        line.AddPoint(0, 1, Color.Red, null);
        line.AddPoint(5, 1, Color.Red, null);
        line.AddPoint(10, 2, Color.Red, null);
        var bmp = Draw(Engine(line));
        Assert.Equal(0, bmp.GetPixel(0, 0).A);                      // outside the rounded frame
        Assert.True(White(bmp.GetPixel(200, 150)));                  // plot background
        Assert.True(bmp.GetPixel(200, 180).R < 150 && bmp.GetPixel(61, 113).R < 150); // X and Y axes
        // Red at alpha 100 over white gives 255 for red and 255×155/255 = 155 for green and blue.
        Assert.Equal(Color.FromArgb(255, 255, 155, 155), bmp.GetPixel(30, 22)); // legend box, alpha 100 red
        Assert.True(Is(bmp.GetPixel(110, 102), 0));                  // (0,1)-(5,1) at y 102
        Assert.True(White(bmp.GetPixel(110, 110)));
    }

    [Fact]
    public void BarsHangFromTheBaseLineAndArrowsReplaceThem()
    {
        // The loop runs once with bars and once with arrows. Only the pixel at x 70, far left of
        // the arrow drawn near the middle 112 of 60..165, is expected to change between the two
        // runs.
        foreach (bool bar in new[] { true, false })
        {
            // Points at X 165 and 270, so each bar is 105 wide and ends at its point (Position.Left).
            var bars = new BarSeries(Color.Blue, "Bars") { EnableBarOrArrow = bar };
            bars.AddPoint(2, 4, Color.Blue, null);
            // The maximum Y stays 4, so 4 spans 180 − 156 = 24 down to 180. The value −0.5 hangs
            // 0.5/4×156 = 19.5 pixels below the base line.
            bars.AddPoint(4, -0.5f, Color.Blue, null);
            var bmp = Draw(Engine(bars));
            Assert.True(Is(bmp.GetPixel(112, 100), 2));              // bar 60..165, arrow around 112
            Assert.Equal(bar, Is(bmp.GetPixel(70, 100), 2));
            Assert.True(Is(bmp.GetPixel(215, 196), 2));              // -0.5 hangs 180..199
            // This pixel lies in the second bar's column 165..270 but above its short downward
            // bar.
            Assert.True(White(bmp.GetPixel(215, 150)));
        }
    }

    [Fact]
    public void MultiSeriesDrawsStackedValuesLargestFirst()
    {
        var item = new ItemSeries(1);
        item.AddValueY(4, null, Color.Red, true);
        item.AddValueY(2, null, Color.Lime, true);
        // The hidden 8 is left out of the maximum, which stays 4. So 4 reaches 180 − 156 = 24 and
        // 2 reaches 180 − 78 = 102. Because the largest value is drawn first, the smaller one
        // covers its lower part, so y 106 must be green.
        item.AddValueY(8, null, Color.Blue, false);
        var series = new MultiSeries();
        series.ListOfPoint.Add(item);
        var bmp = Draw(Engine(series));
        Assert.True(Is(bmp.GetPixel(100, 28), 0));                   // 4 reaches y 24, the hidden 8 is not drawn
        Assert.True(Is(bmp.GetPixel(100, 106), 1));                  // 2 (from y 102) is painted over it
    }

    [Fact]
    public void CircleSectorsAndVectorArrowsAreDrawn()
    {
        // As ControlDrawTarifs: origin (100,100); the dial circle is (44,44,110,110).
        var engine = new GraphicsEngine.GraphicsEngine(80, 80, 200, 200) { EnableDrawAxes = false };
        var circle = new CircleDiagram(Color.Black, null);
        engine.AddGraphicsObject(circle);
        circle.AddPoint(90, 90, Color.FromArgb(200, 255, 0, 0), "1"); // 6 to 12 o'clock of 24 h: lower right
        var bmp = Draw(engine, 200);
        // Both pixels lie 19 rows below the centre (100,100), one on each side, so only the right
        // half of the lower part may be filled.
        Assert.True(Is(bmp.GetPixel(129, 119), 0));
        Assert.True(White(bmp.GetPixel(69, 119)));

        engine.ClearGraphicsObject();
        var vectors = new VectorsDiagram(Color.Black, null);
        // With the longest vector 5 as radius 45, each unit is 9 pixels. (3,4) therefore goes 27
        // right and 36 up from (100,100).
        vectors.AddPoint(3, 4, Color.Red, null, 3);                  // longest (5) reaches radius 45: tip (127,64)
        vectors.AddPoint(0, -5, Color.Blue, null, 3);                // tip (100,145)
        engine.AddGraphicsObject(vectors);
        bmp = Draw(engine, 200);
        // At x 113, the red arrow from (100,100) to (127,64) is at y 100 − 13×36/27 ≈ 82.7.
        // (87,82) is the mirror point on the left.
        Assert.True(Is(bmp.GetPixel(113, 82), 0));
        Assert.True(Is(bmp.GetPixel(100, 120), 2));
        Assert.True(White(bmp.GetPixel(87, 82)));

        // A non-square area puts the origin at (100,120): the blue tip at (100,165), and a sector's name
        // a quarter of 110 out along its middle, 30° below +X: from (124,134).
        engine = new GraphicsEngine.GraphicsEngine(80, 60, 200, 200) { EnableDrawAxes = false };
        engine.AddGraphicsObject(vectors);
        Assert.True(Is(Draw(engine, 200).GetPixel(100, 155), 2));
        engine.ClearGraphicsObject();
        circle.Clear();
        circle.AddPoint(90, 60, Color.Red, "");
        engine.AddGraphicsObject(circle);
        // The same sector is rendered with an empty name and then with "88". Comparing all 200×200
        // pixels isolates the label, and only the rows of the changed pixels are checked against
        // the band that starts near y 134.
        var blank = Draw(engine, 200);
        circle.ListOfPoint[0].Name = "88";
        bmp = Draw(engine, 200);
        var rows = Enumerable.Range(0, 40000).Where(i => bmp.GetPixel(i % 200, i / 200) != blank.GetPixel(i % 200, i / 200)).Select(i => i / 200).ToList();
        Assert.True(rows.Count > 0 && rows.Min() >= 130 && rows.Max() < 155, string.Join(",", rows.Distinct()));
    }

    /// <summary>
    /// indexDraw holds each value's insertion index, so the joined string shows which inserted
    /// value sits at each place in listY's current order.
    /// </summary>
    static string Order(ItemSeries s) => string.Join(",", s.listY.Select(p => p.indexDraw));

    [Fact]
    public void ItemSeriesKeepsValuesSortedWithPrioretyBreakingTies()
    {
        var item = new ItemSeries(1);
        foreach (float y in new float[] { 5, 1, 3, 3 })
            item.AddValueY(y, null, Color.Red, true);
        // The values 5,1,3,3 sort ascending to 1(1), 3(2), 3(3), 5(0). Equal values keep their
        // insertion order.
        Assert.Equal("1,2,3,0", Order(item));
        item.GetMPoint(3).priorety = 1;
        // SetY(0, 5) leaves point 0 at its value, and the order is checked only after it. By then
        // the point with priorety 1 stands ahead of its equal.
        item.SetY(0, 5);
        Assert.Equal("1,3,2,0", Order(item));
        // 9 becomes the largest value and moves to the end. GetMPoint takes the insertion index
        // and gives null past the last one.
        item.SetY(1, 9, "9");
        Assert.Equal("3,2,0,1", Order(item));
        Assert.Equal("9", item.GetMPoint(1).valueY);
        Assert.Null(item.GetMPoint(4));
    }

    [Fact]
    public void ObjectsAreZoomedToTheCommonMaximaWithoutHiddenValues()
    {
        var line = new Lines(Color.Red, "Line");
        line.AddPoint(2, -1, Color.Red, null);
        line.AddPoint(8, 3, Color.Red, null);
        var item = new ItemSeries(10);
        item.AddValueY(6, null, Color.Red, true);
        item.AddValueY(50, null, Color.Red, false);
        var series = new MultiSeries();
        series.ListOfPoint.Add(item);
        Assert.Equal(new[] { 8f, 3f, 10f, 6f }, new[] { line.GetMaxX(), line.GetMaxY(), series.GetMaxX(), series.GetMaxY() });
        Engine(line, series);
        // Common maxima are X 10 from the series and Y 6, since the hidden 50 is excluded. So
        // (2,−1) maps to (60+42, 180+26) = (102,206) and (8,3) to (228, 180−78) = (228,102).
        Assert.Equal(new[] { 102f, 206f, 228f, 102f }, line.ListOfPoint.SelectMany(p => new[] { p.X, p.Y }));
        Assert.Equal(270f, item.X);
        // The hidden 50 is still mapped, to 180 − 50/6×156 = −1120, even though it plays no part
        // in the maximum.
        Assert.Equal(new[] { 24f, -1120f }, item.listY.Select(p => p.Y));
    }

    [Fact]
    public void BaseGraphicsObjScalesItsPointsToItsSize()
    {
        var obj = new BaseGraphicsObj();
        obj.SetSize(200, 100);
        obj.AddPoint(5, 10, Color.Red, "a");
        obj.AddPoint(new GraphicsEngine.Point(10, 20, Color.Red, "b"));
        obj.Normalization();
        // With maxima 10 and 20, the scales are 200/10 = 20 and 100/20 = 5, so (5,10) becomes
        // (100,50). Y is not flipped here.
        Assert.Equal(new[] { 100f, 50f, 200f, 100f }, obj.ListOfPoint.SelectMany(p => new[] { p.X, p.Y }));
        obj.AddPoint(20, 5, "20", "5");
        // Normalizing again works from the original values rather than the scaled ones. The maxima
        // become 20 and 20 and the scales 10 and 5, so (20,5) maps to (200,25).
        obj.Normalization();
        Assert.Equal(new[] { 20f, 20f, 10f, 5f }, new[] { obj.GetMaxX, obj.GetMaxY, obj.ScalyX, obj.ScalyY });
        Assert.Equal(new[] { 50f, 50f, 100f, 100f, 200f, 25f }, obj.ListOfPoint.SelectMany(p => new[] { p.X, p.Y }));
        // A maximum X of 40 gives 200/40 = 5 per unit, halving X. The Y coordinates keep their
        // earlier values while ScalyY reads 1.
        obj.Zoom(40, 0);
        Assert.Equal(new[] { 25f, 50f, 50f, 100f, 100f, 25f }, obj.ListOfPoint.SelectMany(p => new[] { p.X, p.Y }));
        Assert.Equal(1f, obj.ScalyY);
    }
}
