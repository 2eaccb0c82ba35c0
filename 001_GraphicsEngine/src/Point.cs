/*
 * Holds one chart point: its screen position, real value, label strings, colour, name and size,
 * with the coordinate-taking constructors setting screen and real values equal.
 */
namespace GraphicsEngine
{
    public class Point
    {
        /// <summary>
        /// x and y are screen coordinates, while rx and ry keep the real values they are scaled
        /// from.
        /// </summary>
        float x;
        float y;
        float rx;
        float ry;
        string valuex;
        string valuey;
        string name;
        float size;

        System.Drawing.Color color;
        public float X
        {
            get { return x; }
            set { x = value; }
        }
        public float Y
        {
            get { return y; }
            set { y = value; }
        }
        public float rX
        {
            get { return rx; }
            set { rx = value; }
        }
        public float rY
        {
            get { return ry; }
            set { ry = value; }
        }
        public float Size
        {
            get { return size; }
            set { size = value; }
        }
        public string ValueX
        {
            get { return valuex; }
            set { valuex = value; }
        }
        public string ValueY
        {
            get { return valuey; }
            set { valuey = value; }
        }
        public System.Drawing.Color Color
        {
            get { return color; }
            set { color = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Leaves the coordinates and size at 0, the strings null and the colour as Color.Empty.
        /// </summary>
        public Point()
        {
        }

        /// <summary>
        /// Takes the label strings as given instead of formatting X and Y, and sets size to 1.
        /// </summary>
        public Point(float X, float Y, System.Drawing.Color Color, string Name, string ValueX, string ValueY)
        {
            name = Name;
            x = X; y = Y; rx = X; ry = Y; color = Color; valuex = ValueX; valuey = ValueY; size = 1.0f;
        }
        /// <summary>
        /// The labels come from float.ToString(), which formats with the current culture, so the
        /// decimal separator can differ between machines.
        /// </summary>
        public Point(float X, float Y, System.Drawing.Color Color, string Name)
        {
            name = Name;
            x = X; y = Y; rx = X; ry = Y; color = Color; valuex = X.ToString(); valuey = Y.ToString(); size = 1.0f;
        }
        public Point(float X, float Y, System.Drawing.Color Color, string Name, float Size)
        {
            name = Name;
            x = X; y = Y; rx = X; ry = Y; color = Color; valuex = X.ToString(); valuey = Y.ToString(); size = Size;
        }
    }
}
