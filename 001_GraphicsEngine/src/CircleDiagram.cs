/*
 * Draws a 24-division dial plus one pie slice per point, with the slice angles taken from each
 * point's raw values. The circle is inscribed in the screen rectangle with a 20-pixel margin and
 * uses the rectangle's width for both sides, while ticks, spokes and slice labels are placed
 * around (LocationX, LocationY). Each point's rX gives the slice start and rY its sweep, in
 * degrees measured clockwise from the top.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;

namespace GraphicsEngine
{   
    public class CircleDiagram : BaseListGraphics
    {
       

        public CircleDiagram(Color BaseColor, string Name)
        {
            this.BaseColor = BaseColor;
            this.Name = Name;
        }     

        public override void Draw(Graphics graphics)
        {
            if (graphics != null)
            {
                // Any exception from the drawing steps is caught and discarded, so Draw does not
                // throw for them.
                try
                {
                    Pen pen = new Pen(Color.Black, 1.0f);

                    Pen pen1 = new Pen(Color.FromArgb(50, 0, 0,255), 1.0f);

                    int delta = 20;
                    float d = ScreenRectange.Width - delta * 2;
                    Rectangle rec = new Rectangle(ScreenRectange.X + delta, ScreenRectange.Y + delta, (int)d, (int)d);

                    Font font1 = new Font("Calibri", 11, FontStyle.Bold);
                    Font font2 = new Font("Calibri", 11, FontStyle.Regular);
                    SolidBrush solidBrush = new SolidBrush(Color.FromArgb(150, Color.Black));
                    SolidBrush solidBrushBlue = new SolidBrush(Color.FromArgb(150, 0, 0, 255));

                    graphics.DrawEllipse(pen, rec);

                    // Angle = i * 15 - 90 puts tick 0 at the top and tick 6 at the right. Each
                    // tick runs from 10 pixels inside the circle to 10 outside, and every third
                    // tick gets its index (0, 3, ..., 21) 18 pixels out plus a faint spoke from
                    // the centre.
                    for (int i = 0; i < 24; i++)
                    {
                        float Angle = (i * 15 - 90);

                        float x1 = LocationX;
                        float y1 = LocationY;

                        float x2 = (float)(LocationX + (1.0*d / 2.0 - 10) * Math.Cos(Angle / 180.0 * Math.PI));
                        float y2 = (float)(LocationY + (1.0*d / 2.0 - 10) * Math.Sin(Angle / 180.0 * Math.PI));

                        float x3 = (float)(LocationX + (d / 2.0 + 10) * Math.Cos(Angle / 180.0 * Math.PI));
                        float y3 = (float)(LocationY + (d / 2.0 + 10) * Math.Sin(Angle / 180.0 * Math.PI));

                        float x4 = (float)(LocationX + (d / 2.0 + 18) * Math.Cos(Angle / 180.0 * Math.PI));
                        float y4 = (float)(LocationY + (d / 2.0 + 18) * Math.Sin(Angle / 180.0 * Math.PI));

                        graphics.DrawLine(pen, x2, y2, x3, y3);

                        if(i%3 ==0)
                        {

                            string s = i.ToString("0");

                            graphics.DrawString(s, font1, solidBrushBlue, x4 - 6, y4 - 6);


                            graphics.DrawLine(pen1, x1, y1, x3, y3);
                        }
                    }

                    for (int i = 0; i < this.ListOfPoint.Count; i++)
                    {
                        // Subtracting 90 turns a raw start of 0 into the top of the circle: rX 0
                        // with rY 90 gives a slice from the top to the right, whose name is drawn
                        // at half the radius along the middle angle of -45 degrees.
                        float startAngel = ListOfPoint[i].rX-90.0f;
                        float sweepAngel = ListOfPoint[i].rY;

                        float middleAngel = startAngel + sweepAngel / 2;

                        graphics.DrawPie(pen, rec, startAngel, sweepAngel);

                        // The fill fades from transparent at the top of the circle's square to
                        // alpha 150 at the bottom.
                        LinearGradientBrush lgr = new LinearGradientBrush(rec, Color.FromArgb(0, ListOfPoint[i].Color), Color.FromArgb(150, ListOfPoint[i].Color), 90);                        
                        graphics.FillPie(lgr, rec, startAngel, sweepAngel);
                        lgr.Dispose();

                        float p3 = (float)(LocationX + (d / 4.0) * Math.Cos(middleAngel / 180.0 * Math.PI));
                        float p4 = (float)(LocationY + (d / 4.0) * Math.Sin(middleAngel / 180.0 * Math.PI));

                        graphics.DrawString(ListOfPoint[i].Name, font2, solidBrush, p3, p4);
                    }

                    pen.Dispose();
                    pen1.Dispose();
                    font1.Dispose();
                    font2.Dispose();
                    solidBrush.Dispose();
                    solidBrushBlue.Dispose();
                }
                catch
                {

                }
              
            }
        }
    }
}
