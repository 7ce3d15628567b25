/*
 * Tests the clustering control. It learns a merge hierarchy from a codebook laid out as a grid,
 * then cuts that hierarchy into k labelled groups, read in row-major order. A learned result
 * copied into a fresh control gives the same labels for every k.
 */
using System.Linq;
using MineriaDatos.AlgoritmosClustering;
using Xunit;

namespace LabSOM2D.Tests
{
    public class UCtrlClusteringTests
    {
        /// <summary>A 2 x 3 codebook: column 0 near (0,0), column 1 near (5,5), column 2 near (20,0).</summary>
        private static double[,][] Codebook()
        {
            // The two rows of each column are close together (0.5, 1 and about 1.4 apart), while
            // the columns are at least about 7 apart, so the first merges pair up the rows of each
            // column.
            return new double[,][]
            {
                { new[] { 0.0, 0 }, new[] { 5.0, 5 }, new[] { 20.0, 0 } },
                { new[] { 0.5, 0 }, new[] { 5.0, 6 }, new[] { 21.0, 1 } },
            };
        }

        [Fact]
        public void LearnsTheGroupsAndCutsAnyNumberOfClusters()
        {
            var control = new UCtrlClustering { DatosEntrada = Codebook() };
            int changed = 0;
            control.Changed += (s, e) => changed++;
            // Before aprende there is no hierarchy to cut, so the result is null.
            Assert.Null(control.ClusteringA(2));
            control.aprende();
            Assert.Equal(1, changed);
            // After learning, Estado equals 6, the number of codebook cells.
            Assert.Equal(6, control.Estado);

            // Row-major: (0,0) (0,1) (0,2) (1,0) (1,1) (1,2).
            Assert.Equal(new[] { 1, 2, 3, 1, 2, 3 }, control.ClusteringA(3));
            // Cutting at two joins columns 0 and 1, about 7 apart, and leaves column 2 on its own,
            // since it is at least 15 away from both.
            Assert.Equal(new[] { 1, 1, 2, 1, 1, 2 }, control.ClusteringA(2));
            Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, control.ClusteringA(1));
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, control.ClusteringA(6));
            // Counts outside the range from 1 to the six cells give null.
            Assert.Null(control.ClusteringA(7));
            Assert.Null(control.ClusteringA(0));

            // Setting NoClusters raises Changed a second time, and the parameterless ClusteringA
            // then cuts at that count.
            control.NoClusters = 3;
            Assert.Equal(2, changed);
            Assert.Equal(new[] { 1, 2, 3, 1, 2, 3 }, control.ClusteringA());
        }

        [Fact]
        public void ALearnedClusteringSetBackGivesTheSameLabels()
        {
            var learned = new UCtrlClustering { DatosEntrada = Codebook() };
            learned.aprende();
            var restored = new UCtrlClustering { LearnedClustering = learned.LearnedClustering };
            for (int k = 1; k <= 6; k++)
            {
                Assert.Equal(learned.ClusteringA(k), restored.ClusteringA(k));
            }
            Assert.Equal(Enumerable.Range(1, 4), restored.ClusteringA(4).Distinct().OrderBy(l => l));
        }
    }
}
