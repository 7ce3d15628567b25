/*
 * Shows a titled hexagonal map with one colour per cell. The colours come either as gray levels
 * for a U-matrix or as a hue for each cluster label. Both drawing methods build a height-by-width
 * table of System.Drawing colours and hand it to dibuja. On first use dibuja creates the WPF grid
 * inside an ElementHost, then repaints it. Label and contour settings are kept in fields and
 * pushed to the grid whenever it exists, so they may be set before or after the first drawing.
 * Selections made on the grid are re-raised from this control.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace ComponentesGraficosWPF
{
    /// <summary>
    /// A named hexagonal map (UCtrlMallaHexagonal) for the U-matrix and the clustering of a net.
    /// The WPF grid is created by the first drawing, so that this control holds no WPF-typed field
    /// and loads where WPF does not exist; there the map stays blank.
    /// </summary>
    public partial class UCtrlMapa : UserControl
    {
        public delegate void SelectedNeuronEventHandler(object sender, SelectedNeuronEventArgs e);
        /// <summary>
        /// Raised when the inner grid reports a selected neuron, with this control as sender and
        /// the grid's own arguments.
        /// </summary>
        public event SelectedNeuronEventHandler selectedNeuronEvent;

        private bool drawLabels;
        private bool drawYearsLabels;
        /// <summary>
        /// Contour data for the grid; null means contours are hidden. It is kept here so that a
        /// value set before the first drawing still reaches the grid when creaMalla builds it.
        /// </summary>
        private NeighborsNotInMyClustering[][] contornos;
        /// <summary>
        /// The UCtrlMallaHexagonal, once drawn.
        /// </summary>
        private object malla;

        public UCtrlMapa()
        {
            InitializeComponent();
        }

        public string NombreMapa
        {
            get { return lbNombreMapa.Text; }
            set { lbNombreMapa.Text = value; }
        }

        public bool DrawLabels
        {
            get { return drawLabels; }
            set
            {
                drawLabels = value;
                // Before the first drawing there is no grid; creaMalla applies the stored value
                // when it creates one.
                if (malla != null) aplicaEtiquetas();
            }
        }

        public bool DrawYearsLabels
        {
            get { return drawYearsLabels; }
            set
            {
                drawYearsLabels = value;
                if (malla != null) aplicaEtiquetas();
            }
        }

        /// <summary>
        /// Gray levels from white (min) to black (max).
        /// </summary>
        public void dibujaUMatrix(int height, int width, double[][] valores, double min, double max)
        {
            // valores must have at least height rows of width values. Each value maps linearly, so
            // min gives 255 (white) and max gives 0 (black): with min 0, max 2 and a value of 0.5,
            // tono is 255·1.5/2 = 191.25, truncated to 191.
            var colores = new System.Drawing.Color[height][];
            for (int i = 0; i < height; i++)
            {
                colores[i] = new System.Drawing.Color[width];
                for (int j = 0; j < width; j++)
                {
                    // When max is not above min the whole map is white, avoiding a zero or
                    // negative span. A value outside min..max gives a tone outside 0..255, which
                    // Color.FromArgb rejects with an ArgumentException.
                    int tono = max > min ? (int)(255 * (max - valores[i][j]) / (max - min)) : 255;
                    colores[i][j] = System.Drawing.Color.FromArgb(tono, tono, tono);
                }
            }
            dibuja(height, width, colores);
        }

        /// <summary>
        /// Cluster k of the row-major labels 1..K gets hue (k-1)/K of the colour circle; the clusters
        /// in emptyClusters (no data mapped to them) are drawn pale.
        /// </summary>
        public void dibujaMapaClustering(int height, int width, int[] clustering, ArrayList emptyClusters)
        {
            // The highest label is taken as the cluster count K, so labels are expected to run
            // from 1 to K.
            int noClusters = 0;
            foreach (int cluster in clustering)
            {
                noClusters = Math.Max(noClusters, cluster);
            }
            var colores = new System.Drawing.Color[height][];
            for (int i = 0; i < height; i++)
            {
                colores[i] = new System.Drawing.Color[width];
                for (int j = 0; j < width; j++)
                {
                    // Cells are stored row by row, so cell (i, j) is entry j + i·width, and
                    // clustering must hold at least height·width labels.
                    int cluster = clustering[j + i * width];
                    // matiz runs over [0, 6): sector picks one of six stretches of the colour
                    // circle and subida is the position inside it. With K = 4, label 2 gives matiz
                    // 1.5, sector 1 and subida 0.5, so r = 0.5, g = 1, b = 0; label 3 gives matiz
                    // 3, pure cyan.
                    double matiz = 6.0 * (cluster - 1) / noClusters;
                    int sector = (int)matiz;
                    double subida = matiz - sector;
                    // The six sectors of the circle: red, yellow, green, cyan, blue, magenta.
                    double r = new[] { 1, 1 - subida, 0, 0, subida, 1 }[sector];
                    double g = new[] { subida, 1, 1, 1 - subida, 0, 0 }[sector];
                    double b = new[] { 0, 0, subida, 1, 1, 1 - subida }[sector];
                    // ArrayList.Contains compares the boxed label with Equals, so emptyClusters
                    // must hold int values for a match. Pale cells are blended 70% toward white.
                    double palidez = emptyClusters != null && emptyClusters.Contains(cluster) ? 0.7 : 0;
                    colores[i][j] = System.Drawing.Color.FromArgb(tono(r, palidez), tono(g, palidez), tono(b, palidez));
                }
            }
            dibuja(height, width, colores);
        }

        /// <summary>
        /// Blends valor (0..1) toward 1 by the fraction palidez and scales the result to 0..255:
        /// valor 0 with palidez 0.7 gives 255·0.7 = 178.5, truncated to 178, while valor 1 stays
        /// 255.
        /// </summary>
        private static int tono(double valor, double palidez)
        {
            return (int)(255 * (valor + (1 - valor) * palidez));
        }

        public void showClusterContours(NeighborsNotInMyClustering[][] neighborsNotInMyClustering)
        {
            contornos = neighborsNotInMyClustering;
            if (malla != null) aplicaContornos();
        }

        public void hideClusterContours()
        {
            contornos = null;
            if (malla != null) aplicaContornos();
        }

        public void updateLabelProperties()
        {
            if (malla != null) actualizaEtiquetas();
        }

        private void dibuja(int height, int width, System.Drawing.Color[][] colores)
        {
            // WPF types are used only in the methods called from here. A missing WPF assembly
            // therefore surfaces when they are first compiled and is caught by this try; every
            // other exception propagates.
            try
            {
                if (malla == null)
                {
                    creaMalla();
                }
                pintaMalla(height, width, colores);
            }
            catch (Exception e) when (e is FileNotFoundException || e is TypeLoadException)
            {
                // No WPF on this machine: the map is not drawn.
            }
        }

        private void creaMalla()
        {
            var grid = new UCtrlMallaHexagonal();
            grid.selectedNeuronEvent += malla_selectedNeuronEvent;
            var host = new System.Windows.Forms.Integration.ElementHost();
            host.Dock = DockStyle.Fill;
            host.Child = grid;
            Controls.Add(host);
            // BringToFront makes the host the last control docked, so Fill takes the space left
            // below the label docked to Top instead of lying beneath it.
            host.BringToFront();
            // malla must be set before the apply calls, which cast it to the grid; they push any
            // label and contour settings made before the first drawing.
            malla = grid;
            aplicaEtiquetas();
            aplicaContornos();
        }

        private void pintaMalla(int height, int width, System.Drawing.Color[][] colores)
        {
            var coloresWPF = new System.Windows.Media.Color[height][];
            for (int i = 0; i < height; i++)
            {
                coloresWPF[i] = new System.Windows.Media.Color[width];
                for (int j = 0; j < width; j++)
                {
                    // FromRgb keeps only red, green and blue, so every cell is drawn opaque
                    // whatever the alpha of the source colour.
                    coloresWPF[i][j] = System.Windows.Media.Color.FromRgb(colores[i][j].R, colores[i][j].G, colores[i][j].B);
                }
            }
            var grid = (UCtrlMallaHexagonal)malla;
            grid.clearArea();
            grid.dibujaMalla(height, width, coloresWPF);
        }

        private void aplicaEtiquetas()
        {
            var grid = (UCtrlMallaHexagonal)malla;
            grid.DrawLabels = drawLabels;
            grid.DrawYearsLabels = drawYearsLabels;
        }

        private void aplicaContornos()
        {
            var grid = (UCtrlMallaHexagonal)malla;
            // A null contornos turns contour display off; the parameterless dibujaMalla then
            // redraws the grid with the new setting.
            grid.ShowClusters = contornos != null;
            grid.NeighborsNotInMyClustering = contornos;
            grid.dibujaMalla();
        }

        private void actualizaEtiquetas()
        {
            ((UCtrlMallaHexagonal)malla).updateLabelSetProperties();
        }

        private void malla_selectedNeuronEvent(object sender, SelectedNeuronEventArgs e)
        {
            if (selectedNeuronEvent != null)
            {
                // Re-raised with this control as sender, so subscribers see the map rather than
                // the inner WPF grid; with no subscriber nothing happens.
                selectedNeuronEvent(this, e);
            }
        }
    }
}
