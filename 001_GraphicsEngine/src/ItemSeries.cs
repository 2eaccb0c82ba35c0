using System;
using System.Collections.Generic;

namespace GraphicsEngine
{
    public class MPoint
    {
        public bool enableDraw = true;
        public float rY;
        public float Y;
        public string valueY;
        public System.Drawing.Color color;
        public int indexDraw;
        public bool enableArrow;
        /// <summary>
        /// Priority only breaks ties between equal rY values; a higher value ends up later in the
        /// list.
        /// </summary>
        public byte priorety;//более высокое значение-вывыести выше
    }
    /// <summary>
    /// One category on the X axis with its stacked values; listY is kept sorted by rY ascending
    /// after every add or set.
    /// </summary>
    public class ItemSeries
    {
        public float rX;
        public float X;
        public string valueX;
        public List<MPoint> listY = new List<MPoint>();

        public ItemSeries()
        {
        }
        public ItemSeries(float X)
        {
            rX = X;
            this.X = X;
        }
        /// <summary>
        /// Gets the Item This List Of Points By Index
        /// </summary>
        /// <param name="index">Item Index</param>
        /// <returns>data item</returns>
        public MPoint GetMPoint(int index)
        {
            // Looks up by indexDraw, not list position, because sorting moves entries; returns
            // null if no entry has that index.
            int i = 0;
            MPoint mp = null;
            while (i < listY.Count && index != listY[i].indexDraw)
                i++;
            if (i < listY.Count)
                mp = listY[i];
            return mp;
        }
        /// <summary>
        /// Adds the New Value By The Y Value
        /// </summary>
        /// <param name="y">Renl Y</param>
        /// <param name="valueY">Y Value</param>
        /// <param name="color">Color of the point.</param>
        /// <param name="enableDraw">Draw The point or not</param>
        public void AddValueY(float y, string valueY, System.Drawing.Color color, bool enableDraw)
        {
            MPoint mp = new MPoint();
            mp.rY = y;
            mp.Y = y;
            mp.color = color;
            mp.valueY = valueY;
            mp.enableDraw = enableDraw;
            // indexDraw is the insertion order and stays fixed while sorting reorders listY, so
            // callers address values by it.
            mp.indexDraw = listY.Count;
            listY.Add(mp);
            if (listY.Count > 1)
                BubbleSort();
        }
        /// <summary>
        /// Sets the value by index
        /// </summary>
        /// <param name="index">Item Index</param>
        /// <param name="Y">Real Y</param>
        /// <param name="valueY">Y Value</param>
        /// <param name="color">Item's Color</param>
        public void SetY(int index, float Y, string valueY, System.Drawing.Color color)
        {
            // The bounds check uses the list count because indexDraw values run from 0 to Count-1
            // when values are only added.
            if (index > -1 && index < listY.Count)
            {
                for (int i = 0; i < listY.Count; i++)
                {
                    if (index == listY[i].indexDraw)
                    {
                        listY[i].rY = Y;
                        listY[i].valueY = valueY;
                        listY[i].color = color;
                    }
                }
                // Sorting after the change keeps listY ordered by rY for drawing.
                if (listY.Count > 1)
                    BubbleSort();
            }
        }
        /// <summary>
        /// Sets the value by index
        /// </summary>
        /// <param name="index">Item Index</param>
        /// <param name="Y">Real Y</param>
        /// <param name="valueY">Y Value</param>
        public void SetY(int index, float Y, string valueY)
        {
            if (index > -1 && index < listY.Count)
            {
                for (int i = 0; i < listY.Count; i++)
                {
                    if (index == listY[i].indexDraw)
                    {
                        listY[i].rY = Y;
                        listY[i].valueY = valueY;
                    }
                }
                if (listY.Count > 1)
                    BubbleSort();
            }
        }
        /// <summary>
        /// Sets the value by index
        /// </summary>
        /// <param name="index">Item Index</param>
        /// <param name="Y">Real Y</param>
        public void SetY(int index, float Y)
        {
            if (index > -1 && index < listY.Count)
            {
                for (int i = 0; i < listY.Count; i++)
                {
                    if (index == listY[i].indexDraw)
                    {
                        // Only rY changes here; listY[i].Y keeps its old screen value until the next Zoom.
                        listY[i].rY = Y;
                    }
                }
                if (listY.Count > 1)
                    BubbleSort();
            }
        }
        /// <summary>
        /// Sort the List by values from a small to a large
        /// </summary>
        private void BubbleSort()
        {
            // Ascending bubble sort; with >= equal values are also swapped, so ties reverse their
            // relative order on each pass.
            for (int i = listY.Count - 1, j = 0; j <= i; j++)
            {
                for (int jj = i; jj > j; jj--)
                {
                    if (listY[jj - 1].rY >= listY[jj].rY)
                    {
                        MPoint t = listY[jj - 1];
                        listY[jj - 1] = listY[jj];
                        listY[jj] = t;
                    }
                }
            }
            //если есть значения поргузить наверх...
            PrioretySort();
        }
        /// <summary>
        /// sort by priority
        /// </summary>
        private void PrioretySort()
        {

            // A single pass that swaps adjacent equal-rY pairs when the later one has a higher
            // priority; three or more equal values may need several calls to settle.
            for (int i = listY.Count - 1, j = 1; j <= i; j++)
            {
                if (listY[j - 1].rY == listY[j].rY)
                {
                    if (listY[j - 1].priorety < listY[j].priorety)
                    {
                        MPoint t = listY[j - 1];
                        listY[j - 1] = listY[j];
                        listY[j] = t;
                    }
                }
            }
        }
    }
}
