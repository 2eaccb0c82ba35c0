/*
 * Draws one day's tariff zones for a metering device as a 24-hour pie chart inside a PictureBox.
 * FillCircle picks the schedule entry that matches a month and a weekday. GetCoordinat turns that
 * entry's zones into start times and durations in hours. AddTarifToCircle converts those into
 * angles and colours and adds them to the single CircleDiagram. The graphics engine renders the
 * diagram into one 200×200 bitmap that the PictureBox shows stretched, so each change is drawn
 * back into that same bitmap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GraphicsEngine;
using PG.Counter;
namespace DalroVik
{
    /// <summary>
    /// Класс, который отображает график зон тарифов
    /// </summary>
    public class ControlDrawTarifs : UserControl
    {
        /// <summary>
        /// Графический движок
        /// </summary>
        GraphicsEngine.GraphicsEngine graphicsEngine = new GraphicsEngine.GraphicsEngine(80,80,200,200);
        /// <summary>
        /// Графический объект
        /// </summary>
        Bitmap bm = new Bitmap(200, 200);
        /// <summary>
        /// Круговая диаграмма тарифных зон
        /// </summary>
        CircleDiagram circle = new CircleDiagram(System.Drawing.Color.Black, null); 
        /// <summary>
        /// Alpha shared by every zone colour, so segments are drawn partly transparent (200 of
        /// 255).
        /// </summary>
        const int ZoneAlpha = 200;
        /// <summary>
        /// Счетчик с зонами, который нужно нарисовать
        /// </summary>
        PG.Counter.Device device;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Счетчик, зоны которого отображаются
        /// </summary>
        public Device Device
        {
            get { return device; }
            // Setting the device does not redraw anything; FillCircle has to be called to show its
            // zones.
            set { device = value; }
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        public ControlDrawTarifs()
        {
            InitializeComponent();
            // The engine is set up once, with axes off and the circle as its only object, so later
            // redraws only need the circle refilled.
            this.graphicsEngine.EnableDrawAxes = false;
            this.graphicsEngine.ClearGraphicsObject();
            this.graphicsEngine.AddGraphicsObject(this.circle);
            this.graphicsEngine.DrawInBitMap(bm);
            // The bitmap is assigned once; later redraws overwrite its pixels instead of replacing
            // the Image.
            pictureBox1.Image = bm;
        }
        /// <summary>
        /// Обновления рисунка
        /// </summary>
        private void Draw()
        {
            // Renders into the bitmap the PictureBox already shows. Refresh is needed because the
            // Image reference does not change, so the box would not repaint on its own.
            this.graphicsEngine.DrawInBitMap(bm);
            pictureBox1.Refresh();
        }
        /// <summary>
        /// Заполнить графический объект зонами 
        /// для заданного месяца и дня недели
        /// </summary>
        public void FillCircle(int month, int dayOfWeek)
        {
            // The circle is emptied first, so a missing device, schedule or matching entry leaves
            // a blank chart instead of the previous day's zones.
            circle.Clear();
            if (device != null && device.shedule != null)
            {
                bool found = false;
                // Only the first entry matching both month and weekday is used; the found flag
                // ends the loop there.
                for (int i = 0; i < device.shedule.Tarifs.Count && found == false; i++)
                {
                    if (device.shedule.Tarifs[i].DayOfWeek == dayOfWeek &&
                        device.shedule.Tarifs[i].Month == month)
                    {
                        GetCoordinat(device.shedule.Tarifs[i].zones);
                        found = true;
                    }
                }
            }
            // Runs in every case, so an empty circle is drawn as well.
            Draw();
        }
        /// <summary>
        /// Обработать расписание тарифных зон
        /// </summary>
        /// <param name="zones">Тарфиные зоны</param>
        private void GetCoordinat(List<PG.Counter.Shedule.Zone> zones)
        {

            #region  обработка зон 0 и 1
            // The zones at list positions 0 and 1 split the whole day between them: each runs
            // until the other starts, wrapping past midnight, so their sweeps add up to 24 hours.
            // This needs at least two zones, and the first two entries must carry IndexZon 0 and
            // 1.
            if (zones.Count > 1)
            {
                float h1 = 0;
                float h2 = 0;
                //обработка зон с индексом 0 и 1
                if (zones[0].IndexZon == 0 && zones[1].IndexZon == 1)
                {
                    int m = (zones[0].Hour * 60 + zones[0].Minute);
                    int n = (zones[1].Hour * 60 + zones[1].Minute);
                    // Example: zone 0 at 7:00 and zone 1 at 23:00 give zone 0 the span 7 to 23 (16
                    // h) and zone 1 the span from 23 through midnight (24 - 23 + 7 = 8 h).
                    if (m < n)
                    {
                        h1 = zones[0].Hour + zones[0].Minute / 60f;
                        h2 = zones[1].Hour + zones[1].Minute / 60f;
                        AddTarifToCircle(zones, h1, h2 - h1, 0);
                        AddTarifToCircle(zones, h2,24 - h2 + h1 , 1);
                    }
                    // Equal start times leave no span for zone 0, so only zone 1 is drawn, as the
                    // full circle.
                    if (m == n)
                    {
                        h1 = zones[0].Hour + zones[0].Minute / 60f;
                        h2 = zones[1].Hour + zones[1].Minute / 60f;
                        AddTarifToCircle(zones, 0, 24, 1);
                    }
                    if (m > n)
                    {
                        h1 = zones[0].Hour + zones[0].Minute / 60f;
                        h2 = zones[1].Hour + zones[1].Minute / 60f;
                        // Zone 1 lies within the day: starts 5:00 and 1:00 give 24 - 5 + 1 = 20 h and 4 h.
                        AddTarifToCircle(zones, h1, 24 - h1 + h2, 0);
                        AddTarifToCircle(zones, h2, h1 - h2, 1);
                    }
                }
            }
        #endregion

            #region  остальные зоны
            // Zones with IndexZon above 1 are drawn from their own start and PeriodMin length, on
            // top of the 0/1 split; zones with a zero or negative period are skipped. The list
            // position i is passed so the colour and label come from that entry.
            for (int i = 0; i < zones.Count; i++)
            {
                float h3 = 0;
                float h4 = 0;
                if (zones[i].IndexZon > 1 &&
                    zones[i].PeriodMin > 0)
                {
                    h3 = zones[i].Hour + zones[i].Minute / 60f;
                    // PeriodMin is in minutes, so 90 becomes 1.5 h.
                    h4 = zones[i].PeriodMin / 60.0f;
                    AddTarifToCircle(zones, h3, h4, i);
                }
            }
            #endregion
        }
        /// <summary>
        /// Добавить тарифную зону на график 
        /// времени действия тарифных зон суток
        /// </summary>
        /// <param name="zones">Набор тарифных зон</param>
        /// <param name="x">Начало в часах тарифной зоны</param>
        /// <param name="y">Продолжительность тарифной зоны</param>
        /// <param name="i">Индекс тарифной зоны в наборе</param>
        private void AddTarifToCircle(List<PG.Counter.Shedule.Zone> zones, float x, float y, int i)
        {
            // Yellow is the starting value, so any TarifType other than 2, 3 or 4 is drawn in the
            // same yellow as type 1.
            Color clr = Color.FromArgb(ZoneAlpha, 255, 255, 0);
            string str = zones[i].TarifType.ToString();

            if (zones[i].TarifType == 1)
            {
                clr = Color.FromArgb(ZoneAlpha, 255, 255, 0);
            }
            if (zones[i].TarifType == 2)
            {
                clr = Color.FromArgb(ZoneAlpha, 55, 55, 55);
            }
            if (zones[i].TarifType == 3)
            {
                clr = Color.FromArgb(ZoneAlpha, 0, 255, 0);
            }
            if (zones[i].TarifType == 4)
            {
                clr = Color.FromArgb(ZoneAlpha, 0, 255, 255);
            }
            // One hour is 15 degrees. A start at 6:30 (6.5 h) becomes 97.5°, and a 4 h zone sweeps
            // 60°.
            float startAngle = x * 360.0f / 24.0f;
            float sweepAngle = y * 360.0f / 24.0f;

            // Each segment is labelled with its tariff type number.
            circle.AddPoint(startAngle, sweepAngle, clr, str);
            circle.EnableDrawValueX = true;
            circle.EnableDrawValueY = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The bitmap belongs to this control and is also the PictureBox image, so it is
                // released here together with the control.
                bm.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(286, 248);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // ControlDrawTarifs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Name = "ControlDrawTarifs";
            this.Size = new System.Drawing.Size(286, 248);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
