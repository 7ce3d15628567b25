/*
 * Trains reference vectors from a chosen data file on a background thread and reports progress
 * through Changed. entrena reads the file and copies the control values into fields on the UI
 * thread. ejecuta uses only those fields, and leaves either its result in vectores or its
 * exception in errorProceso. A timer polls the thread every 200 ms and, once the thread has ended,
 * clears proceso, sets Estado and either reports the error or raises Changed.
 */
using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using MineriaDatos.Matrices;
using SOM.NET.Batch;

namespace MineriaDatos.AlgoritmosEntrenamiento
{
    /// <summary>
    /// Trains reference vectors from a data file off the UI thread, with the engine TipoSOM picks:
    /// 1 SOM.NET.somBelvonia.SOM, 2 SOM.NET.Batch.BatchSOM (square, side = rows), 3 SOMCreciente.
    /// Changed fires while Proceso runs, and once more when it has ended, with Proceso null and the
    /// result in VectoresReferencia(), Renglones() and Columnas().
    /// </summary>
    public partial class SOM : UserControl
    {
        public delegate void ChangedEventHandler(object sender, EventArgs e);
        public event ChangedEventHandler Changed;

        private int estado = -1;
        private int tipoSOM;
        private Thread proceso;
        private Exception errorProceso;
        private double[][] datos;
        private string[] nombres;
        private int renglones, columnas, tandas;
        private string metrica, vecindad;
        private double[,][] vectores;

        public SOM()
        {
            InitializeComponent();
            // Both combo boxes are drop-down lists, so these preselections give entrena a metric
            // and neighbourhood name even if the user never touches them.
            comboBoxMetrica.SelectedItem = "Euclideana";
            comboBoxVecindad.SelectedItem = "Gaussiana";
        }

        /// <summary>
        /// -1 before any training, 0 while training, 1 when the last training ended.
        /// </summary>
        public int Estado
        {
            get { return estado; }
            set
            {
                estado = value;
                // Renglones() and Columnas() read vectores, so Estado may be set to 1 only after a
                // training has stored its result; with vectores still null they throw.
                lbEstado.Text = estado == 0 ? "Training..." : estado == 1 ? "Trained " + Renglones() + " x " + Columnas() : "";
            }
        }

        public int TipoSOM
        {
            get { return tipoSOM; }
            set { tipoSOM = value; }
        }

        /// <summary>
        /// The training thread while it runs, null otherwise.
        /// </summary>
        public Thread Proceso
        {
            get { return proceso; }
        }

        /// <summary>
        /// Null before the first successful training.
        /// </summary>
        public double[,][] VectoresReferencia()
        {
            return vectores;
        }

        public int Renglones()
        {
            return vectores.GetLength(0);
        }

        public int Columnas()
        {
            return vectores.GetLength(1);
        }

        /// <summary>
        /// Reads fileName (ReadFile format) and starts training it with the inputs shown.
        /// </summary>
        public void entrena(string fileName)
        {
            var archivo = new ReadFile();
            try
            {
                // On a read failure the message is shown and nothing starts: Estado, proceso and
                // any earlier vectores stay as they were.
                datos = archivo.readM_ReadToEnd(fileName);
            }
            catch (Exception e)
            {
                MessageBox.Show("Error in file \n " + e.Message, "File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            nombres = archivo.dataLabels;
            // These values are copied here, on the UI thread, because ejecuta runs on another
            // thread and reads only these fields.
            renglones = (int)numericUpDownRenglones.Value;
            columnas = (int)numericUpDownColumnas.Value;
            tandas = (int)numericUpDownTandas.Value;
            metrica = (string)comboBoxMetrica.SelectedItem;
            vecindad = (string)comboBoxVecindad.SelectedItem;
            errorProceso = null;
            proceso = new Thread(ejecuta);
            // A background thread does not keep the application running if the form closes
            // mid-training.
            proceso.IsBackground = true;
            // Set before the thread starts, so the label reads training before the first timer
            // tick.
            Estado = 0;
            proceso.Start();
            timerProceso.Start();
        }

        private void ejecuta()
        {
            try
            {
                if (tipoSOM == 2)
                {
                    // This engine's map is square: with rows 10 and columns 5, vectores becomes 10
                    // x 10 and Columnas() returns 10.
                    var batch = new BatchSOM(datos[0].Length, renglones, true, new BatchSOMParameters());
                    batch.iter = tandas;
                    batch.somParameters.MaxIter = tandas;
                    batch.train(datos);
                    vectores = new double[renglones, renglones][];
                    for (int i = 0; i < renglones; i++)
                    {
                        for (int j = 0; j < renglones; j++)
                        {
                            vectores[i, j] = batch.neurons[i][j].w;
                        }
                    }
                }
                else if (tipoSOM == 3)
                {
                    vectores = new SOMCreciente().entrena(datos, renglones, columnas, tandas);
                }
                else
                {
                    // Any TipoSOM other than 2 or 3, including the default 0, lands here; this
                    // constructor takes columns before rows.
                    var som = new global::SOM.NET.somBelvonia.SOM(new ArrayList(), new ArrayList(nombres), columnas, renglones, metrica, vecindad, tandas);
                    som.calcula(datos);
                    som.entrena();
                    vectores = som._neuronasSalida_;
                }
            }
            catch (Exception e)
            {
                // Kept rather than rethrown, so the timer can report it on the UI thread.
                errorProceso = e;
            }
        }

        protected void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        private void timerProceso_Tick(object sender, EventArgs e)
        {
            if (proceso.IsAlive)
            {
                // Listeners hear Changed on each tick while the thread lives, and can tell it is
                // still running by Proceso being non-null.
                OnChanged();
                return;
            }
            timerProceso.Stop();
            // Clearing proceso lets btnEntrenar_Click start another training.
            proceso = null;
            if (errorProceso != null)
            {
                // After a failure Changed is not raised, so listeners keep whatever result they
                // last read.
                Estado = -1;
                MessageBox.Show("Error training \n " + errorProceso.Message, "Training", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Estado = 1;
            OnChanged();
        }

        private void btnArchivo_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                txtArchivo.Text = openFileDialog1.FileName;
            }
        }

        private void btnEntrenar_Click(object sender, EventArgs e)
        {
            if (proceso == null && txtArchivo.Text.Length > 0)
            {
                entrena(txtArchivo.Text);
            }
        }
    }
}
