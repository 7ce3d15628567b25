/*
 * Drives the main window end to end. It opens matrix files, initialises and trains the SOM from
 * the toolbar, edits its parameters, stops a run, normalises, loads vectors, labels and
 * indicators, and saves and reopens a project. Each test has a shown window and its own temporary
 * folder, both removed in Dispose. TwoGroupsFile, OpenMatrix and InitAndTrain are also called by
 * CrtlSOMGTabsTests, so they must keep leaving data loaded and a finished 3 by 2 net.
 * Dialogs.Closing answers or closes the dialogs a job opens, and their titles are compared.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LabSOM2D.Controls;
using LabSOM2D.Forms;
using SOM.NET;
using SOM.NET.Batch;
using Xunit;

namespace LabSOM2D.Tests
{
    public class MainWindowTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "labsom-" + Guid.NewGuid());
        private readonly frmPrincipal window;
        private readonly crtlSOMG crtl;

        public MainWindowTests()
        {
            Directory.CreateDirectory(dir);
            window = Dialogs.MainWindow();
            crtl = window.CrtlSOMG;
        }

        public void Dispose()
        {
            window.Close();
            window.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>The two groups of SOMCoreTests as a matrix file.</summary>
        internal static string TwoGroupsFile(string dir)
        {
            var shared = SOMCoreTests.TwoGroups();
            // A header with an empty name cell followed by x and y, then one tab-separated line
            // per row, starting with the row's name.
            return MatricesTests.Write(dir, "groups.txt", "\tx\ty\n" + string.Join("\n", shared.X.Select((x, i) => shared.X_names[i] + "\t" + x[0] + "\t" + x[1])));
        }

        internal static void OpenMatrix(frmPrincipal window, string file)
        {
            // Loading a matrix must show exactly one dialog, titled Imported, which Closing
            // closes.
            Assert.Equal(new[] { "Imported" }, Dialogs.Closing(() => window.CrtlSOMG.cargarMAtriz(file)));
        }

        /// <summary>Init from the width / height boxes, then train from the toolbar until the
        /// status says it has finished.</summary>
        internal static void InitAndTrain(crtlSOMG crtl, string algorithm, string iterations)
        {
            // The algorithm is chosen before Init. The last steps of
            // OpensAMatrixAndTrainsBasicAndBatchFromTheToolbar show that training uses the trainer
            // that matches the net made at Init, not the menu item checked at Train.
            Dialogs.Click(crtl, algorithm);
            Dialogs.Field<ToolStripTextBox>(crtl, "toolStripTextBoxWidth").Text = "3";
            Dialogs.Field<ToolStripTextBox>(crtl, "toolStripTextBoxHeight").Text = "2";
            Dialogs.Click(crtl, "toolStripButtonInit");
            Dialogs.Field<ToolStripTextBox>(crtl, "toolStripTextBoxIter").Text = iterations;
            Dialogs.Click(crtl, "toolStripButtonTrain");
            var status = Dialogs.Field<Label>(crtl, "lbStatus");
            // WaitFor gives up after 6000 tries of about 5 ms each.
            Dialogs.WaitFor(() => status.Text == "Finished trainging");
        }

        [Fact]
        public void TheWindowOpensWithEveryControlOfCrtlSOMG()
        {
            Assert.True(window.Visible);
            foreach (var name in new[] { "som1", "uCtrPanelMapasWPF", "uCtrPanelComponentesWPF", "uCtrPanelMaximaComponentesWPF", "uCtrlClusteringMap", "uCtrlClustering1", "uCtrlMapaNeuronSelector", "uCtrlTextDataImporter1" })
            {
                // Every listed private control must be hosted inside this window, not in a
                // separate form.
                Assert.Same(window, Dialogs.Field<Control>(crtl, name).TopLevelControl);
            }
            Assert.Equal("LabSOM2D", window.Text);
        }

        [Fact]
        public void OpensAMatrixAndTrainsBasicAndBatchFromTheToolbar()
        {
            OpenMatrix(window, TwoGroupsFile(dir));
            Assert.Equal(10, crtl.Data.Length);
            // The component names come from the file's header.
            Assert.Equal(new[] { "x", "y" }, crtl.SharedData.ComponentNames);

            InitAndTrain(crtl, "batchSOMToolStripMenuItem", "20");
            Assert.IsType<BatchSOMTrainer>(crtl.SOMTrainer);
            // Height and width follow the 2 and 3 typed into the boxes by InitAndTrain.
            Assert.Equal(2, crtl.getNet().height);
            Assert.Equal(3, crtl.getNet().width);
            SOMCoreTests.AssertRepresents(crtl.SharedData);
            // The Errors tab lists the quantisation errors of the 19 steps.
            Assert.Equal(2, Dialogs.Field<TabControl>(crtl, "tabControl").SelectedIndex);
            Assert.Equal(19, Dialogs.Field<ListBox>(crtl, "listBoxVQ").Items.Count);

            // The parameters form moves the basic schedule's switch to step 20 of 60.
            Dialogs.Click(crtl, "basicSOMToolStripMenuItem");
            Dialogs.Click(crtl, "toolStripButtonInit");
            // Init with the basic algorithm resets the iterations box to 50000.
            Assert.Equal("50000", Dialogs.Field<ToolStripTextBox>(crtl, "toolStripTextBoxIter").Text);
            // The parameters dialog is filled in through its named controls and confirmed with OK.
            // Closing runs the callback on the message loop while the form is shown.
            Dialogs.Closing(() => Dialogs.Click(crtl, "toolStripButtonParameters"), form =>
            {
                foreach (var box in new[] { "txtAlfaTimeToChange", "txtSigmaTimeToChange" })
                    form.Controls[box].Text = "20";
                form.Controls["txtMaxIter"].Text = "60";
                ((Button)form.Controls["btnOK"]).PerformClick();
            });
            var parameters = crtl.getNet().somParameters;
            Assert.Equal(20, parameters.alfaTimeToChange);
            Assert.Equal(60, parameters.MaxIter);
            var net = crtl.getNet();
            // Batch SOM checked after a basic init: the basic trainer trains the basic net.
            Dialogs.Click(crtl, "batchSOMToolStripMenuItem");
            InitAndTrainAgain(crtl, net);
            // Compared by exact type: the basic SOMTrainer, not the batch one.
            Assert.Equal(typeof(SOMTrainer), crtl.SOMTrainer.GetType());
            SOMCoreTests.AssertRepresents(crtl.SharedData);
        }

        /// <summary>
        /// Trains the existing net for another 60 steps without re-initialising. It also waits for
        /// the switch to the Errors tab, so the check that the net object is unchanged runs only
        /// after training has fully reported back.
        /// </summary>
        private static void InitAndTrainAgain(crtlSOMG crtl, Net net)
        {
            Dialogs.Field<ToolStripTextBox>(crtl, "toolStripTextBoxIter").Text = "60";
            Dialogs.Click(crtl, "toolStripButtonTrain");
            var status = Dialogs.Field<Label>(crtl, "lbStatus");
            Dialogs.WaitFor(() => status.Text == "Finished trainging" && Dialogs.Field<TabControl>(crtl, "tabControl").SelectedIndex == 2);
            Assert.Same(net, crtl.getNet());
        }

        [Fact]
        public void StopCancelsATraining()
        {
            OpenMatrix(window, TwoGroupsFile(dir));
            Dialogs.Click(crtl, "toolStripButtonInit");
            // 100000 iterations keep the run going long enough for Stop to catch it.
            Dialogs.Field<ToolStripTextBox>(crtl, "toolStripTextBoxIter").Text = "100000";
            Dialogs.Click(crtl, "toolStripButtonTrain");
            // A second Train while the first run goes on leaves that run alone.
            Dialogs.Click(crtl, "toolStripButtonTrain");
            Dialogs.Click(crtl, "toolStripButtonStop");
            var status = Dialogs.Field<Label>(crtl, "lbStatus");
            Dialogs.WaitFor(() => status.Text == "Training canceled");
            // Fewer than 1000 recorded errors shows the run ended well before its iteration count.
            Assert.True(crtl.getVQE().Count < 1000);
            // The maps are still built after a cancelled run.
            Assert.NotNull(crtl.Mapas);
        }

        [Fact]
        public void MinMaxNormalizationScalesEveryColumnToZeroOne()
        {
            // Column a spans 2 to 6, so 5 becomes (5 - 2) / 4 = 0.75. Column b spans -1 to 1, so 0
            // becomes 0.5. Column c is constant and stays 7.
            OpenMatrix(window, MatricesTests.Write(dir, "m.txt", "\ta\tb\tc\nr1\t2\t-1\t7\nr2\t6\t1\t7\nr3\t5\t0\t7\n"));
            Dialogs.Click(window, "normalizarToolStripMenuItem");
            Assert.Equal(new[] { new[] { 0, 0, 7.0 }, new[] { 1, 1, 7.0 }, new[] { 0.75, 0.5, 7.0 } }, crtl.Data);
        }

        [Fact]
        public void LoadsTrainedVectorsLabelsAndIndicators()
        {
            OpenMatrix(window, TwoGroupsFile(dir));
            Dialogs.Field<ToolStripTextBox>(crtl, "toolStripTextBoxWidth").Text = "3";
            Dialogs.Field<ToolStripTextBox>(crtl, "toolStripTextBoxHeight").Text = "2";
            Dialogs.Click(crtl, "toolStripButtonInit");
            var net = crtl.getNet();
            // Six vectors: the first three at (0.5, 0.5), the last three at (10.5, 10.5). On a map
            // 3 wide, these are row 0 and row 1.
            string weights = MatricesTests.Write(dir, "w.txt", string.Join("\n", Enumerable.Range(0, 6).Select(k => k < 3 ? "0.5\t0.5" : "10.5\t10.5")));
            // Loading the vectors opens no dialog.
            Assert.Empty(Dialogs.Closing(() => crtl.loadTrainedVEctors(weights)));
            Assert.Equal(new[] { 10.5, 10.5 }, net.neurons[1][0].w);
            // The rows are mapped again onto the loaded weights. Neuron 0,0 is expected to win the
            // five rows of group A and neuron 1,0 those of group B.
            Assert.Equal(5, net.neurons[0][0].voronoiVectors.Count);
            Assert.Equal(5, net.neurons[1][0].voronoiLabels.Count);

            string labels = MatricesTests.Write(dir, "l.txt", "\tx\ty\nnear\t1\t1\nfar\t9\t9\n");
            // Then the WPF views are told to draw the labels: where WPF is missing that fails ("File").
            Assert.Equal("Setting the font", Dialogs.Closing(() => crtl.loadLabels(labels))[0]);
            // near at (1,1) goes to neuron 0,0 and far at (9,9) to neuron 1,0, whose newest-label
            // list holds it as well.
            Assert.Equal(new object[] { "near" }, net.neurons[0][0].mapedLabels.ToArray());
            Assert.Equal(new object[] { "far" }, net.neurons[1][0].newMapedLabels.ToArray());

            // The indicators are keyed by row name. A0 is won by neuron 0,0 and B7 by neuron 1,0,
            // so each value lands there.
            string indicators = MatricesTests.Write(dir, "i.txt", "\tindicator\nA0\t3\nB7\t8\n");
            Assert.Empty(Dialogs.Closing(() => crtl.loadIndicatorsData(indicators)));
            Assert.True(net.indicator);
            Assert.Equal(new object[] { 3.0 }, net.neurons[0][0].mapedIndicator.ToArray());
            Assert.Equal(new object[] { 8.0 }, net.neurons[1][0].mapedIndicator.ToArray());
        }

        [Fact]
        public void SavesAndOpensAProjectWithTheSameNet()
        {
            OpenMatrix(window, TwoGroupsFile(dir));
            InitAndTrain(crtl, "batchSOMToolStripMenuItem", "10");
            string project = Path.Combine(dir, "p.labS");
            // The window's own save dialog is pointed at dir, so the project is written as p.labS
            // there.
            Dialogs.Field<SaveFileDialog>(window, "saveFileDialog1").InitialDirectory = dir;
            Dialogs.Closing(() => Dialogs.Click(window, "guardarProyectoToolStripMenuItem"), "p.labS");
            var saved = crtl.getNet();

            using (var other = Dialogs.MainWindow())
            {
                // A second window opens the project without showing any dialog.
                Assert.Empty(Dialogs.Closing(() => other.abreProyecto(project)));
                var opened = other.CrtlSOMG.getNet();
                Assert.Equal(saved.neurons.SelectMany(r => r).Select(n => n.w), opened.neurons.SelectMany(r => r).Select(n => n.w));
                Assert.Equal(saved.neurons[0][0].voronoiLabels.ToArray(), opened.neurons[0][0].voronoiLabels.ToArray());
                // The reopened trainer works on the window's own shared data.
                Assert.Same(other.CrtlSOMG.SharedData, other.CrtlSOMG.SOMTrainer.sharedData);
                Assert.Equal(crtl.getVQE().ToArray(), other.CrtlSOMG.getVQE().ToArray());
            }
        }

        [Fact]
        public void ChecksDataNetAndDimension()
        {
            // Init without data shows only Data Needed and creates no net.
            Assert.Equal(new[] { "Data Needed" }, Dialogs.Closing(() => Dialogs.Click(crtl, "toolStripButtonInit")));
            Assert.Null(crtl.getNet());
            OpenMatrix(window, TwoGroupsFile(dir));
            // Train before Init stops at Validating.
            Assert.Equal(new[] { "Validating" }, Dialogs.Closing(() => Dialogs.Click(crtl, "toolStripButtonTrain")));
            Dialogs.Click(crtl, "toolStripButtonInit");
            OpenMatrix(window, MatricesTests.Write(dir, "3d.txt", "\ta\tb\tc\nr1\t1\t2\t3\n"));
            // A 2-D net is initialised, then three-component data is loaded. Training that net on
            // it also stops at Validating and records no error.
            Assert.Equal(new[] { "Validating" }, Dialogs.Closing(() => Dialogs.Click(crtl, "toolStripButtonTrain")));
            Assert.Empty(crtl.getVQE());
        }
    }
}
