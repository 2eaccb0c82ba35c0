/*
 * Renders a chart onto a GDI+ surface: a rounded double frame, optional axes with tick labels and
 * grid lines, a legend of object names, and a list of BaseGraphic objects clipped to a plot
 * rectangle. The constructor and SetImageSize derive the frame rectangles and the plot rectangle
 * from the requested size and origin offset. AddGraphicsObject gives each object the current
 * origin and plot rectangle, then SetSize rescales every object to the largest X and Y extents
 * found. DrawInBitMap and DrawInGraphics store the target Graphics in a shared field that all
 * drawing helpers use, so it is set before DrawAll runs.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Drawing.Text;
using System;

namespace GraphicsEngine
{
	public class GraphicsEngine
	{
		#region Constructor
		/// <summary>
		/// Field initializers run first, so the 20-pixel margins are already added here: LocationX
		/// 0 puts the vertical axis at x 20.
		/// </summary>
		public GraphicsEngine(int LocationX,int LocationY,int Width,int Height)
		{
			location_X0=LocationX+locationImageX;
			location_Y0=LocationY+locationImageY;
			SetImageSize(Width,Height);
		}
		#endregion
		
		#region Image setting
		/// <summary>
		/// For 320x240 the outer frame is 318x238 at (0,0), the inner frame is 310x230 at (4,4),
		/// and SetSizeScreenRectangle then gives a plot area of (24,24,270,190). Objects added
		/// earlier are not given the new origin or plot rectangle.
		/// </summary>
		public void SetImageSize(int Width,int Height)
		{
			imageHeight=Height;
			imageWidth=Width;
			imageRectangleMax.Size=new Size(imageWidth-2,imageHeight-2);
			imageRectangleMin.Size=new Size(imageWidth-10,imageHeight-10);
			imageRectangleMin.Location=new System.Drawing.Point(4,4);
			imageBrush=null;
			// Both gradient colours are the same, so the fill is a flat, almost transparent grey.
			imageBrush=new LinearGradientBrush(imageRectangleMax,Color.FromArgb(10,200,200,200),Color.FromArgb(10,200,200,200),135f);
			SetSizeScreenRectangle();
		}
		
		#endregion
		
		#region Size set
		/// <summary>
		/// Called after every AddGraphicsObject, so all objects share one scale, the largest extent
		/// of any of them.
		/// </summary>
		public void SetSize()
		{
			// The out arguments are the maxX and maxY fields themselves, so zeroing MaxX inside
			// the helper also resets this.maxX before the loop raises it.
			GetMaxFromGraphicsObject(out maxX,out maxY);
			for (int i=0;i<graphicsObject.Count;i++)
				graphicsObject[i].Zoom(maxX,maxY);
			lastmaxX=maxX;lastmaxY=maxY;
		}
		#endregion
		
		#region Draw
		private void DrawAll()
		{
			DrawFrame();
			// The frame, axes and legend are drawn before this clip is set; only the objects are
			// confined to the plot rectangle.
			using (Region region=new Region(screenRectangle))
				graphics.Clip=region;
			if (graphicsObject.Count>0)
			{
				// Every object's BeforDraw runs before any object's Draw, so the pre-pass of one
				// object is never painted over another object's curve.
				for (int i=0;i<graphicsObject.Count;i++)
					graphicsObject[i].BeforDraw(graphics);
				for (int i=0;i<graphicsObject.Count;i++)
					graphicsObject[i].Draw(graphics);
			}
		}
		
		/// <summary>
		/// Maxima start at 0, so objects whose extents are all negative leave the scale at 0, which
		/// also turns off the tick labels.
		/// </summary>
		private void GetMaxFromGraphicsObject(out float MaxX,out float MaxY)
		{
			MaxX=0;MaxY=0;
			for (int i=0;i<graphicsObject.Count;i++)
			{
				float maxX=graphicsObject[i].GetMaxX();
				float maxY=graphicsObject[i].GetMaxY();
				if (maxX>this.maxX)
					this.maxX=maxX;
				if (maxY>this.maxY)
					this.maxY=maxY;
			}
		}
		
		/// <summary>
		/// A null target is ignored. The quality settings are applied on each call because the
		/// Graphics may be a new one every time.
		/// </summary>
		public void DrawInGraphics(Graphics Graphics)
		{
			if (Graphics!=null)
			{
				graphics=Graphics;
				graphics.SmoothingMode=SmoothingMode.HighQuality;
				graphics.InterpolationMode=InterpolationMode.HighQualityBilinear;
				graphics.TextRenderingHint=TextRenderingHint.AntiAliasGridFit;
				DrawAll();
			}
		}
		/// <summary>
		/// Nothing is drawn for a zero size or a null bitmap. The Graphics made here is disposed at
		/// the end, so the shared field holds a disposed object afterwards.
		/// </summary>
		public void DrawInBitMap(Bitmap BitMap)
		{
			if (imageWidth>0 && imageHeight>0 && BitMap!=null)
			{
				graphics=Graphics.FromImage(BitMap);
				graphics.Clear(Color.Transparent);
				DrawInGraphics(graphics);
				graphics.Dispose();
			}
		}
		/// <summary>
		/// Radii go clockwise from the top-left corner: r1 top-left, r2 top-right, r3 bottom-right,
		/// r4 bottom-left. Each corner is a Bezier whose control point sits on the sharp corner,
		/// and the last line returns to the start point.
		/// </summary>
		private GraphicsPath RoundRect(RectangleF r,float r1,float r2,float r3,float r4)
		{
			float x=r.X;
			float y=r.Y;
			float width=r.Width;
			float height=r.Height;
			
			//Создаём объект, умеющий рисовать скруглённый прямоугольник 
			GraphicsPath gp1 = new GraphicsPath ();
			gp1.AddBezier (
				x, y + r1,
				x, y,
				x + r1, y,
				x + r1, y);
			gp1.AddLine (x + r1, y, x + width - r2, y);
			gp1.AddBezier (
				x + width - r2, y,
				x + width, y,
				x + width, y + r2,
				x + width, y + r2);
			gp1.AddLine (x + width, y + r2, x + width, y + height - r3);
			gp1.AddBezier (
				x + width, y + height - r3,
				x + width, y + height,
				x + width - r3, y + height,
				x + width - r3, y + height);
			gp1.AddLine (x + width - r3, y + height, x + r4, y + height);
			gp1.AddBezier (
				x + r4, y + height,
				x, y + height,
				x, y + height - r4,
				x, y + height - r4);
			gp1.AddLine (x, y + height - r4, x, y + r1);
			
			return gp1;
		}
		
		private void DrawFrame()
		{
			// Outline first, then fill, so the translucent fill lies over the inner half of the
			// 2-pixel outline.
			using (GraphicsPath gp1=RoundRect(imageRectangleMax,8f,8f,8f,8f))
			{
				using (Pen pen=new Pen(Color.FromArgb(200,200,200,200),2f))
					graphics.DrawPath(pen, gp1);
				using (Pen pen=new Pen(Color.FromArgb(200,200,200,200)))
					graphics.DrawPath(pen, gp1);
				//Закрашиваем внутреннюю область
				graphics.FillPath(imageBrush, gp1);
			}
			// The inner frame, filled with BackColor, is the white card the axes and legend are
			// drawn on.
			using (GraphicsPath gp1=RoundRect(imageRectangleMin,4f,4f,4f,4f))
				using (SolidBrush sb1=new SolidBrush(backColor))
			{
				using (Pen pen=new Pen(Color.FromArgb(200,200,200,200),2f))
					graphics.DrawPath(pen, gp1);
				using (Pen pen=new Pen(Color.FromArgb(255,255,255,255)))
					graphics.DrawPath(pen, gp1);
				//Закрашиваем внутреннюю область
				graphics.FillPath(sb1, gp1);
			}
			using (Pen screenRectanglePen=new Pen(Color.FromArgb(20,255,0,0),0.1f))
			{
				using (Font font2=new Font("Calibri",6f,FontStyle.Bold))
				using (Font font3=new Font("Calibri",10f,FontStyle.Bold))
				using (Font font4=new Font("Calibri",10f,FontStyle.Bold))
				using (Font font5=new Font("Calibri",10f,FontStyle.Bold))
				{
				//Рисуем оси
				if (enableDrawAxes)
				using (Pen greenPen=new Pen(Color.FromArgb(100,0,0,50)))
				using (SolidBrush brushRed=new SolidBrush(Color.FromArgb(255,255,0,0)))
				using (SolidBrush brushTickLabel=new SolidBrush(Color.FromArgb(200,70,70,0)))
			    using (Pen blackPen=new Pen(Color.FromArgb(150,0,0,50),axesWidth))
				{
					blackPen.StartCap=LineCap.Square;
					blackPen.EndCap=LineCap.ArrowAnchor;
					// This local holds the x position of the vertical axis.
					int axisX=location_X0;
					// Screen Y grows downward, so the X axis sits location_Y0 pixels above the
					// bottom of the image.
					int screenCenterY=imageHeight-location_Y0;
					graphics.DrawLine(blackPen,
					     imageRectangleMin.X+locationImageX,screenCenterY,
					     imageRectangleMin.Right-locationImageX,screenCenterY);
					// Drawn from bottom to top so the arrow cap points up, as the X axis arrow
					// points right.
					graphics.DrawLine(blackPen,axisX,imageRectangleMin.Bottom-locationImageY,
					                  axisX,imageRectangleMin.Y+locationImageY);
					if (enableDrawAxesLabel)
					{
						if (labelX!=null)
							graphics.DrawString(labelX,font4,brushRed,imageRectangleMin.Right-locationImageX-16,screenCenterY+4);
						if (labelY!=null)
							graphics.DrawString(labelY,font4,brushRed,axisX+4,imageRectangleMin.Y+locationImageY);
						int countLine=12;
						int wight=imageRectangleMin.Right-location_X0-2*locationImageX;
						Pen pen=new Pen(Color.FromArgb(25,0,0,0),0.01f);
						// wight and countLine are both int, so the division truncates: 254/12
						// gives a step of 21 pixels, not 21.17.
						float step=wight/countLine;//метка еденицы
						if (enableDrawXLabel && maxX!=0f)
						for (int i=-(countLine-1);i<countLine;i++)
						{
							float tm=maxX/countLine*i;
							float posX=axisX+step*i;//x позиция метки
							if (posX>=locationImageX && i%2==0)
							{
								graphics.DrawString(tm.ToString("N1"),font2,brushTickLabel,posX,screenCenterY+4);
								graphics.DrawLine(pen,posX,screenCenterY,posX,screenCenterY+5);
							}
						}
						countLine=12;
						if (maxY!=0f)
						{
							step=(float)(screenCenterY-(imageRectangleMin.Y+locationImageY))/(float)countLine;//метка еденицы
							for (int i=-(countLine-1);i<countLine;i++)
							{
								// The sign is flipped because negative i lies above the axis on
								// screen and must show positive values.
								float tm=maxY/countLine*i*-1f;
								float posY=screenCenterY+step*i;//y позиция метки
								if (posY<screenRectangle.Bottom)
									if (tm!=0 && i%2==0)
								{
									graphics.DrawString(tm.ToString("N2"),font3,brushTickLabel,axisX-30,posY-10);
									graphics.DrawLine(pen,axisX-10,posY,imageRectangleMin.Right,posY);
								}
							}
						}
						pen.Dispose();
					}
					// Drawn only when axes are enabled, since this line sits inside that block.
					graphics.DrawRectangle(screenRectanglePen,screenRectangle);
				}
				
				if (graphicsObject.Count>0)
				{
					// Legend boxes start at x 10, 4 pixels down; a 3-letter name gives a 27-pixel
					// box and moves the next box to x 53.
					int legendX=10;
					if (enableDrawObjectName)
					{
						for (int i=0;i<graphicsObject.Count;i++)
						{
							string text=graphicsObject[i].Name;
							// Objects without a name get no box and do not shift the following
							// boxes.
							if (text!=null)
							{
								Rectangle rect=new Rectangle(legendX,4,6+text.Length*7,(int)font4.Size+10);
								using (SolidBrush br=new SolidBrush(Color.FromArgb(100,graphicsObject[i].BaseColor.R,graphicsObject[i].BaseColor.G,graphicsObject[i].BaseColor.B)))
									graphics.FillRectangle(br,rect);
								using (Pen pen=new Pen(Color.Black))
									graphics.DrawRectangle(pen,rect);
								using (SolidBrush br=new SolidBrush(Color.Black))
									graphics.DrawString(text,font5,br,legendX+2,6);
								legendX=legendX+12+text.Length*7+10;
							}
						}
					}
				}
				}
			}
		}
		#endregion
		
		#region Graphic data
		public float AxesWidth{
			set{axesWidth=value;}
			get{return axesWidth;}
		}
		public string LabelX{set{labelX=value;}get{return labelX;}}
		public string LabelY{set{labelY=value;}get{return labelY;}}
		public bool EnableDrawXLabel{set{enableDrawXLabel=value;}get{return enableDrawXLabel;}}
		public bool EnableDrawAxesLabel{set{enableDrawAxesLabel=value;}get{return enableDrawAxesLabel;}}
		public bool EnableDrawAxes{set{enableDrawAxes=value;}get{return enableDrawAxes;}}
		public bool EnableDrawObjectName{set{enableDrawObjectName=value;}get{return enableDrawObjectName;}}
		public Color BackColor{set{backColor=value;}get{return backColor;}}
		#endregion
		#region Object add
		public void ClearGraphicsObject()
		{
			graphicsObject.Clear();
		}
		/// <summary>
		/// The origin and plot rectangle are those current at the time of the add.
		/// </summary>
		public void AddGraphicsObject(BaseGraphic obj)
		{
			obj.LocationX=centerX;
			obj.LocationY=centerY;
			obj.ScreenRectange=screenRectangle;
			graphicsObject.Add(obj);
			SetSize();
		}
		#endregion
		#region Private data
		Graphics graphics;
		/// <summary>
		/// Margin in pixels between the inner frame and the plot area, used on each side and in the
		/// origin offset.
		/// </summary>
		int locationImageX=20;
		int locationImageY=20;
		int location_X0;
		int location_Y0;
		int centerX;
		int centerY;
		/// <summary>
		/// Filled by SetSize and kept after ClearGraphicsObject until the next add, so tick labels
		/// keep the old scale.
		/// </summary>
		float maxX;
		float maxY;
		string labelX;
		string labelY;
		
		int imageWidth=320;
		int imageHeight=240;
		Rectangle screenRectangle=new Rectangle();
		Rectangle imageRectangleMax;
		Rectangle imageRectangleMin;
		LinearGradientBrush imageBrush;
		
		float axesWidth=4f;
		bool enableDrawAxesLabel=true;
		bool enableDrawXLabel=true;
		bool enableDrawAxes=true;
		bool enableDrawObjectName=true;
		
		Color backColor=Color.FromArgb(255,255,255,255);
		
		float lastmaxX=0f;
		float lastmaxY=0f;
		List<BaseGraphic> graphicsObject=new List<BaseGraphic>();
		#endregion
		#region Image size
		/// <summary>
		/// centerY uses the same bottom-up flip as the X axis line, so objects and axes share one
		/// origin.
		/// </summary>
		private void SetSizeScreenRectangle()
		{
			centerX=location_X0;
			centerY=imageHeight-location_Y0;
			screenRectangle.X=imageRectangleMin.X+locationImageX;
			screenRectangle.Y=imageRectangleMin.Y+locationImageY;
			screenRectangle.Width=imageRectangleMin.Right-locationImageX-screenRectangle.X;
			screenRectangle.Height=imageRectangleMin.Bottom-locationImageY-screenRectangle.Y;
		}
		#endregion
	}
}
