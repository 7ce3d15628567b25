/*
 * Loads a numeric table from a text file through ReadFile and keeps it with its row and column
 * names plus a transposed copy, shown in a read-only grid. The Open button leads through the file
 * dialog to importa, which fills the fields and refills the grid. Accept raises Changed only once
 * a table exists, and listeners then read the properties. The members ending in t swap the name
 * arrays to match the transposed table.
 */
using System;
using System.Windows.Forms;
using MineriaDatos.Matrices;

namespace LabSOM2D.Controls
{
    /// <summary>
    /// Opens a text matrix (ReadFile format), shows it, and on Accept raises Changed with the table
    /// and its names, and with the same table transposed (the members ending in t).
    /// </summary>
    public partial class UCtrlTextDataImporter : UserControl
    {
        public delegate void ChangedEventHandler(object sender, EventArgs e);
        public event ChangedEventHandler Changed;

        private double[][] data;
        /// <summary>
        /// Transpose of data: one array per file column, each as long as the number of rows.
        /// </summary>
        private double[][] datat;
        private string[] rowNames;
        private string[] columnNames;

        public UCtrlTextDataImporter()
        {
            InitializeComponent();
        }

        public double[][] Data
        {
            get { return data; }
        }

        public double[][] Datat
        {
            get { return datat; }
        }

        public string[] RowNames
        {
            get { return rowNames; }
        }

        public string[] ColumnNames
        {
            get { return columnNames; }
        }

        /// <summary>
        /// The transposed table's rows are the original columns, so the name arrays are swapped
        /// here and in ColumnNamest.
        /// </summary>
        public string[] RowNamest
        {
            get { return columnNames; }
        }

        public string[] ColumnNamest
        {
            get { return rowNames; }
        }

        /// <summary>
        /// Only reports the checkbox; both tables are offered either way.
        /// </summary>
        public bool Transpose
        {
            get { return chkTranspose.Checked; }
        }

        /// <summary>
        /// Reads fileName and shows it; a file that can't be read is reported and the data stays as
        /// it was.
        /// </summary>
        public void importa(string fileName)
        {
            try
            {
                var archivo = new ReadFile();
                double[][] leidos = archivo.readM_ReadToEnd(fileName);
                // The transpose takes its column count from the header labels, so every row read
                // must have at least that many values. With 3 rows of 2 values it builds 2 arrays
                // of 3, and an index past a short row lands in the catch below.
                datat = new double[archivo.labels.Length][];
                for (int c = 0; c < datat.Length; c++)
                {
                    datat[c] = new double[leidos.Length];
                    for (int r = 0; r < leidos.Length; r++)
                    {
                        datat[c][r] = leidos[r][c];
                    }
                }
                // data and both name arrays are assigned together, only after the transpose
                // completes, so they describe the same file.
                data = leidos;
                rowNames = archivo.dataLabels;
                columnNames = archivo.labels;
                lbArchivo.Text = fileName;
                muestraDatos();
            }
            catch (Exception e)
            {
                // Every failure, whether in reading or in filling the grid, is shown in a message
                // box and not rethrown.
                MessageBox.Show("Error in file \n " + e.Message, "File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void muestraDatos()
        {
            dataGridViewDatos.Rows.Clear();
            dataGridViewDatos.Columns.Clear();
            foreach (string nombre in columnNames)
            {
                dataGridViewDatos.Columns.Add(nombre, nombre);
            }
            for (int r = 0; r < data.Length; r++)
            {
                // The values are boxed into an object array because Rows.Add takes params
                // object[]; a double[] does not convert to it and would land as a single cell.
                int renglon = dataGridViewDatos.Rows.Add(Array.ConvertAll(data[r], v => (object)v));
                // Row names go in the row header cells, so rowNames needs an entry for each data
                // row.
                dataGridViewDatos.Rows[renglon].HeaderCell.Value = rowNames[r];
            }
        }

        protected void OnChanged()
        {
            if (Changed != null)
            {
                // Listeners get this control as sender and read the tables through its properties.
                Changed(this, EventArgs.Empty);
            }
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                importa(openFileDialog1.FileName);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Accept does nothing until a file has been read successfully.
            if (data != null)
            {
                OnChanged();
            }
        }
    }
}
