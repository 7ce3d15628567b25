/*
 * Drives a self-organizing map workflow inside one user control. Data arrives through the text
 * importer, the file readers or the som1 control, and lands in sharedData. The net is built from
 * that data by init, and the Train button trains it on backgroundWorker1 with a SOMTrainer or a
 * BatchSOMTrainer. The tabs then draw U-matrix, component, clustering and neuron views from
 * sharedData.net. The mapas and clustering fields cache results that the drawing and saving
 * handlers reuse. Data must exist before init, and a net must exist before training, clustering or
 * any save.
 */
#region

using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Clustering;
using ComponentesGraficosWPF;
using ComponentesGraficosWPF.graphs;
using ComponentesGraficosWPF.Labels;
using LabSOM2D.Forms;
using LabSOM2D.Properties;
using LabSOM2D.Util;
using MineriaDatos.AlgoritmosClustering;
using MineriaDatos.AlgoritmosEntrenamiento;
using MineriaDatos.Matrices;
using SOM.NET;
using SOM.NET.Batch;
using SOM.NET.Mapas;
using RabbitMQ.Client;
using System.Text;
using RabbitMQ.Client.Events;
using System.Threading;

#endregion

namespace LabSOM2D.Controls
{
    /// <summary>
    /// Holds the trainer, the shared data, the latest map and clustering results, and the child
    /// controls that InitializeComponent creates. The event handlers below read and write these
    /// fields on the UI thread. The exceptions are the training worker and the message-queue reader
    /// thread.
    /// </summary>
    public class crtlSOMG : UserControl
    {
        /// <summary>
        /// Starts as a basic trainer. init replaces it with a basic or batch trainer to match the
        /// chosen SOM type, and setSOMTrainer can swap it from outside.
        /// </summary>
        private SOMTrainer somTrainer = new SOMTrainer();
        /// <summary>
        /// Public as both a field and the SharedData property. Only the property setter also points
        /// somTrainer at the new object, so assigning the field directly leaves the trainer on the
        /// old data.
        /// </summary>
        public SharedData sharedData;
        /// <summary>
        /// Passed to preparTraning as the sample count. Any nonzero value makes preparTrain pass
        /// allSam as false.
        /// </summary>
        private int samples;
        /// <summary>
        /// Cached U-matrix and related maps computed from the net. It is rebuilt after training, on
        /// each progress report when redraw is on, and by the drawing methods when it is still
        /// null.
        /// </summary>
        private Mapas mapas;
        /// <summary>
        /// When true, every new clustering coming from uCtrlClustering1 also recomputes and draws
        /// cluster borders. showClusteringContour sets it, and hideClusterContours leaves it as it
        /// is.
        /// </summary>
        private bool showClusteringContours;

        /// <summary>
        /// Indices of the three data components picked in frmSeleccionCoordenadas; defaults to the
        /// first three.
        /// </summary>
        private int[] coordToGraph = { 0, 1, 2 };
        /// <summary>
        /// One cluster number per neuron in row-major order, at index j + i * width. The numbers
        /// are 1-based, since findEmptyClusters and evaluteClusterings subtract 1 to index their
        /// arrays.
        /// </summary>
        private int[] clustering;
        /// <summary>
        /// Indexed [row][column]. For each neuron it lists the neighbor directions whose neuron
        /// lies in a different cluster; showClusteringContour fills it.
        /// </summary>
        private NeighborsNotInMyClustering[][] neighborsNotInMyClustering;
        /// <summary>
        /// Copied onto the net both when init builds it and when som1 hands over reference vectors.
        /// </summary>
        public string dataStruncture = "none";

        /// <summary>
        /// The 1-based numbers of clusters that own no data vectors, or null when there are none.
        /// showClusterMap passes it to the clustering map.
        /// </summary>
        private ArrayList emptyClusters;

        /// <summary>
        /// Cached scores for the "All data" evaluation mode. Once filled they are reused until
        /// addDataToClusterControl clears them for a new codebook.
        /// </summary>
        private double[] clusteringsEvaluationAll = null;
        /// <summary>
        /// Cached scores for the "Cluster mean" evaluation mode, with the same lifetime as the "All
        /// data" cache.
        /// </summary>
        private double[] clusteringsEvaluationMean = null;

        /// <summary>
        /// minComp, maxComp and difMaxMin hold the per-component minimum, maximum and range
        /// computed by minMaxNormalization.
        /// </summary>
        private double[] minComp = null;
        private double[] maxComp = null;
        private double[] difMaxMin = null;

        /// <summary>
        /// InitializeComponent must run first so that every child control exists before any handler
        /// can fire. The field-initialized trainer only receives this sharedData later, through
        /// init or the SharedData setter.
        /// </summary>
        public crtlSOMG()
        {
            InitializeComponent();
            sharedData = new SharedData();
        }

        /// <summary>
        /// Changing the flag redraws nothing by itself. It only decides whether the next clustering
        /// change also draws borders.
        /// </summary>
        public bool ShowClusteringContours
        {
            get { return showClusteringContours; }
            set { showClusteringContours = value; }
        }

        /// <summary>
        /// Returns the trainer's quantization-error list as is. putVQErros tolerates null, so it
        /// can be null before any training.
        /// </summary>
        public ArrayList getVQE()
        {
            return somTrainer.VQE;
        }

        public Net getNet()
        {
            return sharedData.net;
        }

        /// <summary>
        /// Indices at or beyond the tab count are ignored. A valid index switches the tab, which
        /// also runs tabControl_SelectedIndexChanged.
        /// </summary>
        public void selectTab(int s)
        {
            if (s < tabControl.TabCount)
            {
                tabControl.SelectedIndex = s;
            }
        }

        public SharedData SharedData
        {
            get { return sharedData; }
            // The null check only guards the trainer. The new SharedData itself is stored even
            // when it is null.
            set
            {
                sharedData = value;
                if (somTrainer != null)
                    somTrainer.sharedData = sharedData;
            }
        }

        /// <summary>
        /// Reads and writes sharedData.X directly, with no shuffling, renaming or dimension check,
        /// unlike setPoints.
        /// </summary>
        public double[][] Data
        {
            get { return sharedData.X; }
            set { sharedData.X = value; }
        }

        public Mapas Mapas
        {
            get { return mapas; }
            set { mapas = value; }
        }

        /**
       * updates the shared data
       **/

        public void updateSharedData(out SharedData shared)
        {
            // Hands out the same reference, not a copy, so anything the caller changes on it
            // changes this control's data.
            shared = sharedData;
        }

        /**
       * updates the trainer
       **/

        public void setSOMTrainer(SOMTrainer SOMTrainer_)
        {
            somTrainer = SOMTrainer_;
        }

        public SOMTrainer SOMTrainer
        {
            get { return somTrainer; }
        }

        /*Set data from outside*/

        public void setPoints(double[][] puntos, bool initNet)
        {
            // Nothing happens when the points are null or no net exists yet. validateDimension may
            // set the net to null after the user agrees, which is why the net is tested again
            // below.
            if ((puntos != null) && (sharedData.net != null) && validateDimension(puntos))
            {
                // Rows are shuffled before being stored. Rows of the current data keep their names;
                // other points get names generated as Row_0, Row_1 and so on.
                var names = puntos == sharedData.X ? sharedData.X_names : null;
                // The name lookup below finds each shuffled row with Array.IndexOf, which compares
                // double[] by reference. It works only while revuelve returns the same row objects
                // it was given, and it searches the whole array for every row; 1000 rows mean up
                // to a million comparisons.
                sharedData.X = new dataGenerator().revuelve(puntos);
                if (sharedData.net != null)
                {
                    // Replaces any loaded component names with generated ones sized by the first
                    // row. For example, three columns give Component_0, Component_1 and
                    // Component_2.
                    sharedData.net.ComponentNames = new string[sharedData.X[0].Length];
                    for (int i = 0; i < sharedData.X[0].Length; i++)
                    {
                        sharedData.net.ComponentNames[i] = "Component_" + i;
                    }
                }

                sharedData.X_names = new string[sharedData.X.Length];
                for (int i = 0; i < sharedData.X.Length; i++)
                {
                    // Example: X is [r0, r1, r2] with names [a, b, c] and is shuffled to [r2, r0,
                    // r1]. The names become [c, a, b]. Foreign points get names from their new
                    // position instead, Row_0, Row_1 and so on.
                    sharedData.X_names[i] = names != null ? names[Array.IndexOf(puntos, sharedData.X[i])] : "Row_" + i;
                }
            }
        }

