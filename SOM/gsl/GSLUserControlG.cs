using System;
using System.Drawing;
using CsGL.OpenGL;
using System.Windows;
using System.Windows.Forms;


using SOM;
using SOM.Util;
using SOM.NET;
using SOM.gsl;
using SOM.Templates;





namespace SOM.gsl
{
	/// <summary>
	/// Summary description for GSLUserControlG.
	/// </summary>
	public class GSLUserControlG : SOM.Templates.GLUserControl
	{

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public GSLUserControlG()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		#region Clean up any resources being used.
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// GSLUserControlG
			// 
			this.Name = "GSLUserControlG";
			this.Size = new System.Drawing.Size(552, 552);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserControl_KeyDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UserControl_MouseMove);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UserControl_MouseDown);

		}
		#endregion

		#region Metodos de dibujo
		protected override void OnSizeChanged(EventArgs e)
		{
			reshape(e);
		}	

		public override void glDraw()
		{
		
			if(this.blackColorOnBackground)
				OpenGL.glClearColor(0,0, 0,1);
			else
				OpenGL.glClearColor(1,1, 1,1);

			OpenGL.glClear(OpenGL.GL_COLOR_BUFFER_BIT | OpenGL.GL_DEPTH_BUFFER_BIT);//clear values of depth & color
			OpenGL.glLoadIdentity();//Reset The Matrix
		
			camera.Look();
			OpenGL.glPointSize(4);
			// Replays every stored display list in order on each frame; drawing is only recorded
			// once, when a list is built.
			for(int i=0;i<lists.Count;i++)
			{
			

				OpenGL.glCallList((uint)lists[i]);	//call the list just created
				
			}			
			if(net!=null)
				this.drawFeatures();
			
		
			OpenGL.glTranslated(-3,0,0);
			OpenGL.glScaled(0.04 ,0.04, 0.04);
			this.myFont.DrawString("");

			// The frame is shown only when the buffers are swapped, so saveImage, which reads the
			// front buffer, sees the previous complete frame.
			Context.SwapBuffer();		// Swap Buffers (Double Buffering)
		}

			
		public void initNet(int ne,int ns,bool random)
		{
			
			net=new Net(ne,ns,random,true);
			this.drawNet();
			this.glDraw();
			
		}

		private void drawNet(Net net)
		{
			uint oldLista=this.Initlista();
			// The new list is opened before the old one is deleted, so the old id is free to be
			// deleted and the new id is not taken by it.
			if(listSom!=0)
				this.delLista(listSom);
			listSom = oldLista;
			for(int i=0;i<net.ns;i++)
			{
				for(int j=0; j< net.ns;j++)
				{
					{
						CVector v= new CVector((float)(net.neurons[i][j].w[0]),(float)net.neurons[i][j].w[1],0);
						if(i+1<net.ns)
							this.drawLine(v,new CVector((float)(net.neurons[i+1][j].w[0]),(float)net.neurons[i+1][j].w[1],0));
						if(j+1<net.ns)
							this.drawLine(v,new CVector((float)(net.neurons[i][j+1].w[0]),(float)net.neurons[i][j+1].w[1],0));
					}
				}
			}

			this.endLista(oldLista);
		}
		private void drawNet()
		{
			uint oldLista=this.Initlista();
			if(listSom!=0)
				this.delLista(listSom);
			listSom = oldLista;
			// Places the grid in the range -7.5..7.5 on each axis; with ns=10 the spacing is 1.5
			// and neuron 0 sits at -7.5.
			float num=15.0f/net.ns;
			for(int i=0;i<net.ns;i++)
				for(int j=0; j< net.ns;j++)
				{

					CVector v=new CVector(net.neurons[i][j].ia*num-7.5f,net.neurons[i][j].ja*num-7.5f,0);

					this.drawGPoint(v);

				}
		

			this.endLista(oldLista);
		}
		/// <summary>
		/// Draws the som in function of a winner neuron by calling drawPlaneAc(x,y) to each
		/// plane of 4 neurons (neuron actual,neuron to the right,neuron to de down and the neuron to 
		/// the down and the right.
		/// </summary>
		/// <param name="win">The reference neuron</param>
		public  void drawNet(Neuron win)
		{

			uint oldLista=this.Initlista();
			if(listSom!=0)
				this.delLista(listSom);
			listSom = oldLista;
			float maxValue=(float)getMasAlejado(win);
			// Despite its name this is the grid spacing, not a colour.
			float sumColor=15.0f/net.ns;//size of the space where the net is (-7.5,7.5 in axis) 
			if(points)//to draw as point instead of the colored quads
			{
				for(int i=0;i<net.ns;i++)
					for(int j=0; j< net.ns;j++)
					{

						CVector v=new CVector(net.neurons[i][j].ia*sumColor-7.5f,net.neurons[i][j].ja*sumColor-7.5f,0);
						if(prof)
							this.drawGPointZ(v,(float)(net.neurons[i][j].activacion-win.activacion)/maxValue);
						else
							this.drawGPoint(v,(float)(net.neurons[i][j].activacion-win.activacion)/maxValue);

					}
			}
			else
			{
				// Each quad uses neuron (i,j) and its right and lower neighbours, so the loop
				// stops one short of the last row and column.
				for(int i=0;i<net.ns-1;i++)
					for(int j=0; j< net.ns-1;j++)
						this.drawPlaneAc(i,j,win);

			}
			this.endLista(oldLista);
			// Frequencies and means are refreshed after the list is closed, so the map that was
			// just drawn used the earlier values.
			this.calculateFrec();//this is to update the value of frecuency
			this.calculateProm();//this is to update media value of weights
		}

		/// <summary>
		/// To draw in the form of matrix U 
		/// </summary>
		public void drawNetU()
		{

			uint oldLista=this.Initlista();
			if(listSom!=0)
				this.delLista(listSom);
			listSom = oldLista;
			this.calculateFrec();//this is to update the value of frecuency
			this.calculateProm();//this is to update media value of weights


		
			float sumColor=15.0f/net.ns;//size of the space where the net is (-7.5,7.5 in axis) 

			for(int i=0;i<net.ns-1;i++)
				for(int j=0; j< net.ns-1;j++)
				{
	
					float x=net.neurons[i][j].ia*sumColor-7.5f;
					float y=net.neurons[i][j].ja*sumColor-7.5f;
					// If maxFrec is 0, this division gives NaN or infinity.
					CVector v=new CVector(x,y,(float)net.neurons[i][j].Asociatedfeatures.Count/(float)(net.maxFrec));
					if(frec)
						this.drawPlaneFrec(i,j);
					else
						this.drawPlaneUM(i,j);

				}
		this.endLista(oldLista);

		}
		
		/// <summary>
		/// dibuja todos los features y los asocia a la neurona que es mas cercana
		/// </summary>
		public void drawFeatures()
		{
			
		
				float sumColor=15.0f/net.ns;//tamaño del espacio donde viven las neuronas 
			
					for(int i=0;i<net.ns;i++)
						for(int j=0; j< net.ns;j++)
						{

							float x=net.neurons[i][j].ia*sumColor-7.5f;
							float y=net.neurons[i][j].ja*sumColor-7.5f;

							CVector v=new CVector(x,y,0);
							// Only the first sample of each non-empty set is written as a label.
							if(net.neurons[i][j].Asociatedfeatures.Count > 0)

								this.drawString(v,net.neurons[i][j].Asociatedfeatures[0].ToString(),0.04);
						}
				
		}
	
		
		#endregion
		

	}
}
