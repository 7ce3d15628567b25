/*
 * Turns a two-dimensional array of numbers into per-cell colors for the hosted hexagonal grid,
 * while the hosted bar and three labels show the matching legend and the minimum, middle and
 * maximum values. Each drawing method first scans for the extremes and keeps them in fields that
 * the label properties read, so the labels reflect the latest drawing call. Context menu toggles
 * and the public setters forward flags to the grid, and selection events from the grid are
 * re-raised from this control.
 */
using ComponentesGraficosWPF.Properties;
using System;
using System.Windows.Forms;
using System.Windows.Media;

namespace ComponentesGraficosWPF
{
    public partial class UCtrlMapaComponenteH : UserControl
    {
        public delegate void SelectedNeuronEventHandler(object sender, SelectedNeuronEventArgs e);
        public event SelectedNeuronEventHandler selectedNeuronEvent;
        double valorMaximo;
        double valorMinimo;
        double valorMedio;
        /// <summary>
        /// Set from the minimum and maximum cells during dibujaMalla and passed to the bar as its
        /// end colors; they keep their values between calls.
        /// </summary>
        private Color green = Colors.LightGreen;
        private Color red = Colors.Red;

        private Color[][] colores;
        private string nombreComponente = "No name";


        public UCtrlMapaComponenteH()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The value is turned into text with the current culture and passed with 2 to
        /// Util.convierteACadenaConEstosDecimales; a null result becomes an empty string.
        /// </summary>
        public string ValorMaximoS
        {
            get
            {
                return Util.convierteACadenaConEstosDecimales("" + valorMaximo, 2) ?? "";
            }
        }
        public string ValorMinimoS
        {
            get
            {
                return Util.convierteACadenaConEstosDecimales("" + valorMinimo, 2) ?? "";
            }
        }

        public string ValorMedioS
        {
            get
            {
                return Util.convierteACadenaConEstosDecimales("" + valorMedio, 2) ?? "";
            }
        }


        /// <summary>
        /// The grid needs both the flag and the neighbor data before dibujaMalla redraws it with
        /// contours.
        /// </summary>
        public void showClusterContours(NeighborsNotInMyClustering[][] neighborsNotInMyClustering)
        {
            uCtrlMallaHexagonal1.ShowClusters = true;          
            uCtrlMallaHexagonal1.NeighborsNotInMyClustering = neighborsNotInMyClustering;
            uCtrlMallaHexagonal1.dibujaMalla();
        }

        public void hideClusterContours()
        {
            uCtrlMallaHexagonal1.ShowClusters = false;
            uCtrlMallaHexagonal1.dibujaMalla();
        }

        public void updateLabelProperties()
        {
            uCtrlMallaHexagonal1.updateLabelSetProperties();
            
        }
        /// <summary>
        /// Also sets the menu check mark, so the context menu matches a state set from code.
        /// </summary>
        public void drawLabels(bool drawC)
        {
            uCtrlMallaHexagonal1.DrawLabels = drawC;
            drawLabelsToolStripMenuItem.Checked = drawC;
        }


        public void drawYearsLabels(bool drawC)
        {
            uCtrlMallaHexagonal1.DrawYearsLabels = drawC;
            drawYearsToolStripMenuItem.Checked = drawC;
        }
        public string NombreComponente
        {
            get { return nombreComponente; }
            set
            {
                nombreComponente = value;
                lbNombreComponente.Text = value;
            }
        }


        public void ExportToPng(string fileName)
        {
            uCtrlMallaHexagonal1.ExportToPng(fileName);

        }

        /// <summary>
        /// With CheckOnClick the item's Checked has already toggled when Click runs, so the new
        /// state is sent to the grid; the item starts checked.
        /// </summary>
        private void gradientDrawingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uCtrlMallaHexagonal1.StrokeFilled =this.gradientDrawingToolStripMenuItem.Checked;
        }


