namespace LabSOM2D.Forms
{
    partial class frmParametersSOM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkAlfaContinious;
        private System.Windows.Forms.Label lbAlfaMaxValue;
        private System.Windows.Forms.TextBox txtAlfaMaxValue;
        private System.Windows.Forms.Label lbAlfaTimeToChange;
        private System.Windows.Forms.TextBox txtAlfaTimeToChange;
        private System.Windows.Forms.Label lbAlfaValueToChange;
        private System.Windows.Forms.TextBox txtAlfaValueToChange;
        private System.Windows.Forms.CheckBox chkSigmaContinious;
        private System.Windows.Forms.Label lbSigmaTimeToChange;
        private System.Windows.Forms.TextBox txtSigmaTimeToChange;
        private System.Windows.Forms.Label lbInitialRadius;
        private System.Windows.Forms.TextBox txtInitialRadius;
        private System.Windows.Forms.Label lbRadiusAfterChange;
        private System.Windows.Forms.TextBox txtRadiusAfterChange;
        private System.Windows.Forms.CheckBox chkAllowSigmaMinorToOne;
        private System.Windows.Forms.Label lbMaxIter;
        private System.Windows.Forms.TextBox txtMaxIter;
        private System.Windows.Forms.Label lbSigmaDivRadio;
        private System.Windows.Forms.TextBox txtSigmaDivRadio;
        private System.Windows.Forms.CheckBox chkNormalizeBatch;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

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
            this.chkAlfaContinious = new System.Windows.Forms.CheckBox();
            this.lbAlfaMaxValue = new System.Windows.Forms.Label();
            this.txtAlfaMaxValue = new System.Windows.Forms.TextBox();
            this.lbAlfaTimeToChange = new System.Windows.Forms.Label();
            this.txtAlfaTimeToChange = new System.Windows.Forms.TextBox();
            this.lbAlfaValueToChange = new System.Windows.Forms.Label();
            this.txtAlfaValueToChange = new System.Windows.Forms.TextBox();
            this.chkSigmaContinious = new System.Windows.Forms.CheckBox();
            this.lbSigmaTimeToChange = new System.Windows.Forms.Label();
            this.txtSigmaTimeToChange = new System.Windows.Forms.TextBox();
            this.lbInitialRadius = new System.Windows.Forms.Label();
            this.txtInitialRadius = new System.Windows.Forms.TextBox();
            this.lbRadiusAfterChange = new System.Windows.Forms.Label();
            this.txtRadiusAfterChange = new System.Windows.Forms.TextBox();
            this.chkAllowSigmaMinorToOne = new System.Windows.Forms.CheckBox();
            this.lbMaxIter = new System.Windows.Forms.Label();
            this.txtMaxIter = new System.Windows.Forms.TextBox();
            this.lbSigmaDivRadio = new System.Windows.Forms.Label();
            this.txtSigmaDivRadio = new System.Windows.Forms.TextBox();
            this.chkNormalizeBatch = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkAlfaContinious
            // 
            this.chkAlfaContinious.AutoSize = true;
            this.chkAlfaContinious.Location = new System.Drawing.Point(12, 12);
            this.chkAlfaContinious.Name = "chkAlfaContinious";
            this.chkAlfaContinious.Size = new System.Drawing.Size(200, 21);
            this.chkAlfaContinious.TabIndex = 0;
            this.chkAlfaContinious.Text = "Alfa continuous";
            this.chkAlfaContinious.UseVisualStyleBackColor = true;
            // 
            // lbAlfaMaxValue
            // 
            this.lbAlfaMaxValue.AutoSize = true;
            this.lbAlfaMaxValue.Location = new System.Drawing.Point(12, 45);
            this.lbAlfaMaxValue.Name = "lbAlfaMaxValue";
            this.lbAlfaMaxValue.Size = new System.Drawing.Size(180, 17);
            this.lbAlfaMaxValue.Text = "Alfa max value";
            // 
            // txtAlfaMaxValue
            // 
            this.txtAlfaMaxValue.Location = new System.Drawing.Point(220, 42);
            this.txtAlfaMaxValue.Name = "txtAlfaMaxValue";
            this.txtAlfaMaxValue.Size = new System.Drawing.Size(120, 22);
            this.txtAlfaMaxValue.TabIndex = 1;
            // 
            // lbAlfaTimeToChange
            // 
            this.lbAlfaTimeToChange.AutoSize = true;
            this.lbAlfaTimeToChange.Location = new System.Drawing.Point(12, 75);
            this.lbAlfaTimeToChange.Name = "lbAlfaTimeToChange";
            this.lbAlfaTimeToChange.Size = new System.Drawing.Size(180, 17);
            this.lbAlfaTimeToChange.Text = "Alfa time to change";
            // 
            // txtAlfaTimeToChange
            // 
            this.txtAlfaTimeToChange.Location = new System.Drawing.Point(220, 72);
            this.txtAlfaTimeToChange.Name = "txtAlfaTimeToChange";
            this.txtAlfaTimeToChange.Size = new System.Drawing.Size(120, 22);
            this.txtAlfaTimeToChange.TabIndex = 2;
            // 
            // lbAlfaValueToChange
            // 
            this.lbAlfaValueToChange.AutoSize = true;
            this.lbAlfaValueToChange.Location = new System.Drawing.Point(12, 105);
            this.lbAlfaValueToChange.Name = "lbAlfaValueToChange";
            this.lbAlfaValueToChange.Size = new System.Drawing.Size(180, 17);
            this.lbAlfaValueToChange.Text = "Alfa value to change";
            // 
            // txtAlfaValueToChange
            // 
            this.txtAlfaValueToChange.Location = new System.Drawing.Point(220, 102);
            this.txtAlfaValueToChange.Name = "txtAlfaValueToChange";
            this.txtAlfaValueToChange.Size = new System.Drawing.Size(120, 22);
            this.txtAlfaValueToChange.TabIndex = 3;
            // 
            // chkSigmaContinious
            // 
            this.chkSigmaContinious.AutoSize = true;
            this.chkSigmaContinious.Location = new System.Drawing.Point(12, 132);
            this.chkSigmaContinious.Name = "chkSigmaContinious";
            this.chkSigmaContinious.Size = new System.Drawing.Size(200, 21);
            this.chkSigmaContinious.TabIndex = 4;
            this.chkSigmaContinious.Text = "Sigma continuous";
            this.chkSigmaContinious.UseVisualStyleBackColor = true;
            // 
            // lbSigmaTimeToChange
            // 
            this.lbSigmaTimeToChange.AutoSize = true;
            this.lbSigmaTimeToChange.Location = new System.Drawing.Point(12, 165);
            this.lbSigmaTimeToChange.Name = "lbSigmaTimeToChange";
            this.lbSigmaTimeToChange.Size = new System.Drawing.Size(180, 17);
            this.lbSigmaTimeToChange.Text = "Sigma time to change";
            // 
            // txtSigmaTimeToChange
            // 
            this.txtSigmaTimeToChange.Location = new System.Drawing.Point(220, 162);
            this.txtSigmaTimeToChange.Name = "txtSigmaTimeToChange";
            this.txtSigmaTimeToChange.Size = new System.Drawing.Size(120, 22);
            this.txtSigmaTimeToChange.TabIndex = 5;
            // 
            // lbInitialRadius
            // 
            this.lbInitialRadius.AutoSize = true;
            this.lbInitialRadius.Location = new System.Drawing.Point(12, 195);
            this.lbInitialRadius.Name = "lbInitialRadius";
            this.lbInitialRadius.Size = new System.Drawing.Size(180, 17);
            this.lbInitialRadius.Text = "Initial radius";
            // 
            // txtInitialRadius
            // 
            this.txtInitialRadius.Location = new System.Drawing.Point(220, 192);
            this.txtInitialRadius.Name = "txtInitialRadius";
            this.txtInitialRadius.Size = new System.Drawing.Size(120, 22);
            this.txtInitialRadius.TabIndex = 6;
            // 
            // lbRadiusAfterChange
            // 
            this.lbRadiusAfterChange.AutoSize = true;
            this.lbRadiusAfterChange.Location = new System.Drawing.Point(12, 225);
            this.lbRadiusAfterChange.Name = "lbRadiusAfterChange";
            this.lbRadiusAfterChange.Size = new System.Drawing.Size(180, 17);
            this.lbRadiusAfterChange.Text = "Radius after change";
            // 
            // txtRadiusAfterChange
            // 
            this.txtRadiusAfterChange.Location = new System.Drawing.Point(220, 222);
            this.txtRadiusAfterChange.Name = "txtRadiusAfterChange";
            this.txtRadiusAfterChange.Size = new System.Drawing.Size(120, 22);
            this.txtRadiusAfterChange.TabIndex = 7;
            // 
            // chkAllowSigmaMinorToOne
            // 
            this.chkAllowSigmaMinorToOne.AutoSize = true;
            this.chkAllowSigmaMinorToOne.Location = new System.Drawing.Point(12, 252);
            this.chkAllowSigmaMinorToOne.Name = "chkAllowSigmaMinorToOne";
            this.chkAllowSigmaMinorToOne.Size = new System.Drawing.Size(200, 21);
            this.chkAllowSigmaMinorToOne.TabIndex = 8;
            this.chkAllowSigmaMinorToOne.Text = "Allow sigma below 1";
            this.chkAllowSigmaMinorToOne.UseVisualStyleBackColor = true;
            // 
            // lbMaxIter
            // 
            this.lbMaxIter.AutoSize = true;
            this.lbMaxIter.Location = new System.Drawing.Point(12, 285);
            this.lbMaxIter.Name = "lbMaxIter";
            this.lbMaxIter.Size = new System.Drawing.Size(180, 17);
            this.lbMaxIter.Text = "Max iterations";
            // 
            // txtMaxIter
            // 
            this.txtMaxIter.Location = new System.Drawing.Point(220, 282);
            this.txtMaxIter.Name = "txtMaxIter";
            this.txtMaxIter.Size = new System.Drawing.Size(120, 22);
            this.txtMaxIter.TabIndex = 9;
            // 
            // lbSigmaDivRadio
            // 
            this.lbSigmaDivRadio.AutoSize = true;
            this.lbSigmaDivRadio.Location = new System.Drawing.Point(12, 315);
            this.lbSigmaDivRadio.Name = "lbSigmaDivRadio";
            this.lbSigmaDivRadio.Size = new System.Drawing.Size(180, 17);
            this.lbSigmaDivRadio.Text = "Batch: sigma radius divisor";
            // 
            // txtSigmaDivRadio
            // 
            this.txtSigmaDivRadio.Location = new System.Drawing.Point(220, 312);
            this.txtSigmaDivRadio.Name = "txtSigmaDivRadio";
            this.txtSigmaDivRadio.Size = new System.Drawing.Size(120, 22);
            this.txtSigmaDivRadio.TabIndex = 10;
            // 
            // chkNormalizeBatch
            // 
            this.chkNormalizeBatch.AutoSize = true;
            this.chkNormalizeBatch.Location = new System.Drawing.Point(12, 342);
            this.chkNormalizeBatch.Name = "chkNormalizeBatch";
            this.chkNormalizeBatch.Size = new System.Drawing.Size(200, 21);
            this.chkNormalizeBatch.TabIndex = 11;
            this.chkNormalizeBatch.Text = "Batch: normalize weights";
            this.chkNormalizeBatch.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Location = new System.Drawing.Point(154, 380);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(250, 380);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmParametersSOM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(356, 420);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SOM Parameters";
            this.Controls.Add(this.chkAlfaContinious);
            this.Controls.Add(this.lbAlfaMaxValue);
            this.Controls.Add(this.txtAlfaMaxValue);
            this.Controls.Add(this.lbAlfaTimeToChange);
            this.Controls.Add(this.txtAlfaTimeToChange);
            this.Controls.Add(this.lbAlfaValueToChange);
            this.Controls.Add(this.txtAlfaValueToChange);
            this.Controls.Add(this.chkSigmaContinious);
            this.Controls.Add(this.lbSigmaTimeToChange);
            this.Controls.Add(this.txtSigmaTimeToChange);
            this.Controls.Add(this.lbInitialRadius);
            this.Controls.Add(this.txtInitialRadius);
            this.Controls.Add(this.lbRadiusAfterChange);
            this.Controls.Add(this.txtRadiusAfterChange);
            this.Controls.Add(this.chkAllowSigmaMinorToOne);
            this.Controls.Add(this.lbMaxIter);
            this.Controls.Add(this.txtMaxIter);
            this.Controls.Add(this.lbSigmaDivRadio);
            this.Controls.Add(this.txtSigmaDivRadio);
            this.Controls.Add(this.chkNormalizeBatch);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "frmParametersSOM";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
