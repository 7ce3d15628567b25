namespace LabSOM2D.Frm
{
    partial class frmMap
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gslUserControl1 = new SOMComponets.gsl.GSLUserControlUM();
            this.contextMenuStripDepth = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.depthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sFileDImage = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonSavaImage = new System.Windows.Forms.ToolStripButton();
            this.swapBufferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripDepth.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // gslUserControl1
            // 
            this.gslUserControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gslUserControl1.ContextMenuStrip = this.contextMenuStripDepth;
            this.gslUserControl1.Location = new System.Drawing.Point(2, 27);
            this.gslUserControl1.Name = "gslUserControl1";
            this.gslUserControl1.Size = new System.Drawing.Size(740, 522);
            this.gslUserControl1.Surface = false;
            this.gslUserControl1.TabIndex = 0;
            // 
            // contextMenuStripDepth
            // 
            this.contextMenuStripDepth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.depthToolStripMenuItem,
            this.swapBufferToolStripMenuItem});
            this.contextMenuStripDepth.Name = "contextMenuStripDepth";
            this.contextMenuStripDepth.Size = new System.Drawing.Size(153, 70);
            // 
            // depthToolStripMenuItem
            // 
            this.depthToolStripMenuItem.CheckOnClick = true;
            this.depthToolStripMenuItem.Name = "depthToolStripMenuItem";
            this.depthToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.depthToolStripMenuItem.Text = "Depth";
            this.depthToolStripMenuItem.Click += new System.EventHandler(this.depthToolStripMenuItem_Click);
            // 
            // sFileDImage
            // 
            this.sFileDImage.DefaultExt = "bmp";
            this.sFileDImage.FileName = "map";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSavaImage});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(742, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripButtonSavaImage
            // 
            this.toolStripButtonSavaImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSavaImage.Image = global::LabSOM2D.Properties.Resources.saveHS;
            this.toolStripButtonSavaImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSavaImage.Name = "toolStripButtonSavaImage";
            this.toolStripButtonSavaImage.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSavaImage.ToolTipText = "Save Image";
            this.toolStripButtonSavaImage.Click += new System.EventHandler(this.toolStripButtonSavaImage_Click);
            // 
            // swapBufferToolStripMenuItem
            // 
            this.swapBufferToolStripMenuItem.Checked = true;
            this.swapBufferToolStripMenuItem.CheckOnClick = true;
            this.swapBufferToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.swapBufferToolStripMenuItem.Name = "swapBufferToolStripMenuItem";
            this.swapBufferToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.swapBufferToolStripMenuItem.Text = "Swap Buffer";
            // 
            // frmMap
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(742, 551);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.gslUserControl1);
            this.Name = "frmMap";
            this.Text = "Map";
            this.contextMenuStripDepth.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SOMComponets.gsl.GSLUserControlUM gslUserControl1;
        private System.Windows.Forms.SaveFileDialog sFileDImage;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton toolStripButtonSavaImage;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDepth;
        private System.Windows.Forms.ToolStripMenuItem depthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem swapBufferToolStripMenuItem;
    }
}
