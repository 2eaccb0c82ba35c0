using System;
using System.Drawing;
using System.Windows.Forms;
using GraphicsEngine;
using PG.Counter;

namespace DalroVik.Forms
{
    /// <summary>
    /// Диаграммы выбранного счетчика: векторы фазных напряжений и столбцы фазных токов.
    /// </summary>
    public class DiagramForm : BaseWindow
    {
        Manager manager;
        PictureBox vectors = new PictureBox { Dock = DockStyle.Left, Width = 300 };
        PictureBox bars = new PictureBox { Dock = DockStyle.Fill };
        static readonly Color[] colors = { Color.Goldenrod, Color.Green, Color.Red };

        public DiagramForm(Manager manager)
        {
            this.manager = manager;
            Text = "Диаграммы";
            ClientSize = new Size(640, 300);
            Controls.Add(bars);
            Controls.Add(vectors);
        }

        /// <summary>
        /// The current field reads IA, IB, IC then UA, UB, UC; the voltages are drawn 120° apart.
        /// </summary>
        public void UpdateGraphics()
        {
            Device device = manager.Control.SelectDevice;
            if (device == null) return;
            float[] value = new float[6];
            for (int i = 0; i < 6 && i < device.current.CountRead; i++)
                float.TryParse(device.current.ListValueRead[i], out value[i]);
            VectorsDiagram voltage = new VectorsDiagram(Color.Black, "U, В");
            BarSeries current = new BarSeries(Color.SteelBlue, "I, А") { EnablePointColor = true, Position = Position.Left };
            for (int i = 0; i < 3; i++)
            {
                string phase = "ABC".Substring(i, 1);
                double angle = (90 - 120 * i) * Math.PI / 180;
                GPoint u = new GPoint(0, 0, colors[i], "U" + phase + " " + value[3 + i], 2);
                u.rX = (float)(value[3 + i] * Math.Cos(angle));
                u.rY = (float)(value[3 + i] * Math.Sin(angle));
                // A zero-length vector has no direction, so it is left out.
                if (value[3 + i] > 0) voltage.AddPoint(u);
                current.AddPoint(i + 1, value[i], colors[i], "I" + phase);
            }
            // An unseen vector half again as long as the longest leaves room inside the picture for the labels.
            voltage.AddPoint(new GPoint(0, 0, Color.Transparent, null, 2) { rX = 1.5f * Math.Max(value[3], Math.Max(value[4], value[5])) });
            // The vectors start at the engine's origin, which is put in the middle of the circle.
            Draw(vectors, new GraphicsEngine.GraphicsEngine(129, 131, 300, 300) { EnableDrawAxes = false }, voltage);
            Draw(bars, new GraphicsEngine.GraphicsEngine(20, 20, 340, 300), current);
        }

        static void Draw(PictureBox box, GraphicsEngine.GraphicsEngine engine, BaseGraphic graphic)
        {
            engine.AddGraphicsObject(graphic);
            Bitmap bitmap = new Bitmap(box.Width > 0 ? box.Width : 300, 300);
            engine.DrawInBitMap(bitmap);
            if (box.Image != null) box.Image.Dispose();
            box.Image = bitmap;
        }
    }
}
