/*
 * Tests the SOM library directly, without the window. It covers net initialisation, basic, batch
 * and progressive training, cancellation, k-means refinement, the maps derived from a trained net,
 * and mapping data, labels and indicators onto neurons. TwoGroups builds the ten-row fixture used
 * here and by the window tests. Train prepares a trainer and runs it synchronously on the calling
 * thread. AssertRepresents is the shared check that every row ended in exactly one cell whose
 * weights lie near its group.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using MineriaDatos.DistanciaMultidimensional;
using SOM.NET;
using SOM.NET.Batch;
using SOM.NET.Mapas;
using Xunit;

namespace LabSOM2D.Tests
{
    public class SOMCoreTests
    {
        /// <summary>Two groups of five rows, around (0,0) ("A") and around (10,10) ("B").</summary>
        internal static SharedData TwoGroups()
        {
            var shared = new SharedData();
            double[][] offsets = { new[] { 0.0, 0 }, new[] { 0, 1.0 }, new[] { 1.0, 0 }, new[] { 1.0, 1 }, new[] { 0.5, 0.5 } };
            // Group B is group A shifted by 10 on both axes.
            shared.X = offsets.Select(o => new[] { o[0], o[1] }).Concat(offsets.Select(o => new[] { 10 + o[0], 10 + o[1] })).ToArray();
            // Names A0 to A4 for group A and B5 to B9 for group B.
            shared.X_names = Enumerable.Range(0, 10).Select(i => (i < 5 ? "A" : "B") + i).ToArray();
            shared.ComponentNames = new[] { "x", "y" };
            return shared;
        }

        internal static BackgroundWorker Worker()
        {
            return new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
        }

        internal static SOMTrainer Train(SharedData shared, SOMTrainer trainer, int iter, BackgroundWorker worker = null)
        {
            trainer.sharedData = shared;
            trainer.preparTraning(iter, true, 0);
            // train runs on the calling thread with the trainer as the event argument, so Train
            // returns only after training is done.
            trainer.train(worker ?? Worker(), new DoWorkEventArgs(trainer));
            return trainer;
        }

        private static Neuron[] Cells(Net net)
        {
            return net.neurons.SelectMany(r => r).ToArray();
        }

        /// <summary>Every row sits in exactly one cell, with its own name, and the weights of the
        /// neurons that won rows lie in their rows' group.</summary>
        internal static void AssertRepresents(SharedData shared)
        {
            var cells = Cells(shared.net);
            // The cells' vector counts add up to the row count, so no row is lost or counted
            // twice.
            Assert.Equal(shared.X.Length, cells.Sum(n => n.voronoiVectors.Count));
            Assert.All(cells, n => Assert.Equal(n.voronoiVectors.Count, n.voronoiLabels.Count));
            foreach (var n in cells)
            {
                for (int k = 0; k < n.voronoiVectors.Count; k++)
                {
                    // Array.IndexOf compares references, so this only finds the row if the cell
                    // holds the very row array.
                    int row = Array.IndexOf(shared.X, n.voronoiVectors[k]);
                    Assert.Equal(shared.X_names[row], n.voronoiLabels[k]);
                    double centre = shared.X_names[row][0] == 'A' ? 0.5 : 10.5;
                    // The centres are those of each group's unit square, (0.5, 0.5) and (10.5,
                    // 10.5); a winning neuron's weights must lie within 2.5 of its rows' centre.
                    Assert.True(Euclidiana.Instancia.Calcula(n.w, new[] { centre, centre }) < 2.5, "weight " + n.w[0] + "," + n.w[1] + " of a neuron winning " + shared.X_names[row]);
                }
            }
        }

        [Fact]
        public void BasicTrainingMapsEveryRowAndRecordsOneErrorPerStep()
        {
            var shared = TwoGroups();
            shared.initNet(2, 4, 3, true, 0);
            Assert.Equal(3, shared.net.height);
            // The 4 becomes the width and the 3 the height.
            Assert.Equal(4, shared.net.width);
            // Every position draws its start from a seed of its own, row and column 0 included.
            var start = Cells(shared.net).Select(n => n.w[0] + "," + n.w[1]).ToArray();
            Assert.NotEqual(start[1], start[2]);
            // With width 4, cells 1 and 2 lie in row 0, and cells 4 and 8 are column 0 of rows 1
            // and 2.
            Assert.NotEqual(start[4], start[8]);
            // The schedule's switch comes after 20 of the 60 steps instead of 1000.
            shared.net.somParameters.alfaTimeToChange = shared.net.somParameters.sigmaTimeToChange = 20;
            shared.net.somParameters.MaxIter = 60;
            var trainer = Train(shared, new SOMTrainer(), 60);
            AssertRepresents(shared);
            // 60 steps record 59 errors, and the last error is below the first.
            Assert.Equal(59, trainer.VQE.Count);
            Assert.True((double)trainer.VQE[58] < (double)trainer.VQE[0]);
            // The training flag is cleared once train returns.
            Assert.False(shared.training);
        }

        [Fact]
        public void CancellingStopsAfterTheCurrentStepAndStillMapsTheRows()
        {
            var shared = TwoGroups();
            shared.initNet(2, 3, 3, true, 1);
            var worker = Worker();
            // Cancellation is requested before training starts.
            worker.CancelAsync();
            var args = new DoWorkEventArgs(null);
            var trainer = new BatchSOMTrainer { sharedData = shared };
            trainer.preparTraning(50, true, 0);
            trainer.train(worker, args);
            Assert.True(args.Cancel);
            // Exactly one step runs and Cancel is set, yet all ten rows are still mapped.
            Assert.Single(trainer.VQE);
            Assert.Equal(10, Cells(shared.net).Sum(n => n.voronoiVectors.Count));
        }

        [Fact]
        public void BatchTrainingWithKMeansRefinementKeepsOneLabelPerRow()
        {
            var shared = TwoGroups();
            shared.initNet(2, 3, 3, true, 1);
            shared.ParallelFor = true;
            var trainer = new BatchSOMTrainer { doKmeans = true, doKameasIter = 3 };
            Train(shared, trainer, 20);
            AssertRepresents(shared);
            // The parallel batch run with three k-means iterations still records 19 errors for 20
            // steps.
            Assert.Equal(19, trainer.VQE.Count);
        }

        [Fact]
        public void ProgressiveTrainingUsesTheComponentsInTurn()
        {
            var shared = TwoGroups();
            // A third component, zero for group A: the second round uses only group B.
            shared.X = shared.X.Select((x, i) => new[] { x[0], x[1], i < 5 ? 0 : 1.0 }).ToArray();
            shared.initNet(3, 3, 3, false, 0);
            var trainer = new SOMTrainer { sharedData = shared };
            trainer.preparTraning(31, true, 0);
            trainer.trainShowingProgessivelyComponents(Worker(), new DoWorkEventArgs(null));
            // 31 steps record 30 errors.
            Assert.Equal(30, trainer.VQE.Count);
            Assert.Equal(10, Cells(shared.net).Sum(n => n.voronoiVectors.Count));

            // The batch net reuses the same row arrays and names.
            var batch = new SharedData { X = shared.X, X_names = shared.X_names };
            batch.initNet(3, 3, 3, true, 1);
            var batchTrainer = new BatchSOMTrainer { sharedData = batch };
            batchTrainer.preparTraning(31, true, 0);
            batchTrainer.trainShowingProgessivelyComponents();
            Assert.Equal(10, Cells(batch.net).Sum(n => n.voronoiLabels.Count));

            // With k-means refinement the final cells are those of the refined weights: every row
            // sits with its nearest neuron.
            var line = new SharedData { X = Enumerable.Range(1, 20).Select(i => new[] { i, (double)i }).ToArray() };
            line.X_names = line.X.Select(x => "R" + x[0]).ToArray();
            line.initNet(2, 3, 1, false, 1);
            for (int j = 0; j < 3; j++)
                line.net.neurons[0][j].w = new[] { j + 1.0, j + 1.0 };
            var kMeans = new BatchSOMTrainer { sharedData = line, doKmeans = true, doKameasIter = 1 };
            kMeans.preparTraning(7, true, 0);
            kMeans.trainShowingProgessivelyComponents(Worker(), new DoWorkEventArgs(null));
            foreach (var n in Cells(line.net))
                foreach (double[] x in n.voronoiVectors)
                    Assert.Same(n, Cells(line.net).OrderBy(m => Euclidiana.Instancia.Calcula(x, m.w)).First());
        }

        [Fact]
        public void MapasOfATrainedNet()
        {
            var shared = TwoGroups();
            shared.initNet(2, 3, 3, true, 1);
            Train(shared, new BatchSOMTrainer(), 20);
            var mapas = new Mapas(shared.net, shared.net.somParameters.distanciaMD);
            var cells = Cells(shared.net);
            // U-matrix of the corner (0,0): mean distance to (0,1) and (1,0).
            var n = shared.net.neurons;
            double u00 = (Euclidiana.Instancia.Calcula(n[0][0].w, n[0][1].w) + Euclidiana.Instancia.Calcula(n[0][0].w, n[1][0].w)) / 2;
            // With three neighbours on the hexagonal grid, the corner only has two.
            Assert.Equal(u00, mapas.ValoresUMatrix[0][0], 10);
            Assert.Equal(mapas.ValoresUMatrix.SelectMany(r => r).Max(), shared.net.maxUM);
            int maxHits = cells.Max(c => c.voronoiVectors.Count);
            // maxFrec is the largest hit count, while the frequency map is scaled so its largest
            // value is 1.0.
            Assert.Equal(maxHits, shared.net.maxFrec);
            Assert.Equal(1.0, mapas.ValoresFrec.SelectMany(r => r).Max());
            Assert.Equal(cells.Max(c => c.qError), shared.net.maxQE);
            Assert.True(shared.net.maxQE > 0);
            // The quantisation error map is scaled the same way.
            Assert.Equal(1.0, mapas.ValoresQerror.SelectMany(r => r).Max());

            // The stand-alone U-matrix takes the same hexagonal neighbours as Mapas, in row 0 and
            // in the first column of odd rows too.
            var alone = UMatrix.Instance(shared.net, Euclidiana.Instancia).calculateUMatrix();
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    Assert.Equal(mapas.ValoresUMatrix[i][j], alone[i][j], 10);
            // The square-grid average of a corner takes its three neighbours.
            Assert.Equal((n[0][0].getDistancia(n[0][1]) + n[0][0].getDistancia(n[1][0]) + n[0][0].getDistancia(n[1][1])) / 3, shared.net.getPromU(0, 0), 10);
        }

        [Fact]
        public void MapDataLabelsAndIndicators()
        {
            var shared = TwoGroups();
            // A net 2 wide and 1 high, whose weights are set by hand to (0,0) and (10,10).
            shared.initNet(2, 2, 1, false, 0);
            shared.net.neurons[0][0].w = new[] { 0.0, 0 };
            shared.net.neurons[0][1].w = new[] { 10.0, 10 };
            var net = shared.net;
            net.mapData(shared.X, shared.X_names);
            // Mapping twice still leaves five rows per neuron, so each mapping replaces the
            // earlier one.
            net.mapData(shared.X, shared.X_names);
            Assert.Equal(new[] { "A0", "A1", "A2", "A3", "A4" }, net.neurons[0][0].voronoiLabels.Cast<string>());
            Assert.Equal(5, net.neurons[0][1].voronoiVectors.Count);

            net.mapLabels(new[] { new[] { 9.0, 9 } }, new[] { "old" });
            net.mapLabels(new[] { new[] { 1.0, 1 }, new[] { 11.0, 11 } }, new[] { "near", "far" });
            // mapedLabels keeps labels from earlier calls, while newMapedLabels holds only the
            // last call's.
            Assert.Equal(new object[] { "old", "far" }, net.neurons[0][1].mapedLabels.ToArray());
            Assert.Equal(new object[] { "far" }, net.neurons[0][1].newMapedLabels.ToArray());
            // The label's vector is recorded alongside it.
            Assert.Equal(new[] { 1.0, 1 }, (double[])net.neurons[0][0].vectorOfMappedLabels[0]);

            // A0 and A3 are won by neuron 0,0, so its indicator is (2 + 4) / 2 = 3. B9 gives
            // neuron 0,1 the value 7.
            net.mapIndicators(new[] { new[] { 2.0 }, new[] { 4.0 }, new[] { 7.0 } }, new[] { "A0", "A3", "B9" });
            net.indicator = true;
            var mapas = new Mapas(net);
            Assert.Equal(3.0, mapas.ValoresIndicador[0][0]);
            Assert.Equal(7.0, mapas.ValoresIndicador[0][1]);
            net.reSetMapedIndicators();
            // Resetting empties each neuron's mapped indicators.
            Assert.Empty(net.neurons[0][0].mapedIndicator);
        }
    }
}
