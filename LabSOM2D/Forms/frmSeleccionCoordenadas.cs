/*
 * Lets the user pick three component indexes to plot and returns them as a new array on each read.
 */
using System.Windows.Forms;

namespace LabSOM2D.Forms
{
    /// <summary>
    /// Picks the three components, out of dimension, to plot.
    /// </summary>
    public partial class frmSeleccionCoordenadas : Form
    {
        public frmSeleccionCoordenadas(int[] coordSelected, int dimension)
        {
            InitializeComponent();
            // Maximum is set before Value, so with dimension 5 indexes 0 to 4 are accepted; a
            // value outside that range throws.
            numericUpDownX1.Maximum = numericUpDownX2.Maximum = numericUpDownX3.Maximum = dimension - 1;
            numericUpDownX1.Value = coordSelected[0];
            numericUpDownX2.Value = coordSelected[1];
            numericUpDownX3.Value = coordSelected[2];
        }

        public int[] CoordSelected
        {
            get { return new[] { (int)numericUpDownX1.Value, (int)numericUpDownX2.Value, (int)numericUpDownX3.Value }; }
        }
    }
}
