/*
 * OpenGL view of a batch map inside a Windows Forms control. glDraw clears the frame, applies the
 * camera, replays the stored display lists, draws the net with drawNet, and saves an image when
 * saveIma is set before the buffers swap. initNet replaces the net with a new BatchSOM and redraws
 * it. drawNet places each neuron at its first two or three weights, links it to its grid
 * neighbours, and colours it by promUM once data is loaded and training has stopped.
 */
using System;
using System.Windows.Forms;
using CsGL.OpenGL;

using SOM.Util;
using SOM.NET;
using SOM.NET.Batch;
using SOM.Templates;

namespace SOM.gsl
{
    public class GSLUserBatchControl : SOM.Templates.GLUserBatchControl
    {
        #region member data
        private System.ComponentModel.Container components = null;
        #endregion
        #region constructor and destructor
        public GSLUserBatchControl()
        {
            InitializeComponent();
            
        }
        #endregion
        #region user code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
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
            // GSLUserBatchControl
            //
            this.Name = "GSLUserBatchControl";
            this.Size = new System.Drawing.Size(520, 504);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserControl_KeyDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UserControl_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UserControl_MouseDown);

        }
        #endregion

        protected override void OnSizeChanged(EventArgs e)
        {
            reshape(e);
        }



        public override void glDraw()
        {
            #region borra la escena
            if (blackColorOnBackground == true)
                OpenGL.glClearColor(0, 0, 0, 1.0f);
            else
                OpenGL.glClearColor(1, 1, 1, 1.0f);
            // Colour and depth are cleared before the matrix is reset and the camera applied, so
            // the lists and the net below are drawn in the camera's view.
            OpenGL.glClear(OpenGL.GL_COLOR_BUFFER_BIT | OpenGL.GL_DEPTH_BUFFER_BIT);

            OpenGL.glLoadIdentity();
            camera.Look();

            #endregion

            for (int ii = 0; ii < lists.Count; ii++)
                OpenGL.glCallList((uint)lists[ii]);

            if (net != null)
                drawNet();

            // Runs before SwapBuffer, while the new frame is still in the drawing buffer.
            if (saveIma)
                saveImage();

            this.Context.SwapBuffer();
        }

        #region net methods

        public void initNet(int ne, int ns, bool random, double size)
        {
            // Reuses the old net's somParameters so settings survive a rebuild; the first call
            // uses the constructor without parameters.
            if (net != null)
                net = new SOM.NET.Batch.BatchSOM(ne, ns, random, net.somParameters);
            else
                net = new SOM.NET.Batch.BatchSOM(ne, ns, random);
            glDraw();
        }
    
        public void initNet(int ne, int ns, bool random)
        {
            if (net != null)
                net = new SOM.NET.Batch.BatchSOM(ne, ns, random, net.somParameters);
            else
                net = new SOM.NET.Batch.BatchSOM(ne, ns, random);
            glDraw();
        }
        #endregion

        #region net drawning methods

        /// <summary>
        /// Records the grid as lines in the w[0], w[1] plane into a new display list that replaces
        /// the previous listSom; each neuron needs at least two weights.
        /// </summary>
        private void drawNet(SOM.NET.Net net)
        {
            uint list;
            list = this.Initlista();
            if (listSom != 0)
            {
                this.delLista(listSom);
            }

            listSom = list;

            for (int i = 0; i < net.ns; i++)
            {
                for (int j = 0; j < net.ns; j++)
                {
                    CVector p = new CVector((float)net.neurons[i][j].w[0], (float)net.neurons[i][j].w[1], 0);
                    if (i + 1 < net.ns)
                        drawLine(p, new CVector((float)net.neurons[i + 1][j].w[0], (float)net.neurons[i + 1][j].w[1], 0));

                    if (j + 1 < net.ns)
                        drawLine(p, new CVector((float)net.neurons[i][j + 1].w[0], (float)net.neurons[i][j + 1].w[1], 0));

                }
            }

            this.endLista(list); //End the list
        }

        private void drawNet()
        {
            glPointSize(3);

            // While training, the camera turns a little on each frame.
            if (training)
                camera.RotatePosition(0.02f, 0, 1, 0);//move the seccion

            // Despite its name, true means lines are drawn flat at z = 0. It turns false once a
            // neuron with three weights is seen, and later lines then use w[2].
            bool flag3d = true;
            if (X != null && training == false)
            {
                calculateProm();
            }

            // Maps promUM into 0..1 for drawGPoint: minUM 0.5, maxUM 2.5 and promUM 1.5 give 0.5.
            double vmin = net.minUM;
            double vmax = net.maxUM - net.minUM;

            // Walks ns by ns cells, so the drawing covers a square grid.
            for (int i = 0; i < net.ns; i++)
            {
                for (int j = 0; j < net.ns; j++)
                {
                    
                    CVector p = null;
                    if (net.neurons[i][j].w.Length == 3)
                    {
                        flag3d = false;
                        p = new CVector((float)net.neurons[i][j].w[0], (float)net.neurons[i][j].w[1], (float)net.neurons[i][j].w[2]);
                    }
                    else
                        p = new CVector((float)net.neurons[i][j].w[0], (float)net.neurons[i][j].w[1], 0);

					if (X != null && training == false)
                        drawGPoint(p, (float)((net.neurons[i][j].promUM - vmin) / vmax));
                    else
                        drawRPoint(p);

                    if (i + 1 < net.ns)
                        if (flag3d)
                            drawLine(p, new CVector((float)net.neurons[i + 1][j].w[0], (float)net.neurons[i + 1][j].w[1], 0));
                        else
                            drawLine(p, new CVector((float)net.neurons[i + 1][j].w[0], (float)net.neurons[i + 1][j].w[1], (float)net.neurons[i + 1][j].w[2]));

                    if (j + 1 < net.ns)
                        if (flag3d)
                            drawLine(p, new CVector((float)net.neurons[i][j + 1].w[0], (float)net.neurons[i][j + 1].w[1], 0));
                        else
                            drawLine(p, new CVector((float)net.neurons[i][j + 1].w[0], (float)net.neurons[i][j + 1].w[1], (float)net.neurons[i][j + 1].w[2]));
                }
            }
            // Net points are drawn at size 3, and size 2 is restored for other drawing.
            glPointSize(2);
        }
        #endregion
    }
}
