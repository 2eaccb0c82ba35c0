/*
 * Keeps a list of points whose raw coordinates (rX, rY) are mapped into a width-by-height area by
 * dividing each by a maximum and multiplying by the size. The scalyX and scalyY scales record how
 * many area units one raw unit covers. SetSize must run before Normalization or Zoom, because both
 * read width and height. A later SetSize leaves the scales and the mapped X and Y stale until one
 * of them runs again. Draw does nothing here and is virtual, so subclasses supply the rendering.
 */
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Drawing2D;

namespace GraphicsEngine
{
    public class BaseGraphicsObj
    {
        private System.Drawing.Color baseColor;
        private int locationX = 0;
        private int locationY = 0;

        private int width;
        private int height;
        private float MaxX;
        private float MaxY;
        /// <summary>
        /// Scales start at 1, so before any Normalization or Zoom a raw unit maps to one area unit.
        /// </summary>
        private float scalyX = 1;
        private float scalyY = 1;
        private string name;
        private bool enableDrawValueX = true;
        private bool enableDrawValueY = true;
        private List<Point> listOfPoint = new List<Point>();
        public GraphicsState graphicsState;
        public Color BaseColor
        {
            get { return baseColor; }
            set { baseColor = value; }

        }
        public int Width
        {
            get { return width; }
        }
        public int Height
        {
            get { return height; }
        }
        public float ScalyX
        {
            get { return scalyX; }
        }
        public float ScalyY
        {
            get { return scalyY; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }

        }
        public bool EnableDrawValueX
        {
            set { enableDrawValueX = value; }
            get { return enableDrawValueX; }
        }
        public bool EnableDrawValueY
        {
            set { enableDrawValueY = value; }
            get { return enableDrawValueY; }
        }
      
        public void SetSize(int Width, int Height)
        {
            width = Width;
            height=Height;
        }
        /// <summary>
        /// Returns the same list object the class mutates, so changes made through it show up in
        /// later Normalization and Zoom passes.
        /// </summary>
        public List<Point> ListOfPoint
        {
            get { return listOfPoint; }
        }
        public void AddPoint(Point point)
        {
            listOfPoint.Add(point);
        }

        public void AddPoint(float X, float Y, Color Color, string Name)
        {
            listOfPoint.Add(new Point(X, Y, Color, Name));
        }
        public void AddPoint(float X, float Y,Color Color,string Name,float Size)
        {
            listOfPoint.Add(new Point(X, Y, Color, Name,Size));
        }
        public void AddPoint(float X, float Y, string ValueX, string ValueY)
        {
            // Points added this way are black and carry a null name.
            listOfPoint.Add(new Point(X, Y, Color.Black, null, ValueX, ValueY));
        }

        /// <summary>
        /// Takes the largest rX and rY across all points as the maxima, then rescales the
        /// points through Zoom. With an empty list, the previous maxima and the current size are
        /// used to recompute the scales.
        /// </summary>
        public void Normalization()
        {
            if (listOfPoint.Count > 0)
            {
                // Seeding from the first point instead of zero lets the maxima go negative, for
                // example rX values -5 and -2 give MaxX -2 and a negative scalyX.
                MaxX = listOfPoint[0].rX;
                MaxY = listOfPoint[0].rY;
                for (int i = 1; i < listOfPoint.Count; i++)
                {
                    if (listOfPoint[i].rX > MaxX)
                        MaxX = listOfPoint[i].rX;
                    if (listOfPoint[i].rY > MaxY)
                        MaxY = listOfPoint[i].rY;
                }
                Zoom(MaxX, MaxY);

            }
            if (MaxX != 0)
                scalyX = width / MaxX;
            else
                scalyX = 1;
            if (MaxY != 0)
                scalyY = height / MaxY;
            else
                scalyY = 1;
        }
        /// <summary>
        /// With width 200 and MaxX 50, scalyX is 4 and a point with rX 10 gets X = 10 / 50 * 200 =
        /// 40; a zero maximum sets that scale to 1 and leaves the points' mapped value on that axis
        /// unchanged.
        /// </summary>
        public void Zoom(float MaxX, float MaxY)
        {
            this.MaxX = MaxX;
            this.MaxY = MaxY;

            if (this.MaxX != 0)
                scalyX = width / this.MaxX;
            else
                scalyX = 1;
            if (this.MaxY != 0)
                scalyY = height / this.MaxY;
            else
                scalyY = 1;
            if (MaxX != 0)
                for (int i = 0; i < listOfPoint.Count; i++)
                {
                    listOfPoint[i].X = ((listOfPoint[i].rX / this.MaxX) * width);
                }
            if (MaxY != 0)
                for (int i = 0; i < listOfPoint.Count; i++)
                {
                    listOfPoint[i].Y = listOfPoint[i].rY / this.MaxY * height;
                }

        }
        /// <summary>
        /// Only the points are dropped; the maxima and scales stay, so a later Normalization on the
        /// empty list reuses them.
        /// </summary>
        public void Clear()
        {
            listOfPoint.Clear();
        }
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
        /// <summary>
        /// Holds the last maximum set by Normalization or Zoom, and is zero before either has run.
        /// </summary>
        public float GetMaxY
        {
            get { return MaxY; }
        }
        public float GetMaxX
        {
            get { return MaxX; }
        }
        public virtual void Draw(ref Graphics graphics)
        {

        }
    }
}
