/*
 * Checks the distance functions against pairs worked out by hand. It trains the SOM control with
 * each engine type on a file of two groups and checks that every sample's nearest reference vector
 * lies near its group centre. It also checks that the Belvonia SOM files each label under the cell
 * of its winning neuron.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MineriaDatos.DistanciaMultidimensional;
using SOM.NET.somBelvonia;
using Xunit;

namespace LabSOM2D.Tests
{
    public class ViBlioSOMTests
    {
        [Fact]
        public void DistancesOfKnownPairs()
        {
            // The differences are 3 and 4. That gives a Euclidean distance of 5 and a Manhattan
            // distance of 7. Minkowski with p = 3 gives the cube root of 27 + 64, and Canberra
            // sums |a-b|/(|a|+|b|), which is 3/5 + 4/8.
            double[] a = { 1, 2 }, b = { 4, 6 };
            Assert.Equal(5, Distancia.Euclideana(a, b), 10);
            Assert.Equal(7, Distancia.Manhattan(a, b), 10);
            Assert.Equal(Math.Pow(27 + 64, 1 / 3.0), Distancia.Minkowski(a, b, 3), 10);
            Assert.Equal(3 / 5.0 + 4 / 8.0, Distancia.Canberra(a, b), 10);
            // Pearson gives 0 for perfectly correlated vectors and 2 for reversed ones, which
            // matches one minus the correlation.
            Assert.Equal(0, Distancia.Pearson(a, b), 10);
            Assert.Equal(2, Distancia.Pearson(new double[] { 1, 2, 3 }, new double[] { 3, 2, 1 }), 10);
            // Orthogonal vectors give π/2 whatever their lengths.
            Assert.Equal(Math.PI / 2, Distancia.SeparacionAngular(new double[] { 1, 0 }, new double[] { 0, 3 }), 10);
        }

        /// <summary>The control trains a file of two groups, around (0,0) and (10,10), and raises
        /// Changed with Proceso null at the end.</summary>
        internal static MineriaDatos.AlgoritmosEntrenamiento.SOM Train(int tipoSOM, int renglones, int columnas, Action<MineriaDatos.AlgoritmosEntrenamiento.SOM> changed = null)
        {
            var shared = SOMCoreTests.TwoGroups();
            string file = Path.GetTempFileName();
            // Each line holds a name, x and y separated by tabs, after a header whose first cell
            // is empty.
            File.WriteAllLines(file, new[] { "\tx\ty" }.Concat(shared.X.Select((x, i) => shared.X_names[i] + "\t" + x[0] + "\t" + x[1])));
            var control = new MineriaDatos.AlgoritmosEntrenamiento.SOM { TipoSOM = tipoSOM };
            ((NumericUpDown)control.Controls["numericUpDownRenglones"]).Value = renglones;
            ((NumericUpDown)control.Controls["numericUpDownColumnas"]).Value = columnas;
            ((NumericUpDown)control.Controls["numericUpDownTandas"]).Value = 30;
            bool ended = false;
            control.Changed += (s, e) =>
            {
                // Changed also fires while training runs, and only a null Proceso marks the end.
                if (control.Proceso == null)
                {
                    ended = true;
                    if (changed != null) changed(control);
                }
            };
            control.entrena(file);
            // entrena returns while training is still running, because Proceso is still set.
            Assert.NotNull(control.Proceso);
            // Polls at most 3000 times, 10 ms apart, for about 30 s in total, pumping window
            // messages so that events posted to the UI thread get handled.
            for (int wait = 0; !ended && wait < 3000; wait++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            File.Delete(file);
            Assert.True(ended);
            return control;
        }

        /// <summary>
        /// Engine 2 turns a 3 x 2 request into a 3 x 3 grid, while engines 1 and 3 keep the
        /// requested size.
        /// </summary>
        [Theory]
        [InlineData(1, 3, 2, 3, 2)]
        [InlineData(2, 3, 2, 3, 3)]
        [InlineData(3, 3, 4, 3, 4)]
        public void EachEngineTrainsVectorsInTheGroups(int tipoSOM, int renglones, int columnas, int renglonesResultado, int columnasResultado)
        {
            var control = Train(tipoSOM, renglones, columnas);
            Assert.Equal(renglonesResultado, control.Renglones());
            Assert.Equal(columnasResultado, control.Columnas());
            var vectores = control.VectoresReferencia().Cast<double[]>().ToArray();
            foreach (var x in SOMCoreTests.TwoGroups().X)
            {
                var winner = vectores.OrderBy(v => Euclidiana.Instancia.Calcula(x, v)).First();
                // A sample with x below 5 belongs to the first group, so its winner must lie
                // within 2.5 of (0.5, 0.5), and otherwise within 2.5 of (10.5, 10.5).
                double centre = x[0] < 5 ? 0.5 : 10.5;
                Assert.True(Euclidiana.Instancia.Calcula(winner, new[] { centre, centre }) < 2.5, tipoSOM + ": " + string.Join(" ", vectores.Select(v => "(" + v[0].ToString("0.0") + "," + v[1].ToString("0.0") + ")")));
            }
        }

        [Fact]
        public void EachLabelEndsInTheCellOfItsWinner()
        {
            // The last pass has no neighbourhood left and moves no weight, so the winners it
            // records are those of the final weights. The grid has 3 columns and 2 rows, the data
            // six groups of two rows.
            var x = Enumerable.Range(0, 12).Select(i => new[] { i / 2 % 3 * 10 + i % 2, i / 6 * 10.0 }).ToArray();
            var names = x.Select((v, i) => "P" + i).ToArray();
            var som = new global::SOM.NET.somBelvonia.SOM(new System.Collections.ArrayList(), new System.Collections.ArrayList(names), 3, 2, "Euclideana", "Gaussiana", 10);
            som.calcula(x);
            som.entrena();
            som.finalizaEtiquetado();
            // The cells walk the neuron array with r below 2 and c below 3, in row-major order.
            var cells = Enumerable.Range(0, 6).Select(k => new { r = k / 3, c = k % 3 }).ToArray();
            for (int i = 0; i < x.Length; i++)
            {
                // The winner is recomputed from the final weights, and the sample's name must
                // appear among that cell's labels.
                var winner = cells.OrderBy(k => Euclidiana.Instancia.Calcula(x[i], som._neuronasSalida_[k.r, k.c])).First();
                Assert.Contains(names[i], som._etiquetasSalida_[winner.r, winner.c].Cast<string>());
            }
        }
    }
}