        private bool validateDimension(double[][] puntos)
        {
            // Only the first row's length is compared with the net's dimension ne. On Yes the net
            // is dropped and the data may still be stored. On No, false keeps both the data and
            // the net unchanged.
            if ((sharedData.net != null) && (puntos[0].Length != sharedData.net.ne))
            {
                if (DialogResult.Yes.Equals(MessageBox.Show(this, "The data's dimension is diferent of the net's. If you continue I have to delete the network, ¿Do you want to continue?", "Diferente dimension", MessageBoxButtons.YesNo, MessageBoxIcon.Question)))
                {
                    sharedData.net = null;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        private bool validateContext()
        {
            // Checks run in order: data, then net, then matching dimension. The first failure
            // shows its warning and returns false, so the user sees at most one message.
            if (sharedData.X != null)
            {
                if (sharedData.net != null)
                {
                    if (sharedData.net.ne == sharedData.X[0].Length)
                    {
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("The dimension of reference vectors and the data does not correspond", "Validating", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("The net have not been initialized", "Validating", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("There is not data loaded", "Validating", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Initialize the Net, this feature is bounded to the button with the same name.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonInit_Click(object sender, EventArgs e)
        {
            // After init the view switches to index 1, which is the SOM tab in the designer's tab
            // order, where init has just filled the size labels.
            if (sharedData.X != null)
            {
                Cursor = Cursors.WaitCursor;
                init();
                Cursor = Cursors.Default;
                tabControl.SelectedIndex = 1;
            }
            else
            {
                MessageBox.Show("You must load or Generate data first", "Data Needed", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void init()
        {
            int dimension = sharedData.X[0].Length;
            // Convert.ToInt32 throws FormatException for non-numeric text. Nothing here catches
            // it, so the exception leaves the click handler.
            int width = System.Convert.ToInt32(toolStripTextBoxWidth.Text);
            int height = System.Convert.ToInt32(toolStripTextBoxHeight.Text);
            // getSOMType returns only 0 or 1, so one of the two branches below always replaces the
            // trainer.
            int sType = getSOMType();
            //para crear mapa de neuronas y pesos
            sharedData.initNet(dimension, width, height, randomToolStripMenuItem.Checked, sType);
            // Moves the graphical positions into a hexagonal grid right after the net is created,
            // before anything is drawn.
            hacerHexagonalLaMalla();
            //el entrenamiento puede ser el simple o el batch
            if (sType == 0)
            {
                somTrainer = new SOMTrainer();
            }
            else if (sType == 1)
            {
                somTrainer = new BatchSOMTrainer();
            }
            // Without this link the new trainer would not see the data and net it is meant to
            // train.
            somTrainer.sharedData = sharedData;

            sharedData.net.dataStruncture = dataStruncture;
            sharedData.net.ComponentNames = sharedData.ComponentNames;
            lbNoRefVEctorDim.Text = "" + sharedData.net.ComponentNames.Length;
            // Total neurons is width times height; a 10 by 10 map shows 100.
            lbNoTotalNeurons.Text = "" + (sharedData.net.width * sharedData.net.height);
            lbNoHeight.Text = "" + sharedData.net.height;
            lbNoWidth.Text = "" + sharedData.net.width;
        }

        // 0= SOM básico 1 = batch
        private int getSOMType()
        {
            if (basicSOMToolStripMenuItem.Checked)
            {
                return 0;
            }
            else if (batchSOMToolStripMenuItem.Checked)
            {
                return 1;
            }
            return 1;
        }

        private void toolStripButtonParameters_Click(object sender, EventArgs e)
        {
            // The parameters dialog gets the live net, so anything it changes applies to the next
            // training run.
            if (sharedData.net != null)
            {
                var parameterSOM = new frmParametersSOM(sharedData.net);
                parameterSOM.ShowDialog(this);
            }
            else
            {
                MessageBox.Show("The net is not initialized", "Null", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void toolStripButtonTrain_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            train();
            Cursor = Cursors.Default;
        }

        private void train()
        {
            // Training starts only when no run is going on, data is loaded, a net exists, and their
            // dimensions agree.
            if (!backgroundWorker1.IsBusy && validateContext())
            {
                // Must come before RunWorkerAsync. It reads the iteration count, prepares the
                // trainer and sets up the progress bar, and the worker relies on all three.
                preparTrain(true);

                // The checkbox is read again on every run, so toggling it between runs takes
                // effect.
                sharedData.ParallelFor = parallelForToolStripMenuItem.Checked;

                // The trainer travels as the worker argument, and DoWork casts it back on the
                // background thread.
                backgroundWorker1.RunWorkerAsync(somTrainer);

                // Built while the worker is already training on another thread. RunWorkerCompleted
                // replaces it with one built from the finished net.
                mapas = new Mapas(sharedData.net, sharedData.net.somParameters.distanciaMD);
            }
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The worker is passed into the trainer so that it can report progress and see
            // cancellation requests.
            var worker = (System.ComponentModel.BackgroundWorker)sender;
            var trainer = (SOMTrainer)e.Argument;
            // Both branches reach the same trainer object, because train passes the somTrainer
            // field as the worker argument.
            if (progresiveToolStripMenuItem.Checked)
            {
                somTrainer.trainShowingProgessivelyComponents(worker, e);
            }
            else
            {
                trainer.train(worker, e);
            }
        }

        /// <summary>
        /// BackgroundWorker raises this event on the thread that started it, so the labels and the
        /// progress bar can be touched directly. UserState is expected to be a string.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            var labelStr = (String)e.UserState;

            toolStripStatusLabelBatchIteration.Text = labelStr;
            lbStatus.Text = labelStr;
            // Advances by Step, which is 1, toward the Maximum, which is the iteration count that
            // preparTrain set.
            toolStripProgressBar2.PerformStep();
            if (reDrawWhileTrainingToolStripMenuItem.Checked)
            {
                // Uses the one-argument Mapas constructor, not the one given the net's distance,
                // and then redraws only the U-matrix view.
                mapas = new Mapas(sharedData.net);
                uCtrPanelMapasWPF.updateUMatrix(mapas);
            }
        }

        /// <summary>
        /// Three outcomes: on error, "Error" is shown and the message goes in the tooltip; on
        /// cancel, the partly trained net is still mapped; on success, the maps are rebuilt and the
        /// view moves to index 2, the Errors tab.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                toolStripStatusLabelBatchIteration.Text = "Error";
                lbStatus.Text = "Error";
                toolStripStatusLabelBatchIteration.ToolTipText = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                toolStripStatusLabelBatchIteration.Text = "Training canceled";
                lbStatus.Text = "Training canceled";
                mapas = new Mapas(sharedData.net, sharedData.net.somParameters.distanciaMD);
            }
            else
            {
                toolStripStatusLabelBatchIteration.Text = "Finished trainging";
                lbStatus.Text = "Finished trainging";
                mapas = new Mapas(sharedData.net, sharedData.net.somParameters.distanciaMD);
                tabControl.SelectedIndex = 2;
            }
            // Puts the bar back at its Minimum of 1, ready for the next run.
            toolStripProgressBar2.Value = 1;
        }

        private void toolStripButtonStop_Click(object sender, EventArgs e)
        {
            // CancelAsync only raises the worker's cancellation flag. The trainer has to notice it
            // and set e.Cancel for the completed handler to report "Training canceled".
            backgroundWorker1.CancelAsync();
        }

        private void preparTrain(bool allSam)
        {
            // Example: the text "50" gives a bar from 1 to 50 that moves one step per progress
            // report.
            int iter = System.Convert.ToInt32(toolStripTextBoxIter.Text);
            // A nonzero samples field overrides the caller and forces training on a subset.
            if (samples != 0)
            {
                allSam = false;
            }


            somTrainer.preparTraning(iter, allSam, samples);
            toolStripProgressBar2.Minimum = 1;
            toolStripProgressBar2.Maximum = iter;
            toolStripProgressBar2.Value = 1;
            toolStripProgressBar2.Step = 1;

            // The k-means settings apply to the batch trainer that init created; a net initialised
            // as basic keeps its basic trainer even if Batch SOM is checked afterwards.
            if (somTrainer is BatchSOMTrainer)
            {
                if (kMeansToolStripMenuItem.Checked)
                {
                    // Convert.ToInt16 throws OverflowException above 32767, and FormatException
                    // for non-numeric text.
                    int kmeanIter = System.Convert.ToInt16(toolStripTextBoxIterOfKMeans.Text);
                    ((BatchSOMTrainer)somTrainer).doKameasIter = kmeanIter;
                    ((BatchSOMTrainer)somTrainer).doKmeans = true;
                }
                else
                {
                    ((BatchSOMTrainer)somTrainer).doKmeans = false;
                }
            }
        }

        private void toolStripButtonMix_Click(object sender, EventArgs e)
        {
            // The rows are shuffled here and the names are realigned. setPoints then shuffles them
            // a second time and rewrites the component names, and it does nothing at all if no net
            // exists.
            if (sharedData.X != null)
            {
                var rows = sharedData.X;
                sharedData.X = new dataGenerator().revuelve(rows);
                if (sharedData.X_names != null)
                    sharedData.X_names = sharedData.X.Select(x => sharedData.X_names[Array.IndexOf(rows, x)]).ToArray();
                setPoints(sharedData.X, false);
            }
            else
            {
                MessageBox.Show("There is not data loaded", "Null", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void blackWhiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void rGBModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Calls setPoints on the current data, which reshuffles the rows and resets the
            // component names while a net exists.
            setPoints(sharedData.X, false);
        }

        private void toolStripTextBoxSamplesToRepaint_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key; pressing it closes the Training drop-down.
            if (e.KeyChar == '\r')
            {
                toolStripDropDownButton1.HideDropDown();
            }
        }

        private void rotateDuringTrainingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog().Equals(DialogResult.OK))
            {
                Cursor = Cursors.WaitCursor;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Makes the algorithm items mutually exclusive by unchecking every item other than the one
        /// clicked. The foreach casts every drop-down item to ToolStripMenuItem, so any other item
        /// type in that list would throw InvalidCastException.
        /// </summary>
        private void uncheckNotSelectedAlgorithms(object sender)
        {
            foreach (ToolStripMenuItem item in toolStripSplitButton1.DropDownItems)
            {
                if (!item.Equals(sender))
                {
                    item.Checked = false;
                }
            }
        }

        private void basicSOMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exclusivity comes first so that setIter sees the final checked state.
            uncheckNotSelectedAlgorithms(sender);
            setIter();
        }

        private void batchSOMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uncheckNotSelectedAlgorithms(sender);
            setIter();
        }

        private void mGBatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uncheckNotSelectedAlgorithms(sender);
            setIter();
        }

        /// <summary>
        /// Overwrites whatever the user typed: 50000 iterations when Basic SOM is checked, and 50
        /// in every other case.
        /// </summary>
        private void setIter()
        {
            if (basicSOMToolStripMenuItem.Checked)
            {
                toolStripTextBoxIter.Text = "" + 50000;
            }
            else
            {
                toolStripTextBoxIter.Text = "" + 50;
            }
        }

        private void toolStripTextBoxIterOfKMeans_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                toolStripDropDownButton1.HideDropDown();
            }
        }

        /// <summary>
        /// K-means refinement is applied only by the batch trainer. Yes switches the menus to Batch
        /// SOM; No unchecks K-means and checks Basic SOM. Unchecking K-means raises this event
        /// again, but then the test fails and only the drop-down is hidden.
        /// </summary>
        private void kMeansToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            if (kMeansToolStripMenuItem.Checked && !batchSOMToolStripMenuItem.Checked)
            {
                if (DialogResult.Yes.Equals(MessageBox.Show("You have chosen k-means refinenment but you have not chosen the Batch SOM, do you want to select it?", "K-Means applys only to Batch SOM", MessageBoxButtons.YesNo, MessageBoxIcon.Question)))
                {
                    batchSOMToolStripMenuItem.Checked = true;
                    basicSOMToolStripMenuItem.Checked = false;
                    setIter();
                }
                else
                {
                    kMeansToolStripMenuItem.Checked = false;
                    basicSOMToolStripMenuItem.Checked = true;
                    setIter();
                }
            }
            toolStripDropDownButton1.HideDropDown();
        }

        public void cargarMAtriz(string fileName)
        {
            // Any failure while reading leaves sharedData as it was before the failing assignment
            // and shows the exception message.
            try
            {
                var archivo = new ReadFile();
                sharedData.X = archivo.readM_ReadToEnd(fileName);
                sharedData.ComponentNames = archivo.labels;
                sharedData.X_names = archivo.dataLabels;
                MessageBox.Show("Imported " + sharedData.X.Length + " rows", "Imported", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                MessageBox.Show("Error in file \n " + e.Message, "File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after both success and failure, to free the reader's buffers.
            GC.Collect();
        }

        public void loadIndicatorsData(string fileName)
        {
            try
            {
                // If no net exists, accessing sharedData.net throws inside this try, and the
                // message appears in the same "Error in file" box as a bad file.
                var archivo = new ReadFile();
                var rawIndicators = archivo.readM_ReadToEndIndicators(fileName);
                var componentsNames = archivo.dataIndicators;
                // The old indicator mapping is cleared before the new one is mapped, and the flag
                // is set only after mapping succeeds.
                sharedData.net.reSetMapedIndicators();
                sharedData.net.mapIndicators(rawIndicators, componentsNames);
                sharedData.net.indicator = true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error in file \n " + e.Message, "File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            GC.Collect();
        }

        public void convertSNNSData(string fileName)
        {
            // Converts a file through ReadFile; nothing is stored on this control.
            var archivo = new ReadFile();
            archivo.readM_SNNSData_WithOutput(fileName);
        }

        public void convertSNNSDataWithOutO(string fileName)
        {
            var archivo = new ReadFile();
            archivo.readM_SNNSData(fileName);
        }

        private string[] generateLabels(int NoLabels)
        {
            // Produces "Comp_0" to "Comp_{n-1}"; zero gives an empty array.
            var labels = new string[NoLabels];
            for (int i = 0; i < NoLabels; i++)
            {
                labels[i] = "Comp_" + i;
            }
            return labels;
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Handler for the Load Labels button, which the designer creates hidden.
            var seleccion = openFile.ShowDialog(this);
            if (seleccion == DialogResult.OK)
            {
                try
                {
                    loadLabels(openFile.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error in file \n " + ex.Message, "File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //Load labels to the data items in the neurons
        public void loadLabels(string fileName)
        {
            try
            {
                var archivo = new ReadFile();
                var rawLabels = archivo.readM_ReadToEnd(fileName);
                var labels = archivo.dataLabels;
                // Labels must be mapped before getLabelSets runs, since the new set is built from
                // each neuron's newMapedLabels.
                sharedData.net.mapLabels(rawLabels, labels);
                // Names sets by how many already exist, so the first is "Set0" and the next
                // "Set1".
                MapedLabels.Instancia.Add(new LabelSet(getLabelSets(), "Set" + MapedLabels.Instancia.Count));
                // The font dialog edits the set just added, the last one in the shared list,
                // before the four views switch label drawing on.
                var frmFontSelection = new FrmFontSelection(MapedLabels.Instancia[MapedLabels.Instancia.Count - 1]);
                frmFontSelection.ShowDialog(this);
                uCtrPanelMapasWPF.drawLabels(true);
                uCtrPanelComponentesWPF.drawLabels(true);
                uCtrlClusteringMap.DrawLabels = true;
                uCtrlMapaNeuronSelector.DrawLabels = true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error in file \n " + e.Message, "File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            GC.Collect();
        }

        public void loadTrainedVEctors(string fileName)
        {
            try
            {
                // Trained vectors can only be loaded onto an existing net and then mapped to
                // loaded data. Each missing piece gets its own message.
                if ((Data != null) && (sharedData.net != null))
                {
                    var archivo = new ReadFile();
                    var newMatrix = archivo.readTrainedVectors(fileName);

                    if (newMatrix != null)
                    {
                        for (int i = 0; i < sharedData.net.height; i++)
                        {
                            for (int j = 0; j < sharedData.net.width; j++)
                            {
                                // The file is read as a flat list in row-major order. With width
                                // 10, neuron (2, 3) takes vector 23. The file needs at least
                                // height * width vectors.
                                sharedData.net.neurons[i][j].w = (double[])newMatrix[(i * sharedData.net.width) + j];
                            }
                        }
                        // Reassigns every data row to its nearest neuron using the loaded weights,
                        // so the Voronoi lists match the new vectors.
                        sharedData.net.mapData(Data, sharedData.X_names);
                    }
                }
                else if (Data == null)
                {
                    MessageBox.Show("Firts load data, then create a SOM with the desire size", "Missing data", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Firts create a SOM with the desire size", "Missing SOM", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error opening file \n " + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private ArrayList[][] getLabelSets()
        {
            var sets = new ArrayList[sharedData.net.neurons.Length][];
            for (int i = 0; i < sharedData.net.neurons.Length; i++)
            {
                sets[i] = new ArrayList[sharedData.net.neurons[i].Length];
                for (int j = 0; j < sharedData.net.neurons[i].Length; j++)
                {
                    // Stores each neuron's own list object, not a copy, so the label set sees
                    // later changes to those lists.
                    sets[i][j] = sharedData.net.neurons[i][j].newMapedLabels;
                }
            }
            return sets;
        }

        public void editLabelSettings()
        {
            // The dialog edits the shared MapedLabels collection. Each view then rereads the label
            // properties.
            var labelSetPropertiesEdition = new FrmLabelSetPropertiesEdition(MapedLabels.Instancia);
            labelSetPropertiesEdition.ShowDialog(this);
            uCtrPanelComponentesWPF.updateLabelProperties();
            uCtrPanelMapasWPF.updateLabelProperties();
            uCtrlClusteringMap.updateLabelProperties();
            uCtrlMapaNeuronSelector.updateLabelProperties();
        }

        public void showClusteringContour()
        {
            if (clustering != null)
            {
                try
                {
                    // Setting the flag here means every later clustering change also redraws the
                    // borders.
                    showClusteringContours = true;
                    neighborsNotInMyClustering = new NeighborsNotInMyClustering[sharedData.net.height][];
                    var neighbors = new Neighbors();
                    for (int i = 0; i < sharedData.net.height; i++)
                    {
                        neighborsNotInMyClustering[i] = new NeighborsNotInMyClustering[sharedData.net.width];
                        for (int j = 0; j < sharedData.net.width; j++)
                        {
                            neighborsNotInMyClustering[i][j] = new NeighborsNotInMyClustering(i, j);
                            // Each direction key yields a neighbor coordinate. Keys that point off
                            // the grid are skipped by the bounds check.
                            foreach (string key in neighbors.NeighborList)
                            {
                                var coordenadasVecinosj1i1 = Neighbors.getNeighborCoords(i, j, key);
                                if (coordenadasVecinosj1i1 != null && coordenadasVecinosj1i1[0] < sharedData.net.height && coordenadasVecinosj1i1[1] < sharedData.net.width && coordenadasVecinosj1i1[0] >= 0 && coordenadasVecinosj1i1[1] >= 0)
                                {
                                    var ivecino = coordenadasVecinosj1i1[0];
                                    var jvecino = coordenadasVecinosj1i1[1];
                                    var indiceVecino = jvecino + (ivecino * sharedData.net.width);
                                    if ((indiceVecino >= 0) && (indiceVecino < this.clustering.Length))
                                    {
                                        // Example: width 10 and neuron (1, 2) has index 12. Its
                                        // neighbor at (0, 2) has index 2. If clustering[12] is 3
                                        // and clustering[2] is 1, the key is recorded and a border
                                        // is drawn on that side.
                                        if (clustering[j + (i * sharedData.net.width)] != clustering[indiceVecino])
                                        {
                                            neighborsNotInMyClustering[i][j].addNeighborsNotInMyClustering(key);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // A failure only reports the stack trace. Drawing below still goes ahead with
                    // whatever part of the array was filled.
                    MessageBox.Show(this, "Error" + e.StackTrace);
                }
                uCtrlClusteringMap.showClusterContours(neighborsNotInMyClustering);
                uCtrPanelComponentesWPF.showClusterContours(neighborsNotInMyClustering);
                uCtrPanelMapasWPF.showClusterContours(neighborsNotInMyClustering);
                uCtrPanelMaximaComponentesWPF.showClusterContours(neighborsNotInMyClustering);
                uCtrlMapaNeuronSelector.showClusterContours(neighborsNotInMyClustering);
            }
        }

        /// <summary>
        /// Hides the borders in all five views but leaves showClusteringContours set, so the next
        /// clustering change draws them again.
        /// </summary>
        public void hideClusterContours()
        {
            uCtrlClusteringMap.hideClusterContours();
            uCtrPanelComponentesWPF.hideClusterContours();
            uCtrPanelMapasWPF.hideClusterContours();
            uCtrPanelMaximaComponentesWPF.hideClusterContours();
            uCtrlMapaNeuronSelector.hideClusterContours();
        }

        public void addMapsAfterLoadingProject()
        {
            // After a project load, the maps, the neuron view and the clustering input are rebuilt
            // from the loaded net. Without a net nothing happens.
            if (sharedData.net != null)
            {
                agregaMapasWPF();
                toolStrip2.Enabled = false;
                addNetData();
                addDataToClusterControl();
            }
        }

        private void agregaComponentesDPF()
        {
            // The "some" mode draws components from numericUpDownFrom to numericUpDownTo, which
            // default to 0 and 5; otherwise every component is drawn.
            if (rButton_Some.Checked)
            {
                uCtrPanelComponentesWPF.drawComponents(sharedData.net, (int)numericUpDownFrom.Value, (int)numericUpDownTo.Value);
            }
            else
            {
                uCtrPanelComponentesWPF.drawComponents(sharedData.net);
            }
        }

        private void agregaMaximaComponentesDPF()
        {
            uCtrPanelMaximaComponentesWPF.drawMaximaComponents(sharedData.net);
        }

        private void agregaMapasWPF()
        {
            // Reuses the cached maps when present. Otherwise it builds them with the one-argument
            // constructor and keeps them for the other views.
            if (mapas != null)
            {
                uCtrPanelMapasWPF.drawMaps(sharedData.net, sharedData.net.somParameters.distanciaMD, sharedData.X, mapas);
            }
            else
            {
                mapas = new Mapas(sharedData.net);
                uCtrPanelMapasWPF.drawMaps(sharedData.net, sharedData.net.somParameters.distanciaMD, sharedData.X, this.mapas);
            }
        }

        private void toolStripButtonComponents_Click(object sender, EventArgs e)
        {
            // Needs loaded data, since it reads the first row's length to bound the selection.
            var computerSelection = new frmSeleccionCoordenadas(coordToGraph, sharedData.X[0].Length);
            if (DialogResult.OK.Equals(computerSelection.ShowDialog(this)))
            {
                coordToGraph = computerSelection.CoordSelected;
                drawPointsND();
            }
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Dispatch goes by the tab's Text, so renaming a tab page in the designer silently
            // stops its view from being filled.
            if (tabControl.SelectedTab.Text.Equals("Errors") && (sharedData.net != null))
            {
                putVQErros(getVQE());
                toolStrip2.Enabled = false;
            }
            else if (tabControl.SelectedTab.Text.Equals("Components"))
            {
                if (sharedData.net != null)
                {
                    agregaComponentesDPF();
                    toolStrip2.Enabled = false;
                }
            }
            else if (tabControl.SelectedTab.Text.Equals("Maxima Components"))
            {
                if (sharedData.net != null)
                {
                    agregaMaximaComponentesDPF();
                    toolStrip2.Enabled = false;
                }
            }
            else if (tabControl.SelectedTab.Text.Equals("Maps"))
            {
                if (sharedData.net != null)
                {
                    agregaMapasWPF();
                    toolStrip2.Enabled = false;
                }
            }
            else if (tabControl.SelectedTab.Text.Equals("Net Data"))
            {
                if (sharedData.net != null)
                {
                    addNetData();
                }
            }
            else if (tabControl.SelectedTab.Text.Equals("Clustering"))
            {
                if (sharedData.net != null)
                {
                    // Feeding the codebook again also clears both cached evaluations, and the
                    // evaluation mode then resets to its first entry, "All data".
                    addDataToClusterControl();
                    cbxClusteringEval.SelectedIndex = 0;
                }
            }
            else
            {
                toolStrip2.Enabled = false;
            }
        }

        public Bitmap[] getImages()
        {
            // The array is sized 3 + ne and left unfilled; for ne = 4 it holds 7 null entries.
            var images = new Bitmap[3 + sharedData.net.ne];
            return images;
        }

        private void putVQErros(ArrayList vqE)
        {
            // A null list leaves the listbox as it was. Otherwise the list is copied into an
            // object array and replaces the old entries.
            if (vqE != null)
            {
                listBoxVQ.Items.Clear();
                var items = new object[vqE.Count];
                vqE.CopyTo(items);
                listBoxVQ.Items.AddRange(items);
            }
        }

        private void drawPointsND()
        {
        }

        private void fillCombosAndSelected()
        {
        }

        private void cbX1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbX2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbX3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private double[] findTheMean()
        {
            if (sharedData.X != null)
            {
                // Column means over every row, sized by the first row. Example: rows [1, 2] and
                // [3, 4] give [2, 3]. It returns null when no data is loaded.
                var mean = new double[sharedData.X[0].Length];
                for (int i = 0; i < sharedData.X.Length; i++)
                {
                    for (int j = 0; j < sharedData.X[i].Length; j++)
                    {
                        mean[j] += sharedData.X[i][j];
                    }
                }
                for (int j = 0; j < mean.Length; j++)
                {
                    mean[j] = mean[j] / sharedData.X.Length;
                }
                return mean;
            }
            return null;
        }

        private void toolStripButton4_Click_1(object sender, EventArgs e)
        {
            hacerHexagonalLaMalla();
        }

        private void hacerHexagonalLaMalla()
        {
            // cos 30° is about 0.866, the horizontal spacing of hexagon rows. Row 3 therefore gets
            // x ≈ 2.598.
            var cos = (float)Math.Cos(30 * (Math.PI / 180));

            for (int i = 0; i < sharedData.net.neurons.Length; i++)
            {
                for (int j = 0; j < sharedData.net.neurons[i].Length; j++)
                {
                    // x depends only on the row index i, so every neuron in a row shares the same
                    // x.
                    sharedData.net.neurons[i][j].graphicalPos.x = (i * cos);
                    if (i % 2 != 0)
                    {
                        // y is increased rather than set, so each call moves odd rows down another
                        // 0.5. Both init and the toolbar button call this method.
                        sharedData.net.neurons[i][j].graphicalPos.y += 0.5f;
                    }
                }
            }
        }

        private void fuzzyBatchSOMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uncheckNotSelectedAlgorithms(sender);
            setIter();
        }

        private void tabControlSoms_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The training toolbar is enabled only on the first inner tab, the LabSOM importer.
            // The ViBlioSOM tab disables it.
            if (tabControlSoms.SelectedIndex == 0)
            {
                toolStrip1.Enabled = true;
            }
            else
            {
                toolStrip1.Enabled = false;
            }
        }

        private void som1_Changed(object sender, EventArgs e)
        {
            // When som1.Proceso is null, som1's reference vectors replace the net. In every other
            // case the UI message queue is pumped with DoEvents.
            if (som1.Proceso == null)
            {
                var vectoresReferencia = som1.VectoresReferencia();
                // Builds a net with Renglones rows and Columnas columns, sized by the current
                // data's dimension, and without the random flag.
                sharedData.initNet(sharedData.X[0].Length, som1.Renglones(), som1.Columnas(), false);

                sharedData.net.dataStruncture = dataStruncture;
                sharedData.net.ComponentNames = sharedData.ComponentNames;
                for (int i = 0; i < som1.Renglones(); i++)
                {
                    for (int j = 0; j < sharedData.net.width; j++)
                    {
                        // Copies weight vectors from som1's two-dimensional array cell by cell,
                        // using the new net's width for the columns.
                        sharedData.net.neurons[i][j].w = vectoresReferencia[i, j];
                    }
                }
                
                if (DialogResult.Yes.Equals(MessageBox.Show("Would you like to save the reference vectors?", "Vectors", MessageBoxButtons.YesNo, MessageBoxIcon.Question)))
                {
                    if (saveFileDialog1.ShowDialog(this).Equals(DialogResult.OK))
                    {
                        var archivo = new ReadSavePoints();
                        archivo.saveVectors(saveFileDialog1.FileName, vectoresReferencia, som1.Renglones(), sharedData.net.width, sharedData.net.ComponentNames);
                    }
                }
            }
            else
            {
                Application.DoEvents();
            }
        }

        private void comboBoxAlgoritmos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's entries 0 to 2 map to TipoSOM values 1 to 3.
            som1.TipoSOM = comboBoxAlgoritmos.SelectedIndex + 1;
        }

        private void iBatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uncheckNotSelectedAlgorithms(sender);
            setIter();
        }

        private void labelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButtonMasAll_Click(object sender, EventArgs e)
        {
            var incr = 100;
            try
            {
            // short.Parse throws on empty, non-numeric or out-of-range text. The empty catch below
            // swallows it, and then nothing is resized.
            incr = short.Parse(txtIncrOrDec.Text);
            uCtrPanelMapasWPF.modificaTamaño(incr);
            uCtrPanelComponentesWPF.modificaTamaño(incr);
            uCtrPanelMaximaComponentesWPF.modificaTamaño(incr);
            // The clustering map grows by the increment on both sides; "100" turns 1952 by 4991
            // into 2052 by 5091.
            uCtrlClusteringMap.Size = new Size(uCtrlClusteringMap.Size.Width + incr, uCtrlClusteringMap.Size.Height
                                                                                     + incr);
            tabPageClustering.Refresh();
            }
            catch
            {
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            var incr = 100;
            try
            {
                incr = short.Parse(txtIncrOrDec.Text);
                // Resizes only the view on the current tab, chosen by the tab's Text.
                if (tabControl.SelectedTab.Text.Equals("Maps"))
                {
            uCtrPanelMapasWPF.modificaTamaño(incr);
                }
                else if (tabControl.SelectedTab.Text.Equals("Maxima Components"))
                {
            uCtrPanelMaximaComponentesWPF.modificaTamaño(incr);
                }
                else if (tabControl.SelectedTab.Text.Equals("Components"))
                {
            uCtrPanelComponentesWPF.modificaTamaño(incr);
                }
                else if (tabControl.SelectedTab.Text.Equals("Clustering"))
                {
                    uCtrlClusteringMap.Size = new Size(uCtrlClusteringMap.Size.Width + incr, uCtrlClusteringMap.Size.Height
                                                                                             + incr);
                }
            }
            catch
            {
            }
        }

        private void toolStripButtonMinusAll_Click(object sender, EventArgs e)
        {
            var incr = 100;
            try
            {
                incr = short.Parse(txtIncrOrDec.Text);
                // Same as "+ all" but with the increment negated, so every view shrinks by the
                // entered amount.
                uCtrPanelMapasWPF.modificaTamaño(-incr);
                uCtrPanelComponentesWPF.modificaTamaño(-incr);
                uCtrPanelMaximaComponentesWPF.modificaTamaño(-incr);
                uCtrlClusteringMap.Size = new Size(uCtrlClusteringMap.Size.Width - incr, uCtrlClusteringMap.Size.Height
                                                                                         - incr);
                tabPageClustering.Refresh();
            }
            catch
            {
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            var incr = 100;
            try
            {
                incr = short.Parse(txtIncrOrDec.Text);
                // Shrinks only the view on the current tab.
                if (tabControl.SelectedTab.Text.Equals("Maps"))
                {
            uCtrPanelMapasWPF.modificaTamaño(-incr);
                }
                else if (tabControl.SelectedTab.Text.Equals("Maxima Components"))
                {
            uCtrPanelMaximaComponentesWPF.modificaTamaño(-incr);
                }
                else if (tabControl.SelectedTab.Text.Equals("Components"))
                {
            uCtrPanelComponentesWPF.modificaTamaño(-incr);
                }
                else if (tabControl.SelectedTab.Text.Equals("Clustering"))
                {
                    uCtrlClusteringMap.Size = new Size(uCtrlClusteringMap.Size.Width - incr, uCtrlClusteringMap.Size.Height
                                                                                             - incr);
                }
            }
            catch
            {
            }
        }

        private void toolStripComboBoxMultiSOMLevelSelector_Click(object sender, EventArgs e)
        {
        }

        private ArrayList bringAllClustering()
        {
            var clusterings = new ArrayList();
            // Asks for clusterings with 1 to 42 clusters and skips any that return null. A
            // clustering's list position equals its cluster count minus one only while none is
            // skipped.
            for (int noclusters = 1; noclusters < 43; noclusters++)
            {
                int[] clusteringAUX = uCtrlClustering1.ClusteringA(noclusters);
                if (clusteringAUX != null)
                {
                    clusterings.Add(clusteringAUX);
                }
            }
            return clusterings;
        }

        private void btnSaveClusteredAllClusters_Click(object sender, EventArgs e)
        {
            var clusterings = bringAllClustering();
            // Writing requires a current clustering, even though the file holds every clustering
            // in the list.
            if ((this.clustering != null))
            {
                saveFileDialog1.DefaultExt = ".txt";
                if (saveFileDialog1.ShowDialog().Equals(DialogResult.OK))
                {
                    var dataInfo = new ArrayList();

                    for (int i = 0; i < sharedData.net.height; i++)
                    {
                        for (int j = 0; j < sharedData.net.width; j++)
                        {
                            {
                                // One output row per data vector mapped to this neuron: its label,
                                // its components, then its cluster under each clustering. With
                                // three components and 42 clusterings a row has 1 + 3 + 42 = 46
                                // values.
                                for (int index = 0; index < sharedData.net.neurons[i][j].voronoiLabels.Count; index++)
                                {
                                    var infoNeuron = new ArrayList();
                                    infoNeuron.Add(sharedData.net.neurons[i][j].voronoiLabels[index]);
                                    infoNeuron.AddRange((double[])sharedData.net.neurons[i][j].voronoiVectors[index]); //clona w
                                    for (int k = 0; k < clusterings.Count; k++)
                                    {
                                        var clustering = (int[])clusterings[k];
                                        infoNeuron.Add(clustering[(j + (i * sharedData.net.width))]); //agrega cluster
                                    }
                                    dataInfo.Add(infoNeuron);
                                }
                            }
                        }
                    }

                    var archivo = new ReadFile();
                    archivo.saveData(saveFileDialog1.FileName, dataInfo);
                }
                // Puts back the ".labS" extension that the project save dialog uses after
                // borrowing the dialog for ".txt".
                saveFileDialog1.DefaultExt = ".labS";
            }
        }

        private double[] evaluteClusterings()
        {
            var clusterings = bringAllClustering();
            var clusteringEval = new double[clusterings.Count];
            var clusterings_ = new ArrayList();
            for (int c = 0; c < clusterings.Count; c++)
            {
                // Clustering c is given c + 1 clusters, which matches bringAllClustering only
                // while no count was skipped.
                var clusters = new ClusterCollection(c + 1, sharedData.net.ne);
                int[] aux = (int[])clusterings[c];
                for (int i = 0; i < sharedData.net.height; i++)
                {
                    for (int j = 0; j < sharedData.net.width; j++)
                    {
                        int cluster = aux[j + (i * sharedData.net.width)];
                        for (int v = 0; v < sharedData.net.neurons[i][j].voronoiVectors.Count; v++)
                        {
                            // The stored cluster numbers are 1-based, so number 1 fills
                            // clusters[0]. Each data vector joins the cluster of the neuron it is
                            // mapped to.
                            clusters[cluster - 1].Add((double[])sharedData.net.neurons[i][j].voronoiVectors[v]);
                        }
                    }
                }
                clusterings_.Add(clusters);
            }
            // Index 0 is "All data". Every other index, including -1 when nothing is selected,
            // uses the mean-based score.
            if (cbxClusteringEval.SelectedIndex == 0)
            {
                // Evaluación normal
                System.Threading.Tasks.Parallel.For(0, clusteringEval.Length, (i) =>
                {
                    clusteringEval[i] = ((ClusterCollection)clusterings_[i]).clusteringEvalAllData(sharedData.net.somParameters.distanciaMD);
                }); 
            }
            else
            {
                System.Threading.Tasks.Parallel.For(0, clusteringEval.Length, (i) =>
                {
                    clusteringEval[i] = ((ClusterCollection)clusterings_[i]).clusteringEvalBasedOnMean(sharedData.net.somParameters.distanciaMD);
                }); 
            }


            return clusteringEval;
        }

        private void btnClusteringEval_Click(object sender, EventArgs e)
        {
            winSelector newWindow;
            if (cbxClusteringEval.SelectedIndex == 0)
            {
                // Scores are computed once per mode and reused until addDataToClusterControl
                // clears them.
                if (clusteringsEvaluationAll == null)
                {
                    clusteringsEvaluationAll = evaluteClusterings();
                }
                newWindow = new winSelector(clusteringsEvaluationAll);
            }
            else
            {
                if (clusteringsEvaluationMean == null)
                {
                    clusteringsEvaluationMean = evaluteClusterings();

                }
                newWindow = new winSelector(clusteringsEvaluationMean);
            }
            newWindow.ShowDialog();
            if (newWindow.lastSelectedPath != null)
            {

                // The selected path's Name is split on '_' and its second part plus one is taken
                // as the cluster count. A second part of 2 gives k = 3. This path draws the map
                // without redrawing borders.
                string[] aux = newWindow.lastSelectedPath.Name.Split('_');
                int k = short.Parse(aux[1]) + 1;
                uCtrlClustering1.NoClusters = k;
                this.clustering = uCtrlClustering1.ClusteringA();
                if (clustering != null)
                {
                    showClusterMap(clustering);
                }
            }
        }

        private void uCtrlTextDataImporter1_Changed(object sender, EventArgs e)
        {
            // Null data from the importer is ignored. Otherwise the transposed or the plain
            // variants of data, row names and column names are taken together.
            if (uCtrlTextDataImporter1.Data != null)
            {
                if (uCtrlTextDataImporter1.Transpose)
                {
                sharedData.X = uCtrlTextDataImporter1.Datat;
                sharedData.X_names = uCtrlTextDataImporter1.RowNamest;
                sharedData.ComponentNames = uCtrlTextDataImporter1.ColumnNamest;
                }
                else
                {
                sharedData.X = uCtrlTextDataImporter1.Data;
                sharedData.X_names = uCtrlTextDataImporter1.RowNames;
                sharedData.ComponentNames = uCtrlTextDataImporter1.ColumnNames;
                }
            }
        }

        public ClusteringAUX LearnedClustering
        {
            get { return uCtrlClustering1.LearnedClustering; }
            set
            {
                // Setting a learned clustering immediately reads the clustering back and redraws
                // the clustering map.
                uCtrlClustering1.LearnedClustering = value;
                this.clustering = uCtrlClustering1.ClusteringA();
                if (clustering != null)
                {
                    showClusterMap(clustering);
                }
            }
        }

        private void addDataToClusterControl()
        {
            if (sharedData.net != null)
            {
                // The codebook holds references to each neuron's weight array, laid out [row,
                // column].
                var codebook = new double[sharedData.net.height, sharedData.net.width][];
                for (int i = 0; i < sharedData.net.height; i++)
                {
                    for (int j = 0; j < sharedData.net.width; j++)
                    {
                        codebook[i, j] = sharedData.net.neurons[i][j].w;
                    }
                }
                uCtrlClustering1.DatosEntrada = codebook;
                // Evaluations cached for an earlier codebook no longer hold.
                clusteringsEvaluationAll = clusteringsEvaluationMean = null;
                uCtrlClustering1.Componentes = sharedData.net.ComponentNames;
                uCtrlClustering1.Labels = sharedData.X_names;
                // The clustering control is told which distance the net was trained with, by name.
                uCtrlClustering1.seleccDistancia(sharedData.net.somParameters.distanciaMD.NombreDistancia);
            }
        }

        private ArrayList findEmptyClusters()
        {
            var emptyClusters = new ArrayList();
            if (clustering != null)
            {
                // One slot per cluster, filled with the cluster's number when any neuron in it
                // holds data. Clusters outside 1 to NoClusters would index out of range.
                int[] clusters = new int[uCtrlClustering1.NoClusters];
                for (int l = 0; l < clusters.Length; l++)
                {
                    clusters[l] = 0;
                }
                for (int i = 0; i < sharedData.net.height; i++)
                {
                    for (int j = 0; j < sharedData.net.width; j++)
                    {
                        if (sharedData.net.neurons[i][j].voronoiVectors.Count > 0)
                        {
                            int index = clustering[j + (i * sharedData.net.width)];
                            {
                                clusters[index - 1] = index;
                            }
                        }
                    }
                }

                // Example: four clusters where only clusters 1 and 3 hold data gives [2, 4].
                for (int l = 0; l < clusters.Length; l++)
                {
                    if (clusters[l] == 0)
                    {
                        emptyClusters.Add(l + 1);
                    }
                }
            }
            // Callers receive null rather than an empty list when every cluster has data.
            if (emptyClusters.Count == 0)
            {
                return null;
            }
            return emptyClusters;
        }

        private void showClusterMap(int[] clustering)
        {
            uCtrlClusteringMap.NombreMapa = "Clustering";
            emptyClusters = findEmptyClusters();
            // Both branches draw the same map. When mapas is null it is first built so that the
            // other views can use it.
            if (mapas != null)
            {
                uCtrlClusteringMap.dibujaMapaClustering(sharedData.net.height, sharedData.net.width, clustering, emptyClusters);
            }
            else
            {
                mapas = new Mapas(sharedData.net);
                uCtrlClusteringMap.dibujaMapaClustering(sharedData.net.height, sharedData.net.width, clustering, emptyClusters);
            }
        }

        private void uCtrlClustering1_Changed(object sender, EventArgs e)
        {
            // Each new clustering from the control becomes the current one. Borders are redrawn
            // only while the contour flag is on.
            this.clustering = uCtrlClustering1.ClusteringA();
            if (clustering != null)
            {
                showClusterMap(clustering);
                if (showClusteringContours)
                {
                    showClusteringContour();
                }
            }
        }

        private void addNetData()
        {
            uCtrlMapaNeuronSelector.NombreMapa = "UMatrix";
            if (mapas != null)
            {
                // Draws the U-matrix scaled by the net's minUM and maxUM, then selects neuron (0,
                // 0) so that the grids are not empty.
                uCtrlMapaNeuronSelector.dibujaUMatrix(sharedData.net.height, sharedData.net.width, mapas.ValoresUMatrix, sharedData.net.minUM, sharedData.net.maxUM);
            }
            else
            {
                mapas = new Mapas(sharedData.net);
                uCtrlMapaNeuronSelector.dibujaUMatrix(sharedData.net.height, sharedData.net.width, mapas.ValoresUMatrix, sharedData.net.minUM, sharedData.net.maxUM);
            }
            showDataFromThisSelectedNeuron(0, 0);
        }

        private void showDataFromThisSelectedNeuron(int i, int j)
        {
            dataGridViewW.Rows.Clear();
            var selectedNeuron = sharedData.net.neurons[i][j].w;
            // The weight grid gets one row per weight component, under a header naming the neuron.
            dataGridViewW.Columns[0].HeaderText = "Neuron: " + (i) + ", " + (j);
            for (int k = 0; k < selectedNeuron.Length; k++)
            {
                dataGridViewW.Rows.Add(new object[] { selectedNeuron[k] });
            }

            // The mapped data grid is filled only for dimensions under 1000, to keep that grid to
            // a manageable width.
            if (sharedData.net.neurons[i][j].w.Length < 1000)
            {
                addLabelsAndFeatures(i, j);
            }
        }

        private void addLabelsAndFeatures(int i, int j)
        {
            if (sharedData.net.neurons[i][j].voronoiLabels != null && sharedData.net.neurons[i][j].voronoiLabels.Count > 0)
            {
                var labels = new ArrayList();
                labels.AddRange(sharedData.net.neurons[i][j].voronoiLabels);
                dataGridViewAsociatedFeatures.Rows.Clear();
                int featuresDim;
                if (sharedData.net.ComponentNames != null)
                {
                    featuresDim = sharedData.net.ComponentNames.Length;
                    // Columns are created only while the grid has none, so they keep the dimension
                    // and names of the first neuron shown.
                    if (dataGridViewAsociatedFeatures.Columns.Count == 0)
                    {
                        dataGridViewAsociatedFeatures.Columns.Add("DataGridColumnLabelName", "Label");
                        for (int k = 0; k < featuresDim; k += 1)
                        {
                            dataGridViewAsociatedFeatures.Columns.Add("DataGridColumn" + sharedData.net.ComponentNames[k], sharedData.net.ComponentNames[k]);
                        }
                    }
                }
                else
                {
                    featuresDim = sharedData.net.ne;
                    if (dataGridViewAsociatedFeatures.Columns.Count == 0)
                    {
                        dataGridViewAsociatedFeatures.Columns.Add("DataGridColumnLabelName", "Label");
                        for (int k = 0; k < featuresDim; k += 1)
                        {
                            dataGridViewAsociatedFeatures.Columns.Add("DataGridColumn" + k, "Component_" + k);
                        }
                    }
                }

                var features = sharedData.net.neurons[i][j].voronoiVectors;
                if (features.Count > 0)
                {
                    dataGridViewAsociatedFeatures.Rows.Add(features.Count);
                    for (int L = 0; L < features.Count; L++)
                    {
                        // Labels and vectors are read by the same index, so voronoiLabels[L] must
                        // belong to voronoiVectors[L].
                        dataGridViewAsociatedFeatures.Rows[L].Cells[0].Value = (labels[L]);
                        for (int k = 0; k < featuresDim; k++)
                        {
                            dataGridViewAsociatedFeatures.Rows[L].Cells[k + 1].Value = ((double[])features[L])[k];
                        }
                    }
                }
            }
            else
            {
                // A neuron without mapped labels empties the grid but keeps its columns.
                if (dataGridViewAsociatedFeatures.Rows != null)
                {
                    dataGridViewAsociatedFeatures.Rows.Clear();
                }
            }
        }

        private void uCtrlMapa_selectedNeuronEvent(object sender, SelectedNeuronEventArgs e)
        {
            showDataFromThisSelectedNeuron(e.I, e.J);
        }

        private void uCtrlMapaNeuronSelector_selectedNeuronEvent(object sender, SelectedNeuronEventArgs e)
        {
            showDataFromThisSelectedNeuron(e.I, e.J);
        }

        private void btnUpdateSelecMap_Click(object sender, EventArgs e)
        {
            // Recomputes the maps from the net's current weights and redraws only the selector
            // view.
            mapas = new Mapas(sharedData.net);
            uCtrlMapaNeuronSelector.dibujaUMatrix(sharedData.net.height, sharedData.net.width, mapas.ValoresUMatrix, sharedData.net.minUM, sharedData.net.maxUM);
        }

        private void btnSaveW_Click(object sender, EventArgs e)
        {
            saveFileDialog1.DefaultExt = ".txt";
            if (saveFileDialog1.ShowDialog().Equals(DialogResult.OK))
            {
                // Rows are written in row-major order, the same order loadTrainedVEctors reads, so
                // a saved file loads back onto a map of the same size.
                var wTemp = new double[sharedData.net.height * sharedData.net.width][];
                var w = 0;
                for (var i = 0; i < sharedData.net.height; i++)
                {
                    for (var j = 0; j < sharedData.net.width; j++)
                    {
                        wTemp[w] = sharedData.net.neurons[i][j].w;
                        w++;
                    }
                }
                var ioFile = new ReadSavePoints();
                ioFile.savePoints(saveFileDialog1.FileName, wTemp);
            }
            saveFileDialog1.DefaultExt = ".labS";
        }

        private void button2_Click(object sender, EventArgs e)
        {
            saveFileDialog1.DefaultExt = ".txt";
            if (saveFileDialog1.ShowDialog().Equals(DialogResult.OK))
            {
                var dataTemp = new double[sharedData.net.height * sharedData.net.width][];
                var w = 0;
                for (var i = 0; i < sharedData.net.height; i++)
                {
                    for (var j = 0; j < sharedData.net.width; j++)
                    {
                        // Saves each neuron's drawing position in the same row-major order as the
                        // weights. The dialog keeps ".txt" as its extension afterwards.
                        dataTemp[w] = sharedData.net.neurons[i][j].graphicalPos.toDoubleArray();
                        w++;
                    }
                }
                var ioFile = new ReadSavePoints();
                ioFile.savePoints(saveFileDialog1.FileName, dataTemp);
            }
        }

        private void gHRBMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uncheckNotSelectedAlgorithms(sender);
            setIter();
        }

        private void comboBoxGHRBatchMap_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void rbutton_All_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both radio buttons, and only the newly checked one draws.
            if (rbutton_All.Checked)
            {
                uCtrPanelComponentesWPF.drawComponents(sharedData.net);
            }
        }

        private void rButton_Some_CheckedChanged(object sender, EventArgs e)
        {
            if (rButton_Some.Checked)
            {
                uCtrPanelComponentesWPF.drawComponents(sharedData.net, (int)numericUpDownFrom.Value, (int)numericUpDownTo.Value);
            }
        }

        private void numericUpDownFrom_ValueChanged(object sender, EventArgs e)
        {
        }

        private void btnSaveAllComponetsWithOutDrawing_Click(object sender, EventArgs e)
        {
            // Saves every component image, then redraws the range or set the radio buttons
            // currently select.
            uCtrPanelComponentesWPF.saveAllWithShowing(sharedData.net);
            agregaComponentesDPF();
        }

        private void btnSaveClustering_Click(object sender, EventArgs e)
        {
            var clustering = uCtrlClustering1.ClusteringA();
            if (clustering != null)
            {
                saveFileDialog1.DefaultExt = ".txt";
                if (saveFileDialog1.ShowDialog().Equals(DialogResult.OK))
                {
                    var dataInfo = new ArrayList();

                    for (int i = 0; i < sharedData.net.height; i++)
                    {
                        for (int j = 0; j < sharedData.net.width; j++)
                        {
                            {
                                // One row per mapped label: the label, its vector, then the
                                // neuron's cluster number.
                                for (int index = 0; index < sharedData.net.neurons[i][j].mapedLabels.Count; index++)
                                {
                                    var infoNeuron = new ArrayList();
                                    infoNeuron.Add(sharedData.net.neurons[i][j].mapedLabels[index]);
                                    infoNeuron.AddRange((double[])sharedData.net.neurons[i][j].vectorOfMappedLabels[index]); //clona w
                                    infoNeuron.Add(clustering[(j + (i * sharedData.net.width))]);//agrega cluster
                                    dataInfo.Add(infoNeuron);
                                }
                            }
                        }
                    }

                    var archivo = new ReadFile();
                    archivo.saveData(saveFileDialog1.FileName, dataInfo);
                }
                saveFileDialog1.DefaultExt = ".labS";
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            var clustering = uCtrlClustering1.ClusteringA();
            if (clustering != null)
            {
                saveFileDialog1.DefaultExt = ".txt";
                if (saveFileDialog1.ShowDialog().Equals(DialogResult.OK))
                {
                    var dataInfo = new ArrayList();

                    for (int i = 0; i < sharedData.net.height; i++)
                    {
                        for (int j = 0; j < sharedData.net.width; j++)
                        {
                            // One row per neuron, width times height in all: its weights followed
                            // by its cluster number.
                            var infoNeuron = new ArrayList();
                            infoNeuron.AddRange(sharedData.net.neurons[i][j].w); //clona w                            
                            infoNeuron.Add(clustering[(j + (i * sharedData.net.width))]);//agrega cluster
                            dataInfo.Add(infoNeuron);
                        }
                    }

                    var archivo = new ReadFile();
                    archivo.saveData(saveFileDialog1.FileName, dataInfo);
                }
                saveFileDialog1.DefaultExt = ".labS";
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            var clustering = uCtrlClustering1.ClusteringA();
            if (clustering != null)
            {
                saveFileDialog1.DefaultExt = ".txt";
                if (saveFileDialog1.ShowDialog().Equals(DialogResult.OK))
                {
                    var dataInfo = new ArrayList();

                    for (int i = 0; i < sharedData.net.height; i++)
                    {
                        for (int j = 0; j < sharedData.net.width; j++)
                        {
                            {
                                // One row per mapped data vector: its label, its components and
                                // its neuron's cluster, for the current clustering only.
                                for (int index = 0; index < sharedData.net.neurons[i][j].voronoiLabels.Count; index++)
                                {
                                    var infoNeuron = new ArrayList();
                                    infoNeuron.Add(sharedData.net.neurons[i][j].voronoiLabels[index]);
                                    infoNeuron.AddRange((double[])sharedData.net.neurons[i][j].voronoiVectors[index]); //clona w
                                    infoNeuron.Add(clustering[(j + (i * sharedData.net.width))]);//agrega cluster
                                    dataInfo.Add(infoNeuron);
                                }
                            }
                        }
                    }

                    var archivo = new ReadFile();
                    archivo.saveData(saveFileDialog1.FileName, dataInfo);
                }
                saveFileDialog1.DefaultExt = ".labS";
            }
        }

        private void btnDrawSome_Click(object sender, EventArgs e)
        {
            // Draws only in "some" mode, with the current From and To values.
            if (rButton_Some.Checked)
            {
                uCtrPanelComponentesWPF.drawComponents(sharedData.net, (int)numericUpDownFrom.Value, (int)numericUpDownTo.Value);
            }
        }

        private void parallelForToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike train, this updates the shared flag as soon as the item is clicked.
            sharedData.ParallelFor = parallelForToolStripMenuItem.Checked;
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            // Each click starts another reader thread with its own connection, so two clicks give
            // two consumers on the same queue.
            var thread = new Thread(trainWithRabbitMQ);
            // The reader runs until the program exits, so it and its connection
            // (UseBackgroundThreadsForIO) must not keep the program alive after its window closes.
            thread.IsBackground = true;
            thread.Start();
        }

        private void trainWithRabbitMQ()
        {
            // The broker host comes from the application settings.
            var factory = new ConnectionFactory() { HostName = Settings.Default.RabbitMQHost, UseBackgroundThreadsForIO = true };

            using (var connection = factory.CreateConnection())
            using (var channel = connection.CreateModel())
            {
                // Counts messages on this connection. The counter is shown after each message, so
                // the first one appears as its text followed by two spaces and 0.
                int i = 0;
                var consumer = new QueueingBasicConsumer(channel);
                // With autoAck true the broker treats each message as delivered once it is sent,
                // so nothing is acknowledged here.
                channel.BasicConsume("SOMQ", true, consumer);
                while (true)
                {
                    // Dequeue blocks until a message arrives. The connection and channel stay open
                    // until the program exits; then the queue closes and the reader ends.
                    BasicDeliverEventArgs ea;
                    try { ea = (BasicDeliverEventArgs)consumer.Queue.Dequeue(); }
                    catch (EndOfStreamException) { return; }
                    var body = ea.Body;
                    var message = Encoding.UTF8.GetString(body);
                    var text = message + "  " + i;
                    // The label belongs to the UI thread; the reader hands the text over to it.
                    BeginInvoke((Action)(() => lbReceivedFromRabbitMQ.Text = text));
                    i++;
                }
            }
        }

        private void reDrawWhileTrainingToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void uCtrlTextDataImporter1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Scales each component into the range 0 to 1 in place. Example: a column of 2, 4 and 6
        /// has min 2 and range 4, and becomes 0, 0.5 and 1. The column count comes from
        /// ComponentNames, which must match the row length.
        /// </summary>
        public void minMaxNormalization()
        {
            minComp = new double[sharedData.ComponentNames.Length];
            maxComp = new double[sharedData.ComponentNames.Length];
            difMaxMin = new double[sharedData.ComponentNames.Length];
            // Each task owns one column index j and writes only that column's min and max, so the
            // parallel loop shares no writable state.
            System.Threading.Tasks.Parallel.For(0, sharedData.ComponentNames.Length, (j) =>
            {
                minComp[j] = double.MaxValue;
                maxComp[j] = double.MinValue;
                for (var i = 0; i < sharedData.X.Length; i++)
                {

                    if (sharedData.X[i][j] < minComp[j])
                    {
                        minComp[j] = sharedData.X[i][j];
                    }
                    if (sharedData.X[i][j] > maxComp[j])
                    {
                        maxComp[j] = sharedData.X[i][j];
                    }
                }
            });

            System.Threading.Tasks.Parallel.For(0, sharedData.ComponentNames.Length, (j) =>
            {
                // A constant column, where min equals max, is left unchanged and keeps a range of
                // 0, so the division never runs with a zero divisor.
                if (minComp[j] != maxComp[j])
                {
                    difMaxMin[j] = maxComp[j] - minComp[j];
                    for (var i = 0; i < sharedData.X.Length; i++)
                    {
                        sharedData.X[i][j] = (sharedData.X[i][j] - minComp[j]) / (difMaxMin[j]);
                    }
                }
            });
        }

        /// <summary>
        /// Container for components created with it, such as the tooltip. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxHeight;
        private System.Windows.Forms.ToolStripButton toolStripButtonInit;
        private System.Windows.Forms.ToolStripButton toolStripButtonParameters;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxIter;
        private System.Windows.Forms.ToolStripButton toolStripButtonTrain;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonMix;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonNS;
        private System.Windows.Forms.ToolStripMenuItem randomToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelBatch;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelBatchIteration;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem basicSOMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem batchSOMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kMeansToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxIterOfKMeans;
        private System.Windows.Forms.OpenFileDialog openFile;
        private System.Windows.Forms.ToolStripButton toolStripButtonLoadLabels;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageData;
        private System.Windows.Forms.TabPage tabPageErrosGL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ListBox listBoxVQ;
        private System.Windows.Forms.TabControl tabControlSoms;
        private System.Windows.Forms.TabPage tabPageLabSOM;
        private System.Windows.Forms.TabPage tabPageViblio;
        private MineriaDatos.AlgoritmosEntrenamiento.SOM som1;
        private System.Windows.Forms.ComboBox comboBoxAlgoritmos;
        private System.Windows.Forms.TabPage tabPageMaps;
        private System.Windows.Forms.TabPage tabPageComponentes;
        private UCtrPanelComponentesWPF uCtrPanelComponentesWPF;
        private UCtrPanelMapasWPF uCtrPanelMapasWPF;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripTextBox txtIncrOrDec;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxNumComp;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.TabPage tabPageNetData;
        private UCtrlMapa uCtrlMapaNeuronSelector;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dataGridViewW;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnW;
        private System.Windows.Forms.Button btnUpdateSelecMap;
        private System.Windows.Forms.GroupBox SaveNetData;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnSaveW;
        private System.Windows.Forms.DataGridView dataGridViewAsociatedFeatures;
        private System.Windows.Forms.TabPage tabPageClustering;
        private UCtrlClustering uCtrlClustering1;
        private UCtrlMapa uCtrlClusteringMap;
        private System.Windows.Forms.ToolStripMenuItem progresiveToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPageMaximaComponents;
        private UCtrPanelComponentesWPF uCtrPanelMaximaComponentesWPF;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownTo;
        private System.Windows.Forms.NumericUpDown numericUpDownFrom;
        private System.Windows.Forms.RadioButton rButton_Some;
        private System.Windows.Forms.RadioButton rbutton_All;
        private System.Windows.Forms.Button btnSaveAllComponetsWithOutDrawing;
        private System.Windows.Forms.GroupBox groupBox_Cluster;
        private System.Windows.Forms.Button btnSaveClusteredMappedLabels;
        private System.Windows.Forms.Button btnSaveClusterdWs;
        private System.Windows.Forms.Button btnSaveClusterdData;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnSaveClusteredAllClusters;
        private System.Windows.Forms.Button btnClusteringEval;
        private System.Windows.Forms.ComboBox cbxClusteringEval;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonWidth;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxWidth;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton toolStripButtonMasAll;
        private System.Windows.Forms.ToolStripButton toolStripButtonMinusAll;
        private UCtrlTextDataImporter uCtrlTextDataImporter1;
        private System.Windows.Forms.TabPage tabPageSOM;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbNoTotalNeurons;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbNoWidth;
        private System.Windows.Forms.Label lbNoHeight;
        private System.Windows.Forms.Label lbWidth;
        private System.Windows.Forms.Label lbHeight;
        private System.Windows.Forms.Label lbNoRefVEctorDim;
        private System.Windows.Forms.Label lbReferenceVectorDimension;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btnDrawSome;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar2;
        private System.Windows.Forms.ToolStripButton toolStripButtonStop;
        private System.Windows.Forms.Label lbVoronoi;
        private System.Windows.Forms.ToolStripMenuItem parallelForToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripLabel lbReceivedFromRabbitMQ;
        private System.Windows.Forms.ToolStripMenuItem reDrawWhileTrainingToolStripMenuItem;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.Label lbStatusLabel;
        private System.Windows.Forms.Panel panelClustering;

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base class
        /// release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, lays out and wires every child control. The tab Text values set here are what
        /// tabControl_SelectedIndexChanged and the resize handlers compare against, and the worker
        /// is enabled here both to report progress and to support cancellation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(crtlSOMG));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButtonNS = new System.Windows.Forms.ToolStripDropDownButton();
            this.randomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxHeight = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripDropDownButtonWidth = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripTextBoxWidth = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.basicSOMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchSOMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonInit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonParameters = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.kMeansToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBoxIterOfKMeans = new System.Windows.Forms.ToolStripTextBox();
            this.progresiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parallelForToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reDrawWhileTrainingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonTrain = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBoxIter = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonLoadLabels = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonMix = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtIncrOrDec = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMasAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMinusAll = new System.Windows.Forms.ToolStripButton();
            this.lbReceivedFromRabbitMQ = new System.Windows.Forms.ToolStripLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelBatch = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelBatchIteration = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageData = new System.Windows.Forms.TabPage();
            this.tabControlSoms = new System.Windows.Forms.TabControl();
            this.tabPageLabSOM = new System.Windows.Forms.TabPage();
            this.tabPageViblio = new System.Windows.Forms.TabPage();
            this.comboBoxAlgoritmos = new System.Windows.Forms.ComboBox();
            this.tabPageSOM = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbNoTotalNeurons = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbNoWidth = new System.Windows.Forms.Label();
            this.lbNoHeight = new System.Windows.Forms.Label();
            this.lbWidth = new System.Windows.Forms.Label();
            this.lbHeight = new System.Windows.Forms.Label();
            this.lbNoRefVEctorDim = new System.Windows.Forms.Label();
            this.lbReferenceVectorDimension = new System.Windows.Forms.Label();
            this.tabPageErrosGL = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.listBoxVQ = new System.Windows.Forms.ListBox();
            this.tabPageMaps = new System.Windows.Forms.TabPage();
            this.tabPageComponentes = new System.Windows.Forms.TabPage();
            this.btnDrawSome = new System.Windows.Forms.Button();
            this.btnSaveAllComponetsWithOutDrawing = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownTo = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownFrom = new System.Windows.Forms.NumericUpDown();
            this.rButton_Some = new System.Windows.Forms.RadioButton();
            this.rbutton_All = new System.Windows.Forms.RadioButton();
            this.tabPageMaximaComponents = new System.Windows.Forms.TabPage();
            this.tabPageClustering = new System.Windows.Forms.TabPage();
            this.panelClustering = new System.Windows.Forms.Panel();
            this.cbxClusteringEval = new System.Windows.Forms.ComboBox();
            this.btnClusteringEval = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnSaveClusteredAllClusters = new System.Windows.Forms.Button();
            this.groupBox_Cluster = new System.Windows.Forms.GroupBox();
            this.btnSaveClusterdData = new System.Windows.Forms.Button();
            this.btnSaveClusterdWs = new System.Windows.Forms.Button();
            this.btnSaveClusteredMappedLabels = new System.Windows.Forms.Button();
            this.tabPageNetData = new System.Windows.Forms.TabPage();
            this.SaveNetData = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.btnSaveW = new System.Windows.Forms.Button();
            this.btnUpdateSelecMap = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lbVoronoi = new System.Windows.Forms.Label();
            this.dataGridViewAsociatedFeatures = new System.Windows.Forms.DataGridView();
            this.dataGridViewW = new System.Windows.Forms.DataGridView();
            this.columnW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxNumComp = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lbStatus = new System.Windows.Forms.Label();
            this.lbStatusLabel = new System.Windows.Forms.Label();
            this.uCtrlTextDataImporter1 = new UCtrlTextDataImporter();
            this.som1 = new MineriaDatos.AlgoritmosEntrenamiento.SOM();
            this.uCtrPanelMapasWPF = new UCtrPanelMapasWPF();
            this.uCtrPanelComponentesWPF = new UCtrPanelComponentesWPF();
            this.uCtrPanelMaximaComponentesWPF = new UCtrPanelComponentesWPF();
            this.uCtrlClusteringMap = new UCtrlMapa();
            this.uCtrlClustering1 = new UCtrlClustering();
            this.uCtrlMapaNeuronSelector = new UCtrlMapa();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageData.SuspendLayout();
            this.tabControlSoms.SuspendLayout();
            this.tabPageLabSOM.SuspendLayout();
            this.tabPageViblio.SuspendLayout();
            this.tabPageSOM.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageErrosGL.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabPageMaps.SuspendLayout();
            this.tabPageComponentes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrom)).BeginInit();
            this.tabPageMaximaComponents.SuspendLayout();
            this.tabPageClustering.SuspendLayout();
            this.panelClustering.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox_Cluster.SuspendLayout();
            this.tabPageNetData.SuspendLayout();
            this.SaveNetData.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAsociatedFeatures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewW)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButtonNS,
            this.toolStripTextBoxHeight,
            this.toolStripDropDownButtonWidth,
            this.toolStripTextBoxWidth,
            this.toolStripSplitButton1,
            this.toolStripButtonInit,
            this.toolStripButtonParameters,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1,
            this.toolStripButtonTrain,
            this.toolStripTextBoxIter,
            this.toolStripButtonStop,
            this.toolStripSeparator2,
            this.toolStripButtonLoadLabels,
            this.toolStripSeparator3,
            this.toolStripButtonMix,
            this.toolStripSeparator6,
            this.toolStripLabel2,
            this.txtIncrOrDec,
            this.toolStripButton5,
            this.toolStripButton1,
            this.toolStripButton6,
            this.toolStripButtonMasAll,
            this.toolStripButtonMinusAll,
            this.lbReceivedFromRabbitMQ});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1243, 27);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButtonNS
            // 
            this.toolStripDropDownButtonNS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonNS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.randomToolStripMenuItem});
            this.toolStripDropDownButtonNS.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonNS.Image")));
            this.toolStripDropDownButtonNS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonNS.Name = "toolStripDropDownButtonNS";
            this.toolStripDropDownButtonNS.Size = new System.Drawing.Size(57, 24);
            this.toolStripDropDownButtonNS.Text = "Length";
            // 
            // randomToolStripMenuItem
            // 
            this.randomToolStripMenuItem.Checked = true;
            this.randomToolStripMenuItem.CheckOnClick = true;
            this.randomToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.randomToolStripMenuItem.Name = "randomToolStripMenuItem";
            this.randomToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.randomToolStripMenuItem.Text = "Random";
            // 
            // toolStripTextBoxHeight
            // 
            this.toolStripTextBoxHeight.Name = "toolStripTextBoxHeight";
            this.toolStripTextBoxHeight.Size = new System.Drawing.Size(35, 27);
            this.toolStripTextBoxHeight.Text = "10";
            this.toolStripTextBoxHeight.ToolTipText = "Size of squared map";
            // 
            // toolStripDropDownButtonWidth
            // 
            this.toolStripDropDownButtonWidth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonWidth.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonWidth.Image")));
            this.toolStripDropDownButtonWidth.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonWidth.Name = "toolStripDropDownButtonWidth";
            this.toolStripDropDownButtonWidth.Size = new System.Drawing.Size(52, 24);
            this.toolStripDropDownButtonWidth.Text = "Width";
            // 
            // toolStripTextBoxWidth
            // 
            this.toolStripTextBoxWidth.Name = "toolStripTextBoxWidth";
            this.toolStripTextBoxWidth.Size = new System.Drawing.Size(35, 27);
            this.toolStripTextBoxWidth.Text = "10";
            this.toolStripTextBoxWidth.ToolTipText = "Size of squared map";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.basicSOMToolStripMenuItem,
            this.batchSOMToolStripMenuItem});
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(48, 24);
            this.toolStripSplitButton1.Text = "Type";
            // 
            // basicSOMToolStripMenuItem
            // 
            this.basicSOMToolStripMenuItem.CheckOnClick = true;
            this.basicSOMToolStripMenuItem.Name = "basicSOMToolStripMenuItem";
            this.basicSOMToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.basicSOMToolStripMenuItem.Tag = "";
            this.basicSOMToolStripMenuItem.Text = "Basic SOM";
            this.basicSOMToolStripMenuItem.Click += new System.EventHandler(this.basicSOMToolStripMenuItem_Click);
            // 
            // batchSOMToolStripMenuItem
            // 
            this.batchSOMToolStripMenuItem.Checked = true;
            this.batchSOMToolStripMenuItem.CheckOnClick = true;
            this.batchSOMToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.batchSOMToolStripMenuItem.Name = "batchSOMToolStripMenuItem";
            this.batchSOMToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.batchSOMToolStripMenuItem.Tag = "";
            this.batchSOMToolStripMenuItem.Text = "Batch SOM";
            this.batchSOMToolStripMenuItem.Click += new System.EventHandler(this.batchSOMToolStripMenuItem_Click);
            // 
            // toolStripButtonInit
            // 
            this.toolStripButtonInit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonInit.Image = global::LabSOM2D.Properties.Resources.NewDocumentHS;
            this.toolStripButtonInit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonInit.Name = "toolStripButtonInit";
            this.toolStripButtonInit.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonInit.Text = "Init the Net";
            this.toolStripButtonInit.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolStripButtonInit.ToolTipText = "Init Net";
            this.toolStripButtonInit.Click += new System.EventHandler(this.toolStripButtonInit_Click);
            // 
            // toolStripButtonParameters
            // 
            this.toolStripButtonParameters.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonParameters.Image = global::LabSOM2D.Properties.Resources.settings_16;
            this.toolStripButtonParameters.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonParameters.Name = "toolStripButtonParameters";
            this.toolStripButtonParameters.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonParameters.Text = "Configure Training Parameters";
            this.toolStripButtonParameters.ToolTipText = "SOM Parameters";
            this.toolStripButtonParameters.Click += new System.EventHandler(this.toolStripButtonParameters_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kMeansToolStripMenuItem,
            this.progresiveToolStripMenuItem,
            this.parallelForToolStripMenuItem,
            this.reDrawWhileTrainingToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(63, 24);
            this.toolStripDropDownButton1.Text = "Training";
            this.toolStripDropDownButton1.ToolTipText = "Training Options";
            // 
            // kMeansToolStripMenuItem
            // 
            this.kMeansToolStripMenuItem.CheckOnClick = true;
            this.kMeansToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxIterOfKMeans});
            this.kMeansToolStripMenuItem.Name = "kMeansToolStripMenuItem";
            this.kMeansToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.kMeansToolStripMenuItem.Text = "K-Means";
            this.kMeansToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.kMeansToolStripMenuItem_CheckStateChanged);
            // 
            // toolStripTextBoxIterOfKMeans
            // 
            this.toolStripTextBoxIterOfKMeans.Name = "toolStripTextBoxIterOfKMeans";
            this.toolStripTextBoxIterOfKMeans.Size = new System.Drawing.Size(100, 23);
            this.toolStripTextBoxIterOfKMeans.Text = "2";
            this.toolStripTextBoxIterOfKMeans.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripTextBoxIterOfKMeans_KeyPress);
            // 
            // progresiveToolStripMenuItem
            // 
            this.progresiveToolStripMenuItem.CheckOnClick = true;
            this.progresiveToolStripMenuItem.Name = "progresiveToolStripMenuItem";
            this.progresiveToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.progresiveToolStripMenuItem.Text = "Vector Componentes Progressively";
            // 
            // parallelForToolStripMenuItem
            // 
            this.parallelForToolStripMenuItem.Checked = true;
            this.parallelForToolStripMenuItem.CheckOnClick = true;
            this.parallelForToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.parallelForToolStripMenuItem.Name = "parallelForToolStripMenuItem";
            this.parallelForToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.parallelForToolStripMenuItem.Text = "Parallel For";
            this.parallelForToolStripMenuItem.Click += new System.EventHandler(this.parallelForToolStripMenuItem_Click);
            // 
            // reDrawWhileTrainingToolStripMenuItem
            // 
            this.reDrawWhileTrainingToolStripMenuItem.CheckOnClick = true;
            this.reDrawWhileTrainingToolStripMenuItem.Name = "reDrawWhileTrainingToolStripMenuItem";
            this.reDrawWhileTrainingToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.reDrawWhileTrainingToolStripMenuItem.Text = "ReDrawWhileTraining";
            this.reDrawWhileTrainingToolStripMenuItem.Click += new System.EventHandler(this.reDrawWhileTrainingToolStripMenuItem_Click);
            // 
            // toolStripButtonTrain
            // 
            this.toolStripButtonTrain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTrain.Image = global::LabSOM2D.Properties.Resources.PlayHS;
            this.toolStripButtonTrain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTrain.Name = "toolStripButtonTrain";
            this.toolStripButtonTrain.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonTrain.Text = "Run all iterations";
            this.toolStripButtonTrain.ToolTipText = "Train";
            this.toolStripButtonTrain.Click += new System.EventHandler(this.toolStripButtonTrain_Click);
            // 
            // toolStripTextBoxIter
            // 
            this.toolStripTextBoxIter.Name = "toolStripTextBoxIter";
            this.toolStripTextBoxIter.Size = new System.Drawing.Size(50, 27);
            this.toolStripTextBoxIter.Text = "50";
            this.toolStripTextBoxIter.ToolTipText = "Total Iterations";
            // 
            // toolStripButtonStop
            // 
            this.toolStripButtonStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonStop.Image = global::LabSOM2D.Properties.Resources.StopHS;
            this.toolStripButtonStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStop.Name = "toolStripButtonStop";
            this.toolStripButtonStop.Size = new System.Drawing.Size(24, 24);
            this.toolStripButtonStop.Text = "toolStripButton1";
            this.toolStripButtonStop.Click += new System.EventHandler(this.toolStripButtonStop_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // s
            // 
            this.toolStripButtonLoadLabels.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLoadLabels.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLoadLabels.Image")));
            this.toolStripButtonLoadLabels.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLoadLabels.Name = "toolStripButtonLoadLabels";
            this.toolStripButtonLoadLabels.Size = new System.Drawing.Size(73, 24);
            this.toolStripButtonLoadLabels.Text = "Load Labels";
            this.toolStripButtonLoadLabels.Visible = false;
            this.toolStripButtonLoadLabels.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButtonMix
            // 
            this.toolStripButtonMix.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonMix.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMix.Image")));
            this.toolStripButtonMix.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMix.Name = "toolStripButtonMix";
            this.toolStripButtonMix.Size = new System.Drawing.Size(30, 24);
            this.toolStripButtonMix.Text = "Mix";
            this.toolStripButtonMix.ToolTipText = "Mix Data";
            this.toolStripButtonMix.Click += new System.EventHandler(this.toolStripButtonMix_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(23, 24);
            this.toolStripLabel2.Text = "Inc";
            // 
            // txtIncrOrDec
            // 
            this.txtIncrOrDec.Name = "txtIncrOrDec";
            this.txtIncrOrDec.Size = new System.Drawing.Size(25, 27);
            this.txtIncrOrDec.Text = "100";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(23, 24);
            this.toolStripButton5.Text = "+";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(50, 24);
            this.toolStripButton1.Text = "RTSOM";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 24);
            this.toolStripButton6.Text = "-";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButtonMasAll
            // 
            this.toolStripButtonMasAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonMasAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMasAll.Image")));
            this.toolStripButtonMasAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMasAll.Name = "toolStripButtonMasAll";
            this.toolStripButtonMasAll.Size = new System.Drawing.Size(34, 24);
            this.toolStripButtonMasAll.Text = "+ all";
            this.toolStripButtonMasAll.Click += new System.EventHandler(this.toolStripButtonMasAll_Click);
            // 
            // toolStripButtonMinusAll
            // 
            this.toolStripButtonMinusAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonMinusAll.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMinusAll.Image")));
            this.toolStripButtonMinusAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMinusAll.Name = "toolStripButtonMinusAll";
            this.toolStripButtonMinusAll.Size = new System.Drawing.Size(31, 24);
            this.toolStripButtonMinusAll.Text = "- all";
            this.toolStripButtonMinusAll.Click += new System.EventHandler(this.toolStripButtonMinusAll_Click);
            // 
            // lbReceivedFromRabbitMQ
            // 
            this.lbReceivedFromRabbitMQ.Name = "lbReceivedFromRabbitMQ";
            this.lbReceivedFromRabbitMQ.Size = new System.Drawing.Size(21, 24);
            this.lbReceivedFromRabbitMQ.Text = "RB";
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 647);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(920, 25);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.Visible = false;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(39, 20);
            this.toolStripStatusLabel1.Text = "Ready";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 19);
            // 
            // statusStrip2
            // 
            this.statusStrip2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.statusStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelBatch,
            this.toolStripStatusLabelBatchIteration,
            this.toolStripProgressBar2});
            this.statusStrip2.Location = new System.Drawing.Point(6, 703);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Size = new System.Drawing.Size(270, 25);
            this.statusStrip2.TabIndex = 4;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // toolStripStatusLabelBatch
            // 
            this.toolStripStatusLabelBatch.Name = "toolStripStatusLabelBatch";
            this.toolStripStatusLabelBatch.Size = new System.Drawing.Size(51, 20);
            this.toolStripStatusLabelBatch.Text = "Iteration";
            // 
            // toolStripStatusLabelBatchIteration
            // 
            this.toolStripStatusLabelBatchIteration.AutoSize = false;
            this.toolStripStatusLabelBatchIteration.Name = "toolStripStatusLabelBatchIteration";
            this.toolStripStatusLabelBatchIteration.Size = new System.Drawing.Size(100, 20);
            this.toolStripStatusLabelBatchIteration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBar2
            // 
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            this.toolStripProgressBar2.Size = new System.Drawing.Size(100, 19);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "bmp";
            this.saveFileDialog1.FileName = "som";
            this.saveFileDialog1.Title = "Save Image";
            // 
            // openFile
            // 
            this.openFile.FileName = "openFileDialog1";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPageData);
            this.tabControl.Controls.Add(this.tabPageSOM);
            this.tabControl.Controls.Add(this.tabPageErrosGL);
            this.tabControl.Controls.Add(this.tabPageMaps);
            this.tabControl.Controls.Add(this.tabPageComponentes);
            this.tabControl.Controls.Add(this.tabPageMaximaComponents);
            this.tabControl.Controls.Add(this.tabPageClustering);
            this.tabControl.Controls.Add(this.tabPageNetData);
            this.tabControl.Location = new System.Drawing.Point(6, 57);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1234, 608);
            this.tabControl.TabIndex = 6;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPageData
            // 
            this.tabPageData.Controls.Add(this.tabControlSoms);
            this.tabPageData.Location = new System.Drawing.Point(4, 22);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageData.Size = new System.Drawing.Size(1226, 582);
            this.tabPageData.TabIndex = 0;
            this.tabPageData.Text = "Data";
            this.tabPageData.UseVisualStyleBackColor = true;
            // 
            // tabControlSoms
            // 
            this.tabControlSoms.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControlSoms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlSoms.Controls.Add(this.tabPageLabSOM);
            this.tabControlSoms.Controls.Add(this.tabPageViblio);
            this.tabControlSoms.Location = new System.Drawing.Point(6, 6);
            this.tabControlSoms.Name = "tabControlSoms";
            this.tabControlSoms.SelectedIndex = 0;
            this.tabControlSoms.Size = new System.Drawing.Size(1214, 570);
            this.tabControlSoms.TabIndex = 8;
            this.tabControlSoms.SelectedIndexChanged += new System.EventHandler(this.tabControlSoms_SelectedIndexChanged);
            // 
            // tabPageLabSOM
            // 
            this.tabPageLabSOM.Controls.Add(this.uCtrlTextDataImporter1);
            this.tabPageLabSOM.Location = new System.Drawing.Point(4, 4);
            this.tabPageLabSOM.Name = "tabPageLabSOM";
            this.tabPageLabSOM.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLabSOM.Size = new System.Drawing.Size(1206, 544);
            this.tabPageLabSOM.TabIndex = 0;
            this.tabPageLabSOM.Text = "LabSOM";
            this.tabPageLabSOM.UseVisualStyleBackColor = true;
            // 
            // tabPageViblio
            // 
            this.tabPageViblio.Controls.Add(this.comboBoxAlgoritmos);
            this.tabPageViblio.Controls.Add(this.som1);
            this.tabPageViblio.Location = new System.Drawing.Point(4, 4);
            this.tabPageViblio.Name = "tabPageViblio";
            this.tabPageViblio.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageViblio.Size = new System.Drawing.Size(1206, 544);
            this.tabPageViblio.TabIndex = 1;
            this.tabPageViblio.Text = "ViBlioSOM";
            this.tabPageViblio.UseVisualStyleBackColor = true;
            // 
            // comboBoxAlgoritmos
            // 
            this.comboBoxAlgoritmos.FormattingEnabled = true;
            this.comboBoxAlgoritmos.Items.AddRange(new object[] {
            "SOM Básico",
            "Batch SOM",
            "Growing"});
            this.comboBoxAlgoritmos.Location = new System.Drawing.Point(6, 3);
            this.comboBoxAlgoritmos.Name = "comboBoxAlgoritmos";
            this.comboBoxAlgoritmos.Size = new System.Drawing.Size(240, 21);
            this.comboBoxAlgoritmos.TabIndex = 7;
            this.comboBoxAlgoritmos.SelectedIndexChanged += new System.EventHandler(this.comboBoxAlgoritmos_SelectedIndexChanged);
            // 
            // tabPageSOM
            // 
            this.tabPageSOM.Controls.Add(this.groupBox1);
            this.tabPageSOM.Location = new System.Drawing.Point(4, 22);
            this.tabPageSOM.Name = "tabPageSOM";
            this.tabPageSOM.Size = new System.Drawing.Size(1226, 582);
            this.tabPageSOM.TabIndex = 9;
            this.tabPageSOM.Text = "SOM";
            this.tabPageSOM.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbNoTotalNeurons);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lbNoWidth);
            this.groupBox1.Controls.Add(this.lbNoHeight);
            this.groupBox1.Controls.Add(this.lbWidth);
            this.groupBox1.Controls.Add(this.lbHeight);
            this.groupBox1.Controls.Add(this.lbNoRefVEctorDim);
            this.groupBox1.Controls.Add(this.lbReferenceVectorDimension);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(328, 250);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SOM";
            // 
            // lbNoTotalNeurons
            // 
            this.lbNoTotalNeurons.AutoSize = true;
            this.lbNoTotalNeurons.Location = new System.Drawing.Point(72, 91);
            this.lbNoTotalNeurons.Name = "lbNoTotalNeurons";
            this.lbNoTotalNeurons.Size = new System.Drawing.Size(0, 13);
            this.lbNoTotalNeurons.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Neurons:";
            // 
            // lbNoWidth
            // 
            this.lbNoWidth.AutoSize = true;
            this.lbNoWidth.Location = new System.Drawing.Point(72, 68);
            this.lbNoWidth.Name = "lbNoWidth";
            this.lbNoWidth.Size = new System.Drawing.Size(0, 13);
            this.lbNoWidth.TabIndex = 5;
            // 
            // lbNoHeight
            // 
            this.lbNoHeight.AutoSize = true;
            this.lbNoHeight.Location = new System.Drawing.Point(72, 43);
            this.lbNoHeight.Name = "lbNoHeight";
            this.lbNoHeight.Size = new System.Drawing.Size(0, 13);
            this.lbNoHeight.TabIndex = 4;
            // 
            // lbWidth
            // 
            this.lbWidth.AutoSize = true;
            this.lbWidth.Location = new System.Drawing.Point(7, 68);
            this.lbWidth.Name = "lbWidth";
            this.lbWidth.Size = new System.Drawing.Size(38, 13);
            this.lbWidth.TabIndex = 3;
            this.lbWidth.Text = "Width:";
            // 
            // lbHeight
            // 
            this.lbHeight.AutoSize = true;
            this.lbHeight.Location = new System.Drawing.Point(7, 43);
            this.lbHeight.Name = "lbHeight";
            this.lbHeight.Size = new System.Drawing.Size(41, 13);
            this.lbHeight.TabIndex = 2;
            this.lbHeight.Text = "Height:";
            // 
            // lbNoRefVEctorDim
            // 
            this.lbNoRefVEctorDim.AutoSize = true;
            this.lbNoRefVEctorDim.Location = new System.Drawing.Point(72, 20);
            this.lbNoRefVEctorDim.Name = "lbNoRefVEctorDim";
            this.lbNoRefVEctorDim.Size = new System.Drawing.Size(0, 13);
            this.lbNoRefVEctorDim.TabIndex = 1;
            // 
            // lbReferenceVectorDimension
            // 
            this.lbReferenceVectorDimension.AutoSize = true;
            this.lbReferenceVectorDimension.Location = new System.Drawing.Point(7, 20);
            this.lbReferenceVectorDimension.Name = "lbReferenceVectorDimension";
            this.lbReferenceVectorDimension.Size = new System.Drawing.Size(59, 13);
            this.lbReferenceVectorDimension.TabIndex = 0;
            this.lbReferenceVectorDimension.Text = "Dimension:";
            // 
            // tabPageErrosGL
            // 
            this.tabPageErrosGL.Controls.Add(this.tableLayoutPanel1);
            this.tabPageErrosGL.Location = new System.Drawing.Point(4, 22);
            this.tabPageErrosGL.Name = "tabPageErrosGL";
            this.tabPageErrosGL.Size = new System.Drawing.Size(1226, 582);
            this.tabPageErrosGL.TabIndex = 3;
            this.tabPageErrosGL.Text = "Errors";
            this.tabPageErrosGL.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.24031F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.75969F));
            this.tableLayoutPanel1.Controls.Add(this.listBoxVQ, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 77.29729F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.7027F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1220, 576);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // listBoxVQ
            // 
            this.listBoxVQ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxVQ.FormattingEnabled = true;
            this.listBoxVQ.Location = new System.Drawing.Point(750, 3);
            this.listBoxVQ.Name = "listBoxVQ";
            this.listBoxVQ.Size = new System.Drawing.Size(467, 433);
            this.listBoxVQ.TabIndex = 1;
            // 
            // tabPageMaps
            // 
            this.tabPageMaps.Controls.Add(this.uCtrPanelMapasWPF);
            this.tabPageMaps.Location = new System.Drawing.Point(4, 22);
            this.tabPageMaps.Name = "tabPageMaps";
            this.tabPageMaps.Size = new System.Drawing.Size(1226, 582);
            this.tabPageMaps.TabIndex = 4;
            this.tabPageMaps.Text = "Maps";
            this.tabPageMaps.UseVisualStyleBackColor = true;
            // 
            // tabPageComponentes
            // 
            this.tabPageComponentes.Controls.Add(this.btnDrawSome);
            this.tabPageComponentes.Controls.Add(this.btnSaveAllComponetsWithOutDrawing);
            this.tabPageComponentes.Controls.Add(this.label1);
            this.tabPageComponentes.Controls.Add(this.numericUpDownTo);
            this.tabPageComponentes.Controls.Add(this.numericUpDownFrom);
            this.tabPageComponentes.Controls.Add(this.rButton_Some);
            this.tabPageComponentes.Controls.Add(this.rbutton_All);
            this.tabPageComponentes.Controls.Add(this.uCtrPanelComponentesWPF);
            this.tabPageComponentes.Location = new System.Drawing.Point(4, 22);
            this.tabPageComponentes.Name = "tabPageComponentes";
            this.tabPageComponentes.Size = new System.Drawing.Size(1226, 582);
            this.tabPageComponentes.TabIndex = 5;
            this.tabPageComponentes.Text = "Components";
            this.tabPageComponentes.UseVisualStyleBackColor = true;
            // 
            // btnDrawSome
            // 
            this.btnDrawSome.Location = new System.Drawing.Point(347, 4);
            this.btnDrawSome.Name = "btnDrawSome";
            this.btnDrawSome.Size = new System.Drawing.Size(75, 23);
            this.btnDrawSome.TabIndex = 7;
            this.btnDrawSome.Text = "Draw";
            this.btnDrawSome.UseVisualStyleBackColor = true;
            this.btnDrawSome.Click += new System.EventHandler(this.btnDrawSome_Click);
            // 
            // btnSaveAllComponetsWithOutDrawing
            // 
            this.btnSaveAllComponetsWithOutDrawing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAllComponetsWithOutDrawing.Location = new System.Drawing.Point(-12043, 15);
            this.btnSaveAllComponetsWithOutDrawing.Name = "btnSaveAllComponetsWithOutDrawing";
            this.btnSaveAllComponetsWithOutDrawing.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAllComponetsWithOutDrawing.TabIndex = 6;
            this.btnSaveAllComponetsWithOutDrawing.Text = "Save All";
            this.btnSaveAllComponetsWithOutDrawing.UseVisualStyleBackColor = true;
            this.btnSaveAllComponetsWithOutDrawing.Click += new System.EventHandler(this.btnSaveAllComponetsWithOutDrawing_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(228, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "to";
            // 
            // numericUpDownTo
            // 
            this.numericUpDownTo.Location = new System.Drawing.Point(261, 8);
            this.numericUpDownTo.Name = "numericUpDownTo";
            this.numericUpDownTo.Size = new System.Drawing.Size(63, 20);
            this.numericUpDownTo.TabIndex = 4;
            this.numericUpDownTo.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numericUpDownFrom
            // 
            this.numericUpDownFrom.Location = new System.Drawing.Point(157, 8);
            this.numericUpDownFrom.Name = "numericUpDownFrom";
            this.numericUpDownFrom.Size = new System.Drawing.Size(63, 20);
            this.numericUpDownFrom.TabIndex = 3;
            this.numericUpDownFrom.ValueChanged += new System.EventHandler(this.numericUpDownFrom_ValueChanged);
            // 
            // rButton_Some
            // 
            this.rButton_Some.AutoSize = true;
            this.rButton_Some.Checked = true;
            this.rButton_Some.Location = new System.Drawing.Point(79, 8);
            this.rButton_Some.Name = "rButton_Some";
            this.rButton_Some.Size = new System.Drawing.Size(76, 17);
            this.rButton_Some.TabIndex = 2;
            this.rButton_Some.TabStop = true;
            this.rButton_Some.Text = "Draw from:";
            this.rButton_Some.UseVisualStyleBackColor = true;
            this.rButton_Some.CheckedChanged += new System.EventHandler(this.rButton_Some_CheckedChanged);
            // 
            // rbutton_All
            // 
            this.rbutton_All.AutoSize = true;
            this.rbutton_All.Location = new System.Drawing.Point(9, 8);
            this.rbutton_All.Name = "rbutton_All";
            this.rbutton_All.Size = new System.Drawing.Size(64, 17);
            this.rbutton_All.TabIndex = 1;
            this.rbutton_All.Text = "Draw All";
            this.rbutton_All.UseVisualStyleBackColor = true;
            this.rbutton_All.CheckedChanged += new System.EventHandler(this.rbutton_All_CheckedChanged);
            // 
            // tabPageMaximaComponents
            // 
            this.tabPageMaximaComponents.Controls.Add(this.uCtrPanelMaximaComponentesWPF);
            this.tabPageMaximaComponents.Location = new System.Drawing.Point(4, 22);
            this.tabPageMaximaComponents.Name = "tabPageMaximaComponents";
            this.tabPageMaximaComponents.Size = new System.Drawing.Size(1226, 582);
            this.tabPageMaximaComponents.TabIndex = 8;
            this.tabPageMaximaComponents.Text = "Maxima Components";
            this.tabPageMaximaComponents.UseVisualStyleBackColor = true;
            // 
            // tabPageClustering
            // 
            this.tabPageClustering.AutoScroll = true;
            this.tabPageClustering.Controls.Add(this.panelClustering);
            this.tabPageClustering.Controls.Add(this.cbxClusteringEval);
            this.tabPageClustering.Controls.Add(this.btnClusteringEval);
            this.tabPageClustering.Controls.Add(this.groupBox3);
            this.tabPageClustering.Controls.Add(this.groupBox_Cluster);
            this.tabPageClustering.Controls.Add(this.uCtrlClustering1);
            this.tabPageClustering.Location = new System.Drawing.Point(4, 22);
            this.tabPageClustering.Name = "tabPageClustering";
            this.tabPageClustering.Size = new System.Drawing.Size(1226, 582);
            this.tabPageClustering.TabIndex = 7;
            this.tabPageClustering.Text = "Clustering";
            this.tabPageClustering.UseVisualStyleBackColor = true;
            // 
            // panelClustering
            // 
            this.panelClustering.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelClustering.AutoScroll = true;
            this.panelClustering.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelClustering.Controls.Add(this.uCtrlClusteringMap);
            this.panelClustering.Location = new System.Drawing.Point(301, 16);
            this.panelClustering.Name = "panelClustering";
            this.panelClustering.Size = new System.Drawing.Size(1952, 5029);
            this.panelClustering.TabIndex = 6;
            // 
            // cbxClusteringEval
            // 
            this.cbxClusteringEval.FormattingEnabled = true;
            this.cbxClusteringEval.Items.AddRange(new object[] {
            "All data",
            "Cluster mean"});
            this.cbxClusteringEval.Location = new System.Drawing.Point(98, 495);
            this.cbxClusteringEval.Name = "cbxClusteringEval";
            this.cbxClusteringEval.Size = new System.Drawing.Size(106, 21);
            this.cbxClusteringEval.TabIndex = 5;
            // 
            // btnClusteringEval
            // 
            this.btnClusteringEval.Location = new System.Drawing.Point(12, 493);
            this.btnClusteringEval.Name = "btnClusteringEval";
            this.btnClusteringEval.Size = new System.Drawing.Size(75, 23);
            this.btnClusteringEval.TabIndex = 4;
            this.btnClusteringEval.Text = "Evaluate Clusterings";
            this.btnClusteringEval.UseVisualStyleBackColor = true;
            this.btnClusteringEval.Click += new System.EventHandler(this.btnClusteringEval_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSaveClusteredAllClusters);
            this.groupBox3.Location = new System.Drawing.Point(6, 376);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(204, 100);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "All Clusters";
            // 
            // btnSaveClusteredAllClusters
            // 
            this.btnSaveClusteredAllClusters.Location = new System.Drawing.Point(6, 19);
            this.btnSaveClusteredAllClusters.Name = "btnSaveClusteredAllClusters";
            this.btnSaveClusteredAllClusters.Size = new System.Drawing.Size(192, 23);
            this.btnSaveClusteredAllClusters.TabIndex = 6;
            this.btnSaveClusteredAllClusters.Text = "Save clustered data";
            this.btnSaveClusteredAllClusters.UseVisualStyleBackColor = true;
            this.btnSaveClusteredAllClusters.Click += new System.EventHandler(this.btnSaveClusteredAllClusters_Click);
            // 
            // groupBox_Cluster
            // 
            this.groupBox_Cluster.Controls.Add(this.btnSaveClusterdData);
            this.groupBox_Cluster.Controls.Add(this.btnSaveClusterdWs);
            this.groupBox_Cluster.Controls.Add(this.btnSaveClusteredMappedLabels);
            this.groupBox_Cluster.Location = new System.Drawing.Point(6, 251);
            this.groupBox_Cluster.Name = "groupBox_Cluster";
            this.groupBox_Cluster.Size = new System.Drawing.Size(204, 113);
            this.groupBox_Cluster.TabIndex = 2;
            this.groupBox_Cluster.TabStop = false;
            this.groupBox_Cluster.Text = "Per Cluster";
            // 
            // btnSaveClusterdData
            // 
            this.btnSaveClusterdData.Location = new System.Drawing.Point(6, 80);
            this.btnSaveClusterdData.Name = "btnSaveClusterdData";
            this.btnSaveClusterdData.Size = new System.Drawing.Size(192, 23);
            this.btnSaveClusterdData.TabIndex = 5;
            this.btnSaveClusterdData.Text = "Save clustered data";
            this.btnSaveClusterdData.UseVisualStyleBackColor = true;
            this.btnSaveClusterdData.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnSaveClusterdWs
            // 
            this.btnSaveClusterdWs.Location = new System.Drawing.Point(6, 48);
            this.btnSaveClusterdWs.Name = "btnSaveClusterdWs";
            this.btnSaveClusterdWs.Size = new System.Drawing.Size(192, 23);
            this.btnSaveClusterdWs.TabIndex = 4;
            this.btnSaveClusterdWs.Text = "Save clustered w's";
            this.btnSaveClusterdWs.UseVisualStyleBackColor = true;
            this.btnSaveClusterdWs.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnSaveClusteredMappedLabels
            // 
            this.btnSaveClusteredMappedLabels.Location = new System.Drawing.Point(6, 19);
            this.btnSaveClusteredMappedLabels.Name = "btnSaveClusteredMappedLabels";
            this.btnSaveClusteredMappedLabels.Size = new System.Drawing.Size(192, 23);
            this.btnSaveClusteredMappedLabels.TabIndex = 3;
            this.btnSaveClusteredMappedLabels.Text = "Save clustered mapped labels";
            this.btnSaveClusteredMappedLabels.UseVisualStyleBackColor = true;
            this.btnSaveClusteredMappedLabels.Click += new System.EventHandler(this.btnSaveClustering_Click);
            // 
            // tabPageNetData
            // 
            this.tabPageNetData.Controls.Add(this.SaveNetData);
            this.tabPageNetData.Controls.Add(this.btnUpdateSelecMap);
            this.tabPageNetData.Controls.Add(this.tabControl1);
            this.tabPageNetData.Controls.Add(this.uCtrlMapaNeuronSelector);
            this.tabPageNetData.Location = new System.Drawing.Point(4, 22);
            this.tabPageNetData.Name = "tabPageNetData";
            this.tabPageNetData.Size = new System.Drawing.Size(1226, 582);
            this.tabPageNetData.TabIndex = 6;
            this.tabPageNetData.Text = "Net Data";
            this.tabPageNetData.UseVisualStyleBackColor = true;
            // 
            // SaveNetData
            // 
            this.SaveNetData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SaveNetData.Controls.Add(this.button2);
            this.SaveNetData.Controls.Add(this.btnSaveW);
            this.SaveNetData.Location = new System.Drawing.Point(3, 450);
            this.SaveNetData.Name = "SaveNetData";
            this.SaveNetData.Size = new System.Drawing.Size(140, 129);
            this.SaveNetData.TabIndex = 3;
            this.SaveNetData.TabStop = false;
            this.SaveNetData.Text = "Save net data";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(24, 59);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "Save r's";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnSaveW
            // 
            this.btnSaveW.Location = new System.Drawing.Point(24, 30);
            this.btnSaveW.Name = "btnSaveW";
            this.btnSaveW.Size = new System.Drawing.Size(75, 23);
            this.btnSaveW.TabIndex = 3;
            this.btnSaveW.Text = "Save W's";
            this.btnSaveW.UseVisualStyleBackColor = true;
            this.btnSaveW.Click += new System.EventHandler(this.btnSaveW_Click);
            // 
            // btnUpdateSelecMap
            // 
            this.btnUpdateSelecMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpdateSelecMap.Location = new System.Drawing.Point(149, 460);
            this.btnUpdateSelecMap.Name = "btnUpdateSelecMap";
            this.btnUpdateSelecMap.Size = new System.Drawing.Size(75, 23);
            this.btnUpdateSelecMap.TabIndex = 2;
            this.btnUpdateSelecMap.Text = "Update Map";
            this.btnUpdateSelecMap.UseVisualStyleBackColor = true;
            this.btnUpdateSelecMap.Click += new System.EventHandler(this.btnUpdateSelecMap_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(723, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1034, 576);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lbVoronoi);
            this.tabPage1.Controls.Add(this.dataGridViewAsociatedFeatures);
            this.tabPage1.Controls.Add(this.dataGridViewW);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1026, 550);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Neuron Data";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lbVoronoi
            // 
            this.lbVoronoi.AutoSize = true;
            this.lbVoronoi.Location = new System.Drawing.Point(281, 18);
            this.lbVoronoi.Name = "lbVoronoi";
            this.lbVoronoi.Size = new System.Drawing.Size(43, 13);
            this.lbVoronoi.TabIndex = 3;
            this.lbVoronoi.Text = "Voronoi";
            // 
            // dataGridViewAsociatedFeatures
            // 
            this.dataGridViewAsociatedFeatures.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewAsociatedFeatures.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewAsociatedFeatures.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewAsociatedFeatures.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewAsociatedFeatures.Location = new System.Drawing.Point(284, 41);
            this.dataGridViewAsociatedFeatures.Name = "dataGridViewAsociatedFeatures";
            this.dataGridViewAsociatedFeatures.Size = new System.Drawing.Size(1026, 514);
            this.dataGridViewAsociatedFeatures.TabIndex = 2;
            // 
            // dataGridViewW
            // 
            this.dataGridViewW.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewW.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewW.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewW.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnW});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewW.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewW.Location = new System.Drawing.Point(6, 6);
            this.dataGridViewW.Name = "dataGridViewW";
            this.dataGridViewW.Size = new System.Drawing.Size(261, 527);
            this.dataGridViewW.TabIndex = 0;
            // 
            // columnW
            // 
            this.columnW.HeaderText = "W";
            this.columnW.Name = "columnW";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(23, 23);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Enabled = false;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripTextBoxNumComp,
            this.toolStripButton8});
            this.toolStrip2.Location = new System.Drawing.Point(0, 27);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1243, 25);
            this.toolStrip2.TabIndex = 7;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(50, 22);
            this.toolStripLabel1.Text = "# Comp";
            // 
            // toolStripTextBoxNumComp
            // 
            this.toolStripTextBoxNumComp.Name = "toolStripTextBoxNumComp";
            this.toolStripTextBoxNumComp.Size = new System.Drawing.Size(25, 25);
            this.toolStripTextBoxNumComp.Text = "10";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(27, 22);
            this.toolStripButton8.Text = "Sig";
            // 
            // toolTip
            // 
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // lbStatus
            // 
            this.lbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbStatus.AutoSize = true;
            this.lbStatus.Location = new System.Drawing.Point(63, 677);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(37, 13);
            this.lbStatus.TabIndex = 8;
            this.lbStatus.Text = "Status";
            // 
            // lbStatusLabel
            // 
            this.lbStatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbStatusLabel.AutoSize = true;
            this.lbStatusLabel.Location = new System.Drawing.Point(7, 677);
            this.lbStatusLabel.Name = "lbStatusLabel";
            this.lbStatusLabel.Size = new System.Drawing.Size(37, 13);
            this.lbStatusLabel.TabIndex = 9;
            this.lbStatusLabel.Text = "Status";
            // 
            // uCtrlTextDataImporter1
            // 
            this.uCtrlTextDataImporter1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uCtrlTextDataImporter1.Location = new System.Drawing.Point(21, 16);
            this.uCtrlTextDataImporter1.Margin = new System.Windows.Forms.Padding(4);
            this.uCtrlTextDataImporter1.Name = "uCtrlTextDataImporter1";
            this.uCtrlTextDataImporter1.Size = new System.Drawing.Size(1152, 507);
            this.uCtrlTextDataImporter1.TabIndex = 0;
            this.uCtrlTextDataImporter1.Changed += new UCtrlTextDataImporter.ChangedEventHandler(this.uCtrlTextDataImporter1_Changed);
            this.uCtrlTextDataImporter1.Load += new System.EventHandler(this.uCtrlTextDataImporter1_Load);
            // 
            // som1
            // 
            this.som1.Estado = -1;
            this.som1.Location = new System.Drawing.Point(6, 30);
            this.som1.Name = "som1";
            this.som1.Size = new System.Drawing.Size(240, 671);
            this.som1.TabIndex = 0;
            this.som1.TipoSOM = 0;
            this.som1.Changed += new MineriaDatos.AlgoritmosEntrenamiento.SOM.ChangedEventHandler(this.som1_Changed);
            // 
            // uCtrPanelMapasWPF
            // 
            this.uCtrPanelMapasWPF.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uCtrPanelMapasWPF.AutoScroll = true;
            this.uCtrPanelMapasWPF.Location = new System.Drawing.Point(3, 3);
            this.uCtrPanelMapasWPF.Margin = new System.Windows.Forms.Padding(4);
            this.uCtrPanelMapasWPF.Name = "uCtrPanelMapasWPF";
            this.uCtrPanelMapasWPF.Size = new System.Drawing.Size(1220, 576);
            this.uCtrPanelMapasWPF.TabIndex = 1;
            // 
            // uCtrPanelComponentesWPF
            // 
            this.uCtrPanelComponentesWPF.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uCtrPanelComponentesWPF.Location = new System.Drawing.Point(3, 44);
            this.uCtrPanelComponentesWPF.Margin = new System.Windows.Forms.Padding(4);
            this.uCtrPanelComponentesWPF.Name = "uCtrPanelComponentesWPF";
            this.uCtrPanelComponentesWPF.Size = new System.Drawing.Size(1220, 535);
            this.uCtrPanelComponentesWPF.TabIndex = 0;
            // 
            // uCtrPanelMaximaComponentesWPF
            // 
            this.uCtrPanelMaximaComponentesWPF.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uCtrPanelMaximaComponentesWPF.Location = new System.Drawing.Point(3, 3);
            this.uCtrPanelMaximaComponentesWPF.Margin = new System.Windows.Forms.Padding(4);
            this.uCtrPanelMaximaComponentesWPF.Name = "uCtrPanelMaximaComponentesWPF";
            this.uCtrPanelMaximaComponentesWPF.Size = new System.Drawing.Size(1220, 576);
            this.uCtrPanelMaximaComponentesWPF.TabIndex = 1;
            // 
            // uCtrlClusteringMap
            // 
            this.uCtrlClusteringMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uCtrlClusteringMap.BackColor = System.Drawing.SystemColors.ControlDark;
            this.uCtrlClusteringMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uCtrlClusteringMap.DrawLabels = false;
            this.uCtrlClusteringMap.DrawYearsLabels = false;
            this.uCtrlClusteringMap.Location = new System.Drawing.Point(24, 15);
            this.uCtrlClusteringMap.Margin = new System.Windows.Forms.Padding(4);
            this.uCtrlClusteringMap.Name = "uCtrlClusteringMap";
            this.uCtrlClusteringMap.NombreMapa = "Mapa";
            this.uCtrlClusteringMap.Size = new System.Drawing.Size(1952, 4991);
            this.uCtrlClusteringMap.TabIndex = 1;
            this.uCtrlClusteringMap.selectedNeuronEvent += new UCtrlMapa.SelectedNeuronEventHandler(this.uCtrlMapa_selectedNeuronEvent);
            // 
            // uCtrlClustering1
            // 
            this.uCtrlClustering1.Componentes = null;
            this.uCtrlClustering1.DatosEntrada = null;
            this.uCtrlClustering1.Estado = -1;
            this.uCtrlClustering1.Labels = null;
            this.uCtrlClustering1.LearnedClustering = null;
            this.uCtrlClustering1.Location = new System.Drawing.Point(3, 3);
            this.uCtrlClustering1.M = null;
            this.uCtrlClustering1.Margin = new System.Windows.Forms.Padding(4);
            this.uCtrlClustering1.Name = "uCtrlClustering1";
            this.uCtrlClustering1.NoClusters = 4;
            this.uCtrlClustering1.Size = new System.Drawing.Size(291, 191);
            this.uCtrlClustering1.TabIndex = 0;
            this.uCtrlClustering1.Changed += new UCtrlClustering.ChangedEventHandler(this.uCtrlClustering1_Changed);
            // 
            // uCtrlMapaNeuronSelector
            // 
            this.uCtrlMapaNeuronSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.uCtrlMapaNeuronSelector.BackColor = System.Drawing.SystemColors.ControlDark;
            this.uCtrlMapaNeuronSelector.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uCtrlMapaNeuronSelector.DrawLabels = false;
            this.uCtrlMapaNeuronSelector.DrawYearsLabels = false;
            this.uCtrlMapaNeuronSelector.Location = new System.Drawing.Point(0, 0);
            this.uCtrlMapaNeuronSelector.Margin = new System.Windows.Forms.Padding(4);
            this.uCtrlMapaNeuronSelector.Name = "uCtrlMapaNeuronSelector";
            this.uCtrlMapaNeuronSelector.NombreMapa = "Mapa";
            this.uCtrlMapaNeuronSelector.Size = new System.Drawing.Size(716, 511);
            this.uCtrlMapaNeuronSelector.TabIndex = 0;
            this.uCtrlMapaNeuronSelector.selectedNeuronEvent += new UCtrlMapa.SelectedNeuronEventHandler(this.uCtrlMapaNeuronSelector_selectedNeuronEvent);
            // 
            // crtlSOMG
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lbStatusLabel);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tabControl);
            this.DoubleBuffered = true;
            this.Name = "crtlSOMG";
            this.Size = new System.Drawing.Size(1243, 741);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageData.ResumeLayout(false);
            this.tabControlSoms.ResumeLayout(false);
            this.tabPageLabSOM.ResumeLayout(false);
            this.tabPageViblio.ResumeLayout(false);
            this.tabPageSOM.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageErrosGL.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabPageMaps.ResumeLayout(false);
            this.tabPageComponentes.ResumeLayout(false);
            this.tabPageComponentes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrom)).EndInit();
            this.tabPageMaximaComponents.ResumeLayout(false);
            this.tabPageClustering.ResumeLayout(false);
            this.panelClustering.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox_Cluster.ResumeLayout(false);
            this.tabPageNetData.ResumeLayout(false);
            this.SaveNetData.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAsociatedFeatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewW)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
