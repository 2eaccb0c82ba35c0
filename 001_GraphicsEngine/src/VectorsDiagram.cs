/*
 * Draws each point's raw pair (rX, rY) as an arrow from (LocationX, LocationY) inside a reference
 * circle whose diameter is the screen rectangle's width less 60 pixels. Draw first finds the
 * longest vector over all points, so that this vector reaches the circle's edge and the rest scale
 * with it. It then draws every point whose color alpha is above zero as a dark shadow arrow under
 * a colored arrow. Each arrow can get an angle arc, either measured from the positive x axis by
 * DrawArc or taken from the point's AngleStart and AngleEnd by DrawCustomArc, plus a name label
 * offset by quadrant. A single pen variable is replaced step by step, each replacement disposing
 * the one before.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;

namespace GraphicsEngine
{   
    public class VectorsDiagram : BaseListGraphics
    {       

        /// <summary>
        /// When true each drawn vector gets the arc from the x axis computed by DrawArc; both arc
        /// kinds can be on at once.
        /// </summary>
        bool enbaleArc = true;
        /// <summary>
        /// When true each drawn vector also gets the arc described by its own AngleStart and
        /// AngleEnd.
        /// </summary>
        bool enableCustomArc = false;

        public bool EnableCustomArc
        {
            get { return this.enableCustomArc; }
            set { this.enableCustomArc = value; }
        }        

        public bool EnbaleArc
        {
            get { return this.enbaleArc; }
            set { this.enbaleArc = value; }
        }

        public VectorsDiagram(Color BaseColor, string Name)
        {
            this.BaseColor = BaseColor;
            this.Name = Name;
        }     

        public override void Draw(Graphics graphics)
        {
            if (graphics != null)
            {
                Pen pen = new Pen(Color.Black, 1.0f);
                SolidBrush solidBrush = new SolidBrush(Color.FromArgb(200, Color.Black));
                Font myFont1 = new Font("Calibri", 7, FontStyle.Regular);
                Font myFont2 = new Font("Calibri", 10, FontStyle.Regular);

                int delta = 30;
                float d = ScreenRectange.Width - delta * 2;
                Rectangle rec = new Rectangle(ScreenRectange.X + delta, ScreenRectange.Y + delta, (int)d, (int)d);

                pen.Dispose();
                pen = new Pen(Color.FromArgb(50, 50, 50, 50), 2);
                graphics.DrawEllipse(pen, rec);

                // Lengths cover all points, including ones skipped later for zero alpha, so a
                // hidden vector still sets the scale.
                float[] lengths = new float[ListOfPoint.Count];
                for (int i = 0; i < this.ListOfPoint.Count; i++)
                {
                    lengths[i] = (float)Math.Sqrt(ListOfPoint[i].rX * ListOfPoint[i].rX + ListOfPoint[i].rY * ListOfPoint[i].rY);
                }

                // Stays 1 for an empty list, and is 1 when every vector has length 0, so the scaling
                // never divides by zero.
                float maxLength = 1;
                if (lengths.Length > 0)
                {
                    maxLength = lengths[0];
                    for (int i = 1; i < lengths.Length; i++)
                    {
                        if (lengths[i] > maxLength)
                        {
                            maxLength = lengths[i];
                        }
                    }
                    if (maxLength == 0)
                    {
                        maxLength = 1;
                    }
                }


                // Draws guide lines along both diagonals of the circle's bounding square.
                if (EnableDrawValueX)
                {                    
                    pen.Dispose();
                    pen = new Pen(Color.FromArgb(100, 0, 0, 0));
                    graphics.DrawLine(pen, rec.Left, rec.Top, rec.Right, rec.Bottom);
                    graphics.DrawLine(pen, rec.Right, rec.Top, rec.Left, rec.Bottom);
                }

                for (int i = 0; i < this.ListOfPoint.Count; i++)
                {
                    // Points with a fully transparent color are neither drawn nor labelled.
                    if (ListOfPoint[i].Color.A > 0)
                    {
                        float pRX = ListOfPoint[i].rX;
                        float pRY = ListOfPoint[i].rY;
                        // Screen Y points down, so rY is negated to draw positive values upward.
                        // With maxLength 5 and d 200, (3, 4) maps to (60, -80).
                        float pX = pRX / maxLength * d * 0.5f;
                        float pY = -pRY / maxLength * d * 0.5f;

                        pen.Dispose();
                        // The shadow is one pixel wider and 1 % longer than the colored arrow
                        // drawn over it, so its edge and arrowhead show around the colored arrow.
                        pen = new Pen(Color.FromArgb(150, 0, 0, 0), ListOfPoint[i].Size + 1);
                        pen.StartCap = LineCap.NoAnchor;
                        pen.EndCap = LineCap.ArrowAnchor;
                        graphics.DrawLine(pen, this.LocationX, this.LocationY, this.LocationX + pX * 1.01f, this.LocationY + pY * 1.01f);

                        pen.Dispose();
                        pen = new Pen(Color.FromArgb(255, ListOfPoint[i].Color), ListOfPoint[i].Size);
                        pen.StartCap = LineCap.NoAnchor;
                        pen.EndCap = LineCap.ArrowAnchor;
                        graphics.DrawLine(pen, this.LocationX, this.LocationY, this.LocationX + pX, this.LocationY + pY);

                        if (enbaleArc)
                        {
                            DrawArc(graphics, solidBrush, myFont1, pRX, pRY, pX, pY);
                        }

                        if (enableCustomArc)
                        {
                            DrawCustomArc(graphics, solidBrush, myFont1, i, pRX, pRY, pX, pY);
                        }

                        int deltaxInt = 0;
                        int deltayInt = 0;
                        // Label width is estimated at 5 pixels per character for the left-side
                        // offsets below.
                        int nameLength = this.ListOfPoint[i].Name != null ? this.ListOfPoint[i].Name.Length : 0;

                        // The offset depends on the quadrant of the screen vector, where negative
                        // pY is up. Upper right lifts the name 10, upper left moves it left by 10
                        // + 5 per character and up 12, and lower left moves it left and up 8. With
                        // pX 0 and pY positive, or pX negative and pY 0, no branch matches and
                        // both offsets stay 0. A 2-character name in the upper left moves 20
                        // pixels left.
                        if (pX >= 0 && pY <= 0)
                        {
                            deltaxInt = 0;
                            deltayInt = 10;
                        }
                        else if (pX < 0 && pY < 0)
                        {
                            deltaxInt = -(10 + nameLength * 5);
                            deltayInt = 12;
                        }
                        else if (pX < 0 && pY > 0)
                        {
                            deltaxInt = -(10 + nameLength * 5);
                            deltayInt = 8;
                        }
                        else if (pX > 0 && pY > 0)
                        {
                            deltaxInt = 0;
                            deltayInt = 0;
                        }

                        if (this.ListOfPoint[i].Name != null)
                        {
                            // DeltaSize multiplies the tip position plus its offset, so values
                            // above 1 push the label outward along the vector.
                            graphics.DrawString(this.ListOfPoint[i].Name, myFont2, solidBrush, this.LocationX + (pX + deltaxInt) * this.ListOfPoint[i].DeltaSize, this.LocationY + (pY - deltayInt) * this.ListOfPoint[i].DeltaSize);
                        }
                    }                   
                }


                pen.Dispose();
                solidBrush.Dispose();
                myFont1.Dispose();
                myFont2.Dispose();
            }
        }

        /// <summary>
        /// Draws a dashed arc from the point's own angles on a circle around the centre whose
        /// radius is the larger of |x| and |y|, the screen components of the scaled vector, and
        /// writes AngleEnd in whole degrees at the arc's middle.
        /// </summary>
        private void DrawCustomArc(Graphics graphics,  SolidBrush solidBrush, Font myFont, int index, float rx, float ry, float x, float y)
        {
            float pX0 = this.LocationX - Math.Abs(x);
            float w = Math.Abs(x * 2);

            if (x == 0)
            {
                pX0 = this.LocationX - Math.Abs(y);
                w = Math.Abs(y * 2);
            }
            else if (Math.Abs(x) > Math.Abs(y))
            {
                w = Math.Abs(x * 2);
            }
            else if (Math.Abs(x) < Math.Abs(y))
            {
                pX0 = this.LocationX - Math.Abs(y);
                w = Math.Abs(y * 2);
            }

            float R = w / 2;

            // The rectangle is the circle of radius R around (LocationX, LocationY).
            Rectangle rec = new Rectangle((int)(pX0), (int)(this.LocationY - R), (int)(w), (int)(w));

            if (rec.Height > 0 && rec.Width > 0)
            {
                Pen pen = new Pen(Color.FromArgb(100, 0, 0, 0), 1);
                pen.DashPattern = new float[] { 5.0f, 2.5f };
                // GDI+ angles run clockwise, so negating AngleStart makes it counterclockwise from
                // the x axis, and the positive sweep then runs clockwise. For example, AngleStart
                // 90 with AngleEnd 30 spans from straight up to 60 degrees, and the label goes at
                // 90 - 15 = 75 degrees.
                graphics.DrawArc(pen, rec, -this.ListOfPoint[index].AngleStart, this.ListOfPoint[index].AngleEnd);
                pen.Dispose();

                float p1 = (float)(R * Math.Cos((this.ListOfPoint[index].AngleStart + (-1 * this.ListOfPoint[index].AngleEnd) * 0.5f) / 180.0 * Math.PI));
                float p2 = -(float)(R * Math.Sin((this.ListOfPoint[index].AngleStart + (-1 * this.ListOfPoint[index].AngleEnd) * 0.5f) / 180.0 * Math.PI));

                graphics.DrawString(this.ListOfPoint[index].AngleEnd.ToString("N0") + "°", myFont, solidBrush, this.LocationX + p1, this.LocationY + p2);
            }
        }

        private void DrawArc(Graphics graphics, SolidBrush solidBrush, Font myFont, float rx, float ry, float x, float y)
        {
            // Atan alone covers only -90 to 90 degrees, and the corrections below move the result
            // into 0 to 360, counterclockwise from the positive x axis. (-1, 1) gives 135, (-1,
            // -1) gives 225 and (1, -1) gives 315. A zero rx gives 90 or 270 through an infinite
            // ratio, and a zero vector gives NaN.
            float a = (float)(Math.Atan(ry / rx) * 180.0 / Math.PI);
            if (rx < 0 && ry > 0)
            {
                a = 180 + a;
            }
            else if (rx < 0 && ry <= 0)
            {
                a = 180 + a;
            }
            else if (rx >= 0 && ry < 0)
            {
                a = 360 + a;
            }

            // Angles of 10 degrees or less get no arc, and neither does NaN, since the comparison
            // is false for it.
            if (Math.Abs(a) > 10)
            {
                // The radius is |x|, the horizontal screen component, falling back to |y| when x
                // is 0.
                float pX0 = this.LocationX - Math.Abs(x);
                float w = Math.Abs(x * 2);

                if (x == 0)
                {
                    pX0 = this.LocationX - Math.Abs(y);
                    w = Math.Abs(y * 2);
                }

                float R = w / 2;

                float p1 = (float)(R * Math.Cos((a * 0.5) / 180.0 * Math.PI));
                float p2 = -(float)(R * Math.Sin((a * 0.5) / 180.0 * Math.PI));

                Rectangle rec = new Rectangle((int)(pX0), (int)(this.LocationY - R), (int)(w), (int)(w));

                if (rec.Height > 0 && rec.Width > 0)
                {
                    Pen pen = new Pen(Color.FromArgb(100, 0, 0, 0), 1);
                    pen.DashPattern = new float[] { 5.0f, 2.5f };
                    // The negative sweep draws counterclockwise on screen from the x axis up to
                    // the vector, and the label sits at half the angle on the same radius.
                    graphics.DrawArc(pen, rec, 0, -a);
                    pen.Dispose();
                    graphics.DrawString(Math.Abs(a).ToString("N0") + "°", myFont, solidBrush, this.LocationX + p1, this.LocationY + p2);
                }
            }
        }
    }
}
