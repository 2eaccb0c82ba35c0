/*
 * Draws the points as one connected polyline in list order using their screen coordinates, with
 * the series name beside the last point. When EnableDrawValueX is set, it also draws an X label
 * and a faint vertical guide for each point.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;

namespace GraphicsEngine
{
    public class Lines : BaseListGraphics
    {
        /// <summary>
        /// Pen width of the polyline.
        /// </summary>
        float width = 1.0f;
        public float Width
        {
            get { return this.width; }
            set { this.width = value; }
        }

        public Lines(Color BaseColor, string Name)
        {
            this.BaseColor = BaseColor;
            this.Name = Name;
        }      
      
        private void DrawValueX(Graphics graphics, Font myFont, SolidBrush solidBrush, float x, float y, int i)
        {
            if (this.ListOfPoint[i].ValueX != null)
            {
                graphics.DrawString(this.ListOfPoint[i].ValueX, myFont, solidBrush, x, y);
            }
        }

        public override void Draw(Graphics graphics)
        {
            if (graphics != null)
            {
                float pX = 0;
                float pY = 0;
                float dxS = 8;

                Pen pen = new Pen(this.BaseColor, width);
                Pen pen3 = new Pen(Color.FromArgb(100, Color.Black));
                Pen pen4 = new Pen(Color.FromArgb(20, Color.Black));
                Font myFont = new Font("Calibri", 8, FontStyle.Regular);
                SolidBrush solidBrush1 = new SolidBrush(this.BaseColor);
                SolidBrush solidBrush2 = new SolidBrush(Color.Black);

                // DrawLines needs at least two points, so with a null list or fewer than two
                // points only the drawing objects are created and released.
                if (ListOfPoint != null && ListOfPoint.Count > 1)
                {
                    PointF[] points = new PointF[this.ListOfPoint.Count];

                    for (int i = 0; i < this.ListOfPoint.Count; i++)
                    {
                        pX = this.ListOfPoint[i].X;
                        pY = this.ListOfPoint[i].Y;

                        points[i].X = pX;
                        points[i].Y = pY;

                        if (EnableDrawValueX)
                        {
                            // Labels sit 24 pixels left of the point and dxS below the baseline;
                            // the guide line runs from the top of the surface (y 0) down to the
                            // screen rectangle's top.
                            DrawValueX(graphics, myFont, solidBrush2, pX - 24, this.LocationY + dxS, i);
                            graphics.DrawLine(pen4, pX, 0, pX, this.ScreenRectange.Y);
                        }
                    }

                    graphics.DrawLines(pen, points);
                    int i2 = this.ListOfPoint.Count - 1;
                    // The name is drawn at the last point's X minus 2 (minus 10, then plus dxS)
                    // and 6 pixels above the point.
                    pX = this.ListOfPoint[i2].X - 10.0f;
                    pY = this.ListOfPoint[i2].Y - 6.0f;
                    graphics.DrawString(this.Name, myFont, solidBrush1, dxS + pX, pY);
                }                

                pen.Dispose();
                pen3.Dispose();
                pen4.Dispose();
                myFont.Dispose();
                solidBrush1.Dispose();
                solidBrush2.Dispose();
            }
        }
    }
}
