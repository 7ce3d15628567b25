/*
 * Hosts the crtlSOMG control and routes each menu command to one of its methods, either passing a
 * file path picked through a shared open dialog or toggling a display option. A project is saved
 * and restored as a single BinaryFormatter stream holding four objects in a fixed order, which
 * guardaProyecto writes and abreProyecto reads back by index.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using MineriaDatos.AlgoritmosClustering;
using SOM.NET;
using SOM.NET.Mapas;

namespace LabSOM2D.Forms
{
    /// <summary>
    /// The main window: crtlSOMG, and a menu with the jobs it offers its host.
    /// </summary>
    public partial class frmPrincipal : Form
    {
        public frmPrincipal()
        {
            InitializeComponent();
        }

        public LabSOM2D.Controls.crtlSOMG CrtlSOMG
        {
            get { return crtlSOMG1; }
        }

        /// <summary>
        /// The data and net, the trainer, the maps and the learned clustering, in one file.
        /// </summary>
        public void guardaProyecto(string fileName)
        {
            using (var archivo = File.Create(fileName))
            {
                // The array order is the file format: index 0 is SharedData, 1 is SOMTrainer, 2 is
                // Mapas and 3 is LearnedClustering. abreProyecto reads these same indexes, so any
                // change here must be mirrored there.
                new BinaryFormatter().Serialize(archivo, new object[] { crtlSOMG1.SharedData, crtlSOMG1.SOMTrainer, crtlSOMG1.Mapas, crtlSOMG1.LearnedClustering });
            }
        }

        public void abreProyecto(string fileName)
        {
            object[] proyecto;
            using (var archivo = File.OpenRead(fileName))
            {
                proyecto = (object[])new BinaryFormatter().Deserialize(archivo);
            }
            // Each cast throws InvalidCastException if the stored element has another type, and
            // the Open project handler catches it and shows the message.
            crtlSOMG1.setSOMTrainer((SOMTrainer)proyecto[1]);
            crtlSOMG1.SharedData = (SharedData)proyecto[0];
            crtlSOMG1.Mapas = (Mapas)proyecto[2];
            crtlSOMG1.LearnedClustering = (ClusteringAUX)proyecto[3];
            // This runs last, once the trainer, data, maps and clustering are all in place on the
            // control.
            crtlSOMG1.addMapsAfterLoadingProject();
        }

        private string abre(string filtro)
        {
            openFileDialog1.Filter = filtro;
            // The filter is set on the one shared dialog on each call, so each caller chooses its
            // own. Cancelling returns null, which every menu handler checks before calling the
            // control.
            return openFileDialog1.ShowDialog(this) == DialogResult.OK ? openFileDialog1.FileName : null;
        }

        private string abreTexto()
        {
            return abre("Text files (*.txt)|*.txt|All files (*.*)|*.*");
        }

        private void abrirMatrizToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string archivo = abreTexto();
            if (archivo != null) crtlSOMG1.cargarMAtriz(archivo);
        }

        private void cargarEtiquetasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string archivo = abreTexto();
            if (archivo != null) crtlSOMG1.loadLabels(archivo);
        }

        private void cargarIndicadoresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string archivo = abreTexto();
            if (archivo != null) crtlSOMG1.loadIndicatorsData(archivo);
        }

        private void cargarVectoresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string archivo = abreTexto();
            if (archivo != null) crtlSOMG1.loadTrainedVEctors(archivo);
        }

        private void convertirSNNSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string archivo = abre("SNNS patterns (*.pat)|*.pat|All files (*.*)|*.*");
            if (archivo != null) crtlSOMG1.convertSNNSData(archivo);
        }

        private void convertirSNNSSinSalidasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string archivo = abre("SNNS patterns (*.pat)|*.pat|All files (*.*)|*.*");
            if (archivo != null) crtlSOMG1.convertSNNSDataWithOutO(archivo);
        }

        private void abrirProyectoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string archivo = abre("LabSOM2D project (*.labS)|*.labS");
            if (archivo != null)
            {
                try
                {
                    abreProyecto(archivo);
                }
                catch (Exception ex)
                {
                    // Any exception from reading or casting the file, not only I/O errors, ends up
                    // in this message instead of escaping the handler.
                    MessageBox.Show("Error opening file \n " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void guardarProyectoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The save dialog's DefaultExt appends .labS to a name typed without an extension.
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                guardaProyecto(saveFileDialog1.FileName);
            }
        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void normalizarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            crtlSOMG1.minMaxNormalization();
        }

        private void etiquetasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            crtlSOMG1.editLabelSettings();
        }

        private void contornosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With CheckOnClick set, the item has already toggled Checked when Click fires, so
            // Checked holds the new state. The control's flag is set before the contour is drawn
            // or hidden.
            crtlSOMG1.ShowClusteringContours = contornosToolStripMenuItem.Checked;
            if (contornosToolStripMenuItem.Checked)
            {
                crtlSOMG1.showClusteringContour();
            }
            else
            {
                crtlSOMG1.hideClusterContours();
            }
        }
    }
}
