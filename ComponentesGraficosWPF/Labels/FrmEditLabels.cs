/*
 * Provides WinForms dialogs for editing label sets, and the collections that hold those sets.
 * MapedLabels holds LabelSet objects, usually through its lazily created shared Instancia.
 * FrmLabelSetPropertiesEdition lists each set's name and, on a double-click, opens
 * FrmFontSelection for the set at the same index. FrmFontSelection copies the set's font, colour,
 * name, draw flag and label limit into its controls, then writes edits back into that same
 * LabelSet object. LabelSet and LabelPositions are lists of ArrayList[] rows, and LabelSet also
 * keeps display settings plus SpecialLabel entries that pair two indices with a font and colour.
 */
#region Using
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
#endregion

namespace ComponentesGraficosWPF.Labels
{
    public class FrmLabelSetPropertiesEdition : Form
    {
        /// <summary>
        /// The collection whose sets are listed. It is set only by the parameterised constructor;
        /// the parameterless one leaves it null and the list box empty.
        /// </summary>
        MapedLabels mapedLabels;	
        private Button btnOk;
        private ListBox listBoxLabelSets;
        private System.ComponentModel.Container components = null;

        public FrmLabelSetPropertiesEdition()
        {
            InitializeComponent();
        }

        public FrmLabelSetPropertiesEdition(MapedLabels mapedL)
        {
            InitializeComponent();
            this.mapedLabels = mapedL;
            // Names are added in collection order, so a list box index equals the MapedLabels
            // index. The double-click handler relies on this, so the collection must not be
            // reordered while the form is open.
            for (int i = 0; i < mapedLabels.Count; i++)
            {
                listBoxLabelSets.Items.Add(mapedLabels[i].LabelSetName);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void listBoxLabelSets_DoubleClick(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example after a double-click on
            // blank space. Indexing the collection with it would throw.
            if (listBoxLabelSets.SelectedIndex < 0)
            {
                return;
            }
            // The child form gets the LabelSet object itself rather than a copy, so its edits take
            // effect in the collection at once.
            FrmFontSelection frm = new FrmFontSelection(mapedLabels[listBoxLabelSets.SelectedIndex]);
            frm.ShowDialog();
            frm.Dispose();
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never creates this container, so it stays null unless
                // something else assigns it.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.listBoxLabelSets = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(94, 160);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // listBoxLabelSets
            // 
            this.listBoxLabelSets.FormattingEnabled = true;
            this.listBoxLabelSets.Location = new System.Drawing.Point(15, 12);
            this.listBoxLabelSets.Name = "listBoxLabelSets";
            this.listBoxLabelSets.Size = new System.Drawing.Size(233, 134);
            this.listBoxLabelSets.TabIndex = 2;
            this.listBoxLabelSets.DoubleClick += new System.EventHandler(this.listBoxLabelSets_DoubleClick);
            // 
            // FrmLabelSetPropertiesEdition
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 195);
            this.Controls.Add(this.listBoxLabelSets);
            this.Controls.Add(this.btnOk);
            this.Name = "FrmLabelSetPropertiesEdition";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Properties edition";
            this.ResumeLayout(false);

        }
        #endregion
    }

    public class FrmFontSelection : Form
    {
        /// <summary>
        /// The set being edited. It is assigned only by the LabelSet constructor.
        /// </summary>
        LabelSet lss;

        private Button btnOk;
        private Button btnCancel;
        private Label lbSample;
        private Panel panel1;
        private Button btnChangeFont;
        private System.ComponentModel.Container components = null;
        private FontDialog fontDialog1;
        private TextBox txtLabelSetName;
        private Label lbSetName;
        private CheckBox chbDraw;
        private NumericUpDown numericUpDownMaxNoLabelsToDraw;
        private Label lbMaxNoLabelToDraw;

        public FrmFontSelection()
        {
            InitializeComponent();
        }

