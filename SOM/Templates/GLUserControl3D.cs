/*
 * Provides an OpenGL control for viewing a map in 3D, with a camera, drawing helpers and
 * bookkeeping for compiled display lists. InitGLContext sets smooth shading and depth testing, and
 * reshape rebuilds the perspective projection whenever the size changes. Mouse down stores a
 * position that mouse move uses to turn the left-drag distance into camera rotations, and keys
 * move, strafe or rotate the camera; each input handler ends with Refresh. Geometry is recorded
 * between Initlista and endLista, and the resulting names are kept in lists. glDraw draws nothing
 * here, so a derived control has to replay those lists itself.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using CsGL.OpenGL;
using SOM.Util;
using SOM.NET;
using Point = SOM.Util.Point;

namespace SOM.Templates
{
	/// <summary>
	/// Summary description for GLUserControl3D.
	/// </summary>
	public class GLUserControl3D : CsGL.OpenGL.OpenGLControl
	{
			
		/// <summary>
		/// Holds the uint names of the compiled display lists, in the order endLista added them;
		/// delLista removes a name by value.
		/// </summary>
		public ArrayList lists = new ArrayList();
		public int iter;
		public double[][] X;
		public Net3d net;
		public Camera camera;
		/// <summary>
		/// Set by a left-button mouse down; a left-button move must follow it, since the move reads
		/// this point.
		/// </summary>
		public Point lastMousePosition;
		/// <summary>
		/// Name of the display list that holds the current map drawing; zero means none has been
		/// built yet.
		/// </summary>
		public uint listSom;			
		public bool training = false;
		public int numListas;
		/// <summary>
		/// Number placed in the next automatic image file name; it starts at 0, so the first file
		/// is image0.jpg.
		/// </summary>
		public int images = 0;
		public bool saveIma;
		public bool video;
		public bool prof = true;
		private GDITextureFont myFont;
		public bool frec = false;		
		public bool blackColorOnBackground = true;
	
		private System.ComponentModel.Container components = null;


		
		#region Constructores y destructor

		public GLUserControl3D()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			camera= new Camera();
			// Font used by drawLabel to render neuron names inside the scene.
			myFont = new GDITextureFont(new Font("Arial", 7.8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
		

		}

		#endregion

		#region Metodos de limpieza de recursos
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// GLUserControl3D
			// 
			this.Name = "GLUserControl3D";
			this.Size = new System.Drawing.Size(504, 488);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserControl_KeyDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UserControl_MouseMove);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UserControl_MouseDown);

		}
		#endregion

		#region OpenGL Drawing and Setup

		/// <summary>
		/// GL_LEQUAL also lets a fragment at exactly the stored depth pass, so shapes drawn again
		/// at the same depth still appear.
		/// </summary>
		protected override void InitGLContext()
		{
			OpenGL.glShadeModel(OpenGL.GL_SMOOTH);						// Enable Smooth Shading
			OpenGL.glClearDepth(1.0f);									// Depth Buffer Setup
			OpenGL.glEnable(OpenGL.GL_DEPTH_TEST);						// Enable Depth Buffer
			OpenGL.glDepthFunc(OpenGL.GL_LEQUAL);						// The Type Of Depth Test To Do
			OpenGL.glHint(OpenGL.GL_PERSPECTIVE_CORRECTION_HINT, OpenGL.GL_NICEST);	// Really Nice Perspective Calculations
			OpenGL.glPointSize(2.0f);
		
		}
		/// <summary>
		/// Resets the camera, applies its view at once and repaints, so the new position is visible
		/// immediately.
		/// </summary>
		public void initialsCameraValues()
		{	camera.initialsValues();
		
			camera.Look();
			this.Refresh();
		}
		public override void glDraw()
		{
			
		}
			
		public void saveImage()
		{
			byte[] imageData = new byte[Width*Height*3];
			// Reads the front buffer, so the picture is whatever was last swapped onto the screen,
			// not a frame still being drawn. Rows are packed without padding, as the buffer is
			// sized.
			OpenGL.glReadBuffer(OpenGL.GL_FRONT);
			// Alignment 1 keeps each row exactly 3*Width bytes, which is what the buffer size and
			// the index math below assume.
			OpenGL.glPixelStorei(OpenGL.GL_PACK_ALIGNMENT, 1);
			GL.glReadPixels(0,0,Width,Height,OpenGL.GL_RGB,OpenGL.GL_UNSIGNED_BYTE,imageData);
			Graphics graphics = CreateGraphics();
			Bitmap bmp = new Bitmap(Width, Height,graphics);
			graphics.Dispose();
			for (int y = Height-1; y >= 0; --y)
			{
				for (int x = 0; x < Width; ++x)
				{
					// Pixel (x,y) starts at byte 3*y*Width+3*x; for a width of 504, pixel (2,1)
					// starts at byte 1518.
					bmp.SetPixel(x,y,Color.FromArgb(imageData[3*y*Width+3*x],imageData[3*y*Width+3*x+1],
						imageData[3*y*Width+3*x+2]));
				}
			}
			// glReadPixels stores the bottom row first, so this vertical flip puts the top row of
			// the screen at the top of the image.
			bmp.RotateFlip(RotateFlipType.Rotate180FlipX);
			// Each call writes a new JPEG and then increments the counter, so earlier files keep
			// their names.
			bmp.Save("image"+images+".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
			bmp.Dispose();
			images++;
		}
		/// <summary>
		/// Same capture as the method above, but the file name is used exactly as given and the
		/// counter is not changed.
		/// </summary>
		public void saveImage(string fileName)
		{
	

			byte[] imageData = new byte[Width*Height*3];
			OpenGL.glReadBuffer(OpenGL.GL_FRONT);
			OpenGL.glPixelStorei(OpenGL.GL_PACK_ALIGNMENT, 1);
			GL.glReadPixels(0,0,Width,Height,OpenGL.GL_RGB,OpenGL.GL_UNSIGNED_BYTE,imageData);
			Graphics graphics = CreateGraphics();
			Bitmap bmp = new Bitmap(Width, Height,graphics);
			graphics.Dispose();
			for (int y = 0; y < Height; ++y)
			{
				for (int x = 0; x < Width; ++x)
				{
					bmp.SetPixel(x,y,Color.FromArgb(imageData[3*y*Width+3*x],imageData[3*y*Width+3*x+1],
						imageData[3*y*Width+3*x+2]));
				}
			}
			bmp.RotateFlip(RotateFlipType.Rotate180FlipX);
			bmp.Save(fileName);
			bmp.Dispose();
		}
		public uint Initlista()
		{
			// Asks for one display-list name, which delLista frees; the list stays open until
			// endLista is called, so every GL call made in between is recorded into it.
			uint oldLista =OpenGL.glGenLists(1);
			OpenGL.glNewList(oldLista,OpenGL.GL_COMPILE);	//take all commands and add them to the list 
			return oldLista;
		}
		public void endLista(uint graList)
		{ 
			// Closes the list that Initlista opened; call it exactly once for each Initlista
			// before any other list is started.
			OpenGL.glEndList();
			// The name is stored here and counted, so code that replays lists can reach it.
			lists.Add(graList);
			 numListas++;
		}
		public void delLista(uint list_)
		{ 
			// Frees the GL list, removes it from lists and decrements the count, keeping both in
			// step with endLista.
			OpenGL.glDeleteLists(list_,1);
			lists.Remove(list_);
			numListas--;
			 
		}
		#endregion

		#region Métodos de dibujo

		private void translate(float x,float y, float z)
		{
			OpenGL.glTranslatef(0.0f,0.0f,-6.0f);
		}
		private void changeScale(float x,float y, float z)
		{

			OpenGL.glScalef(x,y,z);	
		}

		/// <summary>
		/// Draws the x axis in green and the y axis in red, each running from -size to size through
		/// the origin.
		/// </summary>
		public void drawEjes(float size)
		{
			OpenGL.glBegin(OpenGL.GL_LINES);
			OpenGL.glColor3f(0,1,0);

			OpenGL.glVertex3f(-size,0,0);

			OpenGL.glVertex3f(size,0,0);
			OpenGL.glColor3f(1,0,0);
			OpenGL.glVertex3f(0,-size,0);
			OpenGL.glVertex3f(0,size,0);

			OpenGL.glEnd();

		}
		/// <summary>
		/// Same as drawEjes, plus a blue z axis.
		/// </summary>
		public void drawEjes3(float size)
		{
			OpenGL.glBegin(OpenGL.GL_LINES);
			OpenGL.glColor3f(0,1,0);

			OpenGL.glVertex3f(-size,0,0);

			OpenGL.glVertex3f(size,0,0);
			OpenGL.glColor3f(1,0,0);
			OpenGL.glVertex3f(0,-size,0);
			OpenGL.glVertex3f(0,size,0);
			OpenGL.glColor3f(0,0,1);
			OpenGL.glVertex3f(0,0,-size);
			OpenGL.glVertex3f(0,0,size);
			OpenGL.glEnd();

		}
		
		public void drawPoint(CVector v)
		{

			// Green points are used on a black background and blue points otherwise.
			if (blackColorOnBackground)
			{
				OpenGL.glColor3f(0,1,0);

				OpenGL.glBegin(OpenGL.GL_POINTS);
				OpenGL.glVertex3f(v.x,v.y,v.z);
				OpenGL.glEnd();
			}
			else
			{
				this.drawBPoint(v);
			}

		}
		public void drawPoint(CVector v,Color color)
		{
			OpenGL.glColor3ub(color.R,color.G,color.B);
			OpenGL.glBegin(OpenGL.GL_POINTS);
			OpenGL.glVertex3f(v.x,v.y,v.z);
			OpenGL.glEnd();
		}
		public void drawGPoint(CVector v)
		{
			
			OpenGL.glColor3f(0,1,0);
			OpenGL.glBegin(OpenGL.GL_POINTS);
			OpenGL.glVertex3f(v.x,v.y,v.z);
			OpenGL.glEnd();
		}
		public void drawRPoint(CVector v)
		{
			
			OpenGL.glColor3f(1,0,0);
			OpenGL.glBegin(OpenGL.GL_POINTS);
			OpenGL.glVertex3f(v.x,v.y,v.z);
			OpenGL.glEnd();
		}
		public void drawBPoint(CVector v)
		{

			OpenGL.glColor3f(0,0,1);
			OpenGL.glBegin(OpenGL.GL_POINTS);
			OpenGL.glVertex3f(v.x,v.y,v.z);
			OpenGL.glEnd();
		}
		/// <summary>
		/// A zero sumColor gives blue; otherwise red stays full and green falls, so 0.25 gives (1,
		/// 0.75, 0).
		/// </summary>
		public void drawAPoint(CVector v, float sumColor)
		{
			if (sumColor==0.0)
				OpenGL.glColor3f(0,0,1);
			else
				OpenGL.glColor3f(1,1-sumColor,0);
			OpenGL.glBegin(OpenGL.GL_POINTS);
			OpenGL.glVertex3f(v.x,v.y,v.z);
			OpenGL.glEnd();
		}
		/// <summary>
		/// A zero sumColor gives blue; otherwise the color blends from red to green, so 0.25 gives
		/// (0.75, 0.25, 0).
		/// </summary>
		public void drawGPoint(CVector v, float sumColor)
		{
			if (sumColor==0.0)
				OpenGL.glColor3f(0,0,1);
			else
				OpenGL.glColor3f(1-sumColor,0+sumColor,0);
			OpenGL.glBegin(OpenGL.GL_POINTS);
			OpenGL.glVertex3f(v.x,v.y,v.z);
			OpenGL.glEnd();
		}
		
		public void drawLine(CVector v1,CVector v2)
		{
			OpenGL.glBegin(OpenGL.GL_LINES);
			if (blackColorOnBackground)
				OpenGL.glColor3f(1.0f,1.0f,1.0f);
			else
				OpenGL.glColor3f(0.0f,0.0f,0.0f);					
			OpenGL.glVertex3f(v1.x,v1.y,v1.z);
			OpenGL.glVertex3f(v2.x,v2.y,v2.z);
			OpenGL.glEnd();

		}
		public void drawLine(CVector v1,CVector v2,Color color)
		{
			OpenGL.glBegin(OpenGL.GL_LINES);
			OpenGL.glColor3ub(color.R,color.G,color.B);
			OpenGL.glVertex3f(v1.x,v1.y,v1.z);
			OpenGL.glVertex3f(v2.x,v2.y,v2.z);
			
			OpenGL.glEnd();
		}
		/// <summary>
		/// With smooth shading set in InitGLContext, setting a color before each vertex fades the
		/// line from color1 to color2.
		/// </summary>
		public void drawLine(CVector v1,CVector v2,Color color1,Color color2)
		{

			OpenGL.glBegin(OpenGL.GL_LINES);


			OpenGL.glColor3ub(color1.R,color1.G,color1.B);

			OpenGL.glVertex3f(v1.x,v1.y,v1.z);
		
			OpenGL.glColor3ub(color2.R,color2.G,color2.B);
		
			OpenGL.glVertex3f(v2.x,v2.y,v2.z);

			OpenGL.glEnd();
		}
		/// <summary>
		/// The depth equals twice sumColor, so a value of 0.5 lifts the point to z = 1; zero stays
		/// red on the plane.
		/// </summary>
		public void drawGPointZ(CVector v, float sumColor)
		{
			if (sumColor==0.0)
				OpenGL.glColor3f(1,0,0);
			else
				OpenGL.glColor3f(1-sumColor,0+sumColor,0);
			OpenGL.glBegin(OpenGL.GL_POINTS);
			OpenGL.glVertex3f(v.x,v.y,sumColor*2);
			OpenGL.glEnd();
		}
		#endregion
		#region Métodos para la manipulación de la cámara
		
		protected override void OnSizeChanged(EventArgs e)
		{reshape(e);
		}	
		public void reshape(EventArgs e)
		{
			// Runs the base size handling first, so the base control reacts to the new size before
			// the projection is rebuilt.
			base.OnSizeChanged(e);
			
			Size ts =this.Size;
			// A control resized to zero height is taken as one pixel high, so the ratio stays finite.
			if (ts.Height == 0)
				ts.Height = 1;
			// For the designer size of 504 by 488 the ratio is about 1.033.
			double aspectRatio = (double) ts.Width/(double) ts.Height ;
			OpenGL.glMatrixMode(OpenGL.GL_PROJECTION);		// Select The Projection Prespective
			OpenGL.glLoadIdentity();						// Reset The Projection Matrix
			// Uses a 45 degree vertical field of view; anything nearer than 0.1 or farther than
			// 100 is clipped.
			GLU.gluPerspective(45.0f,aspectRatio,0.1f,100.0f);	// Set Our Perspective
			OpenGL.glMatrixMode(OpenGL.GL_MODELVIEW);

			OpenGL.glLoadIdentity();
		}
		
		public void UserControl_MouseMove(object sender, MouseEventArgs e)
		{

			Point mousePosition=new Point(e.X,e.Y,0);//lo necesitamos para el Move
			if ((e.Button.Equals(MouseButtons.Left)))
			{

				float xDirection =0;
				float yDirection =0;
				// The drag distance is scaled down by 1000, so moving 50 pixels left turns the
				// camera by 0.05 about the y axis.
				xDirection+=(lastMousePosition.x-mousePosition.x)/1000.0f;
				yDirection+=(lastMousePosition.y-mousePosition.y)/1000.0f;
				// The vertical drag is applied twice, negated about x and as given about z.
				camera.RotatePosition(-yDirection,1,0,0);
				camera.RotatePosition(xDirection,0,1,0);
				camera.RotatePosition(yDirection,0,0,1);
				lastMousePosition=mousePosition;
				
			}
			
			// Repaints on every move, even when no button is held.
			Refresh();
				

		}
		public void UserControl_KeyDown(object sender, KeyEventArgs e)
		{
			
			// The strafe vector is rebuilt from the current view direction and up vector, so
			// sideways moves follow the camera's present orientation.
			camera.m_vStrafe=CVector.Normalize(CVector.Cross(camera.m_vView-camera.m_vPosition,camera.m_vUpVector));
			// Each key press moves the camera 0.2 units forward, backward or sideways.
			float speed=0.2f;
			if (e.KeyCode.Equals(Keys.Up) || e.KeyCode.Equals(Keys.W) )
				camera.MoveCamera(speed);
			if (e.KeyCode.Equals(Keys.Down) || e.KeyCode.Equals(Keys.S) )
				camera.MoveCamera(-speed);

			if (e.KeyCode.Equals(Keys.Left)  || e.KeyCode.Equals(Keys.A) )
				camera.StrafeCamera(speed);

				
			if (e.KeyCode.Equals(Keys.Right) || e.KeyCode.Equals(Keys.D))
				camera.StrafeCamera(-speed);

			if (e.KeyCode.Equals(Keys.X))
			{
				camera.RotatePosition(0.02f,1,0,0);
		
				
			}
			if (e.KeyCode.Equals(Keys.Y))
			{
				camera.RotatePosition(0.02f,0,1,0);


			}
			if (e.KeyCode.Equals(Keys.Z))
			{
				// A failed rotation about z is shown in a message box instead of escaping the key
				// handler.
				try{
				camera.RotatePosition(0.02f,0,0,1);
				}
				catch(Exception e2){System.Windows.Forms.MessageBox.Show(e2.Message + " \n " + e2.StackTrace);}
			}


			Refresh();
		}
		
		public void UserControl_MouseDown(object sender, MouseEventArgs e)
		{
		
			if ((e.Button.Equals(MouseButtons.Left) ))
		
			{
					lastMousePosition=new Point(e.X,e.Y,0);//lo necesitamos para el Move

			}
		}
		
		#endregion
		private void drawLabel(Neuron n, float x,float y)
		{
			
			// Moves to the label position and shrinks the text to 0.08 scale before drawing, then
			// moves back by the same offset.
			OpenGL.glTranslated(x,y,0);
			OpenGL.glScaled(0.08,0.08,0.08);
			myFont.DrawString(n.name);
			OpenGL.glTranslated(-x,-y,0);
			OpenGL.glScaled(1,1,1);

		}
	}
}
