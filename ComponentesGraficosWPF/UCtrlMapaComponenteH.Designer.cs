namespace ComponentesGraficosWPF
{
    partial class UCtrlMapaComponenteH
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Integration.ElementHost elementHost2;
        private UCtrlBarraComponentes uCtrlBarraComponentes1;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private UCtrlMallaHexagonal uCtrlMallaHexagonal1;
        private System.Windows.Forms.Label lbMax;
        private System.Windows.Forms.Label lbMin;
        private System.Windows.Forms.Label lbNombreComponente;
        private System.Windows.Forms.ToolStripMenuItem guardarImagenToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem multipleSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drawLabelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearSelectionToolStripMenuItem;
        private System.Windows.Forms.Label lbMedio;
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.lbMax = new System.Windows.Forms.Label();
            this.lbMin = new System.Windows.Forms.Label();
            this.lbNombreComponente = new System.Windows.Forms.Label();
            this.guardarImagenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.drawLabelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drawYearsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multipleSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gradientDrawingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbMedio = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.uCtrlMallaHexagonal1 = new ComponentesGraficosWPF.UCtrlMallaHexagonal();
            this.elementHost2 = new System.Windows.Forms.Integration.ElementHost();
            this.uCtrlBarraComponentes1 = new ComponentesGraficosWPF.UCtrlBarraComponentes();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbMax
            // 
            this.lbMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbMax.AutoSize = true;
            this.lbMax.Location = new System.Drawing.Point(455, 545);
            this.lbMax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMax.Name = "lbMax";
            this.lbMax.Size = new System.Drawing.Size(0, 17);
            this.lbMax.TabIndex = 3;
            // 
            // lbMin
            // 
            this.lbMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbMin.AutoSize = true;
            this.lbMin.Location = new System.Drawing.Point(3, 543);
            this.lbMin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMin.Name = "lbMin";
            this.lbMin.Size = new System.Drawing.Size(0, 17);
            this.lbMin.TabIndex = 4;
            // 
            // lbNombreComponente
            // 
            this.lbNombreComponente.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbNombreComponente.AutoSize = true;
            this.lbNombreComponente.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNombreComponente.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lbNombreComponente.Location = new System.Drawing.Point(213, 1);
            this.lbNombreComponente.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbNombreComponente.Name = "lbNombreComponente";
            this.lbNombreComponente.Size = new System.Drawing.Size(113, 20);
            this.lbNombreComponente.TabIndex = 5;
            this.lbNombreComponente.Text = "Componente";
            // 
            // guardarImagenToolStripMenuItem
            // 
            this.guardarImagenToolStripMenuItem.Name = "guardarImagenToolStripMenuItem";
            this.guardarImagenToolStripMenuItem.Size = new System.Drawing.Size(196, 26);
            this.guardarImagenToolStripMenuItem.Text = "Save image";
            this.guardarImagenToolStripMenuItem.Click += new System.EventHandler(this.guardarImagenToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.drawLabelsToolStripMenuItem,
            this.drawYearsToolStripMenuItem,
            this.multipleSelectionToolStripMenuItem,
            this.clearSelectionToolStripMenuItem,
            this.guardarImagenToolStripMenuItem,
            this.gradientDrawingToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(197, 160);
            // 
            // drawLabelsToolStripMenuItem
            // 
            this.drawLabelsToolStripMenuItem.CheckOnClick = true;
            this.drawLabelsToolStripMenuItem.Name = "drawLabelsToolStripMenuItem";
            this.drawLabelsToolStripMenuItem.Size = new System.Drawing.Size(196, 26);
            this.drawLabelsToolStripMenuItem.Text = "Draw Labels";
            this.drawLabelsToolStripMenuItem.Click += new System.EventHandler(this.drawLabelsToolStripMenuItem_Click);
            // 
            // drawYearsToolStripMenuItem
            // 
            this.drawYearsToolStripMenuItem.CheckOnClick = true;
            this.drawYearsToolStripMenuItem.Name = "drawYearsToolStripMenuItem";
            this.drawYearsToolStripMenuItem.Size = new System.Drawing.Size(196, 26);
            this.drawYearsToolStripMenuItem.Text = "Draw Years";
            this.drawYearsToolStripMenuItem.Click += new System.EventHandler(this.drawYearsToolStripMenuItem_Click);
            // 
            // multipleSelectionToolStripMenuItem
            // 
            this.multipleSelectionToolStripMenuItem.CheckOnClick = true;
            this.multipleSelectionToolStripMenuItem.Name = "multipleSelectionToolStripMenuItem";
            this.multipleSelectionToolStripMenuItem.Size = new System.Drawing.Size(196, 26);
            this.multipleSelectionToolStripMenuItem.Text = "Multiple selection";
            this.multipleSelectionToolStripMenuItem.Click += new System.EventHandler(this.multipleSelectionToolStripMenuItem_Click);
            // 
            // clearSelectionToolStripMenuItem
            // 
            this.clearSelectionToolStripMenuItem.Name = "clearSelectionToolStripMenuItem";
            this.clearSelectionToolStripMenuItem.Size = new System.Drawing.Size(196, 26);
            this.clearSelectionToolStripMenuItem.Text = "Clear selection";
            this.clearSelectionToolStripMenuItem.Click += new System.EventHandler(this.clearSelectionToolStripMenuItem_Click);
            // 
            // gradientDrawingToolStripMenuItem
            // 
            this.gradientDrawingToolStripMenuItem.Checked = true;
            this.gradientDrawingToolStripMenuItem.CheckOnClick = true;
            this.gradientDrawingToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.gradientDrawingToolStripMenuItem.Name = "gradientDrawingToolStripMenuItem";
            this.gradientDrawingToolStripMenuItem.Size = new System.Drawing.Size(196, 26);
            this.gradientDrawingToolStripMenuItem.Text = "Stroke";
            this.gradientDrawingToolStripMenuItem.Click += new System.EventHandler(this.gradientDrawingToolStripMenuItem_Click);
            // 
            // lbMedio
            // 
            this.lbMedio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbMedio.AutoSize = true;
            this.lbMedio.Location = new System.Drawing.Point(232, 545);
            this.lbMedio.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbMedio.Name = "lbMedio";
            this.lbMedio.Size = new System.Drawing.Size(0, 17);
            this.lbMedio.TabIndex = 6;
            // 
            // elementHost1
            // 
            this.elementHost1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.elementHost1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.elementHost1.Location = new System.Drawing.Point(0, 26);
            this.elementHost1.Margin = new System.Windows.Forms.Padding(4);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(559, 476);
            this.elementHost1.TabIndex = 2;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.uCtrlMallaHexagonal1;
            this.uCtrlMallaHexagonal1.selectedNeuronEvent += new ComponentesGraficosWPF.UCtrlMallaHexagonal.SelectedNeuronEventHandler(this.uCtrlMallaHexagonal_selectedNeuronEvent);
            // 
            // elementHost2
            // 
            this.elementHost2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.elementHost2.Location = new System.Drawing.Point(6, 514);
            this.elementHost2.Margin = new System.Windows.Forms.Padding(4);
            this.elementHost2.Name = "elementHost2";
            this.elementHost2.Size = new System.Drawing.Size(481, 22);
            this.elementHost2.TabIndex = 1;
            this.elementHost2.Text = "elementHost2";
            this.elementHost2.Child = this.uCtrlBarraComponentes1;
            // 
            // UCtrlMapaComponenteH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.lbMedio);
            this.Controls.Add(this.lbNombreComponente);
            this.Controls.Add(this.lbMin);
            this.Controls.Add(this.lbMax);
            this.Controls.Add(this.elementHost1);
            this.Controls.Add(this.elementHost2);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UCtrlMapaComponenteH";
            this.Size = new System.Drawing.Size(559, 562);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem drawYearsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gradientDrawingToolStripMenuItem;

    
    }
}
