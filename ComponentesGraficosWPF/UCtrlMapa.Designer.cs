namespace ComponentesGraficosWPF
{
    partial class UCtrlMapa
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbNombreMapa;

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
            this.lbNombreMapa = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbNombreMapa
            // 
            this.lbNombreMapa.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbNombreMapa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNombreMapa.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lbNombreMapa.Location = new System.Drawing.Point(0, 0);
            this.lbNombreMapa.Name = "lbNombreMapa";
            this.lbNombreMapa.Size = new System.Drawing.Size(400, 20);
            this.lbNombreMapa.TabIndex = 0;
            this.lbNombreMapa.Text = "Mapa";
            this.lbNombreMapa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UCtrlMapa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbNombreMapa);
            this.Name = "UCtrlMapa";
            this.Size = new System.Drawing.Size(400, 410);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
