/*
 * Hosts a GSL drawing surface with a toolbar and status bar for building, training and inspecting
 * a self-organizing map over a set of data points. Data arrives through setPoints or the Data
 * property, and the same array is given to the drawing control and the trainer. The points are
 * drawn once into a display list, and the 2D/3D menu is set to match. init must run before any
 * training button does anything: it builds the net on the drawing control, replaces the trainer
 * with a basic or batch one according to the Type menu, and relinks it. Each training action goes
 * through validateContext and then preparTrain, which reads the iteration, repaint and k-means
 * counts from the toolbar text boxes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using SOMComponets.gsl;
using SOMComponets.Util;
using SOMComponets.Configuration;
using SOMComponets.NET;
using SOMComponets.NET.memoryManager;
using LabSOM2D.Frm;

using SOMComponets.Templates;
using LabSOM2D.Properties;
using SOMComponets.NET.VoronoiNet;

namespace LabSOM2D.Ctrl {
	/// <summary>
	/// Descripción breve de crtlSOM2D.
	/// </summary>
	public partial class crtlSOM2D : System.Windows.Forms.UserControl {

		#region Atributos privados
		/// <summary>
		/// Id of the display list holding the drawn data points. 0 means nothing has been drawn
		/// yet, so drawPoints has no old list to delete.
		/// </summary>
		private uint listPoints = 0;
		/// <summary>
		/// Data samples, one row per point and one column per dimension. init and the setters pass
		/// this same array to gslUserControl and somTrainer.
		/// </summary>
		private double[][] X;
		/// <summary>
		/// Repaint interval read from toolStripTextBoxSamplesToRepaint before each step;
		/// preparTrain passes it to the trainer.
		/// </summary>
		private int samples;

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripTextBox toolStripTextBoxNS;
		private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtonNE;
		private System.Windows.Forms.ToolStripMenuItem nE2DToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem nE3DToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButtonInit;
		private System.Windows.Forms.ToolStripButton toolStripButtonParameters;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripTextBox toolStripTextBoxIter;
		private System.Windows.Forms.ToolStripButton toolStripButtonTrain;
		private System.Windows.Forms.ToolStripButton toolStripButtonStepAll;
		private System.Windows.Forms.ToolStripButton toolStripButtonStepSome;
		private SOMComponets.gsl.GSLUserControl gslUserControl;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButtonMix;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripSOM;
		private System.Windows.Forms.ToolStripMenuItem blackWhiteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem rGBModeToolStripMenuItem;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonNS;
		private System.Windows.Forms.ToolStripMenuItem randomToolStripMenuItem;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripMenuItem threadToolStripMenuItem;
		private System.Windows.Forms.StatusStrip statusStrip2;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelBatch;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelBatchIteration;
		private System.Windows.Forms.ToolStripMenuItem repaintEveryToolStripMenuItem;
		private System.Windows.Forms.ToolStripTextBox toolStripTextBoxSamplesToRepaint;
		private System.Windows.Forms.ToolStripMenuItem rotateDuringTrainingToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
		private System.Windows.Forms.ToolStripMenuItem basicSOMToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem batchSOMToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem kMeansToolStripMenuItem;
		private System.Windows.Forms.ToolStripTextBox toolStripTextBoxIterOfKMeans;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxMultiSOMLevelSelector;
		private System.Windows.Forms.ToolStripTextBox toolStripTextBoxLevels;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripTextBox toolStripTextBoxPower;
		/// <summary>
		/// Built by the MultiSOM button; the level selector reads its maps list to choose which net
		/// is displayed.
		/// </summary>
		SOMComponets.NET.MultiSOM.MultiSOM multiSOM;
		#endregion

		#region Atributos del diseñador
		/// <summary> 
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Default trainer until init replaces it. It has no drawing control linked until init or
		/// linkSOMTrainerWithControls runs.
		/// </summary>
		private SOMTrainer somTrainer = new SOMTrainer();

		#endregion

		#region constructor
		public crtlSOM2D() {
			// Necesario para admitir el Diseñador de Windows Forms
			InitializeComponent();
			// Only the status label is attached here; the drawing control is linked later by
			// linkSOMTrainerWithControls.
			somTrainer.setToolLabels(toolStripStatusLabelBatchIteration);
		}
		#endregion

		#region métodos públicos

		/// <summary>
		/// Sets the same array on the drawing control and the trainer, redraws the points and sets
		/// the 2D/3D menu from the column count. X must be non-null here, because drawPoints reads
		/// X.Length.
		/// </summary>
		public void setPoints(double[][] puntos) {
			X = puntos;
			gslUserControl.X = puntos;
			somTrainer.X = puntos;

			drawPoints();
			sincronizeNE();
		}

		/// <summary>
		/// Returns the trainer's own VQE list, so the list belongs to whichever trainer init or
		/// setSOMTrainer installed last.
		/// </summary>
		public ArrayList getVQE() {
			return somTrainer.VQE;
		}

		/// <summary>
		/// Get the net of the control
		/// </summary>
		/// <returns></returns>
		public Net getNet() {
			return gslUserControl.net;
		}

		/// <summary>
		/// get the net of the control
		/// </summary>
		public Net SOMNet {
			get {
				return gslUserControl.net;
			}
			set {
				// Only swaps the net shown by the drawing control; callers such as the level
				// selector call Refresh themselves.
				gslUserControl.net = value;
			}
		}


		/// <summary>
		/// Same as the SOMNet setter, without a redraw.
		/// </summary>
		public void setNet(Net net_) {
			gslUserControl.net = net_;
		}

		public double[][] Data {
			get {
				return X;
			}
			set {
				// Unlike setPoints, this accepts null: the references are cleared, but drawing and
				// menu sync are skipped, so the old point display list stays on screen.
				X = value;
				gslUserControl.X = value;

				somTrainer.X = value;
				if (value != null) {
					drawPoints();
					sincronizeNE();
				}
			}
		}

		/// <summary>
		/// set a som trainer
		/// </summary>
		/// <param name="SOMTrainer_"></param>
		public void setSOMTrainer(SOMTrainer SOMTrainer_) {
			// Does not attach the drawing control, the label or the data; call
			// linkSOMTrainerWithControls and set X on the trainer afterwards. The next init
			// discards this trainer.
			somTrainer = SOMTrainer_;
		}

		public SOMTrainer SOMTrainer {
			get {
				return somTrainer;
			}
		}

		/// <summary>
		/// Link the som trainer with the properties suchs the gsl control and the tool strip status label.
		/// </summary>
		public void linkSOMTrainerWithControls() {
			// Points the trainer at the drawing control and the batch-iteration label so training
			// can redraw and report progress.
			somTrainer.gslUserControl = gslUserControl;
			somTrainer.setToolLabels(toolStripStatusLabelBatchIteration);
		}

		#endregion

		#region métodos privados
		/// <summary>
		/// Checks three things in order (data loaded, net built, dimensions equal) and shows a
		/// warning for the first one that fails. For example, 3-column data with a net whose ne is
		/// 2 gives the mismatch warning. Only the first row's length is compared.
		/// </summary>
		private bool validateContext() {
			if (X != null) {
				if (gslUserControl.net != null) {
					if (gslUserControl.net.ne == X[0].Length) {
						return true;
					} else {
						MessageBox.Show("The dimension of reference vectors and the data does not correspond", "Validating",
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
				} else {
					MessageBox.Show("The net have not been initialized", "Validating",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
			} else {
				MessageBox.Show("There is not data loaded", "Validating",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
		}

		/// <summary>
		/// Deletes the previous list first so lists do not build up. It then records every point
		/// between Initlista and endLista, refreshes, and keeps the new id for the next call.
		/// </summary>
		private void drawPoints() {
			if (listPoints != 0) {
				gslUserControl.delLista(listPoints);
			}
			uint lista_ = gslUserControl.Initlista();
			for (int i = 0; i < X.Length; i++) {
				CVector c = new CVector(X[i]);
				gslUserControl.drawPoint(c);
			}
			gslUserControl.endLista(lista_);
			gslUserControl.Refresh();
			listPoints = lista_;
		}
		#endregion

		#region Código generado por el Diseñador de Windows Forms
		/// <summary> 
		/// Clean the resources used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(crtlSOM2D));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripSplitButtonNE = new System.Windows.Forms.ToolStripSplitButton();
			this.nE2DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nE3DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButtonNS = new System.Windows.Forms.ToolStripDropDownButton();
			this.randomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripTextBoxNS = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
			this.basicSOMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.batchSOMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButtonInit = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonParameters = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.threadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.repaintEveryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripTextBoxSamplesToRepaint = new System.Windows.Forms.ToolStripTextBox();
			this.rotateDuringTrainingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.kMeansToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripTextBoxIterOfKMeans = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripButtonTrain = new System.Windows.Forms.ToolStripButton();
			this.toolStripTextBoxIter = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripButtonStepAll = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonStepSome = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonMix = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripTextBoxLevels = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripComboBoxMultiSOMLevelSelector = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripTextBoxPower = new System.Windows.Forms.ToolStripTextBox();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.contextMenuStripSOM = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.blackWhiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rGBModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip2 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabelBatch = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelBatchIteration = new System.Windows.Forms.ToolStripStatusLabel();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.gslUserControl = new SOMComponets.gsl.GSLUserControl();
			this.toolStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.contextMenuStripSOM.SuspendLayout();
			this.statusStrip2.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButtonNE,
            this.toolStripDropDownButtonNS,
            this.toolStripTextBoxNS,
            this.toolStripSplitButton1,
            this.toolStripButtonInit,
            this.toolStripButtonParameters,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1,
            this.toolStripButtonTrain,
            this.toolStripTextBoxIter,
            this.toolStripButtonStepAll,
            this.toolStripButtonStepSome,
            this.toolStripSeparator2,
            this.toolStripButtonMix,
            this.toolStripSeparator3,
            this.toolStripButton1,
            this.toolStripSeparator4,
            this.toolStripTextBoxLevels,
            this.toolStripButton2,
            this.toolStripComboBoxMultiSOMLevelSelector,
            this.toolStripSeparator5,
            this.toolStripButton3,
            this.toolStripTextBoxPower});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(698, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripSplitButtonNE
			// 
			this.toolStripSplitButtonNE.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripSplitButtonNE.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nE2DToolStripMenuItem,
            this.nE3DToolStripMenuItem});
			this.toolStripSplitButtonNE.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripSplitButtonNE.Name = "toolStripSplitButtonNE";
			this.toolStripSplitButtonNE.Size = new System.Drawing.Size(34, 22);
			this.toolStripSplitButtonNE.Text = "IN";
			this.toolStripSplitButtonNE.ToolTipText = "Size of NE & Random";
			// 
			// nE2DToolStripMenuItem
			// 
			this.nE2DToolStripMenuItem.Checked = true;
			this.nE2DToolStripMenuItem.CheckOnClick = true;
			this.nE2DToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.nE2DToolStripMenuItem.Name = "nE2DToolStripMenuItem";
			this.nE2DToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
			this.nE2DToolStripMenuItem.Text = "NE-2D";
			this.nE2DToolStripMenuItem.Click += new System.EventHandler(this.nE2DToolStripMenuItem_Click);
			// 
			// nE3DToolStripMenuItem
			// 
			this.nE3DToolStripMenuItem.CheckOnClick = true;
			this.nE3DToolStripMenuItem.Name = "nE3DToolStripMenuItem";
			this.nE3DToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
			this.nE3DToolStripMenuItem.Text = "NE-3D";
			this.nE3DToolStripMenuItem.Click += new System.EventHandler(this.nE3DToolStripMenuItem_Click);
			// 
			// toolStripDropDownButtonNS
			// 
			this.toolStripDropDownButtonNS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButtonNS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.randomToolStripMenuItem});
			this.toolStripDropDownButtonNS.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonNS.Image")));
			this.toolStripDropDownButtonNS.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButtonNS.Name = "toolStripDropDownButtonNS";
			this.toolStripDropDownButtonNS.Size = new System.Drawing.Size(36, 22);
			this.toolStripDropDownButtonNS.Text = "ON";
			// 
			// randomToolStripMenuItem
			// 
			this.randomToolStripMenuItem.CheckOnClick = true;
			this.randomToolStripMenuItem.Name = "randomToolStripMenuItem";
			this.randomToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
			this.randomToolStripMenuItem.Text = "Random";
			// 
			// toolStripTextBoxNS
			// 
			this.toolStripTextBoxNS.Name = "toolStripTextBoxNS";
			this.toolStripTextBoxNS.Size = new System.Drawing.Size(35, 25);
			this.toolStripTextBoxNS.Text = "10";
			this.toolStripTextBoxNS.ToolTipText = "Size of squared map";
			// 
			// toolStripSplitButton1
			// 
			this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.basicSOMToolStripMenuItem,
            this.batchSOMToolStripMenuItem});
			this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
			this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripSplitButton1.Name = "toolStripSplitButton1";
			this.toolStripSplitButton1.Size = new System.Drawing.Size(47, 22);
			this.toolStripSplitButton1.Text = "Type";
			// 
			// basicSOMToolStripMenuItem
			// 
			this.basicSOMToolStripMenuItem.Checked = true;
			this.basicSOMToolStripMenuItem.CheckOnClick = true;
			this.basicSOMToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.basicSOMToolStripMenuItem.Name = "basicSOMToolStripMenuItem";
			this.basicSOMToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
			this.basicSOMToolStripMenuItem.Tag = "";
			this.basicSOMToolStripMenuItem.Text = "Basic SOM";
			this.basicSOMToolStripMenuItem.Click += new System.EventHandler(this.basicSOMToolStripMenuItem_Click);
			// 
			// batchSOMToolStripMenuItem
			// 
			this.batchSOMToolStripMenuItem.CheckOnClick = true;
			this.batchSOMToolStripMenuItem.Name = "batchSOMToolStripMenuItem";
			this.batchSOMToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
			this.batchSOMToolStripMenuItem.Tag = "";
			this.batchSOMToolStripMenuItem.Text = "Batch SOM";
			this.batchSOMToolStripMenuItem.Click += new System.EventHandler(this.batchSOMToolStripMenuItem_Click);
			// 
			// toolStripButtonInit
			// 
			this.toolStripButtonInit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonInit.Image = global::LabSOM2D.Properties.Resources.NewDocumentHS;
			this.toolStripButtonInit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonInit.Name = "toolStripButtonInit";
			this.toolStripButtonInit.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonInit.Text = "Init the Net";
			this.toolStripButtonInit.ToolTipText = "Init Net";
			this.toolStripButtonInit.Click += new System.EventHandler(this.toolStripButtonInit_Click);
			// 
			// toolStripButtonParameters
			// 
			this.toolStripButtonParameters.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonParameters.Image = global::LabSOM2D.Properties.Resources.settings_16;
			this.toolStripButtonParameters.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonParameters.Name = "toolStripButtonParameters";
			this.toolStripButtonParameters.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonParameters.Text = "Configure Training Parameters";
			this.toolStripButtonParameters.ToolTipText = "SOM Parameters";
			this.toolStripButtonParameters.Click += new System.EventHandler(this.toolStripButtonParameters_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.threadToolStripMenuItem,
            this.repaintEveryToolStripMenuItem,
            this.rotateDuringTrainingToolStripMenuItem1,
            this.kMeansToolStripMenuItem});
			this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(58, 22);
			this.toolStripDropDownButton1.Text = "Training";
			this.toolStripDropDownButton1.ToolTipText = "Training Options";
			// 
			// threadToolStripMenuItem
			// 
			this.threadToolStripMenuItem.CheckOnClick = true;
			this.threadToolStripMenuItem.Name = "threadToolStripMenuItem";
			this.threadToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
			this.threadToolStripMenuItem.Text = "Create new Thread";
			this.threadToolStripMenuItem.ToolTipText = "If you mant a new thread for training. This will not draw the evolution.";
			// 
			// repaintEveryToolStripMenuItem
			// 
			this.repaintEveryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxSamplesToRepaint});
			this.repaintEveryToolStripMenuItem.Name = "repaintEveryToolStripMenuItem";
			this.repaintEveryToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
			this.repaintEveryToolStripMenuItem.Text = "Repaint every";
			// 
			// toolStripTextBoxSamplesToRepaint
			// 
			this.toolStripTextBoxSamplesToRepaint.Name = "toolStripTextBoxSamplesToRepaint";
			this.toolStripTextBoxSamplesToRepaint.Size = new System.Drawing.Size(100, 20);
			this.toolStripTextBoxSamplesToRepaint.Text = "1000";
			this.toolStripTextBoxSamplesToRepaint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripTextBoxSamplesToRepaint_KeyPress);
			// 
			// rotateDuringTrainingToolStripMenuItem1
			// 
			this.rotateDuringTrainingToolStripMenuItem1.CheckOnClick = true;
			this.rotateDuringTrainingToolStripMenuItem1.Name = "rotateDuringTrainingToolStripMenuItem1";
			this.rotateDuringTrainingToolStripMenuItem1.Size = new System.Drawing.Size(181, 22);
			this.rotateDuringTrainingToolStripMenuItem1.Text = "Rotate During Training";
			this.rotateDuringTrainingToolStripMenuItem1.Click += new System.EventHandler(this.rotateDuringTrainingToolStripMenuItem1_Click);
			// 
			// kMeansToolStripMenuItem
			// 
			this.kMeansToolStripMenuItem.CheckOnClick = true;
			this.kMeansToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxIterOfKMeans});
			this.kMeansToolStripMenuItem.Name = "kMeansToolStripMenuItem";
			this.kMeansToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
			this.kMeansToolStripMenuItem.Text = "K-Means";
			this.kMeansToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.kMeansToolStripMenuItem_CheckStateChanged);
			// 
			// toolStripTextBoxIterOfKMeans
			// 
			this.toolStripTextBoxIterOfKMeans.Name = "toolStripTextBoxIterOfKMeans";
			this.toolStripTextBoxIterOfKMeans.Size = new System.Drawing.Size(100, 20);
			this.toolStripTextBoxIterOfKMeans.Text = "2";
			this.toolStripTextBoxIterOfKMeans.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripTextBoxIterOfKMeans_KeyPress);
			// 
			// toolStripButtonTrain
			// 
			this.toolStripButtonTrain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonTrain.Image = global::LabSOM2D.Properties.Resources.PlayHS;
			this.toolStripButtonTrain.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonTrain.Name = "toolStripButtonTrain";
			this.toolStripButtonTrain.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonTrain.Text = "Run all iterations";
			this.toolStripButtonTrain.ToolTipText = "Train";
			this.toolStripButtonTrain.Click += new System.EventHandler(this.toolStripButtonTrain_Click);
			// 
			// toolStripTextBoxIter
			// 
			this.toolStripTextBoxIter.Name = "toolStripTextBoxIter";
			this.toolStripTextBoxIter.Size = new System.Drawing.Size(50, 25);
			this.toolStripTextBoxIter.Text = "50000";
			this.toolStripTextBoxIter.ToolTipText = "Total Iterations";
			// 
			// toolStripButtonStepAll
			// 
			this.toolStripButtonStepAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonStepAll.Image = global::LabSOM2D.Properties.Resources.Adel;
			this.toolStripButtonStepAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonStepAll.Name = "toolStripButtonStepAll";
			this.toolStripButtonStepAll.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonStepAll.Text = "Batch Step";
			this.toolStripButtonStepAll.Click += new System.EventHandler(this.toolStripButtonStepAll_Click);
			// 
			// toolStripButtonStepSome
			// 
			this.toolStripButtonStepSome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonStepSome.Image = global::LabSOM2D.Properties.Resources.Adel2;
			this.toolStripButtonStepSome.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonStepSome.Name = "toolStripButtonStepSome";
			this.toolStripButtonStepSome.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonStepSome.Text = "Step of: ";
			this.toolStripButtonStepSome.Click += new System.EventHandler(this.toolStripButtonStepSome_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonMix
			// 
			this.toolStripButtonMix.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButtonMix.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMix.Image")));
			this.toolStripButtonMix.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonMix.Name = "toolStripButtonMix";
			this.toolStripButtonMix.Size = new System.Drawing.Size(27, 22);
			this.toolStripButtonMix.Text = "Mix";
			this.toolStripButtonMix.ToolTipText = "Mix Data";
			this.toolStripButtonMix.Click += new System.EventHandler(this.toolStripButtonMix_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton1.ToolTipText = "Save Image";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripTextBoxLevels
			// 
			this.toolStripTextBoxLevels.AutoSize = false;
			this.toolStripTextBoxLevels.Name = "toolStripTextBoxLevels";
			this.toolStripTextBoxLevels.Size = new System.Drawing.Size(25, 25);
			this.toolStripTextBoxLevels.Text = "6";
			this.toolStripTextBoxLevels.ToolTipText = "Levels of MultiSOM";
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(57, 22);
			this.toolStripButton2.Text = "MultiSOM";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripComboBoxMultiSOMLevelSelector
			// 
			this.toolStripComboBoxMultiSOMLevelSelector.AutoSize = false;
			this.toolStripComboBoxMultiSOMLevelSelector.Name = "toolStripComboBoxMultiSOMLevelSelector";
			this.toolStripComboBoxMultiSOMLevelSelector.Size = new System.Drawing.Size(35, 21);
			this.toolStripComboBoxMultiSOMLevelSelector.ToolTipText = "Level Selector";
			this.toolStripComboBoxMultiSOMLevelSelector.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxMultiSOMLevelSelector_SelectedIndexChanged);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton3.Text = "IV";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripTextBoxPower
			// 
			this.toolStripTextBoxPower.AutoSize = false;
			this.toolStripTextBoxPower.Name = "toolStripTextBoxPower";
			this.toolStripTextBoxPower.Size = new System.Drawing.Size(25, 25);
			this.toolStripTextBoxPower.Text = "20";
			this.toolStripTextBoxPower.ToolTipText = "Levels of MultiSOM";

			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 469);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(698, 22);
			this.statusStrip1.TabIndex = 3;
			this.statusStrip1.Text = "statusStrip1";
			this.statusStrip1.Visible = false;
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(38, 17);
			this.toolStripStatusLabel1.Text = "Ready";
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
			// 
			// contextMenuStripSOM
			// 
			this.contextMenuStripSOM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.blackWhiteToolStripMenuItem,
            this.rGBModeToolStripMenuItem});
			this.contextMenuStripSOM.Name = "contextMenuStripSOM";
			this.contextMenuStripSOM.Size = new System.Drawing.Size(153, 70);
			// 
			// blackWhiteToolStripMenuItem
			// 
			this.blackWhiteToolStripMenuItem.Checked = true;
			this.blackWhiteToolStripMenuItem.CheckOnClick = true;
			this.blackWhiteToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.blackWhiteToolStripMenuItem.Name = "blackWhiteToolStripMenuItem";
			this.blackWhiteToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.blackWhiteToolStripMenuItem.Text = "Black | White";
			this.blackWhiteToolStripMenuItem.ToolTipText = "UnChecked = Black, Checked = White";
			this.blackWhiteToolStripMenuItem.Click += new System.EventHandler(this.blackWhiteToolStripMenuItem_Click);
			// 
			// rGBModeToolStripMenuItem
			// 
			this.rGBModeToolStripMenuItem.CheckOnClick = true;
			this.rGBModeToolStripMenuItem.Name = "rGBModeToolStripMenuItem";
			this.rGBModeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.rGBModeToolStripMenuItem.Text = "RGB Mode";
			this.rGBModeToolStripMenuItem.Click += new System.EventHandler(this.rGBModeToolStripMenuItem_Click);
			// 
			// statusStrip2
			// 
			this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelBatch,
            this.toolStripStatusLabelBatchIteration});
			this.statusStrip2.Location = new System.Drawing.Point(0, 469);
			this.statusStrip2.Name = "statusStrip2";
			this.statusStrip2.Size = new System.Drawing.Size(698, 22);
			this.statusStrip2.TabIndex = 4;
			this.statusStrip2.Text = "statusStrip2";
			// 
			// toolStripStatusLabelBatch
			// 
			this.toolStripStatusLabelBatch.Name = "toolStripStatusLabelBatch";
			this.toolStripStatusLabelBatch.Size = new System.Drawing.Size(76, 17);
			this.toolStripStatusLabelBatch.Text = "Batch Iteration";
			// 
			// toolStripStatusLabelBatchIteration
			// 
			this.toolStripStatusLabelBatchIteration.AutoSize = false;
			this.toolStripStatusLabelBatchIteration.Name = "toolStripStatusLabelBatchIteration";
			this.toolStripStatusLabelBatchIteration.Size = new System.Drawing.Size(45, 17);
			this.toolStripStatusLabelBatchIteration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "bmp";
			this.saveFileDialog1.FileName = "som";
			this.saveFileDialog1.Title = "Save Image";
			// 
			// gslUserControl
			// 
			this.gslUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.gslUserControl.B_W = true;
			this.gslUserControl.ContextMenuStrip = this.contextMenuStripSOM;
			this.gslUserControl.Location = new System.Drawing.Point(3, 28);
			this.gslUserControl.MoreThan3Components = false;
			this.gslUserControl.Name = "gslUserControl";
			this.gslUserControl.RGBMode = false;
			this.gslUserControl.RotateDuringTraining = false;
			this.gslUserControl.Size = new System.Drawing.Size(692, 438);
			this.gslUserControl.TabIndex = 2;
			// 
			// crtlSOM2D
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.statusStrip2);
			this.Controls.Add(this.gslUserControl);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.DoubleBuffered = true;
			this.Name = "crtlSOM2D";
			this.Size = new System.Drawing.Size(698, 491);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.contextMenuStripSOM.ResumeLayout(false);
			this.statusStrip2.ResumeLayout(false);
			this.statusStrip2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion

		#region activeFunctions

		/// <summary>
		/// With CheckOnClick the clicked item has already toggled, so the other item gets the
		/// opposite state. Clicking the checked NE-3D item therefore unchecks it and checks NE-2D.
		/// </summary>
		private void nE3DToolStripMenuItem_Click(object sender, EventArgs e) {
			nE2DToolStripMenuItem.Checked = !nE3DToolStripMenuItem.Checked;
		}

		/// <summary>
		/// Mirror of the NE-3D handler, keeping the two items exclusive.
		/// </summary>
		private void nE2DToolStripMenuItem_Click(object sender, EventArgs e) {
			nE3DToolStripMenuItem.Checked = !nE2DToolStripMenuItem.Checked;
		}

		private void toolStripButtonInit_Click(object sender, System.EventArgs e) {
			init();
		}

		/// <summary>
		/// Exactly 2 columns selects NE-2D; any other column count, such as 1 or 4, selects NE-3D.
		/// Null data leaves the menu unchanged.
		/// </summary>
		private void sincronizeNE() {
			if (X != null) {
				if (X[0].Length == 2) {
					nE2DToolStripMenuItem.Checked = true;
					nE3DToolStripMenuItem.Checked = false;
				} else {
					nE3DToolStripMenuItem.Checked = true;
					nE2DToolStripMenuItem.Checked = false;
				}
			}
		}

		/// <summary>
		/// The input dimension comes from the data's column count when data is loaded, and from the
		/// 2D/3D menu otherwise. The map size is read from toolStripTextBoxNS, for example "10",
		/// and Convert throws on non-numeric text.
		/// </summary>
		private void init() {
			double ne = Convert.ToDouble(toolStripTextBoxNS.Text);
			int ne_;
			if (this.X != null) {
				ne_ = X[0].Length;
			} else if (nE2DToolStripMenuItem.Checked) {
				ne_ = 2;
			} else
				ne_ = 3;

			int ns = Convert.ToInt32(toolStripTextBoxNS.Text);

			int som_type = getSOMType();
			if (randomToolStripMenuItem.Checked) {
				gslUserControl.initNet(ne_, ns, randomToolStripMenuItem.Checked, som_type);
			} else {
				gslUserControl.initNet(ne_, ns, randomToolStripMenuItem.Checked, som_type);
			}
			// Type 0 builds a plain SOMTrainer and any other type builds a BatchSOMTrainer. Both
			// receive X and are linked, which replaces any trainer installed through
			// setSOMTrainer.
			if (som_type == 0) {
				somTrainer = new SOMTrainer();
				somTrainer.X = X;
				linkSOMTrainerWithControls();
			} else {
				somTrainer = new SOMComponets.NET.Batch.BatchSOMTrainer();
				somTrainer.X = X;
				linkSOMTrainerWithControls();
			}
		}


		/// <summary>
		/// Returns 0 when Basic SOM is checked and 1 otherwise, so having neither item checked also
		/// means batch.
		/// </summary>
		private int getSOMType() {
			if (basicSOMToolStripMenuItem.Checked) {
				return 0;
			} else {
				return 1;
			}
		}

		/// <summary>
		/// Show the parameters forms.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripButtonParameters_Click(object sender, EventArgs e) {
			// Opens the modal parameter dialog on the current net, which exists only after init.
			if (gslUserControl.net != null) {
				frmParametersSOM f = new frmParametersSOM(gslUserControl.net);
				f.ShowDialog(this);
			} else
				MessageBox.Show("The net is not initialized", "Null",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void toolStripButtonTrain_Click(object sender, System.EventArgs e) {
			// The thread option sends training to trainAtDiferentThred. Otherwise train runs
			// synchronously on the UI thread.
			if(threadToolStripMenuItem.Checked)
				trainAtDiferentThred();
			else
				train();

		}


		/// <summary>
		/// Train the net with the samples.
		/// </summary>
		private void train() {
			// Passes allSam = true, but preparTrain turns it false whenever the repaint box is
			// nonzero. The view is refreshed after train returns.
			if (validateContext()) {
				preparTrain(true);
				somTrainer.train();
				gslUserControl.Refresh();
			}
		}


		/// <summary>
		/// Step one sample
		/// </summary>
		private void stepOneSample() {
			// A repaint count of 0 is rejected because it sets the step size. Convert.ToInt16
			// throws on text above 32767.
			samples = Convert.ToInt16(toolStripTextBoxSamplesToRepaint.Text);
			if (samples == 0) {
				MessageBox.Show("You must enter the number of samples to repaint");
				return;
			}
			preparTrain(false);
			somTrainer.stepOneSample();
		}

		/// <summary>
		/// Step all samples
		/// </summary>
		private void stepAllSamples() {
			// Passes allSam = true, although preparTrain overrides it when the repaint box is
			// nonzero.
			preparTrain(true);
			somTrainer.stepAllSamples();
		}

		private void preparTrain(bool allSam) {
			// The iteration count is read here on every call. For example, with "1000" in the
			// repaint box, allSam becomes false and samples is 1000; with "0", the caller's allSam
			// is kept.
			int iter_ = Convert.ToInt32(toolStripTextBoxIter.Text);
			samples = Convert.ToInt16(toolStripTextBoxSamplesToRepaint.Text);
			if (samples != 0) {
				allSam = false;
			}
			somTrainer.preparTraning(iter_, allSam, samples);
			// The k-means settings apply to the BatchSOMTrainer that init() built; a net initialised
			// as basic keeps its plain SOMTrainer even if Batch SOM is checked afterwards.
			if (somTrainer is SOMComponets.NET.Batch.BatchSOMTrainer) {
				if (kMeansToolStripMenuItem.Checked) {
					// The k-means iteration count is parsed as Int16, for example "2".
					int iterOfKMeans = Convert.ToInt16(toolStripTextBoxIterOfKMeans.Text);
					((SOMComponets.NET.Batch.BatchSOMTrainer)somTrainer).doKameasIter = iterOfKMeans;
					((SOMComponets.NET.Batch.BatchSOMTrainer)somTrainer).doKmeans = true;
				} else {
					((SOMComponets.NET.Batch.BatchSOMTrainer)somTrainer).doKmeans = false;
				}
			}
		}

		private void toolStripButtonStepAll_Click(object sender, EventArgs e) {
			if (validateContext()) {
				stepAllSamples();
			}
		}

		private void toolStripButtonStepSome_Click(object sender, EventArgs e) {
			if (validateContext()) {
				stepOneSample();
			}
		}
		#endregion

		/// <summary>
		/// Only this field receives the shuffled array. The drawing control and the trainer pick it
		/// up at the next setPoints, Data set or init.
		/// </summary>
		private void toolStripButtonMix_Click(object sender, EventArgs e) {
			if (X != null) {
				SOMComponets.Util.dataGenerator dG = new SOMComponets.Util.dataGenerator();
				X = dG.revuelve(X);
			} else
				MessageBox.Show("There is not data loaded", "Null",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void blackWhiteToolStripMenuItem_Click(object sender, EventArgs e) {
			// Passes the context-menu check straight to the drawing surface, where checked means
			// white.
			gslUserControl.B_W = blackWhiteToolStripMenuItem.Checked;
		}

		private void rGBModeToolStripMenuItem_Click(object sender, EventArgs e) {
			// Calling setPoints rebuilds the point display list after the mode changes.
			gslUserControl.RGBMode = rGBModeToolStripMenuItem.Checked;
			if (X != null) {
				setPoints(X);
			}
		}

		private void toolStripTextBoxSamplesToRepaint_KeyPress(object sender, KeyPressEventArgs e) {
			// Enter (character 13) closes the Training drop-down. The typed value is kept and read
			// at the next step.
			if (e.KeyChar == 13) {
				this.toolStripDropDownButton1.HideDropDown();
			}
		}

		private void rotateDuringTrainingToolStripMenuItem1_Click(object sender, EventArgs e) {
			gslUserControl.RotateDuringTraining = rotateDuringTrainingToolStripMenuItem1.Checked;
		}

		private void toolStripButton1_Click(object sender, EventArgs e) {
			// The wait cursor is shown while the GL image is written to the chosen file.
			if (saveFileDialog1.ShowDialog().Equals(DialogResult.OK)) {
				this.Cursor = Cursors.WaitCursor;
				gslUserControl.saveImageGL(saveFileDialog1.FileName);
				this.Cursor = Cursors.Default;
			}
		}

		

		/// <summary>
		/// Keeps Basic and Batch exclusive in the same way as the NE items, then resets the default
		/// iteration count for the selected type.
		/// </summary>
		private void basicSOMToolStripMenuItem_Click(object sender, EventArgs e) {
			batchSOMToolStripMenuItem.Checked = !basicSOMToolStripMenuItem.Checked;
			setIter();
		}

		private void batchSOMToolStripMenuItem_Click(object sender, EventArgs e) {
			basicSOMToolStripMenuItem.Checked = !batchSOMToolStripMenuItem.Checked;
			setIter();
		}

		/// <summary>
		/// Basic SOM gets 50000 iterations and Batch SOM gets 50, overwriting any value typed into
		/// the box.
		/// </summary>
		private void setIter() {
			if (basicSOMToolStripMenuItem.Checked) {
				toolStripTextBoxIter.Text = "" + 50000;
			} else
				toolStripTextBoxIter.Text = "" + 50;
		}


		private void toolStripTextBoxIterOfKMeans_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == 13) {
				this.toolStripDropDownButton1.HideDropDown();
			}
		}

		/// <summary>
		/// K-means is only applied by the batch trainer. Yes switches the menu to Batch SOM; No
		/// unchecks k-means, which raises this event again and then only hides the drop-down. The
		/// trainer type itself changes only at the next init.
		/// </summary>
		private void kMeansToolStripMenuItem_CheckStateChanged(object sender, EventArgs e) {
			if (kMeansToolStripMenuItem.Checked) {
				if (!batchSOMToolStripMenuItem.Checked) {
					if (DialogResult.Yes.Equals(
						MessageBox.Show("You have chosen k-means refinenment but you have not chosen the Batch SOM, do you want to select it?", "K-Means applys only to Batch SOM",MessageBoxButtons.YesNo, MessageBoxIcon.Question))) {
						batchSOMToolStripMenuItem.Checked = true;
						basicSOMToolStripMenuItem.Checked = false;
						setIter();
					} else {
						kMeansToolStripMenuItem.Checked = false;
						basicSOMToolStripMenuItem.Checked = true;
						setIter();
					}
				}
			}
			this.toolStripDropDownButton1.HideDropDown();
		}

		/// <summary>
		/// Builds the multi-level structure from the currently displayed net, with the level count
		/// parsed as Int16. It then fills the selector with indexes 0 to levels-1, replacing any
		/// earlier multiSOM.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e) {
			this.Cursor = Cursors.WaitCursor;
			int levels = Convert.ToInt16(toolStripTextBoxLevels.Text);
			multiSOM = new SOMComponets.NET.MultiSOM.MultiSOM(levels, this.SOMNet);
			this.toolStripComboBoxMultiSOMLevelSelector.Items.Clear();
			for (int i = 0; i < levels; i++) {
				this.toolStripComboBoxMultiSOMLevelSelector.Items.Add(i);
			}
			this.Cursor = Cursors.Default;
		}

		private void toolStripComboBoxMultiSOMLevelSelector_SelectedIndexChanged(object sender, EventArgs e) {
			// The selector shows level indexes, and SelectedItem is the boxed int added above. It is
			// null while Items.Clear empties the selector for new levels.
			if (toolStripComboBoxMultiSOMLevelSelector.SelectedItem == null) return;
			// The displayed net is replaced by the chosen level's map, so later training or
			// parameter edits act on that map.
			this.SOMNet = (Net)multiSOM.maps[(int)toolStripComboBoxMultiSOMLevelSelector.SelectedItem];
			this.gslUserControl.Refresh();
		}

		/// <summary>
		/// Opens the parameter dialog modally, induces a Voronoi net from the current net and data
		/// using those settings, and shows the result in a modeless window owned by this control.
		/// </summary>
		private void toolStripButton3_Click(object sender, EventArgs e) {
			this.Cursor = Cursors.WaitCursor;
			SOMComponets.Forms.frmVInducerParams fr = new SOMComponets.Forms.frmVInducerParams();
			fr.ShowDialog();
			VoronoiNetInducer vInducer = new VoronoiNetInducer(gslUserControl.net, gslUserControl.X, fr.iteratiosG, fr.BuildGWinthD, fr.IterateG);
			vInducer.induceVoronioNet();
			frmVoronoiNetInducer frmVI = new frmVoronoiNetInducer(vInducer, gslUserControl.net, gslUserControl.X);
			frmVI.Show(this);
			this.Cursor = Cursors.Default;
		}

	}
}
