namespace LabSOM2D.Forms
{
    partial class frmPrincipal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem archivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abrirMatrizToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cargarEtiquetasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cargarIndicadoresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cargarVectoresToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator sep1ToolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem convertirSNNSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem convertirSNNSSinSalidasToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator sep2ToolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem abrirProyectoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarProyectoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator sep3ToolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalizarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem etiquetasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contornosToolStripMenuItem;
        private LabSOM2D.Controls.crtlSOMG crtlSOMG1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.archivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirMatrizToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cargarEtiquetasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cargarIndicadoresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cargarVectoresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sep1ToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.convertirSNNSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertirSNNSSinSalidasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sep2ToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.abrirProyectoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarProyectoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sep3ToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalizarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.etiquetasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contornosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crtlSOMG1 = new LabSOM2D.Controls.crtlSOMG();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.archivoToolStripMenuItem,
            this.datosToolStripMenuItem,
            this.verToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1260, 28);
            this.menuStrip1.TabIndex = 0;
            // 
            // archivoToolStripMenuItem
            // 
            this.archivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.abrirMatrizToolStripMenuItem,
            this.cargarEtiquetasToolStripMenuItem,
            this.cargarIndicadoresToolStripMenuItem,
            this.cargarVectoresToolStripMenuItem,
            this.sep1ToolStripSeparator,
            this.convertirSNNSToolStripMenuItem,
            this.convertirSNNSSinSalidasToolStripMenuItem,
            this.sep2ToolStripSeparator,
            this.abrirProyectoToolStripMenuItem,
            this.guardarProyectoToolStripMenuItem,
            this.sep3ToolStripSeparator,
            this.salirToolStripMenuItem});
            this.archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
            this.archivoToolStripMenuItem.Text = "&File";
            // 
            // abrirMatrizToolStripMenuItem
            // 
            this.abrirMatrizToolStripMenuItem.Name = "abrirMatrizToolStripMenuItem";
            this.abrirMatrizToolStripMenuItem.Text = "Open data matrix...";
            this.abrirMatrizToolStripMenuItem.Click += new System.EventHandler(this.abrirMatrizToolStripMenuItem_Click);
            // 
            // cargarEtiquetasToolStripMenuItem
            // 
            this.cargarEtiquetasToolStripMenuItem.Name = "cargarEtiquetasToolStripMenuItem";
            this.cargarEtiquetasToolStripMenuItem.Text = "Load labels...";
            this.cargarEtiquetasToolStripMenuItem.Click += new System.EventHandler(this.cargarEtiquetasToolStripMenuItem_Click);
            // 
            // cargarIndicadoresToolStripMenuItem
            // 
            this.cargarIndicadoresToolStripMenuItem.Name = "cargarIndicadoresToolStripMenuItem";
            this.cargarIndicadoresToolStripMenuItem.Text = "Load indicators...";
            this.cargarIndicadoresToolStripMenuItem.Click += new System.EventHandler(this.cargarIndicadoresToolStripMenuItem_Click);
            // 
            // cargarVectoresToolStripMenuItem
            // 
            this.cargarVectoresToolStripMenuItem.Name = "cargarVectoresToolStripMenuItem";
            this.cargarVectoresToolStripMenuItem.Text = "Load trained vectors...";
            this.cargarVectoresToolStripMenuItem.Click += new System.EventHandler(this.cargarVectoresToolStripMenuItem_Click);
            // 
            // sep1ToolStripSeparator
            // 
            this.sep1ToolStripSeparator.Name = "sep1ToolStripSeparator";
            // 
            // convertirSNNSToolStripMenuItem
            // 
            this.convertirSNNSToolStripMenuItem.Name = "convertirSNNSToolStripMenuItem";
            this.convertirSNNSToolStripMenuItem.Text = "Convert SNNS data with outputs...";
            this.convertirSNNSToolStripMenuItem.Click += new System.EventHandler(this.convertirSNNSToolStripMenuItem_Click);
            // 
            // convertirSNNSSinSalidasToolStripMenuItem
            // 
            this.convertirSNNSSinSalidasToolStripMenuItem.Name = "convertirSNNSSinSalidasToolStripMenuItem";
            this.convertirSNNSSinSalidasToolStripMenuItem.Text = "Convert SNNS data without outputs...";
            this.convertirSNNSSinSalidasToolStripMenuItem.Click += new System.EventHandler(this.convertirSNNSSinSalidasToolStripMenuItem_Click);
            // 
            // sep2ToolStripSeparator
            // 
            this.sep2ToolStripSeparator.Name = "sep2ToolStripSeparator";
            // 
            // abrirProyectoToolStripMenuItem
            // 
            this.abrirProyectoToolStripMenuItem.Name = "abrirProyectoToolStripMenuItem";
            this.abrirProyectoToolStripMenuItem.Text = "Open project...";
            this.abrirProyectoToolStripMenuItem.Click += new System.EventHandler(this.abrirProyectoToolStripMenuItem_Click);
            // 
            // guardarProyectoToolStripMenuItem
            // 
            this.guardarProyectoToolStripMenuItem.Name = "guardarProyectoToolStripMenuItem";
            this.guardarProyectoToolStripMenuItem.Text = "Save project...";
            this.guardarProyectoToolStripMenuItem.Click += new System.EventHandler(this.guardarProyectoToolStripMenuItem_Click);
            // 
            // sep3ToolStripSeparator
            // 
            this.sep3ToolStripSeparator.Name = "sep3ToolStripSeparator";
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            this.salirToolStripMenuItem.Text = "Exit";
            this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // datosToolStripMenuItem
            // 
            this.datosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalizarToolStripMenuItem});
            this.datosToolStripMenuItem.Name = "datosToolStripMenuItem";
            this.datosToolStripMenuItem.Text = "&Data";
            // 
            // normalizarToolStripMenuItem
            // 
            this.normalizarToolStripMenuItem.Name = "normalizarToolStripMenuItem";
            this.normalizarToolStripMenuItem.Text = "Min-max normalization";
            this.normalizarToolStripMenuItem.Click += new System.EventHandler(this.normalizarToolStripMenuItem_Click);
            // 
            // verToolStripMenuItem
            // 
            this.verToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.etiquetasToolStripMenuItem,
            this.contornosToolStripMenuItem});
            this.verToolStripMenuItem.Name = "verToolStripMenuItem";
            this.verToolStripMenuItem.Text = "&View";
            // 
            // etiquetasToolStripMenuItem
            // 
            this.etiquetasToolStripMenuItem.Name = "etiquetasToolStripMenuItem";
            this.etiquetasToolStripMenuItem.Text = "Label settings...";
            this.etiquetasToolStripMenuItem.Click += new System.EventHandler(this.etiquetasToolStripMenuItem_Click);
            // 
            // contornosToolStripMenuItem
            // 
            this.contornosToolStripMenuItem.CheckOnClick = true;
            this.contornosToolStripMenuItem.Name = "contornosToolStripMenuItem";
            this.contornosToolStripMenuItem.Text = "Clustering contours";
            this.contornosToolStripMenuItem.Click += new System.EventHandler(this.contornosToolStripMenuItem_Click);
            // 
            // crtlSOMG1
            // 
            this.crtlSOMG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crtlSOMG1.Location = new System.Drawing.Point(0, 28);
            this.crtlSOMG1.Name = "crtlSOMG1";
            this.crtlSOMG1.ShowClusteringContours = false;
            this.crtlSOMG1.Size = new System.Drawing.Size(1260, 700);
            this.crtlSOMG1.TabIndex = 1;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = ".labS";
            this.saveFileDialog1.Filter = "LabSOM2D project (*.labS)|*.labS";
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1260, 728);
            this.MainMenuStrip = this.menuStrip1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LabSOM2D";
            this.Controls.Add(this.crtlSOMG1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "frmPrincipal";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
