namespace MineriaDatos.AlgoritmosClustering
{
    partial class UCtrlClustering
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbNoClusters;
        private System.Windows.Forms.NumericUpDown numericUpDownNoClusters;
        private System.Windows.Forms.Button btnAprender;
        private System.Windows.Forms.Label lbEstado;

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
            this.lbNoClusters = new System.Windows.Forms.Label();
            this.numericUpDownNoClusters = new System.Windows.Forms.NumericUpDown();
            this.btnAprender = new System.Windows.Forms.Button();
            this.lbEstado = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoClusters)).BeginInit();
            this.SuspendLayout();
            // 
            // lbNoClusters
            // 
            this.lbNoClusters.AutoSize = true;
            this.lbNoClusters.Location = new System.Drawing.Point(8, 14);
            this.lbNoClusters.Name = "lbNoClusters";
            this.lbNoClusters.Size = new System.Drawing.Size(65, 17);
            this.lbNoClusters.TabIndex = 0;
            this.lbNoClusters.Text = "Clusters";
            // 
            // numericUpDownNoClusters
            // 
            this.numericUpDownNoClusters.Location = new System.Drawing.Point(100, 12);
            this.numericUpDownNoClusters.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownNoClusters.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownNoClusters.Name = "numericUpDownNoClusters";
            this.numericUpDownNoClusters.Size = new System.Drawing.Size(80, 22);
            this.numericUpDownNoClusters.TabIndex = 1;
            this.numericUpDownNoClusters.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericUpDownNoClusters.ValueChanged += new System.EventHandler(this.numericUpDownNoClusters_ValueChanged);
            // 
            // btnAprender
            // 
            this.btnAprender.Location = new System.Drawing.Point(8, 48);
            this.btnAprender.Name = "btnAprender";
            this.btnAprender.Size = new System.Drawing.Size(172, 28);
            this.btnAprender.TabIndex = 2;
            this.btnAprender.Text = "Hierarchical clustering";
            this.btnAprender.UseVisualStyleBackColor = true;
            this.btnAprender.Click += new System.EventHandler(this.btnAprender_Click);
            // 
            // lbEstado
            // 
            this.lbEstado.AutoSize = true;
            this.lbEstado.Location = new System.Drawing.Point(8, 88);
            this.lbEstado.Name = "lbEstado";
            this.lbEstado.Size = new System.Drawing.Size(0, 17);
            this.lbEstado.TabIndex = 3;
            // 
            // UCtrlClustering
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbEstado);
            this.Controls.Add(this.btnAprender);
            this.Controls.Add(this.numericUpDownNoClusters);
            this.Controls.Add(this.lbNoClusters);
            this.Name = "UCtrlClustering";
            this.Size = new System.Drawing.Size(291, 191);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoClusters)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