        public FrmFontSelection(LabelSet ls)
        {
            InitializeComponent();
            // lss must be assigned before chbDraw.Checked is set below. Changing Checked raises
            // chbDraw_CheckedChanged, which writes to lss.
            lss = ls;
            lbSample.Font = lss.LabelSetFont;
            lbSample.ForeColor = lss.LabelSetColorFont;
            txtLabelSetName.Text = lss.LabelSetName;
            chbDraw.Checked = lss.DrawLabelSet;
            // NumericUpDown keeps its default range of 0 to 100 here. A set whose limit falls
            // outside that range makes this assignment throw ArgumentOutOfRangeException.
            numericUpDownMaxNoLabelsToDraw.Value = lss.MaximunNumberLabelsToDraw;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Name and label limit are written only here, so Cancel leaves them as they were.
            // Font, colour and the draw flag are written by their own handlers as soon as they
            // change.
            lss.LabelSetName = txtLabelSetName.Text;

            lss.DrawLabelSet = chbDraw.Checked;
            // The control shows no decimal places, so the cast from decimal yields a whole number,
            // e.g. 3.
            lss.MaximunNumberLabelsToDraw = (int)numericUpDownMaxNoLabelsToDraw.Value;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeFont_Click(object sender, EventArgs e)
        {
            this.fontDialog1.Font = lss.LabelSetFont;
            this.fontDialog1.Color = lss.LabelSetColorFont;


            // The FontDialog starts with the set's current font and colour. On OK both go straight
            // into lss and the sample label is refreshed. Closing the dialog any other way changes
            // nothing.
            if (DialogResult.OK.Equals(this.fontDialog1.ShowDialog(this)))
            {
                this.lss.LabelSetFont = this.fontDialog1.Font;
                this.lss.LabelSetColorFont = this.fontDialog1.Color;
                lbSample.Font = lss.LabelSetFont;
                lbSample.ForeColor = lss.LabelSetColorFont;

            }
        }

        private void chbDraw_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the flag as soon as the box is toggled, not when Ok is pressed.
            this.lss.DrawLabelSet = chbDraw.Checked;
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lbSample = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chbDraw = new System.Windows.Forms.CheckBox();
            this.txtLabelSetName = new System.Windows.Forms.TextBox();
            this.lbSetName = new System.Windows.Forms.Label();
            this.btnChangeFont = new System.Windows.Forms.Button();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.lbMaxNoLabelToDraw = new System.Windows.Forms.Label();
            this.numericUpDownMaxNoLabelsToDraw = new System.Windows.Forms.NumericUpDown();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxNoLabelsToDraw)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(57, 211);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(156, 211);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbSample
            // 
            this.lbSample.AutoSize = true;
            this.lbSample.Location = new System.Drawing.Point(13, 11);
            this.lbSample.Name = "lbSample";
            this.lbSample.Size = new System.Drawing.Size(42, 13);
            this.lbSample.TabIndex = 2;
            this.lbSample.Text = "Sample";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.numericUpDownMaxNoLabelsToDraw);
            this.panel1.Controls.Add(this.lbMaxNoLabelToDraw);
            this.panel1.Controls.Add(this.chbDraw);
            this.panel1.Controls.Add(this.txtLabelSetName);
            this.panel1.Controls.Add(this.lbSetName);
            this.panel1.Controls.Add(this.btnChangeFont);
            this.panel1.Controls.Add(this.lbSample);
            this.panel1.Location = new System.Drawing.Point(17, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(245, 183);
            this.panel1.TabIndex = 3;
            // 
            // chbDraw
            // 
            this.chbDraw.AutoSize = true;
            this.chbDraw.Location = new System.Drawing.Point(16, 106);
            this.chbDraw.Name = "chbDraw";
            this.chbDraw.Size = new System.Drawing.Size(99, 17);
            this.chbDraw.TabIndex = 6;
            this.chbDraw.Text = "Draw the labels";
            this.chbDraw.UseVisualStyleBackColor = true;
            this.chbDraw.CheckedChanged += new System.EventHandler(this.chbDraw_CheckedChanged);
            // 
            // txtLabelSetName
            // 
            this.txtLabelSetName.Location = new System.Drawing.Point(98, 73);
            this.txtLabelSetName.Name = "txtLabelSetName";
            this.txtLabelSetName.Size = new System.Drawing.Size(132, 20);
            this.txtLabelSetName.TabIndex = 5;
            // 
            // lbSetName
            // 
            this.lbSetName.AutoSize = true;
            this.lbSetName.Location = new System.Drawing.Point(13, 77);
            this.lbSetName.Name = "lbSetName";
            this.lbSetName.Size = new System.Drawing.Size(79, 13);
            this.lbSetName.TabIndex = 4;
            this.lbSetName.Text = "Label set name";
            // 
            // btnChangeFont
            // 
            this.btnChangeFont.AutoSize = true;
            this.btnChangeFont.Location = new System.Drawing.Point(13, 37);
            this.btnChangeFont.Name = "btnChangeFont";
            this.btnChangeFont.Size = new System.Drawing.Size(101, 23);
            this.btnChangeFont.TabIndex = 3;
            this.btnChangeFont.Text = "Change Font";
            this.btnChangeFont.UseVisualStyleBackColor = true;
            this.btnChangeFont.Click += new System.EventHandler(this.btnChangeFont_Click);
            // 
            // fontDialog1
            // 
            this.fontDialog1.ShowColor = true;
            // 
            // lbMaxNoLabelToDraw
            // 
            this.lbMaxNoLabelToDraw.AutoSize = true;
            this.lbMaxNoLabelToDraw.Location = new System.Drawing.Point(10, 136);
            this.lbMaxNoLabelToDraw.Name = "lbMaxNoLabelToDraw";
            this.lbMaxNoLabelToDraw.Size = new System.Drawing.Size(167, 13);
            this.lbMaxNoLabelToDraw.TabIndex = 7;
            this.lbMaxNoLabelToDraw.Text = "Maximun number of labels to draw";
            // 
            // numericUpDownMaxNoLabelsToDraw
            // 
            this.numericUpDownMaxNoLabelsToDraw.Location = new System.Drawing.Point(183, 136);
            this.numericUpDownMaxNoLabelsToDraw.Name = "numericUpDownMaxNoLabelsToDraw";
            this.numericUpDownMaxNoLabelsToDraw.Size = new System.Drawing.Size(45, 20);
            this.numericUpDownMaxNoLabelsToDraw.TabIndex = 4;
            this.numericUpDownMaxNoLabelsToDraw.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // FrmFontSelection
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(278, 251);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Name = "FrmFontSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setting the font";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxNoLabelsToDraw)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }


