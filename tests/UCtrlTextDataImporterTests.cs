/*
 * Writes a tab-separated table to a temporary file and imports it. The file has a header row of
 * column names and a first column of row names. The test checks the values, the names and their
 * transposed copies, then imports a file with a non-numeric cell.
 */
using System;
using System.IO;
using LabSOM2D.Controls;
using Xunit;

namespace LabSOM2D.Tests
{
    public class UCtrlTextDataImporterTests
    {
        [Fact]
        public void ImportsATableAndItsTranspose()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "\ta\tb\tc\nr1\t1\t2\t3\nr2\t4\t5\t6\n");
            var importer = new UCtrlTextDataImporter();
            importer.importa(file);
            Assert.Equal(new[] { new[] { 1.0, 2, 3 }, new[] { 4.0, 5, 6 } }, importer.Data);
            Assert.Equal(new[] { "r1", "r2" }, importer.RowNames);
            Assert.Equal(new[] { "a", "b", "c" }, importer.ColumnNames);
            Assert.Equal(new[] { new[] { 1.0, 4 }, new[] { 2.0, 5 }, new[] { 3.0, 6 } }, importer.Datat);
            Assert.Equal(importer.ColumnNames, importer.RowNamest);
            Assert.Equal(importer.RowNames, importer.ColumnNamest);

            File.WriteAllText(file, "\ta\tb\nr1\t1\tx\n");
            // The cell "x" is not a number, so the import shows one dialog and keeps the earlier
            // two-row table and its three-row transpose.
            var shown = Dialogs.Closing(() => importer.importa(file));
            Assert.Equal(new[] { "File" }, shown);
            Assert.Equal(2, importer.Data.Length);
            Assert.Equal(3, importer.Datat.Length);
            File.Delete(file);
        }
    }
}
