/*
 * Checks the matrix file reader and writer. It covers tab- or space-separated matrices with a
 * header and row names, indicator files, points and vectors saved under a comma-decimal culture,
 * SNNS pattern conversion, malformed input, and saving one line per row. Write is the helper the
 * other test classes use to put a text file in their temporary folder and get its path back.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Threading;
using MineriaDatos.Matrices;
using Xunit;

namespace LabSOM2D.Tests
{
    public class MatricesTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "labsom-" + Guid.NewGuid());

        public MatricesTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        internal static string Write(string dir, string name, string text)
        {
            string file = Path.Combine(dir, name);
            File.WriteAllText(file, text);
            return file;
        }

        [Fact]
        public void ReadsAMatrixAndItsIndicators()
        {
            var reader = new ReadFile();
            // The header's first cell names the row-name column. The blank line is skipped, the
            // second data row is separated by spaces, and 3e2 is read as 300.
            var data = reader.readM_ReadToEnd(Write(dir, "m.txt", "Name\tx\ty\nr1\t1.5\t-2\n\nr2 3e2 0.25\n"));
            Assert.Equal(new[] { "x", "y" }, reader.labels);
            Assert.Equal(new[] { "r1", "r2" }, reader.dataLabels);
            Assert.Equal(new[] { new[] { 1.5, -2 }, new[] { 300, 0.25 } }, data);

            // The indicator file's header has one column, followed by one row keyed by its name.
            var indicators = reader.readM_ReadToEndIndicators(Write(dir, "i.txt", "x\nr2\t7\n"));
            Assert.Equal(new[] { "r2" }, reader.dataIndicators);
            Assert.Equal(7.0, indicators[0][0]);
        }

        [Fact]
        public void SavedVectorsReadBackInTheirOrderOnAnyCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes a comma as the decimal separator. The round trip must still give back
            // the exact doubles, -1/3 and 4e-7 included.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                double[][] points = { new[] { 0.1, 2.5 }, new[] { -1.0 / 3, 4e-7 } };
                string pointsFile = Path.Combine(dir, "p.txt");
                new ReadSavePoints().savePoints(pointsFile, points);
                Assert.Equal(points, new ReadFile().readTrainedVectors(pointsFile));

                var vectors = new double[2, 2][];
                for (int i = 0; i < 2; i++)
                    for (int j = 0; j < 2; j++)
                        vectors[i, j] = new[] { i + 0.5, j * 1.25 };
                string vectorsFile = Path.Combine(dir, "v.txt");
                // Saved with dimensions 2 by 2 and component names, then read back in row-major
                // order with those names as labels.
                new ReadSavePoints().saveVectors(vectorsFile, vectors, 2, 2, new[] { "a", "b" });
                var read = new ReadFile();
                Assert.Equal(new[] { vectors[0, 0], vectors[0, 1], vectors[1, 0], vectors[1, 1] }, read.readTrainedVectors(vectorsFile));
                Assert.Equal(new[] { "a", "b" }, read.labels);
            }
            finally
            {
                // Restores the thread's culture so later tests on the same thread parse numbers as
                // before.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ConvertsSNNSPatternsWithAndWithoutOutputs()
        {
            // Two patterns of two inputs and one output each.
            string pat = Write(dir, "xor.pat", "SNNS pattern definition file V3.2\ngenerated at Mon Apr 25 1994\n\nNo. of patterns : 2\nNo. of input units : 2\nNo. of output units : 1\n\n# Input pattern 1:\n0 1\n# Output pattern 1:\n1\n# Input pattern 2:\n1 1\n# Output pattern 2:\n0\n");
            var reader = new ReadFile();
            reader.readM_SNNSData(pat);
            // The conversion writes a .txt file beside the pattern file. Without outputs, each row
            // holds only its inputs.
            Assert.Equal(new[] { new[] { 0.0, 1 }, new[] { 1.0, 1 } }, reader.readM_ReadToEnd(pat + ".txt"));
            reader.readM_SNNSData_WithOutput(pat);
            Assert.Equal(new[] { new[] { 0.0, 1, 1 }, new[] { 1.0, 1, 0 } }, reader.readM_ReadToEnd(pat + ".txt"));
            // With outputs, the output is appended as a last column, and components and rows get
            // generated names.
            Assert.Equal(new[] { "In_1", "In_2", "Out_1" }, reader.labels);
            Assert.Equal("Pattern_2", reader.dataLabels[1]);
        }

        [Fact]
        public void MalformedFilesThrow()
        {
            var reader = new ReadFile();
            // The second row has one value fewer than the header.
            Assert.Throws<FormatException>(() => reader.readM_ReadToEnd(Write(dir, "short.txt", "x\ty\nr1\t1\t2\nr2\t3\n")));
            // A value that is not a number.
            Assert.Throws<FormatException>(() => reader.readM_ReadToEnd(Write(dir, "nan.txt", "x\nr1\tabc\n")));
            // The header announces 2 patterns, but only one line of values follows.
            Assert.Throws<FormatException>(() => reader.readM_SNNSData(Write(dir, "bad.pat", "No. of patterns : 2\nNo. of input units : 2\n0 1\n")));
        }

        [Fact]
        public void SaveDataWritesOneLinePerRow()
        {
            string file = Path.Combine(dir, "d.txt");
            // Rows of mixed types and lengths. Each is written tab-separated on its own line, and
            // 2.0 comes out as 2.
            new ReadFile().saveData(file, new ArrayList { new ArrayList { "r1", 0.5, 2.0, 3 }, new ArrayList { 1.25, 1 } });
            Assert.Equal(new[] { "r1\t0.5\t2\t3", "1.25\t1" }, File.ReadAllLines(file));
        }
    }
}