        /// <summary>
        /// Two-sided scale: from the minimum to the midpoint, cells go from green (R=0, G=255) to
        /// yellow by raising R; from the midpoint to the maximum, they go from yellow to red by
        /// lowering G. Example with min 0 and max 10: the midpoint is 5, a value of 2.5 gives R=127
        /// and G=255, and 7.5 gives R=255 and G=127.
        /// </summary>
        public void dibujaMalla(int height, int width, double[][] valoresColores)
        {
            buscaValoresMaximoYMinimo(valoresColores);
            colores = new System.Windows.Media.Color[valoresColores.Length][];

            double medio = (valorMaximo + valorMinimo) / 2;
            valorMedio = medio;
            double r1 = medio - valorMinimo;
            double r2 = valorMaximo - medio;

            for (int i = 0; i < valoresColores.Length; i++)
            {
                colores[i] = new System.Windows.Media.Color[valoresColores[i].Length];
                for (int j = 0; j < valoresColores[i].Length; j++)
                {
                    var color = new System.Windows.Media.Color();
                    // r1 cannot be zero here: when all values are equal, none is below the
                    // midpoint, so this branch is never taken.
                    if (valoresColores[i][j] < medio)
                    {
                        double amarilloRojo = 255 * (valoresColores[i][j] - valorMinimo) / r1;
                        color.R = (byte)(amarilloRojo);
                        color.G = 255;
                        color.B = 0;
                        color.A = 255;

                        // A minimum cell's color becomes the bar's green end; when all values are
                        // equal this branch never runs, so the previous green is reused while red
                        // becomes yellow.
                        if (valoresColores[i][j] == valorMinimo)
                        {
                            this.green = color;
                        }
                    }
                    else
                    {

                        // Values from medio upwards keep R at 255 and lower G, so medio is yellow
                        // and the maximum reaches G=0. When all values are equal every cell is
                        // medio, yellow.
                        double amarilloRojo = r2 == 0 ? 0 : 255 * (valoresColores[i][j] - medio) / r2;
                        color.R = 255;
                        color.G = (byte)(255 - amarilloRojo);
                        color.B = 0;
                        color.A = 255;
                        if (valoresColores[i][j] == valorMaximo)
                        {
                            this.red = color;
                        }
                    }
                    colores[i][j] = color;
                }
            }
            uCtrlMallaHexagonal1.dibujaMalla(height, width, colores);
            uCtrlBarraComponentes1.setRG(this.red, this.green);
            uCtrlBarraComponentes1.redibujaRectangulo(0);
            this.lbMax.Text = ValorMaximoS;
            this.lbMin.Text = ValorMinimoS;
            this.lbMedio.Text = ValorMedioS;
        }

        /// <summary>
        /// One-sided scale from yellow at the minimum (G=254) to red at the maximum (G=0), with R
        /// and alpha fixed at 254. Example with min 0 and max 10: a value of 5 gives 127, so G=127.
        /// When every value is equal, r is 0 and every cell is yellow. The bar uses type 1, whose
        /// red and yellow ends are fixed.
        /// </summary>
        public void dibujaMallaAmarilloRojo(int height, int width, double[][] valoresColores)
        {
            buscaValoresMaximoYMinimo(valoresColores);
            valorMedio = (valorMaximo + valorMinimo) / 2;
            colores = new System.Windows.Media.Color[valoresColores.Length][];
            double r = (valorMaximo - valorMinimo);
            uCtrlBarraComponentes1.redibujaRectangulo(1);

            for (int i = 0; i < valoresColores.Length; i++)
            {
                colores[i] = new System.Windows.Media.Color[valoresColores[i].Length];
                for (int j = 0; j < valoresColores[i].Length; j++)
                {
                    var color = new System.Windows.Media.Color();

                    double amarilloRojo = r == 0 ? 0 : 254 * (valoresColores[i][j] - valorMinimo) / r;
                    color.R = 254;
                    color.G = (byte)(254 - amarilloRojo);
                    color.B = 0;
                    color.A = 254;
                    colores[i][j] = color;
                }
            }
            uCtrlMallaHexagonal1.dibujaMalla(height, width, colores);
            this.lbMax.Text = ValorMaximoS;
             this.lbMin.Text = ValorMinimoS;
             this.lbMedio.Text = ValorMedioS;
        }

