/*
 * xUnit checks of the Euclidean distance, of cluster-separation scores on small hand-built groups,
 * of the row shuffler and Klein-bottle generator, of the amount-in-words converter and of the
 * label-set singleton. Each fact builds its inputs inline, and the expected numbers are worked out
 * by hand from those points.
 */
using System.Collections;
using System.Linq;
using Clustering;
using ComponentesGraficosWPF.Labels;
using LabSOM2D.Util;
using MineriaDatos.DistanciaMultidimensional;
using Xunit;

namespace LabSOM2D.Tests
{
    public class ClusteringTests
    {
        /// <summary>
        /// Two groups of two points each, one unit apart on y; the second is moved by gap along x,
        /// so a larger gap means farther groups.
        /// </summary>
        private static ClusterCollection twoGroups(double gap)
        {
            var clusters = new ClusterCollection(2, 2);
            clusters[0].Add(new double[] { 0, 0 });
            clusters[0].Add(new double[] { 0, 1 });
            clusters[1].Add(new double[] { gap, 0 });
            clusters[1].Add(new double[] { gap, 1 });
            return clusters;
        }

        [Fact]
        public void EuclideanDistanceOfAKnownPair()
        {
            // The 3-4-5 triangle gives an exact 5; the last argument asks for agreement to 10
            // decimal places.
            Assert.Equal(5.0, Euclidiana.Instancia.Calcula(new double[] { 0, 0 }, new double[] { 3, 4 }), 10);
            Assert.Equal("Euclidiana", Euclidiana.Instancia.newInstance().NombreDistancia);
        }

        [Fact]
        public void EvaluationGrowsWithTheSeparationOfTheGroups()
        {
            // Delta of a two-member group is its one pair distance, 1; the mean cross distance for gap 10 is
            // (10 + 10 + 2*sqrt(101)) / 4.
            double expected = (20 + 2 * System.Math.Sqrt(101)) / 4;
            Assert.Equal(expected, twoGroups(10).clusteringEvalAllData(Euclidiana.Instancia), 10);
            // Only the separation differs, so gap 2 must score lower than gap 10.
            Assert.True(twoGroups(10).clusteringEvalAllData(Euclidiana.Instancia) > twoGroups(2).clusteringEvalAllData(Euclidiana.Instancia));
            // Means (0,0.5) and (10,0.5): 10, scaled by 2/2*1.
            Assert.Equal(10.0, twoGroups(10).clusteringEvalBasedOnMean(Euclidiana.Instancia), 10);

            // Three members 0, 1 and 2 apart: the pair distances 1, 2 and 1 average to 4/3.
            var three = new ClusterCollection(1, 2);
            foreach (var y in new double[] { 0, 1, 2 })
                three[0].Add(new double[] { 0, y });
            Assert.Equal(4.0 / 3, three[0].Delta(Euclidiana.Instancia), 10);
            // Means at x = 0, 10 and 20: the first group sums 10 + 20, the second only its own 10,
            // each scaled by 2/3*2.
            var groups = twoGroups(10);
            groups.Add(new Cluster(2, 10, 10));
            groups[2].Add(new double[] { 20, 0 });
            groups[2].Add(new double[] { 20, 1 });
            Assert.Equal(40.0 / 3, groups.clusteringEvalBasedOnMean(Euclidiana.Instancia), 10);
        }

        [Fact]
        public void RevuelveKeepsTheSameRowsInAnotherOrder()
        {
            var rows = new double[20][];
            for (int i = 0; i < rows.Length; i++)
                rows[i] = new double[] { i };
            var shuffled = new dataGenerator().revuelve(rows);
            Assert.Equal(rows.Length, shuffled.Length);
            // Sorting by the single value must give back the original array, so no row is lost or
            // repeated; the next check asks that the order has changed.
            Assert.Equal(rows, shuffled.OrderBy(r => r[0]));
            Assert.NotEqual(rows, shuffled);
        }

        [Fact]
        public void UtilitiesSpellTheCentsAndDrawAKleinBottle()
        {
            // Whole pesos are spelled out, singular for one and PESOS for zero, and the cents are
            // written as a fraction of 100.
            Assert.Equal(" UN PESO 75/100 M.N", new NumeroLetraConverter().cantidadLetras(1.75));
            Assert.Equal(" CERO PESOS 29/100 M.N", new NumeroLetraConverter().cantidadLetras(0.29));
            // A tube of radius 2 to 6 around a centre line whose x stays within 7.8, scaled by 1/4:
            // no point lies beyond 3.5 on x.
            Assert.All(new dataGenerator().botleKlain(500), p => Assert.InRange(p[0], -3.5, 3.5));
        }

        [Fact]
        public void LabelSetsKeepTheirRowsAndTheSingletonIsRenewed()
        {
            var rows = new[] { new[] { new ArrayList { "a" } }, new[] { new ArrayList { "b" } } };
            // Assigning null and reading again yields a fresh empty collection, which this fact
            // relies on here and again at its end.
            MapedLabels.Instancia = null;
            MapedLabels.Instancia.Add(new LabelSet(rows, "Set0"));
            Assert.Single(MapedLabels.Instancia);
            // Set 0, its second row, that row's first list and that list's first item: the "b"
            // given in rows.
            Assert.Equal("b", MapedLabels.Instancia[0][1][0][0]);
            Assert.Equal("Set0", MapedLabels.Instancia[0].LabelSetName);
            MapedLabels.Instancia = null;
            Assert.Empty(MapedLabels.Instancia);
        }
    }
}
