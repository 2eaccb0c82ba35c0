/*
 * Plots numeric data as a bar chart with GDI+. Each item keeps real values (rX, rY) and screen
 * values (X, Y), and BaseGraphic holds the shared layout: an axis origin at LocationX/LocationY in
 * pixels and the ScreenRectange plot area. GetMaxX and GetMaxY report the largest real values, and
 * Zoom turns real values into screen positions against those maxima. Draw paints from the screen
 * values only, so Zoom has to run after any data change and before Draw. MultiSeries draws
 * ItemSeries entries as overlapping gradient bars or arrows, with rotated X labels and grid lines;
 * BaseListGraphics only stores GPoint objects and scales them the same way.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GraphicsEngine
{
    /// <summary>
    /// The virtual members here do nothing and the maxima return 0, so a subclass draws or scales
    /// nothing unless it overrides them.
    /// </summary>
    public class BaseGraphic
    {
        /// <summary>
        /// These are the pixel coordinates of the axis origin. Zoom maps a real X of 0 onto
        /// locationX, and bars grow from locationY, with screen Y growing downward.
        /// </summary>
        private int locationX;
        private int locationY;
        string name;
        bool enableDrawValueX = true;
        bool enableDrawValueY = true;
        System.Drawing.Color baseColor;
        /// <summary>
        /// This is the plot area in pixels. Zoom maps the largest real X onto its Width and the
        /// largest real Y onto its top edge (Y).
        /// </summary>
        System.Drawing.Rectangle screenRectange;

        public int LocationX
        {
            get { return locationX; }
            set { locationX = value; }
        }
        public int LocationY
        {
            get { return locationY; }
            set { locationY = value; }
        }
        public bool EnableDrawValueX
        {
            get { return enableDrawValueX; }
            set { enableDrawValueX = value; }
        }
        public bool EnableDrawValueY
        {
            get { return enableDrawValueY; }
            set { enableDrawValueY = value; }
        }
        public System.Drawing.Color BaseColor
        {
            get { return baseColor; }
            set { baseColor = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public System.Drawing.Rectangle ScreenRectange
        {
            get { return screenRectange; }
            set { screenRectange = value; }
        }
        /// <summary>
        /// With a maximum of 0, the Zoom overrides put every item on the origin.
        /// </summary>
        public virtual float GetMaxX() { return 0; }
        public virtual float GetMaxY() { return 0; }
        public virtual void BeforDraw(Graphics graphics) { }
        public virtual void Draw(Graphics graphics) { }
        public virtual void Zoom(float MaxX, float MaxY) { }
    }
    public class MultiSeries : BaseGraphic
    {
        /// <summary>
        /// Each ItemSeries is one X slot holding several MPoint values. Draw takes the bar width
        /// from the gap between the first two items, so the list is expected in X order.
        /// </summary>
        public List<ItemSeries> ListOfPoint = new List<ItemSeries>();
        bool enableDrawAllXValue = false;
        public bool EnableDrawAllXValue
        {
            get { return enableDrawAllXValue; }
            set { enableDrawAllXValue = value; }
        }
        /// <summary>
        /// Drawes the  on the screen
        /// </summary>
        /// <param name="graphics">grphics object</param>
        public override void Draw(Graphics graphics)
        {
            if (graphics != null)
            {
                float x = 0.0f;
                float y = 0.0f;
                float dx = 1.0f;
                float dxS = 8.0f;

                // The bar width dx is the screen gap between the first two items, so X values of
                // 100 and 140 give 40. With zero or one item, dx falls back to the full width
                // right of the origin.
                if (ListOfPoint.Count > 1)
                {
                    if (ListOfPoint.Count > 0)
                        dx = Math.Abs(ListOfPoint[1].X - ListOfPoint[0].X);
                }
                else
                {
                    dx = ScreenRectange.Width - this.LocationX;
                }
                for (int i = 0; i < ListOfPoint.Count; i++)
                {
                    x = ListOfPoint[i].X;
                    // Items up to one bar width beyond either edge of the plot area are still
                    // drawn, so partly visible bars are kept.
                    if ((ScreenRectange.Left - dx) <= x && x < (ScreenRectange.Right + dx))
                    {
                        // This walks listY from last to first. ItemSeries keeps listY sorted by
                        // ascending rY, so the largest value is painted first and smaller bars
                        // land on top of it instead of being hidden.
                        for (int j = ListOfPoint[i].listY.Count - 1, k = 0; k <= j; k++)
                        {
                            MPoint p = ListOfPoint[i].listY[j - k];
                            if (p.enableDraw)
                            {
                                Color pointColor = p.color;
                                y = p.Y;
                                float rY = p.rY;
                                if (!p.enableArrow)
                                    DrawRectangle(graphics, x, y, dx, rY, pointColor);
                                else
                                    DrawArrow(graphics, x, y, dx, pointColor);
                            }
                            DrawValueX(graphics, x, y, dxS, i);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Draws faint grid lines through the point: a horizontal one across the plot area at y,
        /// and a vertical one from dxS below the origin up to the top edge. It then draws the
        /// item's X label, rotated to read bottom-to-top under the axis.
        /// </summary>
        private void DrawValueX(Graphics graphics, float x, float y, float dxS, int i)
        {
            if (EnableDrawValueX)
            {
                using (SolidBrush solidBrush = new SolidBrush(Color.FromArgb(150, Color.Black)))
                {
                    using (Font myFont = new System.Drawing.Font("Calibri", 8, FontStyle.Regular))
                    {
                        using (Pen pen = new Pen(Color.FromArgb(20, Color.Black)))
                        {
                            graphics.DrawLine(pen, ScreenRectange.X, y, this.ScreenRectange.Width + this.ScreenRectange.X, y);
                            graphics.DrawLine(pen, x, this.LocationY + dxS, x, this.ScreenRectange.Y);

                            // The container and the saved state undo the translate and rotate, so
                            // the next label and later drawing start from the untouched
                            // coordinates.
                            System.Drawing.Drawing2D.GraphicsContainer cont1 = graphics.BeginContainer();
                            System.Drawing.Drawing2D.GraphicsState state = graphics.Save();

                            // With all labels on, each item gets a label 48 px below the axis (dxS
                            // * 6). Otherwise only even-indexed items are labelled, 40 px down,
                            // thinning the labels to every second item.
                            if (enableDrawAllXValue)
                            {
                                // Moves the origin to the label spot and turns by -90 degrees, so
                                // text drawn at (0, 0) runs upward from there.
                                graphics.TranslateTransform(x - 24, this.LocationY + dxS * 6);
                                graphics.RotateTransform(-90);
                                this.DrawValueX(graphics, myFont, solidBrush, 0, 0, i);
                            }
                            else
                            {
                                if (i % 2 == 0)
                                {
                                    graphics.TranslateTransform(x - 6, this.LocationY + dxS * 5);
                                    graphics.RotateTransform(-90);
                                    this.DrawValueX(graphics, myFont, solidBrush, 0, 0, i);
                                }
                            }
                            graphics.Restore(state);
                            graphics.EndContainer(cont1);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Items whose valueX is null get no label.
        /// </summary>
        private void DrawValueX(Graphics graphics, Font myFont, SolidBrush solidBrush, float x, float y, int i)
        {
            if (this.ListOfPoint[i].valueX != null)
                graphics.DrawString(this.ListOfPoint[i].valueX, myFont, solidBrush, x, y);
        }
        /// <summary>
        /// Draws a vertical arrow from the baseline at LocationY to y, centred in the bar slot.
        /// With x = 350 and w = 40, xx = 350 + 20 - 40 = 330.
        /// </summary>
        private void DrawArrow(Graphics graphics, float x, float y, float w, Color pointColor)
        {
            int sign = -1;
            // The coloured arrow is drawn over a black one 1 px wider, which gives it an outline;
            // 0.3 of the bar width sets the shaft width.
            Pen arrowPen = new Pen(Color.FromArgb(255, pointColor), w * 0.3f);
            Pen outlinePen = new Pen(Color.FromArgb(255, 0, 0, 0), w * 0.3f + 1.0f);
            outlinePen.StartCap = LineCap.NoAnchor;
            outlinePen.EndCap = LineCap.ArrowAnchor;
            float xx = x + (w * 0.5f) + sign * w;
            graphics.DrawLine(outlinePen, xx, this.LocationY, xx, y);
            arrowPen.StartCap = LineCap.NoAnchor;
            arrowPen.EndCap = LineCap.ArrowAnchor;
            graphics.DrawLine(arrowPen, xx, this.LocationY, xx, y);
            // These pens are not in using blocks, so they are disposed here explicitly.
            arrowPen.Dispose();
            outlinePen.Dispose();
        }
        /// <summary>
        /// Draws one bar of width w whose right edge is x and left edge is x - w, spanning from the
        /// baseline at LocationY to y. The sign of rY decides whether the bar goes up or down.
        /// </summary>
        private void DrawRectangle(Graphics graphics, float x, float y, float w, float rY, Color pointColor)
        {
            int sign = -1;
            int h;
            float angle = 90.0f; ;
            Rectangle rect;
            if (rY >= 0.0f)//отрицательные рисовать вниз
            {
                // For a positive value, y sits above the baseline, so LocationY 400 and y 210 give
                // a bar 190 px tall whose top is at y.
                h = (int)(this.LocationY - y);
                angle = 90.0f;
                rect = new Rectangle((int)(x + sign * w), (int)y, (int)w, h);
            }
            else
            {
                h = (int)(y - this.LocationY);
                // The gradient angle flips with the direction (90 versus 270 degrees), so the fade
                // is mirrored for bars going down.
                angle = 270.0f;
                rect = new Rectangle((int)(x + sign * w), this.LocationY, (int)w, h);
            }
            // Bars with zero or negative height or width are skipped before the brush is built,
            // because LinearGradientBrush rejects an empty rectangle.
            if (h > 0 && w > 0.0f)
            {
                using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(rect, pointColor, Color.White, angle))
                {
                    graphics.FillRectangle(linearGradientBrush, rect);
                }
                using (Pen outlinePen = new Pen(Color.Black))
                {
                    graphics.DrawRectangle(outlinePen, rect);
                }
            }
        }
        /// <summary>
        /// Gets the Max X
        /// </summary>
        /// <returns>maxX</returns>
        public override float GetMaxX()
        {
            // The search starts from 0, so an empty list or only negative rX values give 0.
            float XMaxR = 0.0f;
            for (int i = 0; i < ListOfPoint.Count; i++)
            {
                if (XMaxR < ListOfPoint[i].rX)
                    XMaxR = ListOfPoint[i].rX;
            }
            return XMaxR;
        }
        /// <summary>
        /// Gets the Max Y
        /// </summary>
        /// <returns>maxY</returns>
        public override float GetMaxY()
        {
            // Only values with enableDraw count, so hidden values don't stretch the scale.
            // Starting from 0 keeps the result non-negative.
            float YMaxR = 0.0f;
            for (int i = 0; i < ListOfPoint.Count; i++)
            {
                for (int j = 0; j < ListOfPoint[i].listY.Count; j++)
                {
                    if (ListOfPoint[i].listY[j].enableDraw && YMaxR < ListOfPoint[i].listY[j].rY)
                        YMaxR = ListOfPoint[i].listY[j].rY;
                }
            }
            return YMaxR;
        }
        /// <summary>
        /// zooms the MaxX And the MaxY
        /// </summary>
        /// <param name="MaxX">MaxX</param>
        /// <param name="MaxY">MaxY</param>
        public override void Zoom(float MaxX, float MaxY)
        {
            int i;
            //X
            for (i = 0; i < ListOfPoint.Count; i++)
            {
                // Maps rX linearly from 0..MaxX onto LocationX..ScreenRectange.Width. For example,
                // LocationX 50, Width 650, MaxX 10 and rX 5 give 50 + 0.5 * 600 = 350. A zero MaxX
                // puts every item on the origin instead of dividing by zero.
                if (MaxX != 0)
                    ListOfPoint[i].X = this.LocationX + (ListOfPoint[i].rX / MaxX) * (ScreenRectange.Width - this.LocationX);
                else
                    ListOfPoint[i].X = this.LocationX;
            }
            //Y
            for (int j = 0; j < ListOfPoint.Count; j++)
            {
                for (int k = 0; k < ListOfPoint[j].listY.Count; k++)
                {
                    // Maps rY from 0..MaxY onto LocationY..ScreenRectange.Y, inverted because
                    // screen Y grows downward. LocationY 400, top 20, MaxY 10 and rY 5 give 400 -
                    // 0.5 * 380 = 210. A negative rY lands below LocationY.
                    if (MaxY != 0)
                        ListOfPoint[j].listY[k].Y = (this.LocationY - ListOfPoint[j].listY[k].rY / MaxY * (this.LocationY - this.ScreenRectange.Y));
                    else
                        ListOfPoint[j].listY[k].Y = this.LocationY;
                }
            }
        }
    }
    /// <summary>
    /// Holds a flat list of GPoint objects and scales them with the same formulas as MultiSeries,
    /// with no drawing of its own.
    /// </summary>
    public class BaseListGraphics : BaseGraphic
    {
        List<GPoint> listOfPoint = new List<GPoint>();
        /// <summary>
        /// Gets or sets the List of points
        /// </summary>
        public List<GPoint> ListOfPoint
        {
            get { return listOfPoint; }
            set { listOfPoint = value; }
        }
        /// <summary>
        /// add the point
        /// </summary>
        /// <param name="point">point</param>
        public void AddPoint(GPoint point)
        {
            listOfPoint.Add(point);
        }
        /// <summary>
        /// add the point
        /// </summary>
        /// <param name="X">Real X</param>
        /// <param name="Y">Real Y</param>
        /// <param name="Color">point color</param>
        /// <param name="Name">Name</param>
        public void AddPoint(float X, float Y, System.Drawing.Color Color, string Name)
        {
            listOfPoint.Add(new GPoint(X, Y, Color, Name));
        }
        /// <summary>
        /// add the point
        /// </summary>
        /// <param name="X">Real X</param>
        /// <param name="Y">Real Y</param>
        /// <param name="Color">point color</param>
        /// <param name="Name">Name</param>
        /// <param name="Size">Size</param>
        public void AddPoint(float X, float Y, System.Drawing.Color Color, string Name, float Size)
        {
            listOfPoint.Add(new GPoint(X, Y, Color, Name, Size));
        }
        /// <summary>
        /// add the point
        /// </summary>
        /// <param name="X">Real X</param>
        /// <param name="Y">Real Y</param>
        /// <param name="Color">point color</param>
        /// <param name="Name">Name</param>
        /// <param name="Size">Size</param>
        /// <param name="AngleStart">Ae</param>
        /// <param name="AngleEnd">Ai</param>
        public void AddPoint(float X, float Y, System.Drawing.Color Color, string Name, float Size, float AngleStart, float AngleEnd)
        {
            listOfPoint.Add(new GPoint(X, Y, Color, Name, Size, AngleStart, AngleEnd));
        }   /// <summary>
        /// add the point
        /// </summary>
        /// <param name="X">Real X</param>
        /// <param name="Y">Real Y</param>
        /// <param name="ValueX">X String Value</param>
        /// <param name="ValueY">Y String Value</param>
        public void AddPoint(float X, float Y, string ValueX, string ValueY)
        {
            // This overload fixes the colour to black and leaves the name null, taking only the
            // label strings.
            listOfPoint.Add(new GPoint(X, Y, Color.Black, null, ValueX, ValueY));
        }
        /// <summary>
        /// add the point
        /// </summary>
        /// <param name="X">Real X</param>
        /// <param name="Y">Real Y</param>
        /// <param name="Color">Color</param>
        /// <param name="Name">Name</param>
        /// <param name="Size">Size</param>
        /// <param name="DeltaSize">DeltaSize</param>
        public void AddPoint(float X, float Y, System.Drawing.Color Color, string Name, float Size, float DeltaSize)
        {
            listOfPoint.Add(new GPoint(X, Y, Color, Name, Size, DeltaSize));
        }
        /// <summary>
        /// add the point
        /// </summary>
        /// <param name="X">Real X</param>
        /// <param name="Y">Real Y</param>
        /// <param name="Color">Color</param>
        /// <param name="Name">Name</param>
        /// <param name="Size">Size</param>
        /// <param name="DeltaSize">DeltaSize</param>
        /// <param name="AngleStart">Ae</param>
        /// <param name="AngleEnd">Ai</param>
        public void AddPoint(float X, float Y, System.Drawing.Color Color, string Name, float Size, float DeltaSize, float AngleStart, float AngleEnd)
        {
            listOfPoint.Add(new GPoint(X, Y, Color, Name, Size, DeltaSize, AngleStart, AngleEnd));
        }
        /// <summary>
        /// zooms the MaxX And the MaxY
        /// </summary>
        /// <param name="MaxX">MaxX</param>
        /// <param name="MaxY">MaxY</param>
        public override void Zoom(float MaxX, float MaxY)
        {
            int i;
            //X
            for (i = 0; i < listOfPoint.Count; i++)
            {
                // This uses the same mapping as MultiSeries.Zoom, but each point here has a single
                // X and a single Y.
                if (MaxX != 0)
                    listOfPoint[i].X = LocationX + (listOfPoint[i].rX / MaxX) * (ScreenRectange.Width - LocationX);
                else
                    listOfPoint[i].X = LocationX;
            }
            //Y
            for (i = 0; i < listOfPoint.Count; i++)
            {
                if (MaxY != 0)
                    listOfPoint[i].Y = (LocationY - listOfPoint[i].rY / MaxY * (this.LocationY - ScreenRectange.Y));
                else
                    listOfPoint[i].Y = LocationY;
            }
        }
        /// <summary>
        /// Removes all points, so both maxima fall back to 0 until points are added again.
        /// </summary>
        public void Clear()
        {
            listOfPoint.Clear();
        }
        /// <summary>
        /// gets the Max X
        /// </summary>
        /// <returns>maxX</returns>
        public override float GetMaxX()
        {
            float XMaxR = 0.0f;
            for (int i = 0; i < listOfPoint.Count; i++)
            {
                if (XMaxR < listOfPoint[i].rX)
                    XMaxR = listOfPoint[i].rX;
            }
            return XMaxR;
        }
        /// <summary>
        /// gets the Max Y
        /// </summary>
        /// <returns>maxY</returns>
        public override float GetMaxY()
        {
            // Unlike MultiSeries.GetMaxY, every point counts here. Starting from 0 keeps the
            // result non-negative.
            float YMaxR = 0.0f;
            for (int i = 0; i < listOfPoint.Count; i++)
            {
                if (YMaxR < listOfPoint[i].rY)
                    YMaxR = listOfPoint[i].rY;
            }
            return YMaxR;
        }


    }
}