        /// <summary>
        /// Runs only when minGray is above 0 and maxGray below 255; otherwise nothing is redrawn
        /// and the labels keep their previous text. Each value maps linearly to a tone between
        /// minGray and maxGray, and each channel is 254 minus that tone, so with minGray 50 and
        /// maxGray 200 the minimum cell gets 204 and the maximum gets 54.
        /// </summary>
        public void dibujaMalla_Gray(int height, int width,int minGray,int maxGray, double[][] valoresColores)
        {
            if (minGray > 0 && maxGray < 255)
            {
                buscaValoresMaximoYMinimo(valoresColores);
                valorMedio = (valorMaximo + valorMinimo) / 2;
                double r = (valorMaximo - valorMinimo);
                double limRange = maxGray - minGray;
                colores = new System.Windows.Media.Color[valoresColores.Length][];
                for (int i = 0; i < valoresColores.Length; i++)
                {
                    colores[i] = new System.Windows.Media.Color[valoresColores[i].Length];
                    for (int j = 0; j < valoresColores[i].Length; j++)
                    {
                        var color = new System.Windows.Media.Color();
                        // When both gray arguments lie between 1 and 254, tone stays in that
                        // range, so 254 - tone fits a byte; if every value is equal, tone is
                        // minGray.
                        double tone = minGray + (r == 0 ? 0 : Math.Abs(valoresColores[i][j] - valorMinimo) / r) * limRange;
                        color.R = (byte)(254 - tone);
                        color.G = (byte)(254 - tone);
                        color.B = (byte)(254 - tone);
                        color.A = 255;
                        colores[i][j] = color;
                    }
                }
                uCtrlMallaHexagonal1.dibujaMalla(height, width, colores);
                // The bar receives the raw minGray and maxGray levels, not the inverted channel
                // values used for the cells.
                Color minGrayColor = new Color();
                minGrayColor.R = (byte)minGray;
                minGrayColor.G = (byte)minGray;
                minGrayColor.B = (byte)minGray;
                minGrayColor.A = 255;

                Color maxGrayColor = new Color();
                maxGrayColor.R = (byte)maxGray;
                maxGrayColor.G = (byte)maxGray;
                maxGrayColor.B = (byte)maxGray;
                maxGrayColor.A = 255;

                uCtrlBarraComponentes1.setMinMayGray(minGrayColor,maxGrayColor);
                uCtrlBarraComponentes1.redibujaRectangulo(2);            
                this.lbMax.Text = ValorMaximoS;
                this.lbMin.Text = ValorMinimoS;
                this.lbMedio.Text = ValorMedioS;
            }
        }

        /// <summary>
        /// Re-raises the event with this control as sender; nothing happens when no handler is
        /// attached.
        /// </summary>
        protected void OnSelectedNeuronEvent(SelectedNeuronEventArgs e)
        {
            if (selectedNeuronEvent != null)
            {
                selectedNeuronEvent(this, e);
            }
        }
        private void uCtrlMallaHexagonal_selectedNeuronEvent(object sender, SelectedNeuronEventArgs e)
        {
            OnSelectedNeuronEvent(e);
        }

        /// <summary>
        /// Seeds both extremes from the first cell, so an empty outer array or an empty first row
        /// throws IndexOutOfRangeException; the loops skip empty later rows.
        /// </summary>
        private void buscaValoresMaximoYMinimo(double[][] valoresColores)
        {
            valorMaximo = valorMinimo = valoresColores[0][0];

            for (int i = 0; i < valoresColores.Length; i++)
            {
                for (int j = 0; j < valoresColores[i].Length; j++)
                {
                    if (valoresColores[i][j] > valorMaximo) valorMaximo = valoresColores[i][j];
                    if (valoresColores[i][j] < valorMinimo) valorMinimo = valoresColores[i][j];
                }
            }
        }

        private void drawLabelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uCtrlMallaHexagonal1.DrawLabels = drawLabelsToolStripMenuItem.Checked;
            
        }

        private void multipleSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uCtrlMallaHexagonal1.SeleccionMultiple = multipleSelectionToolStripMenuItem.Checked;
        }

        private void clearSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uCtrlMallaHexagonal1.clearHexagonosSeleccionados();
        }

        /// <summary>
        /// The image is written only when the save dialog returns OK.
        /// </summary>
        private void guardarImagenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog().Equals(DialogResult.OK))
            {
                this.ExportToPng(saveFileDialog1.FileName);
            }
        }

        private void drawYearsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uCtrlMallaHexagonal1.DrawYearsLabels = drawYearsToolStripMenuItem.Checked;
        }

    }
}
