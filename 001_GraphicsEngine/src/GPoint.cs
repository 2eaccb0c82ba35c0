/*
 * Holds one data point for the chart classes. It carries screen coordinates X and Y that the
 * series draw at, raw values rX and rY used for signs, angles and vector lengths, label text, and
 * style values. Every constructor with arguments copies X and Y into both pairs, so screen and raw
 * values start equal until a caller rescales one of them.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;

namespace GraphicsEngine
{   
   public class GPoint
   {
        float x;
        float y;
        float rx;
        float ry;

        string valuex;
        string valuey;
        string name;

        /// <summary>
        /// Used as the arrow pen width in VectorsDiagram; the parameterless constructor leaves it
        /// at 0, and the others set 1 or the passed value.
        /// </summary>
        float size;
        /// <summary>
        /// Left as Color.Empty by the parameterless constructor; its alpha of 0 makes
        /// VectorsDiagram skip the point.
        /// </summary>
        Color color;
        int alpha = 255;

        /// <summary>
        /// Multiplies the tip-plus-offset position of the name label in VectorsDiagram, so 1.1
        /// places the label 10 % farther from the centre.
        /// </summary>
        float deltaSize = 1.0f;

        /// <summary>
        /// Start angle and sweep, in degrees, of the arc drawn by VectorsDiagram.DrawCustomArc.
        /// </summary>
        float angleStart;
        float angleEnd;

        public int Alpha
        {
            get { return this.alpha; }
            set { this.alpha = value; }
        }

        public float DeltaSize
        {
            get { return this.deltaSize; }
            set { this.deltaSize = value; }
        }

        public float AngleStart
        {
            get { return this.angleStart; }
            set { this.angleStart = value; }
        }

        public float AngleEnd
        {
            get { return this.angleEnd; }
            set { this.angleEnd = value; }
        }

        public float X
        {
            get { return this.x; }
            set { this.x = value; }
        }

        public float Y
        {
            get { return this.y; }
            set { this.y = value; }
        }

        public float rX
        {
            get { return this.rx; }
            set { this.rx = value; }
        }

        public float rY
        {
            get { return this.ry; }
            set { this.ry = value; }
        }

 

        public float Size
        {
            get { return this.size; }
            set { this.size = value; }
        }

        public string ValueX
        {
            get { return this.valuex; }
            set { this.valuex = value; }
        }

        public string ValueY
        {
            get { return this.valuey; }
            set { this.valuey = value; }
        }

        public Color Color
        {
            get { return this.color; }
            set { this.color = value; }
        }


        public string Name { get => name; set => name = value; }


        /// <summary>
        /// Leaves every field at its default except Alpha 255 and DeltaSize 1, so the name and both
        /// labels are null.
        /// </summary>
        public GPoint()
        {

        }


        /// <summary>
        /// The only constructor that takes label text directly; the others format X and Y with
        /// float.ToString, which follows the current culture.
        /// </summary>
        public GPoint(float X, float Y, Color Color, string Name, string ValueX, string ValueY)
        {
            this.name = Name;
            this.x = X;
            this.y = Y;
            this.rx = X;
            this.ry = Y;
            this.color = Color;
            this.valuex = ValueX;
            this.valuey = ValueY;
            this.size = 1;

        }


        public GPoint(float X, float Y, Color Color, string Name)
        {
            this.name = Name;
            this.x = X;
            this.y = Y;
            this.rx = X;
            this.ry = Y;
            this.color = Color;
            this.valuex = X.ToString();
            this.valuey = Y.ToString();
            this.size = 1;
        }

        public GPoint(float X, float Y, Color Color, string Name, float Size)
        {
            this.name = Name;
            this.x = X;
            this.y = Y;
            this.rx = X;
            this.ry = Y;
            this.color = Color;
            this.valuex = X.ToString();
            this.valuey = Y.ToString();
            this.size = Size;
        }

        public GPoint(float X, float Y, Color Color, string Name, float Size, float DeltaSize)
        {
            this.name = Name;
            this.x = X;
            this.y = Y;
            this.rx = X;
            this.ry = Y;
            this.color = Color;
            this.valuex = X.ToString();
            this.valuey = Y.ToString();
            this.size = Size;
            this.deltaSize = DeltaSize;
        }

        public GPoint(float X, float Y, Color Color, string Name, float Size, float DeltaSize, float AngleStart, float AngleEnd)
        {
            this.name = Name;
            this.x = X;
            this.y = Y;
            this.rx = X;
            this.ry = Y;
            this.color = Color;
            this.valuex = X.ToString();
            this.valuey = Y.ToString();
            this.size = Size;
            this.deltaSize = DeltaSize;
            this.angleStart = AngleStart;
            this.angleEnd = AngleEnd;
        }

        /// <summary>
        /// A call with three trailing floats binds to this overload as Size, AngleStart and
        /// AngleEnd and leaves DeltaSize at 1; the eight-argument overload is needed to set
        /// DeltaSize together with the angles.
        /// </summary>
        public GPoint(float X, float Y, Color Color, string Name, float Size, float AngleStart, float AngleEnd)
        {
            this.name = Name;
            this.x = X;
            this.y = Y;
            this.rx = X;
            this.ry = Y;
            this.color = Color;
            this.valuex = X.ToString();
            this.valuey = Y.ToString();
            this.size = Size;           
            this.angleStart = AngleStart;
            this.angleEnd = AngleEnd;
        }



    }

}