    /// <summary>
    /// This class works like a list collection of ArrayList[], with a font, a colour and a name for the set.
    /// </summary>
    [Serializable]
    public class LabelSet : System.Collections.CollectionBase
    {



        #region fields

        /// <summary>
        /// Default font and colour, used when a set is built with the name-only constructor.
        /// </summary>
        System.Drawing.Font font = new System.Drawing.Font("Arial", 16);
        Color fontColor = System.Drawing.SystemColors.InfoText;
        //the labelSet font
        private bool drawLabelSet = true;
        //true if this label has to be drawn when this label set is the one selected to draw
        ArrayList specialLabels = new ArrayList();
        bool drawn;
        //true if the label set has been drawn
        string labelSetName = "no name";
        /// <summary>
        /// Default limit of 1, which matches the initial value of the form's NumericUpDown.
        /// </summary>
        int maxNoLabelToDraw = 1;
        #endregion

        #region properties

        public Font LabelSetFont
        {
            get { return font; }
            set { font = value; }
        }
        public Color LabelSetColorFont
        {
            get { return fontColor; }
            set { fontColor = value; }
        }
        public bool DrawLabelSet
        {
            get { return drawLabelSet; }
            set { drawLabelSet = value; }
        }
        public bool Drawn
        {
            get { return drawn; }
            set { drawn = value; }
        }
        public string LabelSetName
        {
            get { return labelSetName; }
            set { labelSetName = value; }
        }
        public int MaximunNumberLabelsToDraw
        {
            get { return maxNoLabelToDraw; }
            set { maxNoLabelToDraw = value; }
        }

