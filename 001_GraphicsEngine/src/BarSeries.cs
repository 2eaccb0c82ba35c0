/*
 * Draws the inherited point list as a bar chart, where each point becomes a vertical gradient bar,
 * or with EnableBarOrArrow off a thick arrow, running between the baseline LocationY and the
 * point's screen Y. Draw derives one bar width for the whole series and builds its pens, brushes
 * and font once. It then walks the points, skipping those outside the screen rectangle widened by
 * that width. For each point it draws the shape, then calls the grid-and-label overload of
 * DrawValueX, which draws rotated text through the short DrawValueX overload, and for even indices
 * calls DrawValueY. The sign of rY, not the screen Y, decides whether a bar grows up or down.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;

namespace GraphicsEngine
{
    /// <summary>
    /// Chooses the horizontal offset Draw applies to every bar or arrow: Left shifts it one bar
    /// width left of the point X, Center starts it at the point X, and Right shifts it one width
    /// right.
    /// </summary>
    public enum Position
    {
        Left,
        Center,
        Right
    }

    public class BarSeries : BaseListGraphics
    {

        float deltaWidth = 1.0f;
        /// <summary>
        /// When true every visible point gets an X label; when false only points with an even index
        /// do.
        /// </summary>
        bool enableDrawAllXValue = false;
        /// <summary>
        /// When true bars are tinted with each point's own Color instead of BaseColor; arrows use
        /// BaseColor either way.
        /// </summary>
        bool enablePointColor = false;
        /// <summary>
        /// True draws gradient bars, false draws arrows from the baseline to the point.
        /// </summary>
        bool enableBarOrArrow = true;        

        public float DeltaWidth
        {
            get { return this.deltaWidth; }
            set { this.deltaWidth = value; }
        }

        public bool EnablePointColor
        {
            get { return this.enablePointColor; }
            set { this.enablePointColor = value; }
        }

        public bool EnableDrawAllXValue
        {
            get { return this.enableDrawAllXValue; }
            set { this.enableDrawAllXValue = value; }
        }

        public bool EnableBarOrArrow
        {
            get { return this.enableBarOrArrow; }
            set { this.enableBarOrArrow = value; }
        }

       

        /// <summary>
        /// Position keeps its default, Left, so a new series draws bars one width to the left of
        /// each point until Position is set.
        /// </summary>
        public BarSeries(Color BaseColor, string Name)
        {
            this.BaseColor = BaseColor;
            this.Name = Name;
        }

        Position position;
        public Position Position
        {
            get { return this.position; }
            set { this.position = value; }
        }

        public override void Draw(Graphics graphics)
        {
            if (graphics != null)
            {
                float pX = 0;
                float pY = 0;
                float dxS = 8;                
                float width = 8;
                // Multiplier of the bar width used for the horizontal shift, set from position
                // below; for example, Right with width 30 moves a bar from pX to pX + 30.
                int sign = -1;

                if (this.position == Position.Left) sign = -1;
                if (this.position == Position.Center) sign = 0;
                if (this.position == Position.Right) sign = 1;

                // The gap between the first two points becomes the width of every bar, so the
                // points are treated as evenly spaced: X values 100 and 130 give 30, in either
                // order because of Math.Abs. With zero or one point the width instead runs from
                // LocationX to the screen rectangle's width.
                if (this.ListOfPoint.Count > 1)
                {
                    if (this.ListOfPoint.Count > 0)
                    {
                        width = Math.Abs(this.ListOfPoint[1].X - this.ListOfPoint[0].X);
                    }
                }
                else
                {
                    width = this.ScreenRectange.Width - this.LocationX;
                }

                // The drawing objects are created once per call and released by the using blocks
                // when the loop ends, even if a draw call throws; the arrow pen is 30 % as thick
                // as the bar width.
                using (Pen pen1 = new Pen(Color.Black))
                using (Pen pen2 = new Pen(Color.FromArgb(50, Color.Black)))
                using (Pen pen3 = new Pen(Color.FromArgb(20, Color.Black)))
                using (Font myFont = new Font("Calibri", 8, FontStyle.Regular))
                using (SolidBrush solidBrush1 = new SolidBrush(Color.FromArgb(150, BaseColor.R, BaseColor.G, BaseColor.B)))
                using (SolidBrush solidBrush2 = new SolidBrush(Color.FromArgb(150, Color.Black)))
                using (Pen shadowP = new Pen(Color.FromArgb(230, BaseColor.R, BaseColor.G, BaseColor.B), width * 0.3f))
                {
                    for (int i = 0; i < this.ListOfPoint.Count; i++)
                    {
                        pX = this.ListOfPoint[i].X;
                        pY = this.ListOfPoint[i].Y;
                        // Points up to one bar width beyond either edge are still drawn, so bars
                        // shifted by Position across an edge still appear: with Left 0, Right 500
                        // and width 30, X from -30 up to but not including 530 passes.
                        if (ScreenRectange.Left - width <= pX && pX < ScreenRectange.Right + width)
                        {
                            if (enableBarOrArrow)
                            {
                                float gangle = 90.0f;
                                int height = 0;
                                Rectangle rec = new Rectangle();
                                // A non-negative raw value gives a rectangle from the point down
                                // to the baseline with gradient angle 90, and a negative one gives
                                // a rectangle from the baseline down to the point with angle 270,
                                // so the alpha-190 end lies at the data point and the alpha-10 end
                                // at the baseline.
                                if (this.ListOfPoint[i].rY >= 0)
                                {
                                    height = (int)(LocationY - pY);
                                    gangle = 90.0f;
                                    rec = new Rectangle((int)(pX + sign * width), (int)pY, (int)width, height);
                                }
                                else
                                {
                                    height = (int)(pY - LocationY);
                                    gangle = 270.0f;

                                    rec = new Rectangle((int)(pX + sign * width), LocationY, (int)width, height);
                                }

                                // Zero or negative heights are skipped, since a
                                // LinearGradientBrush cannot be built on an empty rectangle; this
                                // happens when the point sits on the baseline or on the side its
                                // rY sign does not expect.
                                if (height > 0 && width > 0)
                                {
                                    if (this.enablePointColor == true)
                                    {
                                        using (LinearGradientBrush lgb = new LinearGradientBrush(rec, Color.FromArgb(190, this.ListOfPoint[i].Color), Color.FromArgb(10, this.ListOfPoint[i].Color), gangle))
                                        {
                                            graphics.FillRectangle(lgb, rec);
                                        }
                                    }
                                    else
                                    {
                                        using (LinearGradientBrush lgb = new LinearGradientBrush(rec, Color.FromArgb(190, BaseColor.R, BaseColor.G, BaseColor.B), Color.FromArgb(10, BaseColor.R, BaseColor.G, BaseColor.B), gangle))
                                        {
                                            graphics.FillRectangle(lgb, rec);
                                        }
                                    }

                                    graphics.DrawRectangle(pen1, rec);
                                }
                            }
                            else
                            {
                                // The arrow is drawn twice on the bar's centre line: first a dark
                                // pen one pixel wider as a shadow, then the BaseColor pen on top.
                                // Both run from the baseline to the point, so the arrowhead ends
                                // at the point.
                                using (Pen shadowP2 = new Pen(Color.FromArgb(130, 0, 0, 0), width * 0.3f + 1f))
                                {
                                    shadowP2.StartCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
                                    shadowP2.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                                    graphics.DrawLine(shadowP2, pX + width * 0.5f + sign * width, this.LocationY, pX + width * 0.5f + sign * width, pY);
                                }

                                shadowP.StartCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
                                shadowP.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                                graphics.DrawLine(shadowP, pX + width * 0.5f + sign * width, this.LocationY, pX + width * 0.5f + sign * width, pY);

                            }

                            // Called for every visible point; it does nothing unless
                            // EnableDrawValueX is set.
                            DrawValueX(graphics, pX, pY, dxS, pen3, myFont, solidBrush2, i);

                            // Value labels go on even indices only, 12 pixels above positive
                            // points and 4 below negative ones, starting at the bar's left edge
                            // or, for arrows, at the arrow's centre line.
                            if (EnableDrawValueY && i % 2 == 0)
                            {
                                int deltaYInt = -12;

                                if (this.ListOfPoint[i].rY >= 0)
                                {
                                    deltaYInt = -12;
                                }
                                else if (this.ListOfPoint[i].rY < 0)
                                {
                                    deltaYInt = 4;
                                }

                                if (enableBarOrArrow)
                                {
                                    DrawValueY(graphics, myFont, solidBrush2, pX + sign * width, pY + deltaYInt, i);
                                }
                                else
                                {
                                    DrawValueY(graphics, myFont, solidBrush2, pX + width * 0.5f + sign * width, pY + deltaYInt, i);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws a faint horizontal grid line through the point across the screen rectangle and a
        /// vertical one from just below the baseline (LocationY + dxS) up to the rectangle's top,
        /// then draws the rotated X label.
        /// </summary>
        private void DrawValueX(Graphics graphics, float x, float y, float dxS, Pen pen3, Font myFont, SolidBrush solidBrush, int i)
        {
            if (EnableDrawValueX)
            {
                graphics.DrawLine(pen3, this.ScreenRectange.X, y, (float)this.ScreenRectange.Width + this.ScreenRectange.X, y);             
                graphics.DrawLine(pen3, x, this.LocationY + dxS, x, this.ScreenRectange.Y);
                // The container and the saved state wrap the translate and rotate below and are
                // closed in reverse order, so the transforms do not carry over into later drawing.
                GraphicsContainer currentContainer = graphics.BeginContainer();
                GraphicsState gState = graphics.Save();

                // Labels are rotated -90 degrees to read bottom to top. With dxS 8, labelling
                // every point places the text at x - 24 and LocationY + 48, while the even-index
                // mode uses x - 6 and LocationY + 40.
                if(enableDrawAllXValue)
                {
                    graphics.TranslateTransform(x - 24, LocationY + dxS * 1.5f * 4);
                    graphics.RotateTransform(-90.0f);                                      
                    DrawValueX(graphics, myFont, solidBrush, 0, 0, i);
                }
                else
                {
                    if (i % 2 == 0)
                    {
                        graphics.TranslateTransform(x - 6, LocationY + dxS * 5);
                        graphics.RotateTransform(-90.0f);
                        DrawValueX(graphics, myFont, solidBrush, 0, 0, i);
                    }
                }

                graphics.Restore(gState);
                graphics.EndContainer(currentContainer);
            }
        }

        private void DrawValueY(Graphics graphics, Font myFont, SolidBrush solidBrush, float x, float y, int i)
        {
            // Nothing is drawn for a null label or for a raw value of exactly zero.
            if(this.ListOfPoint[i].ValueY != null)
            {
                if (this.ListOfPoint[i].rY != 0)
                {
                    graphics.DrawString(this.ListOfPoint[i].ValueY, myFont, solidBrush, x, y);
                }
            }
        }

        /// <summary>
        /// Draws at the origin that the caller has already translated and rotated; null labels are
        /// skipped.
        /// </summary>
        private void DrawValueX(Graphics graphics, Font myFont, SolidBrush solidBrush, float x, float y, int i)
        {
            if (this.ListOfPoint[i].ValueX != null)
            {
                graphics.DrawString(this.ListOfPoint[i].ValueX, myFont, solidBrush, x, y);
            }
        }
    }
}
