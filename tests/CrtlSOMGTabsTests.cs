/*
 * Exercises the SOM control of the main window through its tabs, toolbar and private fields, the
 * way a user would. It checks what the net, the grids and the saved files end up holding. Each
 * test gets a freshly shown main window and its own temporary folder. Trained loads the two-group
 * matrix and runs a 20-step batch training on a 3 by 2 map, and most tests start from that state
 * before selecting a tab. Private members are reached by reflection, so the field and method names
 * used here must match the control's.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LabSOM2D.Controls;
using LabSOM2D.Forms;
using MineriaDatos.AlgoritmosClustering;
using MineriaDatos.Matrices;
using RabbitMQ.Client;
using Xunit;

namespace LabSOM2D.Tests
{
    public class CrtlSOMGTabsTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID in the folder name keeps repeated or parallel runs from sharing files;
        /// Dispose deletes the folder recursively.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "labsom-" + Guid.NewGuid());
        private readonly frmPrincipal window;
        private readonly crtlSOMG crtl;

        public CrtlSOMGTabsTests()
        {
            Directory.CreateDirectory(dir);
            window = Dialogs.MainWindow();
            crtl = window.CrtlSOMG;
            // SaveWith reads each written file back from dir, so the control's save dialog has to
            // start in that folder for the typed file name to land there.
            Dialogs.Field<SaveFileDialog>(crtl, "saveFileDialog1").InitialDirectory = dir;
        }

        /// <summary>
        /// Runs after each test: the window goes first, then the temporary folder with everything
        /// the test saved in it.
        /// </summary>
        public void Dispose()
        {
            window.Close();
            window.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Leaves the control holding the ten-row two-group data and a net of width 3 and height 2,
        /// trained for 20 batch steps. It returns only once the status label reports the end of
        /// training.
        /// </summary>
        private void Trained()
        {
            MainWindowTests.OpenMatrix(window, MainWindowTests.TwoGroupsFile(dir));
            MainWindowTests.InitAndTrain(crtl, "batchSOMToolStripMenuItem", "20");
        }

        /// <summary>
        /// The page is picked by its caption rather than by index; First throws when no page has
        /// that text, which fails the test.
        /// </summary>
        private void SelectTab(string text)
        {
            var tabs = Dialogs.Field<TabControl>(crtl, "tabControl");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(t => t.Text == text);
        }

        /// <summary>
        /// Clicks the button, gives the one save dialog the file name, requires that this dialog,
        /// titled Save Image, was the only one shown, and returns the written file's lines.
        /// </summary>
        private string[] SaveWith(string button, string file)
        {
            Assert.Equal(new[] { "Save Image" }, Dialogs.Closing(() => Dialogs.Click(crtl, button), file));
            return File.ReadAllLines(Path.Combine(dir, file));
        }

        [Fact]
        public void RabbitMQMessagesReachTheToolbarLabel()
        {
            // Needs a RabbitMQ broker on localhost.
            var factory = new ConnectionFactory { HostName = "localhost" };
            using (var connection = factory.CreateConnection())
            using (var channel = connection.CreateModel())
            {
                // The queue is declared non-durable, non-exclusive and not auto-deleted, then
                // purged, so messages left over from an earlier run cannot change what the label
                // shows.
                channel.QueueDeclare("SOMQ", false, false, false, null);
                channel.QueuePurge("SOMQ");
                // The toolbar button is pressed before anything is published; the test then
                // expects the label to reflect both messages.
                Dialogs.Click(crtl, "toolStripButton1");
                var label = Dialogs.Field<ToolStripLabel>(crtl, "lbReceivedFromRabbitMQ");
                var threads = new List<int>();
                // Records the thread of every label update. The RabbitMQ client delivers messages
                // on its own threads, so the final check only passes if each change was marshalled
                // onto the test's UI thread.
                label.TextChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
                channel.BasicPublish("", "SOMQ", null, Encoding.UTF8.GetBytes("first"));
                channel.BasicPublish("", "SOMQ", null, Encoding.UTF8.GetBytes("second"));
                // Pumps the message loop until the label shows the last message, two spaces and a
                // count. The wait can only end if the updates posted to the UI thread get
                // processed.
                Dialogs.WaitFor(() => label.Text == "second  1");
                Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId }, threads.Distinct());
            }
        }

        [Fact]
        public void NetDataShowsTheSelectedNeuronAndSavesWeightsAndPositions()
        {
            Trained();
            SelectTab("Net Data");
            var net = crtl.getNet();
            var weights = Dialogs.Field<DataGridView>(crtl, "dataGridViewW");
            // The weights grid's first column belongs to the neuron at row 0, column 0, and its
            // cells hold that neuron's weights in order; the new-row placeholder is skipped.
            Assert.Equal("Neuron: 0, 0", weights.Columns[0].HeaderText);
            Assert.Equal(net.neurons[0][0].w, weights.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (double)r.Cells[0].Value));
            var data = Dialogs.Field<DataGridView>(crtl, "dataGridViewAsociatedFeatures");
            // The associated-features grid lists the labels of the data rows won by that same
            // neuron.
            Assert.Equal(net.neurons[0][0].voronoiLabels.ToArray(), data.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value).ToArray());

            SaveWith("btnSaveW", "w.txt");
            // Reading the file back gives the weight vectors in row-major neuron order, so the
            // flattened net must match the file order exactly.
            Assert.Equal(net.neurons.SelectMany(r => r).Select(n => n.w), new ReadFile().readTrainedVectors(Path.Combine(dir, "w.txt")));
            SaveWith("button2", "r.txt");
            // button2 saves the graphical positions in the same row-major order: with 3 neurons
            // per row, entry 5 = 1 * 3 + 2, which is neurons[1][2].
            Assert.Equal(net.neurons[1][2].graphicalPos.toDoubleArray(), new ReadFile().readTrainedVectors(Path.Combine(dir, "r.txt"))[5]);
        }

        [Fact]
        public void ClusteringDrivesTheSavesAndTheEvaluation()
        {
            Trained();
            // No clustering yet: the saves do nothing.
            Assert.Empty(Dialogs.Closing(() => Dialogs.Click(crtl, "btnSaveClusterdWs")));
            SelectTab("Clustering");
            var clustering = Dialogs.Field<UCtrlClustering>(crtl, "uCtrlClustering1");
            var net = crtl.getNet();
            // Once the Clustering tab is selected, the clustering control's input is the net's
            // codebook, indexed by neuron row and column.
            Assert.Equal(net.neurons[1][2].w, clustering.DatosEntrada[1, 2]);
            // Two clusters are asked for the two groups in the data; after learning, both labels
            // must be in use.
            clustering.NoClusters = 2;
            Dialogs.Click(clustering, "btnAprender");
            int[] labels = clustering.ClusteringA();
            Assert.Equal(2, labels.Distinct().Count());
            // The control and the clustering control hold the very same learned result, which the
            // save buttons below depend on.
            Assert.Same(clustering.LearnedClustering, crtl.LearnedClustering);

            var ws = SaveWith("btnSaveClusterdWs", "ws.txt");
            // One line per neuron, six for the 3 by 2 map. Each line ends in a tab and the
            // neuron's cluster, and the entry at index 4 carries labels[4], so the file follows
            // the same neuron order as ClusteringA.
            Assert.Equal(6, ws.Length);
            Assert.EndsWith("\t" + labels[4], ws[4]);

            var rows = SaveWith("btnSaveClusterdData", "data.txt");
            // One line per data row, ten in all. The fourth tab-separated field is the row's
            // cluster, and the first letter of the row name tells its group.
            Assert.Equal(10, rows.Length);
            foreach (var row in rows)
            {
                var cells = row.Split('\t');
                // A row of group A is in the cluster of the neurons that won group A.
                Assert.Equal(cells[0][0] == 'A' ? labels.First(l => l == int.Parse(rows.First(r => r[0] == 'A').Split('\t')[3])) : int.Parse(rows.First(r => r[0] == 'B').Split('\t')[3]), int.Parse(cells[3]));
            }
            // The two groups must fall in different clusters; otherwise the per-group check above
            // would pass trivially.
            Assert.NotEqual(rows.First(r => r[0] == 'A').Split('\t')[3], rows.First(r => r[0] == 'B').Split('\t')[3]);

            var all = SaveWith("btnSaveClusteredAllClusters", "all.txt");
            // Each line of the all-clusters file is expected to split into 3 + 6 = 9 tab-separated
            // fields.
            Assert.Equal(3 + 6, all[0].Split('\t').Length);

            // One label, near, at (1,1) inside group A. Once it is loaded, the mapped-labels save
            // writes its name, coordinates and group A's cluster.
            string labelsFile = MatricesTests.Write(dir, "l.txt", "\tx\ty\nnear\t1\t1\n");
            Dialogs.Closing(() => crtl.loadLabels(labelsFile));
            var mapped = SaveWith("btnSaveClusteredMappedLabels", "mapped.txt");
            Assert.Equal(new[] { "near\t1\t1\t" + rows.First(r => r[0] == 'A').Split('\t')[3] }, mapped);

            // evaluteClusterings is private, so it is invoked by reflection with no arguments; six
            // scores are expected.
            var evaluation = (double[])typeof(crtlSOMG).GetMethod("evaluteClusterings", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(crtl, null);
            Assert.Equal(6, evaluation.Length);
            // One cluster has no distance between clusters; of the others the two groups score best.
            Assert.Equal(1, Array.IndexOf(evaluation, evaluation.Skip(1).Max()));

            // Evaluations kept for the old codebook are dropped when a new net reaches the tab.
            typeof(crtlSOMG).GetField("clusteringsEvaluationAll", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(crtl, evaluation);
            // Training again builds a new net. The evaluations planted above must be gone once the
            // tab receives it.
            Trained();
            SelectTab("Clustering");
            Assert.Null(Dialogs.Field<double[]>(crtl, "clusteringsEvaluationAll"));
        }

        [Fact]
        public void ViBlioSOMVectorsBecomeTheNetAndAreSaved()
        {
            MainWindowTests.OpenMatrix(window, MainWindowTests.TwoGroupsFile(dir));
            // Choosing the second algorithm switches the embedded trainer control to type 2, which
            // the next assertion checks.
            Dialogs.Field<ComboBox>(crtl, "comboBoxAlgoritmos").SelectedIndex = 1;
            var som1 = Dialogs.Field<MineriaDatos.AlgoritmosEntrenamiento.SOM>(crtl, "som1");
            Assert.Equal(2, som1.TipoSOM);
            ((NumericUpDown)som1.Controls["numericUpDownRenglones"]).Value = 3;
            // The job waits, pumping messages, until the trainer's Proceso is null and v.txt
            // exists. The Vectors prompt is answered Yes, and the save dialog that follows
            // receives v.txt.
            var shown = Dialogs.Closing(() =>
            {
                som1.entrena(MainWindowTests.TwoGroupsFile(dir));
                Dialogs.WaitFor(() => som1.Proceso == null && File.Exists(Path.Combine(dir, "v.txt")));
            }, form => ((Button)form.Controls.Cast<Control>().First(c => c.Text == "Yes")).PerformClick(), "v.txt");
            Assert.Equal(new[] { "Vectors", "Save Image" }, shown);
            var net = crtl.getNet();
            Assert.Equal(3, net.height);
            Assert.Equal(3, net.width);
            // Assert.Same: the net's neuron at row 2, column 1 holds the trainer's reference
            // vector itself, not a copy.
            Assert.Same(som1.VectoresReferencia()[2, 1], net.neurons[2][1].w);
            var read = new ReadFile();
            // The saved file holds the weights in row-major order and the component names x and y
            // as its labels.
            Assert.Equal(net.neurons.SelectMany(r => r).Select(n => n.w), read.readTrainedVectors(Path.Combine(dir, "v.txt")));
            Assert.Equal(new[] { "x", "y" }, read.labels);
        }

        [Fact]
        public void RedrawWhileTrainingDrawsTheMapsOfTheNetBeingTrained()
        {
            Trained();
            SelectTab("Maps");
            var maps = Dialogs.Field<UCtrPanelMapasWPF>(crtl, "uCtrPanelMapasWPF");
            // After training, the maps panel draws the control's current net.
            Assert.Same(crtl.getNet(), Dialogs.Field<SOM.NET.Net>(maps, "net"));
            Dialogs.Field<ToolStripTextBox>(crtl, "toolStripTextBoxWidth").Text = "4";
            // Init with width 4 replaces the net, so the panel now holds an outdated one.
            Dialogs.Click(crtl, "toolStripButtonInit");
            Dialogs.Field<ToolStripMenuItem>(crtl, "reDrawWhileTrainingToolStripMenuItem").Checked = true;
            // Calls the worker's progress handler directly with 50 percent and user state "1"
            // while redraw-while-training is checked. The maps panel must then switch to the new
            // net.
            typeof(crtlSOMG).GetMethod("backgroundWorker1_ProgressChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(crtl, new object[] { null, new System.ComponentModel.ProgressChangedEventArgs(50, "1") });
            Assert.Same(crtl.getNet(), Dialogs.Field<SOM.NET.Net>(maps, "net"));
        }

        [Fact]
        public void LabSOMImportBecomesTheDataTransposedOrNot()
        {
            var importer = Dialogs.Field<UCtrlTextDataImporter>(crtl, "uCtrlTextDataImporter1");
            // A 2 by 3 table with row names r1 and r2 and column names a, b and c.
            importer.importa(MatricesTests.Write(dir, "t.txt", "\ta\tb\tc\nr1\t1\t2\t3\nr2\t4\t5\t6\n"));
            Dialogs.Click(importer, "btnAceptar");
            // Without transposing, each table row becomes a data row, and the row names become the
            // data names.
            Assert.Equal(new[] { new[] { 1.0, 2, 3 }, new[] { 4.0, 5, 6 } }, crtl.Data);
            Assert.Equal(new[] { "r1", "r2" }, crtl.SharedData.X_names);
            Dialogs.Field<CheckBox>(importer, "chkTranspose").Checked = true;
            Dialogs.Click(importer, "btnAceptar");
            // Transposed, the three columns become the data rows, named a, b and c, each with two
            // components named after the former rows.
            Assert.Equal(3, crtl.Data.Length);
            Assert.Equal(new[] { "a", "b", "c" }, crtl.SharedData.X_names);
            Assert.Equal(new[] { "r1", "r2" }, crtl.SharedData.ComponentNames);
        }

        [Fact]
        public void MixShufflesTheRowsAndTheSizeButtonsResizeTheClusteringMap()
        {
            // Before any data is loaded, Mix shows only a dialog titled Null.
            Assert.Equal(new[] { "Null" }, Dialogs.Closing(() => Dialogs.Click(crtl, "toolStripButtonMix")));
            Trained();
            var before = crtl.Data;
            var names = crtl.SharedData.X_names;
            Dialogs.Click(crtl, "toolStripButtonMix");
            // Mix puts a new array in place of the data.
            Assert.NotSame(before, crtl.Data);
            // Both coordinates stay between 0 and 11, so x * 100 + y gives every row a distinct
            // key. Equal sorted sequences therefore mean the same rows, only reordered.
            Assert.Equal(before.OrderBy(x => x[0] * 100 + x[1]), crtl.Data.OrderBy(x => x[0] * 100 + x[1]));
            // Each row keeps its name.
            Assert.Equal(crtl.Data.Select(x => names[Array.IndexOf(before, x)]), crtl.SharedData.X_names);

            var map = Dialogs.Field<Control>(crtl, "uCtrlClusteringMap");
            int width = map.Width;
            Dialogs.Click(crtl, "toolStripButtonMasAll");
            // MasAll widens the clustering map by 100 pixels, and MinusAll narrows it back by the
            // same amount.
            Assert.Equal(width + 100, map.Width);
            Dialogs.Click(crtl, "toolStripButtonMinusAll");
            Assert.Equal(width, map.Width);
        }

        [Fact]
        public void JobsWithoutDataOrNetSayWhatIsMissing()
        {
            // A one-row weights file; with no data loaded, loading it shows only Missing data.
            string weights = MatricesTests.Write(dir, "w.txt", "1\t1\n");
            Assert.Equal(new[] { "Missing data" }, Dialogs.Closing(() => crtl.loadTrainedVEctors(weights)));
            // Parameters with no net shows only Null.
            Assert.Equal(new[] { "Null" }, Dialogs.Closing(() => Dialogs.Click(crtl, "toolStripButtonParameters")));
            MainWindowTests.OpenMatrix(window, MainWindowTests.TwoGroupsFile(dir));
            // With data loaded but no initialised net, the same file gives Missing SOM instead.
            Assert.Equal(new[] { "Missing SOM" }, Dialogs.Closing(() => crtl.loadTrainedVEctors(weights)));
        }
    }
}
