/*
 * Shows one map per weight component of a SOM.NET Net as UCtrlMapaComponenteH controls laid out in
 * a flow panel. The drawing methods build a row-by-column value grid for each component, read
 * either from each neuron's weights or as the maximum over its voronoi vectors. Each map is then
 * painted with the color scheme picked in the context menu. The net field and the maximaComponet
 * flag remember the last source, so updateDrawing can clear and redraw after a menu or gray-limit
 * change. Other methods forward label and contour calls to every map, and the save methods export
 * the maps with the component index put into the file name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentesGraficosWPF;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using SOM.NET;
using System.Linq;
using System.Threading;

namespace LabSOM2D.Controls
{
	public class UCtrPanelComponentesWPF : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Set from the Control-key state by the key handlers and read only in the mouse click
		/// handler.
		/// </summary>
		private bool ctrlActive;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAllToolStripMenuItem;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem grayToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem minGrayToolStripMenuItem;
		private System.Windows.Forms.ToolStripTextBox minGrayToolStripTextBox;
		private System.Windows.Forms.ToolStripMenuItem maxGrayToolStripMenuItem;
		private System.Windows.Forms.ToolStripTextBox maxGrayToolStripTextBox;
		private System.Windows.Forms.ToolStripMenuItem yellowToRedToolStripMenuItem;
		protected SOM.NET.Net net;
		/// <summary>
		/// Set to true by drawMaximaComponents and not reset anywhere here, so from then on
		/// updateDrawing redraws maxima.
		/// </summary>
		private bool maximaComponet;
		/// <summary>
		/// Range remembered by the ranged drawComponents; with these starting values, a first call
		/// for 1..2 on a filled panel draws nothing.
		/// </summary>
		private int lastFrom = 1;
		private int lastTo = 2;

		public UCtrPanelComponentesWPF()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		public UCtrPanelComponentesWPF(Net net_)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			net = net_;
		    drawComponents(net_);
		}

		public void drawComponents(Net Snet)
		{
			net = Snet;
			// Fills only an empty panel, so calling this on a filled panel does nothing;
			// updateDrawing clears the panel first for that reason.
			if (flowLayoutPanel.Controls.Count < 1)
			{
				// for each component
				for (int i = 0; i < net.ne; i++)
				{
					AddComponentWPFMap(net.ComponentNames[i], net.height, net.width, getComponentValuesM(i));
				}
			}
		}

		/// <summary>
		/// Rebuilds when the inclusive range from..to differs from the last one drawn or the panel
		/// is empty. The loop also stops at net.ne.
		/// </summary>
		public void drawComponents(SOM.NET.Net Snet, int from, int to)
		{
			net = Snet;
			if (lastFrom != from || lastTo != to || flowLayoutPanel.Controls.Count < 1)
			{
				clearComponents();
				// for each component
				for (int i = from; i <= to && i < net.ne; i++)
				{
					AddComponentWPFMap(net.ComponentNames[i], net.height, net.width, getComponentValuesM(i));
				}
				// Stored only after drawing, so a repeat call with the same range on a filled
				// panel is a no-op.
				lastFrom = from;
				lastTo = to;
			}
		}

		public void drawMaximaComponents(Net Snet)
		{
			net = Snet;
			maximaComponet = true;
			if (flowLayoutPanel.Controls.Count < 1)
			{
				// for each component
				for (int i = 0; i < net.ne; i++)
				{
					AddComponentWPFMap(net.ComponentNames[i], net.height, net.width, getMaximaComponentValuesM(i));
				}
			}
		}

		public void drawLabels(bool drawC)
		{
			// Each child is cast to UCtrlMapaComponenteH, so the panel must hold only maps added
			// by AddComponentWPFMap.
			for (int i = 0; i < flowLayoutPanel.Controls.Count; i++)
			{
				((UCtrlMapaComponenteH)(flowLayoutPanel.Controls[i])).drawLabels(drawC);
			}
		}

		public void showClusterContours(NeighborsNotInMyClustering[][] neighborsNotInMyClustering)
		{
			for (int i = 0; i < flowLayoutPanel.Controls.Count; i++)
			{
				((UCtrlMapaComponenteH)(flowLayoutPanel.Controls[i])).showClusterContours(neighborsNotInMyClustering);
			}
		}

		public void hideClusterContours()
		{
			for (int i = 0; i < flowLayoutPanel.Controls.Count; i++)
			{
				((UCtrlMapaComponenteH)(flowLayoutPanel.Controls[i])).hideClusterContours();
			}
		}

		public void updateLabelProperties()
		{
			for (int i = 0; i < flowLayoutPanel.Controls.Count; i++)
			{
				((UCtrlMapaComponenteH)(flowLayoutPanel.Controls[i])).updateLabelProperties();
			}
		}
		public void drawYearsLabels(bool drawC)
		{
			for (int i = 0; i < flowLayoutPanel.Controls.Count; i++)
			{
				((UCtrlMapaComponenteH)(flowLayoutPanel.Controls[i])).drawYearsLabels(drawC);
			}
		}

		/// <summary>
		/// The base is 400 by 410, and the side along the net's longer dimension is scaled by the
		/// aspect ratio. With height 20 and width 10 the result is 800 by 410; with width 15 and
		/// height 10 it is 400 by 615; a square net gives 400 by 410.
		/// </summary>
		private System.Drawing.Size createSizeOfCompMap()
		{
			System.Drawing.Size size;
			if (net.height > net.width)
			{
				float multiplier = (float)net.height / (float)net.width;
				size = new System.Drawing.Size(System.Convert.ToInt32(400 * multiplier), 410);
			}
			else
			{
				float multiplier = (float)net.width / (float)net.height;
				size = new System.Drawing.Size(400, System.Convert.ToInt32(410 * multiplier));
			}
			return size;
		}

		public void AddComponentWPFMap(string nombreComponente, int height, int width, double[][] valores)
		{

			UCtrlMapaComponenteH ucMapaComponente = new UCtrlMapaComponenteH();
			ucMapaComponente.NombreComponente = nombreComponente;
			ucMapaComponente.Size = createSizeOfCompMap();
			// The map is added and refreshed before its grid is drawn.
			this.flowLayoutPanel.Controls.Add(ucMapaComponente);
			ucMapaComponente.Refresh();
			

			// Gray wins over yellow-to-red when both are checked; with neither checked the default
			// scheme is used.
			if (grayToolStripMenuItem.Checked)
			{
				// The gray limits are parsed straight from the menu text boxes, which the
				// validation handlers keep as integers between 0 and 254.
				ucMapaComponente.dibujaMalla_Gray(height, width, int.Parse(minGrayToolStripTextBox.Text), int.Parse(maxGrayToolStripTextBox.Text), valores);
			}
			else if (yellowToRedToolStripMenuItem.Checked)
			{
				ucMapaComponente.dibujaMallaAmarilloRojo(height, width, valores);
			}
			else
			{
				ucMapaComponente.dibujaMalla(height, width, valores);
			}
			

		}

		/// <summary>
		/// Always uses the default scheme and adds to the given panel; its size still comes from
		/// the net field.
		/// </summary>
		public void AddComponentWPFMap(FlowLayoutPanel flp, string nombreComponente, int height, int width, double[][] valores)
		{

			UCtrlMapaComponenteH ucMapaComponente = new UCtrlMapaComponenteH();
			ucMapaComponente.NombreComponente = nombreComponente;
			ucMapaComponente.Size = createSizeOfCompMap();
			flp.Controls.Add(ucMapaComponente);
			ucMapaComponente.Refresh();
			ucMapaComponente.dibujaMalla(height, width, valores);
		}

		/// <summary>
		/// Returns a grid shaped like net.neurons that holds weight number noComponente of each
		/// neuron, so row i and column j map to neuron [i][j].
		/// </summary>
		private double[][] getComponentValuesM(int noComponente)
		{
			double[][] retVal = new double[net.neurons.Length][];
			for (int i = 0; i < net.neurons.Length; i++)
			{
				retVal[i] = new double[net.neurons[i].Length];
				for (int j = 0; j < net.neurons[i].Length; j++)
				{
					retVal[i][j] = net.neurons[i][j].w[noComponente];
				}
			}
			return retVal;
		}

		/// <summary>
		/// Same as the one above, but it reads the given net, which lets saveAllWithShowing export
		/// a net other than the one in the net field.
		/// </summary>
		private double[][] getComponentValuesM(Net sNet, int noComponente)
		{
			double[][] retVal = new double[sNet.neurons.Length][];
			for (int i = 0; i < sNet.neurons.Length; i++)
			{
				retVal[i] = new double[sNet.neurons[i].Length];
				for (int j = 0; j < sNet.neurons[i].Length; j++)
				{
					retVal[i][j] = sNet.neurons[i][j].w[noComponente];
				}
			}
			return retVal;
		}

		private double[][] getMaximaComponentValuesM(int noComponente)
		{
			double[][] retVal = new double[net.neurons.Length][];

			for (int i = 0; i < net.neurons.Length; i++)
			{
				retVal[i] = new double[net.neurons[i].Length];
				for (int j = 0; j < net.neurons[i].Length; j++)
				{
					// A neuron with no voronoi vectors keeps double.MinValue as its value.
					double maxValue = double.MinValue;
					double value = maxValue;
					for (int k = 0; k < net.neurons[i][j].voronoiVectors.Count; k++)
					{
						// Each entry of voronoiVectors is cast to double[] and indexed by
						// component.
						value = ((double[])net.neurons[i][j].voronoiVectors[k])[noComponente];
						if (value > maxValue)
						{
							maxValue = value;
						}
					}

					retVal[i][j] = maxValue;
				}
			}

			return retVal;
		}

		public void clearComponents()
		{
			// When called from another thread, the clear is sent to the UI thread through Invoke;
			// clearCrossThreadComponents calls back in here, where InvokeRequired is then false.
			if (this.flowLayoutPanel.InvokeRequired)
			{
				RemoveControlsCallback callback = new RemoveControlsCallback(clearCrossThreadComponents);
				this.Invoke(callback);
			}
			else
			{
				// Disposing a WinForms control removes it from its parent's Controls, so counting
				// down keeps the remaining indices valid; Clear then empties whatever is left.
				for (int i = this.flowLayoutPanel.Controls.Count - 1; i >= 0; i--)
				{
					this.flowLayoutPanel.Controls[i].Dispose();
				}
				this.flowLayoutPanel.Controls.Clear();
			}
		}

		private delegate void RemoveControlsCallback();

		public void clearCrossThreadComponents()
		{
			clearComponents();
		}

		private void updateToolStripMenuItem_Click(object sender, EventArgs e)
		{
			updateDrawing();
		}

		/// <summary>
		/// The panel is cleared first because both full draw methods fill only an empty panel;
		/// lastFrom and lastTo are left unchanged.
		/// </summary>
		public virtual void updateDrawing()
		{
			clearCrossThreadComponents();
			
			if (maximaComponet)
			{
			  drawMaximaComponents(net);
			  
			}
			else
			{
				drawComponents(net);
			}
		}

		private void flowLayoutPanel_Scroll(object sender, ScrollEventArgs e)
		{

		}

		/// <summary>
		/// Adds incremento to both width and height of every map, so a negative value shrinks them.
		/// </summary>
		public void modificaTamaño(int incremento)
		{
			for (int i = 0; i < flowLayoutPanel.Controls.Count; i++)
			{
				flowLayoutPanel.Controls[i].Size =
					new System.Drawing.Size(flowLayoutPanel.Controls[i].Size.Width + incremento,
					flowLayoutPanel.Controls[i].Size.Height + incremento);
			}
		}
		private void flowLayoutPanel_MouseEnter(object sender, EventArgs e)
		{
			this.Focus();
		}
		private void flowLayoutPanel_MouseClick(object sender, MouseEventArgs e)
		{
			if (ctrlActive)
			{
				if (e.Delta > 0)
				{
				}
			}
		}

		private void flowLayoutPanel_MouseWheel(object sender, MouseEventArgs e)
		{
		}

		private void flowLayoutPanel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// e.Control is true while the Ctrl key is held with the pressed key.
			ctrlActive = e.Control;
		}

		private void UCtrPanelComponentesWPF_KeyDown(object sender, KeyEventArgs e)
		{
			ctrlActive = e.Control;
		}

		private void UCtrPanelComponentesWPF_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void saveAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Each map is saved under the chosen name with its panel index added, through saveMap.
			if (saveFileDialog1.ShowDialog().Equals(System.Windows.Forms.DialogResult.OK))
			{
				string filename = saveFileDialog1.FileName;
				for (int i = 0; i < flowLayoutPanel.Controls.Count; i++)
				{
					saveMap(filename, i);
				}
			}
		}


		/// <summary>
		/// Always exports the first control of flp and uses i only in the name, since
		/// saveAllWithShowing keeps one map in the panel at a time.
		/// </summary>
		private void saveMap(System.Windows.Forms.FlowLayoutPanel flp, String fileName, int i)
		{
			// ChangeExtension with null strips the extension and GetExtension keeps it without its
			// dot; for "out.jpg" and i = 3 the result is "out3.jpg".
			string[] nameInParts = { System.IO.Path.ChangeExtension(fileName, null), System.IO.Path.GetExtension(fileName).TrimStart('.') };
			if (nameInParts[1] != "")
			{
				((UCtrlMapaComponenteH)flp.Controls[0]).ExportToPng(nameInParts[0] + i.ToString() + "." + nameInParts[1]);
			}
			else
			{
				((UCtrlMapaComponenteH)flp.Controls[0]).ExportToPng(nameInParts[0] + i.ToString() + ".png");
			}
		}

		/// <summary>
		/// The index goes before the file name's extension, so "Comp.png" with i = 3 gives
		/// "Comp3.png". A name without an extension, such as "Comp", gets the index and ".png",
		/// giving "Comp3.png". Dots in folder names are kept.
		/// </summary>
		private void saveMap(String fileName, int i)
		{
			string[] nameInParts = { System.IO.Path.ChangeExtension(fileName, null), System.IO.Path.GetExtension(fileName).TrimStart('.') };
			if (nameInParts[1] != "")
			{
				((UCtrlMapaComponenteH)flowLayoutPanel.Controls[i]).ExportToPng(nameInParts[0] + i.ToString() + "." + nameInParts[1]);
			}
			else
			{
				((UCtrlMapaComponenteH)flowLayoutPanel.Controls[i]).ExportToPng(nameInParts[0] + i.ToString() + ".png");
			}
		}

		/// <summary>
		/// Builds, exports and removes one map per component, so the panel is empty afterwards.
		/// Refresh makes the map paint before it is exported.
		/// </summary>
		public void saveAllWithShowing(Net sNet)
		{
			if (saveFileDialog1.ShowDialog().Equals(System.Windows.Forms.DialogResult.OK))
			{
				string filename = saveFileDialog1.FileName;
				clearComponents();
				for (int i = 0; i < sNet.ne; i++)
				{
					AddComponentWPFMap(sNet.ComponentNames[i], sNet.height, sNet.width, getComponentValuesM(sNet, i));
					this.Refresh();
                    System.Threading.Thread.Sleep(1);
					saveMap(flowLayoutPanel, filename, i);
					clearComponents();
				}
			}
		}

		/// <summary>
		/// CheckOnClick toggles Checked before Click runs, so this reads the new state; turning
		/// gray on turns yellow-to-red off.
		/// </summary>
		private void grayToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (grayToolStripMenuItem.Checked)
			{
				yellowToRedToolStripMenuItem.Checked = false;
			}

			updateDrawing();
		}

		private void minGrayToolStripTextBox_Validating(object sender, CancelEventArgs e)
		{
			int v;
			// e.Cancel is not set, so focus still leaves the box and Validated then runs on the
			// reset value 64.
			if (!int.TryParse(minGrayToolStripTextBox.Text, out v))
			{
				MessageBox.Show("Please enter an integer");
				minGrayToolStripTextBox.Text = "64";
			}
		}

		private void minGrayToolStripTextBox_Validated(object sender, EventArgs e)
		{
			int v = int.Parse(minGrayToolStripTextBox.Text);
			// Values outside 0 to 254 are reset to 64; a valid value redraws the maps right away
			// with the new limit.
			if (v < 0 || v > 254)
			{
				MessageBox.Show("Please enter a valid min gray value");
				minGrayToolStripTextBox.Text = "64";
			}
			else
			{
				updateDrawing();
			}
		}

		private void maxGrayToolStripTextBox_Validating(object sender, CancelEventArgs e)
		{
			int v;
			// Same handling as the min box, but the reset value is 192.
			if (!int.TryParse(maxGrayToolStripTextBox.Text, out v))
			{
				MessageBox.Show("Please enter an integer");
				maxGrayToolStripTextBox.Text = "192";
			}
		}

		private void maxGrayToolStripTextBox_Validated(object sender, EventArgs e)
		{
			
			int v = int.Parse(maxGrayToolStripTextBox.Text);
			// Same 0 to 254 range as the min value; a valid entry redraws the maps.
			if (v < 0 || v > 254)
			{
				MessageBox.Show("Please enter a valid max gray value");
				maxGrayToolStripTextBox.Text = "192";
			}
			else
			{
				updateDrawing();
			}
		}

		private void yellowToRedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Turning yellow-to-red on turns gray off so that only one scheme stays checked.
			if (yellowToRedToolStripMenuItem.Checked)
			{
				grayToolStripMenuItem.Checked = false;
			}
			updateDrawing();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// components holds the designer-created context menu, which is disposed with this
				// control.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.grayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.minGrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.minGrayToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.maxGrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.maxGrayToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.yellowToRedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel
			// 
			this.flowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.flowLayoutPanel.AutoScroll = true;
			this.flowLayoutPanel.Location = new System.Drawing.Point(4, 4);
			this.flowLayoutPanel.Margin = new System.Windows.Forms.Padding(4);
			this.flowLayoutPanel.Name = "flowLayoutPanel";
			this.flowLayoutPanel.Size = new System.Drawing.Size(588, 537);
			this.flowLayoutPanel.TabIndex = 0;
			this.flowLayoutPanel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.flowLayoutPanel_Scroll);
			this.flowLayoutPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel_MouseClick);
			this.flowLayoutPanel.MouseEnter += new System.EventHandler(this.flowLayoutPanel_MouseEnter);
			this.flowLayoutPanel.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel_MouseWheel);
			this.flowLayoutPanel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.flowLayoutPanel_PreviewKeyDown);
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yellowToRedToolStripMenuItem,
            this.grayToolStripMenuItem,
            this.updateToolStripMenuItem,
            this.saveAllToolStripMenuItem});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(176, 128);
			// 
			// grayToolStripMenuItem
			// 
			this.grayToolStripMenuItem.CheckOnClick = true;
			this.grayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.minGrayToolStripMenuItem,
            this.maxGrayToolStripMenuItem});
			this.grayToolStripMenuItem.Name = "grayToolStripMenuItem";
			this.grayToolStripMenuItem.Size = new System.Drawing.Size(175, 24);
			this.grayToolStripMenuItem.Text = "Gray map";
			this.grayToolStripMenuItem.Click += new System.EventHandler(this.grayToolStripMenuItem_Click);
			// 
			// minGrayToolStripMenuItem
			// 
			this.minGrayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.minGrayToolStripTextBox});
			this.minGrayToolStripMenuItem.Name = "minGrayToolStripMenuItem";
			this.minGrayToolStripMenuItem.Size = new System.Drawing.Size(140, 24);
			this.minGrayToolStripMenuItem.Text = "Min Gray";
			// 
			// minGrayToolStripTextBox
			// 
			this.minGrayToolStripTextBox.Name = "minGrayToolStripTextBox";
			this.minGrayToolStripTextBox.Size = new System.Drawing.Size(100, 27);
			this.minGrayToolStripTextBox.Text = "64";
			this.minGrayToolStripTextBox.ToolTipText = ">= 0";
			this.minGrayToolStripTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.minGrayToolStripTextBox_Validating);
			this.minGrayToolStripTextBox.Validated += new System.EventHandler(this.minGrayToolStripTextBox_Validated);
			// 
			// maxGrayToolStripMenuItem
			// 
			this.maxGrayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maxGrayToolStripTextBox});
			this.maxGrayToolStripMenuItem.Name = "maxGrayToolStripMenuItem";
			this.maxGrayToolStripMenuItem.Size = new System.Drawing.Size(140, 24);
			this.maxGrayToolStripMenuItem.Text = "Max Gray";
			// 
			// maxGrayToolStripTextBox
			// 
			this.maxGrayToolStripTextBox.Name = "maxGrayToolStripTextBox";
			this.maxGrayToolStripTextBox.Size = new System.Drawing.Size(100, 27);
			this.maxGrayToolStripTextBox.Text = "192";
			this.maxGrayToolStripTextBox.ToolTipText = "<=254";
			this.maxGrayToolStripTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.maxGrayToolStripTextBox_Validating);
			this.maxGrayToolStripTextBox.Validated += new System.EventHandler(this.maxGrayToolStripTextBox_Validated);
			// 
			// updateToolStripMenuItem
			// 
			this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
			this.updateToolStripMenuItem.Size = new System.Drawing.Size(175, 24);
			this.updateToolStripMenuItem.Text = "Update";
			this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
			// 
			// saveAllToolStripMenuItem
			// 
			this.saveAllToolStripMenuItem.Name = "saveAllToolStripMenuItem";
			this.saveAllToolStripMenuItem.Size = new System.Drawing.Size(175, 24);
			this.saveAllToolStripMenuItem.Text = "Save All";
			this.saveAllToolStripMenuItem.Click += new System.EventHandler(this.saveAllToolStripMenuItem_Click);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "png";
			this.saveFileDialog1.FileName = "Comp";
			// 
			// yellowToRedToolStripMenuItem
			// 
			this.yellowToRedToolStripMenuItem.CheckOnClick = true;
			this.yellowToRedToolStripMenuItem.Name = "yellowToRedToolStripMenuItem";
			this.yellowToRedToolStripMenuItem.Size = new System.Drawing.Size(175, 24);
			this.yellowToRedToolStripMenuItem.Text = "Yellow to Red";
			this.yellowToRedToolStripMenuItem.Click += new System.EventHandler(this.yellowToRedToolStripMenuItem_Click);
			// 
			// UCtrPanelComponentesWPF
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ContextMenuStrip = this.contextMenuStrip;
			this.Controls.Add(this.flowLayoutPanel);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "UCtrPanelComponentesWPF";
			this.Size = new System.Drawing.Size(596, 544);
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
