/*
 * Generates sample points, previews them in a GSL drawing control and returns them through Data.
 * Loading picks the first entry of each combo box, which enables the generation inputs. Gen reads
 * those inputs, fills data and draws it as one display list, keeping the list id so the next
 * preview can delete it first.
 */
using System;
using System.Windows.Forms;
using Generic;
using System.Media;

namespace LabSOM2D.Frm
{
    public partial class frmData : Form
    {
        private SOMComponets.Util.dataGenerator dataGen;
        private double[][] data;
        public bool twoTorus;
        public int points = 1000;
        public double size = 1;
        public int pointDimension = 2;
        public double a = 5;
        public double b = 2.0;

        public frmData()
        {
            dataGen = new SOMComponets.Util.dataGenerator();
            InitializeComponent();
        }



        /// <summary>
        /// Null until a generation succeeds or a caller assigns it; the caller reads it after the
        /// dialog closes.
        /// </summary>
        public double[][] Data
        {
            get { return data; }
            set { data = value; }
        }

        private void frmData_Load(object sender, EventArgs e)
        {
            // Assigning SelectedIndex raises SelectedIndexChanged, so the inputs are enabled or
            // disabled before the form appears.
            cbLista.SelectedIndex = 0;
            cbDimensions.SelectedIndex = 0;            
        }

        private void cbLista_SelectedIndexChanged(object sender, EventArgs e)
        {
            int type = cbLista.SelectedIndex;
            // Every index, including -1, leaves the controls in the same state.
            switch (type)
            {
                case 0: 
                    activateControlsUniform();
                    break;

                default:
                    activateControlsUniform();
                    break;
            }
        }


        private void activateControlsUniform()
        {
            txtNoPoints.Enabled = true;
            txtScale.Enabled = true;
            cbDimensions.Enabled = true;
            txta.Enabled = false;
            txtb.Enabled = false;
            cb2t.Enabled = false;
        }

        private void generateCuadratic()
        {
            // A count that is not a whole number leaves the preview as it was.
            int count;
            if (!int.TryParse(txtNoPoints.Text, out count)) return;
            points = count;
            size = Convert.ToDouble(txtScale.Text);
            // SelectedItem holds the string "2" or "3"; with the defaults the call below is
            // generaPuntosCuadro(1000, 1.0, 2).
            pointDimension = Convert.ToInt16(cbDimensions.SelectedItem);

            data = dataGen.generaPuntosCuadro(points, size, pointDimension);
            previewData();
        }

        private void previewData()
        {
            // The old list id is used here before the end of this method replaces it, so only the
            // newest list remains in the control.
            borrarLista();
            uint l1 = gslUserControlPreview.Initlista();
            for (int i = 0; i < data.Length; i++)
            {
                SOMComponets.Util.CVector p = new SOMComponets.Util.CVector(data[i]);
                gslUserControlPreview.drawPoint(p);
            }
            gslUserControlPreview.endLista(l1);
            gslUserControlPreview.Refresh();
            listPoints = l1;
        }

        private void btnGen_Click(object sender, EventArgs e)
        {
            generateCuadratic();
        }

        /// <summary>
        /// Zero means no list has been built yet, so borrarLista deletes nothing.
        /// </summary>
        uint listPoints = 0;

        private void borrarLista()
        {
            if (listPoints != 0)
                gslUserControlPreview.delLista(listPoints);
        }

        private void btnAcept_Click(object sender, EventArgs e)
        {            
            gslUserControlPreview = new SOMComponets.gsl.GSLUserControl();
            // btnAcept has DialogResult OK, so ShowDialog returns OK to the caller.
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
