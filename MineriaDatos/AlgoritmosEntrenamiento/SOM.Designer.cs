namespace MineriaDatos.AlgoritmosEntrenamiento
{
    partial class SOM
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbArchivo;
        private System.Windows.Forms.TextBox txtArchivo;
        private System.Windows.Forms.Button btnArchivo;
        private System.Windows.Forms.Label lbRenglones;
        private System.Windows.Forms.NumericUpDown numericUpDownRenglones;
        private System.Windows.Forms.Label lbColumnas;
        private System.Windows.Forms.NumericUpDown numericUpDownColumnas;
        private System.Windows.Forms.Label lbTandas;
        private System.Windows.Forms.NumericUpDown numericUpDownTandas;
        private System.Windows.Forms.Label lbMetrica;
        private System.Windows.Forms.ComboBox comboBoxMetrica;
        private System.Windows.Forms.Label lbVecindad;
        private System.Windows.Forms.ComboBox comboBoxVecindad;
        private System.Windows.Forms.Button btnEntrenar;
        private System.Windows.Forms.Label lbEstado;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Timer timerProceso;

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
            this.lbArchivo = new System.Windows.Forms.Label();
            this.txtArchivo = new System.Windows.Forms.TextBox();
            this.btnArchivo = new System.Windows.Forms.Button();
            this.lbRenglones = new System.Windows.Forms.Label();
            this.numericUpDownRenglones = new System.Windows.Forms.NumericUpDown();
            this.lbColumnas = new System.Windows.Forms.Label();
            this.numericUpDownColumnas = new System.Windows.Forms.NumericUpDown();
            this.lbTandas = new System.Windows.Forms.Label();
            this.numericUpDownTandas = new System.Windows.Forms.NumericUpDown();
            this.lbMetrica = new System.Windows.Forms.Label();
            this.comboBoxMetrica = new System.Windows.Forms.ComboBox();
            this.lbVecindad = new System.Windows.Forms.Label();
            this.comboBoxVecindad = new System.Windows.Forms.ComboBox();
            this.btnEntrenar = new System.Windows.Forms.Button();
            this.lbEstado = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timerProceso = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRenglones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTandas)).BeginInit();
            this.SuspendLayout();
            // 
            // lbArchivo
            // 
            this.lbArchivo.AutoSize = true;
            this.lbArchivo.Location = new System.Drawing.Point(3, 6);
            this.lbArchivo.Name = "lbArchivo";
            this.lbArchivo.Size = new System.Drawing.Size(80, 17);
            this.lbArchivo.Text = "Data file";
            // 
            // txtArchivo
            // 
            this.txtArchivo.Location = new System.Drawing.Point(3, 26);
            this.txtArchivo.Name = "txtArchivo";
            this.txtArchivo.ReadOnly = true;
            this.txtArchivo.Size = new System.Drawing.Size(150, 22);
            this.txtArchivo.TabIndex = 0;
            // 
            // btnArchivo
            // 
            this.btnArchivo.Location = new System.Drawing.Point(158, 24);
            this.btnArchivo.Name = "btnArchivo";
            this.btnArchivo.Size = new System.Drawing.Size(72, 26);
            this.btnArchivo.TabIndex = 1;
            this.btnArchivo.Text = "Open...";
            this.btnArchivo.UseVisualStyleBackColor = true;
            this.btnArchivo.Click += new System.EventHandler(this.btnArchivo_Click);
            // 
            // lbRenglones
            // 
            this.lbRenglones.AutoSize = true;
            this.lbRenglones.Location = new System.Drawing.Point(3, 62);
            this.lbRenglones.Name = "lbRenglones";
            this.lbRenglones.Size = new System.Drawing.Size(80, 17);
            this.lbRenglones.Text = "Rows";
            // 
            // numericUpDownRenglones
            // 
            this.numericUpDownRenglones.Location = new System.Drawing.Point(120, 60);
            this.numericUpDownRenglones.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownRenglones.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownRenglones.Name = "numericUpDownRenglones";
            this.numericUpDownRenglones.Size = new System.Drawing.Size(110, 22);
            this.numericUpDownRenglones.TabIndex = 2;
            this.numericUpDownRenglones.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // lbColumnas
            // 
            this.lbColumnas.AutoSize = true;
            this.lbColumnas.Location = new System.Drawing.Point(3, 92);
            this.lbColumnas.Name = "lbColumnas";
            this.lbColumnas.Size = new System.Drawing.Size(80, 17);
            this.lbColumnas.Text = "Columns";
            // 
            // numericUpDownColumnas
            // 
            this.numericUpDownColumnas.Location = new System.Drawing.Point(120, 90);
            this.numericUpDownColumnas.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownColumnas.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownColumnas.Name = "numericUpDownColumnas";
            this.numericUpDownColumnas.Size = new System.Drawing.Size(110, 22);
            this.numericUpDownColumnas.TabIndex = 3;
            this.numericUpDownColumnas.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // lbTandas
            // 
            this.lbTandas.AutoSize = true;
            this.lbTandas.Location = new System.Drawing.Point(3, 122);
            this.lbTandas.Name = "lbTandas";
            this.lbTandas.Size = new System.Drawing.Size(80, 17);
            this.lbTandas.Text = "Passes";
            // 
            // numericUpDownTandas
            // 
            this.numericUpDownTandas.Location = new System.Drawing.Point(120, 120);
            this.numericUpDownTandas.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownTandas.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownTandas.Name = "numericUpDownTandas";
            this.numericUpDownTandas.Size = new System.Drawing.Size(110, 22);
            this.numericUpDownTandas.TabIndex = 4;
            this.numericUpDownTandas.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // lbMetrica
            // 
            this.lbMetrica.AutoSize = true;
            this.lbMetrica.Location = new System.Drawing.Point(3, 152);
            this.lbMetrica.Name = "lbMetrica";
            this.lbMetrica.Size = new System.Drawing.Size(80, 17);
            this.lbMetrica.Text = "Metric";
            // 
            // comboBoxMetrica
            // 
            this.comboBoxMetrica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMetrica.Items.AddRange(new object[] {
            "Canberra",
            "Euclideana",
            "Manhattan",
            "Minkowski",
            "Pearson",
            "Separación Angular"});
            this.comboBoxMetrica.Location = new System.Drawing.Point(3, 172);
            this.comboBoxMetrica.Name = "comboBoxMetrica";
            this.comboBoxMetrica.Size = new System.Drawing.Size(227, 24);
            this.comboBoxMetrica.TabIndex = 5;
            // 
            // lbVecindad
            // 
            this.lbVecindad.AutoSize = true;
            this.lbVecindad.Location = new System.Drawing.Point(3, 206);
            this.lbVecindad.Name = "lbVecindad";
            this.lbVecindad.Size = new System.Drawing.Size(80, 17);
            this.lbVecindad.Text = "Neighbourhood";
            // 
            // comboBoxVecindad
            // 
            this.comboBoxVecindad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVecindad.Items.AddRange(new object[] {
            "Lineal",
            "Gaussiana",
            "Sigmoidal en [0,1]",
            "Sigmoidal en [-1,1]",
            "Unmbral"});
            this.comboBoxVecindad.Location = new System.Drawing.Point(3, 226);
            this.comboBoxVecindad.Name = "comboBoxVecindad";
            this.comboBoxVecindad.Size = new System.Drawing.Size(227, 24);
            this.comboBoxVecindad.TabIndex = 6;
            // 
            // btnEntrenar
            // 
            this.btnEntrenar.Location = new System.Drawing.Point(3, 264);
            this.btnEntrenar.Name = "btnEntrenar";
            this.btnEntrenar.Size = new System.Drawing.Size(227, 30);
            this.btnEntrenar.TabIndex = 7;
            this.btnEntrenar.Text = "Train";
            this.btnEntrenar.UseVisualStyleBackColor = true;
            this.btnEntrenar.Click += new System.EventHandler(this.btnEntrenar_Click);
            // 
            // lbEstado
            // 
            this.lbEstado.AutoSize = true;
            this.lbEstado.Location = new System.Drawing.Point(3, 304);
            this.lbEstado.Name = "lbEstado";
            this.lbEstado.Size = new System.Drawing.Size(0, 17);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            // 
            // timerProceso
            // 
            this.timerProceso.Interval = 200;
            this.timerProceso.Tick += new System.EventHandler(this.timerProceso_Tick);
            // 
            // SOM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbEstado);
            this.Controls.Add(this.btnEntrenar);
            this.Controls.Add(this.comboBoxVecindad);
            this.Controls.Add(this.lbVecindad);
            this.Controls.Add(this.comboBoxMetrica);
            this.Controls.Add(this.lbMetrica);
            this.Controls.Add(this.numericUpDownTandas);
            this.Controls.Add(this.lbTandas);
            this.Controls.Add(this.numericUpDownColumnas);
            this.Controls.Add(this.lbColumnas);
            this.Controls.Add(this.numericUpDownRenglones);
            this.Controls.Add(this.lbRenglones);
            this.Controls.Add(this.btnArchivo);
            this.Controls.Add(this.txtArchivo);
            this.Controls.Add(this.lbArchivo);
            this.Name = "SOM";
            this.Size = new System.Drawing.Size(240, 671);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRenglones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTandas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
