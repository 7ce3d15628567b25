	/*
	 * Shows a Voronoi net inducer's matrices and vectors in grid tabs, and draws the net on a map
	 * control whose heights and colours can come from the inducer's L vector. The constructor
	 * fills the grids and gives the data and net to the map control. It then builds a height grid,
	 * inducedHigh, from L times a factor, and a colour grid, coloresVI, from those heights. The
	 * combo boxes and factor box switch the map between the control's own modes and these L-based
	 * grids, chosen by the W entries. The net must be set on the map control before either grid is
	 * built, and the heights must exist before the colours.
	 */
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using SOMComponets.Templates;
	using SOMComponets.Topology;
	using SOMComponets.SOM;
	using SOMComponets.Neighborhood;
	using SOMComponets.LabSOM;
	using SOMComponets.gsl;
	using SOMComponets.GUI;
	using SOMComponets.NET;
	using SOMComponets.NET.VoronoiNet;
	using System.Drawing;

	namespace LabSOM2D.Frm {

	public class frmVoronoiNetInducer : Form {

		private float[][] inducedHigh;
		private coloresFloat[][] coloresVI;

		VoronoiNetInducer vi;

		private System.ComponentModel.IContainer components;
		private TabControl tabControl1;
		private TabPage tabPageM;
		private TabPage tabPageO;
		private TabPage tabPageG;
		private TabPage tabPagePowG;
		private TabPage tabPageL;
		private TabPage tabPageMap;
		private DataGridView dataGridViewM;
		private DataGridView dataGridViewO;
		private DataGridView dataGridViewG;
		private DataGridView dataGridViewPowG;
		private DataGridView dataGridViewL;
		private GSLUserControlMapa gslUserControlMapa1;
		private Label lbHigh;
		private ComboBox cbHigh;
		private Label lbColor;
		private ComboBox cbColor;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem highToolStripMenuItem;
		private TextBox txtFactor;
		private ToolStripMenuItem nodesToolStripMenuItem;

		public frmVoronoiNetInducer(VoronoiNetInducer vi_, Net net, double[][] X) {
			InitializeComponent();
			vi = vi_;

			addMatrixToDataGrid(dataGridViewM, vi.M);
			addMatrixToDataGrid(dataGridViewG, vi.G);
			addMatrixToDataGrid(dataGridViewPowG, vi.powerMatrixG);
			addVectorToDataGrid(dataGridViewO, vi.O);
			addVectorToDataGrid(dataGridViewL, vi.L);

			gslUserControlMapa1.X = X;
			gslUserControlMapa1.net = net;

			// These defaults match the combo selections set below. Assigning SelectedItem raises
			// SelectedIndexChanged, so both handlers run once during construction.
			gslUserControlMapa1.setColorMatrix(mapsType.Surface);
			gslUserControlMapa1.setHighMatriz(highType.Neurons);

			cbColor.Items.Add(mapsType.Correlation);
			cbColor.Items.Add(mapsType.Activation);
			cbColor.Items.Add(mapsType.QuantizationError);
			cbColor.Items.Add(mapsType.Surface);
			cbColor.Items.Add(mapsType.W);
			cbColor.SelectedItem = mapsType.Surface;

			cbHigh.Items.Add(highType.Surface);
			cbHigh.Items.Add(highType.QuantizationError);
			cbHigh.Items.Add(highType.Neurons);
			cbHigh.Items.Add(highType.W);
			cbHigh.SelectedItem = highType.Neurons;

			// Uses 100, which matches the text box's initial "100". The heights are built before
			// the colours because makeColorsVoronoiMAtrix reads inducedHigh.
			makeHighVoronoiMAtrix(vi.L, 100);
			makeColorsVoronoiMAtrix();

			gslUserControlMapa1.setM(vi.M);

		}

		/// <summary>
		/// L is read row by row with a stride equal to the row length, so with 4 columns cell
		/// [1][2] reads L[1*4+2] = L[6]. The net must already be set on the map control, since the
		/// array shape comes from net.neurons.
		/// </summary>
		private void makeHighVoronoiMAtrix(double[] L, int factor) {

			inducedHigh = new float[gslUserControlMapa1.net.neurons.Length][];

			for (int i = 0; i < gslUserControlMapa1.net.neurons.Length; i++) {
				inducedHigh[i] = new float[gslUserControlMapa1.net.neurons[i].Length];
			}


			for (int i = 0; i < inducedHigh.Length; i++) {
				for (int j = 0; j < inducedHigh[i].Length; j++) {
					// The factor scales each L value. For example, L = 0.37 with factor 100 gives
					// a height of 37.
					inducedHigh[i][j] = (float)(L[i * inducedHigh[i].Length + j] * factor);
				}
			}
		}

		private void makeColorsVoronoiMAtrix() {

			// On a failed parse the exception is swallowed, so inducedHigh can still be null at
			// the next line.
			if (inducedHigh == null) {
				try {
					int fator = Convert.ToInt16(txtFactor.Text);

					makeHighVoronoiMAtrix(vi.L, fator);
				} catch (Exception) {
				}

			}



			// minL starts at 0, not at the first cell, so the range always includes 0. With
			// heights from 20 to 50, minL is 0 and maxL is 50.
			float minL = 0;
			float maxL = inducedHigh[0][0];

			coloresVI = new coloresFloat[inducedHigh.Length][];

			for (int i = 0; i < inducedHigh.Length; i++) {
				coloresVI[i] = new coloresFloat[inducedHigh[i].Length];

				for (int j = 0; j < inducedHigh[i].Length; j++) {

					if (minL > inducedHigh[i][j]) minL = inducedHigh[i][j];
					else if (maxL < inducedHigh[i][j]) maxL = inducedHigh[i][j];

				}
			}


			float dif = maxL - minL;

			for (int i = 0; i < inducedHigh.Length; i++) {
				for (int j = 0; j < inducedHigh[i].Length; j++) {

					// Example with minL 0 and maxL 50: a height of 25 gives intensity 0.5 and the
					// colour (1, 0, 0.5). Higher cells shift from red toward magenta.
					float intensity = (inducedHigh[i][j] - minL) / dif;

					coloresFloat cor = new coloresFloat();
					cor.R = 1;
					cor.G = 0;
					cor.B = intensity;

					coloresVI[i][j] = cor;

				}
			}

		}


		private void addMatrixToDataGrid(DataGridView dtView, double[][] matrix) {
			// The column count comes from the first row, so the matrix must have at least one row.
			// Each column and row is labelled N plus its index.
			for (int i = 0; i < matrix[0].Length; i++) {
				DataGridViewTextBoxColumn colunm = new DataGridViewTextBoxColumn();
				colunm.HeaderText = "N" + i;
				colunm.Name = "N" + i;

				dtView.Columns.Add(colunm);
			}

			dtView.Rows.Add(matrix.Length);

			for (int i = 0; i < matrix.Length; i++) {
				dtView.Rows[i].HeaderCell.Value = "N" + i;
				for (int j = 0; j < matrix[i].Length; j++) {
					dtView.Rows[i].Cells[j].Value = matrix[i][j];
				}

			}

		}


		private void addVectorToDataGrid(DataGridView dtView, double[] vector) {
			for (int i = 0; i < vector.Length; i++) {
				DataGridViewTextBoxColumn colunm = new DataGridViewTextBoxColumn();
				colunm.HeaderText = "N" + i;
				colunm.Name = "N" + i;

				dtView.Columns.Add(colunm);
			}

			// A vector is shown as a single row with one column per element.
			dtView.Rows.Add(1);

			for (int j = 0; j < vector.Length; j++) {

				dtView.Rows[0].Cells[j].Value = vector[j];
			}



		}

		private void dataGridViewG_CellContentClick(object sender, DataGridViewCellEventArgs e) {

		}

		private void cbColor_SelectedIndexChanged(object sender, EventArgs e) {

			mapsType selected = (mapsType)cbColor.SelectedItem;

			// W shows the L-based colours. They are built only if missing, so a later change to
			// the factor does not rebuild them here.
			if (selected == mapsType.W) {
				if (coloresVI == null) {
					makeColorsVoronoiMAtrix();
				}

				gslUserControlMapa1.setColorMatrix(coloresVI);
				gslUserControlMapa1.Refresh();

			} else {
				gslUserControlMapa1.setColorMatrix(selected);
				gslUserControlMapa1.Refresh();
			}
		}

		private void cbHigh_SelectedIndexChanged(object sender, EventArgs e) {
			highType selected = (highType)cbHigh.SelectedItem;

			if (selected == highType.W) {

				try {
					// Convert.ToInt16 throws on text that is not a number or is outside the Int16
					// range. The exception is shown to the user, and the next step then applies
					// whatever inducedHigh already holds.
					int fator = Convert.ToInt16(txtFactor.Text);
					makeHighVoronoiMAtrix(vi.L, fator);
					gslUserControlMapa1.FactorToNeuron = fator;

				} catch (Exception E) {
					MessageBox.Show(E.ToString());
				}

				gslUserControlMapa1.setHighMatriz(inducedHigh);
			} else {
				gslUserControlMapa1.setHighMatriz((highType)cbHigh.SelectedItem);
				// The built-in modes use unscaled heights, so the factor is reset to 1.
				gslUserControlMapa1.FactorToNeuron = 1;
			}
			gslUserControlMapa1.Refresh();
		}




		private void highToolStripMenuItem_Click(object sender, EventArgs e) {
			// prof is set through the type name, so the flag applies to the class as a whole
			// rather than to this form's control alone.
			GLUserControl.prof = highToolStripMenuItem.Checked;
		}

		private void txtFactor_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == (char)Keys.Enter) {
				try {
					int fator = Convert.ToInt16(txtFactor.Text);
					// Enter always rebuilds the heights, but the map is updated only while W is
					// the selected height mode. Parse errors are ignored silently.
					makeHighVoronoiMAtrix(vi.L, fator);
					highType selected = (highType)cbHigh.SelectedItem;
					if (selected == highType.W) {
						gslUserControlMapa1.FactorToNeuron = fator;
						gslUserControlMapa1.setHighMatriz(inducedHigh);
						gslUserControlMapa1.Refresh();
					}
				} catch (Exception) {
				}
			}

		}

		private void nodesToolStripMenuItem_Click(object sender, EventArgs e) {
			gslUserControlMapa1.drawGraph = nodesToolStripMenuItem.Checked;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the event handlers. txtFactor starts as "100", and both menu
		/// items toggle their check mark on click, which their handlers then read.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.tabControl1 = new TabControl();
			this.tabPageM = new TabPage();
			this.dataGridViewM = new DataGridView();
			this.tabPageO = new TabPage();
			this.dataGridViewO = new DataGridView();
			this.tabPageG = new TabPage();
			this.dataGridViewG = new DataGridView();
			this.tabPagePowG = new TabPage();
			this.dataGridViewPowG = new DataGridView();
			this.tabPageL = new TabPage();
			this.dataGridViewL = new DataGridView();
			this.tabPageMap = new TabPage();
			this.txtFactor = new TextBox();
			this.lbHigh = new Label();
			this.cbHigh = new ComboBox();
			this.lbColor = new Label();
			this.cbColor = new ComboBox();
			this.gslUserControlMapa1 = new GSLUserControlMapa();
			this.contextMenuStrip = new ContextMenuStrip(this.components);
			this.highToolStripMenuItem = new ToolStripMenuItem();
			this.nodesToolStripMenuItem = new ToolStripMenuItem();
			this.tabControl1.SuspendLayout();
			this.tabPageM.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewM)).BeginInit();
			this.tabPageO.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewO)).BeginInit();
			this.tabPageG.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewG)).BeginInit();
			this.tabPagePowG.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewPowG)).BeginInit();
			this.tabPageL.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewL)).BeginInit();
			this.tabPageMap.SuspendLayout();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
						| AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPageM);
			this.tabControl1.Controls.Add(this.tabPageO);
			this.tabControl1.Controls.Add(this.tabPageG);
			this.tabControl1.Controls.Add(this.tabPagePowG);
			this.tabControl1.Controls.Add(this.tabPageL);
			this.tabControl1.Controls.Add(this.tabPageMap);
			this.tabControl1.Location = new Point(0, 26);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(598, 444);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPageM
			// 
			this.tabPageM.Controls.Add(this.dataGridViewM);
			this.tabPageM.Location = new Point(4, 22);
			this.tabPageM.Name = "tabPageM";
			this.tabPageM.Padding = new Padding(3);
			this.tabPageM.Size = new Size(590, 418);
			this.tabPageM.TabIndex = 0;
			this.tabPageM.Text = "M";
			this.tabPageM.UseVisualStyleBackColor = true;
			// 
			// dataGridViewM
			// 
			this.dataGridViewM.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
						| AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.dataGridViewM.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewM.Location = new Point(0, 0);
			this.dataGridViewM.Name = "dataGridViewM";
			this.dataGridViewM.Size = new Size(587, 418);
			this.dataGridViewM.TabIndex = 0;
			// 
			// tabPageO
			// 
			this.tabPageO.Controls.Add(this.dataGridViewO);
			this.tabPageO.Location = new Point(4, 22);
			this.tabPageO.Name = "tabPageO";
			this.tabPageO.Padding = new Padding(3);
			this.tabPageO.Size = new Size(590, 418);
			this.tabPageO.TabIndex = 1;
			this.tabPageO.Text = "O";
			this.tabPageO.UseVisualStyleBackColor = true;
			// 
			// dataGridViewO
			// 
			this.dataGridViewO.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
						| AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.dataGridViewO.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewO.Location = new Point(2, 0);
			this.dataGridViewO.Name = "dataGridViewO";
			this.dataGridViewO.Size = new Size(587, 418);
			this.dataGridViewO.TabIndex = 1;
			// 
			// tabPageG
			// 
			this.tabPageG.Controls.Add(this.dataGridViewG);
			this.tabPageG.Location = new Point(4, 22);
			this.tabPageG.Name = "tabPageG";
			this.tabPageG.Size = new Size(590, 418);
			this.tabPageG.TabIndex = 2;
			this.tabPageG.Text = "G";
			this.tabPageG.UseVisualStyleBackColor = true;
			// 
			// dataGridViewG
			// 
			this.dataGridViewG.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
						| AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.dataGridViewG.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewG.Location = new Point(2, 0);
			this.dataGridViewG.Name = "dataGridViewG";
			this.dataGridViewG.Size = new Size(587, 418);
			this.dataGridViewG.TabIndex = 1;
			this.dataGridViewG.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewG_CellContentClick);
			// 
			// tabPagePowG
			// 
			this.tabPagePowG.Controls.Add(this.dataGridViewPowG);
			this.tabPagePowG.Location = new Point(4, 22);
			this.tabPagePowG.Name = "tabPagePowG";
			this.tabPagePowG.Size = new Size(590, 418);
			this.tabPagePowG.TabIndex = 3;
			this.tabPagePowG.Text = "Pow G";
			this.tabPagePowG.UseVisualStyleBackColor = true;
			// 
			// dataGridViewPowG
			// 
			this.dataGridViewPowG.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
						| AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.dataGridViewPowG.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewPowG.Location = new Point(2, 0);
			this.dataGridViewPowG.Name = "dataGridViewPowG";
			this.dataGridViewPowG.Size = new Size(587, 418);
			this.dataGridViewPowG.TabIndex = 1;
			// 
			// tabPageL
			// 
			this.tabPageL.Controls.Add(this.dataGridViewL);
			this.tabPageL.Location = new Point(4, 22);
			this.tabPageL.Name = "tabPageL";
			this.tabPageL.Size = new Size(590, 418);
			this.tabPageL.TabIndex = 4;
			this.tabPageL.Text = "L";
			this.tabPageL.UseVisualStyleBackColor = true;
			// 
			// dataGridViewL
			// 
			this.dataGridViewL.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
						| AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.dataGridViewL.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewL.Location = new Point(2, 0);
			this.dataGridViewL.Name = "dataGridViewL";
			this.dataGridViewL.Size = new Size(587, 418);
			this.dataGridViewL.TabIndex = 1;
			// 
			// tabPageMap
			// 
			this.tabPageMap.Controls.Add(this.txtFactor);
			this.tabPageMap.Controls.Add(this.lbHigh);
			this.tabPageMap.Controls.Add(this.cbHigh);
			this.tabPageMap.Controls.Add(this.lbColor);
			this.tabPageMap.Controls.Add(this.cbColor);
			this.tabPageMap.Controls.Add(this.gslUserControlMapa1);
			this.tabPageMap.Location = new Point(4, 22);
			this.tabPageMap.Name = "tabPageMap";
			this.tabPageMap.Size = new Size(590, 418);
			this.tabPageMap.TabIndex = 5;
			this.tabPageMap.Text = "Map";
			this.tabPageMap.UseVisualStyleBackColor = true;
			// 
			// txtFactor
			// 
			this.txtFactor.Location = new Point(397, 3);
			this.txtFactor.Name = "txtFactor";
			this.txtFactor.Size = new Size(55, 20);
			this.txtFactor.TabIndex = 5;
			this.txtFactor.Text = "100";
			this.txtFactor.KeyPress += new KeyPressEventHandler(this.txtFactor_KeyPress);
			// 
			// lbHigh
			// 
			this.lbHigh.AutoSize = true;
			this.lbHigh.Location = new Point(177, 6);
			this.lbHigh.Name = "lbHigh";
			this.lbHigh.Size = new Size(29, 13);
			this.lbHigh.TabIndex = 4;
			this.lbHigh.Text = "High";
			// 
			// cbHigh
			// 
			this.cbHigh.FormattingEnabled = true;
			this.cbHigh.Location = new Point(214, 3);
			this.cbHigh.Name = "cbHigh";
			this.cbHigh.Size = new Size(121, 21);
			this.cbHigh.TabIndex = 3;
			this.cbHigh.SelectedIndexChanged += new EventHandler(this.cbHigh_SelectedIndexChanged);
			// 
			// lbColor
			// 
			this.lbColor.AutoSize = true;
			this.lbColor.Location = new Point(8, 6);
			this.lbColor.Name = "lbColor";
			this.lbColor.Size = new Size(31, 13);
			this.lbColor.TabIndex = 2;
			this.lbColor.Text = "Color";
			// 
			// cbColor
			// 
			this.cbColor.FormattingEnabled = true;
			this.cbColor.Location = new Point(45, 3);
			this.cbColor.Name = "cbColor";
			this.cbColor.Size = new Size(121, 21);
			this.cbColor.TabIndex = 1;
			this.cbColor.SelectedIndexChanged += new EventHandler(this.cbColor_SelectedIndexChanged);
			// 
			// gslUserControlMapa1
			// 
			this.gslUserControlMapa1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
						| AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.gslUserControlMapa1.ContextMenuStrip = this.contextMenuStrip;
			this.gslUserControlMapa1.FactorToNeuron = 1F;
			this.gslUserControlMapa1.Location = new Point(-1, 30);
			this.gslUserControlMapa1.Name = "gslUserControlMapa1";
			this.gslUserControlMapa1.Size = new Size(590, 385);
			this.gslUserControlMapa1.Surface = false;
			this.gslUserControlMapa1.TabIndex = 0;
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
				this.highToolStripMenuItem,
				this.nodesToolStripMenuItem});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new Size(106, 48);
			// 
			// highToolStripMenuItem
			// 
			this.highToolStripMenuItem.CheckOnClick = true;
			this.highToolStripMenuItem.Name = "highToolStripMenuItem";
			this.highToolStripMenuItem.Size = new Size(105, 22);
			this.highToolStripMenuItem.Text = "High";
			this.highToolStripMenuItem.Click += new EventHandler(this.highToolStripMenuItem_Click);
			// 
			// nodesToolStripMenuItem
			// 
			this.nodesToolStripMenuItem.CheckOnClick = true;
			this.nodesToolStripMenuItem.Name = "nodesToolStripMenuItem";
			this.nodesToolStripMenuItem.Size = new Size(105, 22);
			this.nodesToolStripMenuItem.Text = "Nodes";
			this.nodesToolStripMenuItem.Click += new EventHandler(this.nodesToolStripMenuItem_Click);
			// 
			// frmVoronoiNetInducer
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(597, 471);
			this.Controls.Add(this.tabControl1);
			this.Name = "frmVoronoiNetInducer";
			this.Text = "frmVoronoiNetInducer";
			this.tabControl1.ResumeLayout(false);
			this.tabPageM.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewM)).EndInit();
			this.tabPageO.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewO)).EndInit();
			this.tabPageG.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewG)).EndInit();
			this.tabPagePowG.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewPowG)).EndInit();
			this.tabPageL.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewL)).EndInit();
			this.tabPageMap.ResumeLayout(false);
			this.tabPageMap.PerformLayout();
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		}
	}