        #endregion

        /// <summary>
        /// Each element of labelsParam becomes one ArrayList[] row, in order. An empty array gives
        /// an empty set, and a null array throws at .Length. The name keeps its default of "no
        /// name".
        /// </summary>
        public LabelSet(ArrayList[][] labelsParam, Font fontParam, Color fontColorParam)
        {

            for (int i = 0; i < labelsParam.Length; i++)
            {
                Add(labelsParam[i]);
            }
            font = fontParam;
            fontColor = fontColorParam;
        }
        /// <summary>
        /// Same row loading as above, but the font and colour keep their defaults of Arial 16 and
        /// InfoText.
        /// </summary>
        public LabelSet(ArrayList[][] labelsParam, string name)
        {

            for (int i = 0; i < labelsParam.Length; i++)
            {
                Add(labelsParam[i]);
            }
            this.labelSetName = name;
        }

        /// <summary>
        /// Adds a new entry on every call. Calling it twice for the same i and j keeps both
        /// entries.
        /// </summary>
        public void addSpecialFont(int i, int j, Font fontParam, Color fontColorParam)
        {
            SpecialLabel sp = new SpecialLabel(i, j, fontParam, fontColorParam);
            specialLabels.Add(sp);
        }



        public virtual void Add(ArrayList[] temp)
        {
            List.Add(temp);
        }
        public virtual ArrayList[] this[int index]
        {
            get
            {
                // Casts the stored element back to ArrayList[]. An out-of-range index throws
                // ArgumentOutOfRangeException.
                return (ArrayList[])List[index];
            }
        }

        public int Count
        {
            get
            {
                // Declared with new, so it returns the same value as CollectionBase.Count.
                return List.Count;
            }
        }

    }

    [Serializable]
    class SpecialLabel
    {
        public int i;
        public int j;
        public System.Drawing.Font font;
        public System.Drawing.Color fontColor;

        public SpecialLabel(int ip, int jp, System.Drawing.Font fontParam, System.Drawing.Color fontColorParam)
        {
            this.i = ip;
            this.j = jp;
            this.font = fontParam;
            this.fontColor = fontColorParam;
        }
    }
    /// <summary>
    /// this class is the positions with label.
    /// </summary>
    [Serializable]
    class LabelPositions : System.Collections.CollectionBase
    {
        public virtual void Add(ArrayList[] temp)
        {
            List.Add(temp);
        }

       

        public virtual ArrayList[] this[int index]
        {
            get
            {
                return (ArrayList[])List[index];
            }
        }


        public LabelPositions()
        {
           
        }
    }
    /// <summary>
    /// This class is a singleton collection that holds the different label sets.
    /// </summary>
    [Serializable]
    public class MapedLabels : System.Collections.CollectionBase
    {
        /// <summary>
        /// Shared instance. It is created on the first get, and the setter can replace it.
        /// </summary>
        private static MapedLabels instancia;

        public MapedLabels()
        {
        }
        public static MapedLabels Instancia
        {
            get
            {
                // If the setter stored null, the next get creates a fresh, empty collection.
                if (instancia == null)
                {
                    instancia = new MapedLabels();
                }
                return instancia;
            }
            set
            {
                instancia = value;
            }
        }

        public virtual void Add(LabelSet labelS)
        {
            List.Add(labelS);
        }

        public virtual void Remove(LabelSet labelS)
        {
            // CollectionBase matches by Equals. LabelSet does not override it, so this removes
            // that exact object and throws ArgumentException if the object is not in the list.
            List.Remove(labelS);
        }

        public virtual LabelSet this[int index]
        {
            get
            {
                // Casts the element to LabelSet. The form's double-click handler reaches sets
                // through this indexer.
                return (LabelSet)List[index];
            }
        }
    }


}
