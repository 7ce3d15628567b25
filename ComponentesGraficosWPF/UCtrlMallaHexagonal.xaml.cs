/*
 * Draws a grid of hexagons on the areaDibujo canvas, each filled from a color matrix indexed
 * [i][j], and handles clicking, selecting, labeling and exporting it. dibujaMalla(height, width,
 * colores) computes every center. For each cell, dibujaHexagono adds a polygon named Polygon_i_j
 * and collects cluster border lines and label TextBlocks, which go onto the canvas only after all
 * polygons. Releasing the mouse over a polygon raises selectedNeuronEvent with the parsed i and j
 * and toggles the selection; if a label was pressed first, it also moves that label's first entry
 * to the clicked cell. The parameterless dibujaMalla, the resize handler and some setters redraw
 * with the last dimensions, and ExportToPng renders the canvas to a file. Multiple selection,
 * neuron selection and both label flags are static, so every instance shares them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;

using ComponentesGraficosWPF.Labels;
using System.IO;

namespace ComponentesGraficosWPF
{
    /// <summary>
    /// Interaction logic for UCtrlMallaHexagonal.xaml
    /// </summary>
    public partial class UCtrlMallaHexagonal : UserControl
    {
        /// <summary>
        /// Centers computed by the last dibujaMalla, [i][j] with i stepping along x and j along y.
        /// It stays null until the first draw, and while it is null the parameterless dibujaMalla
        /// does nothing.
        /// </summary>
        private Point[][] centrosHexagonos = null;
        /// <summary>
        /// Color per cell, read by fillPolygon with the same [i][j] indices as the centers, so it
        /// must be at least as large as the grid being drawn.
        /// </summary>
        private Color[][] coloresHexagonos = null;
        /// <summary>
        /// Static, like seleccionNeuronas, drawLabels and drawYearsLabels: changing it through one
        /// control changes it for every UCtrlMallaHexagonal in the process.
        /// </summary>
        static private Boolean seleccionMultiple = false;
        static private Boolean seleccionNeuronas = true;
        private MapedLabels labelsToMap = null;
        /// <summary>
        /// Polygon objects currently selected. agregaHexagonoASeleccion maintains this list, and
        /// its members get the black selection border.
        /// </summary>
        private ArrayList hexagonosSeleccionados;
        /// <summary>
        /// All polygons of the current grid, rebuilt on every draw; getPolygon searches it by name.
        /// </summary>
        private ArrayList polygons;
        private bool bold = false;
        private bool italic = false;
        /// <summary>
        /// Label TextBlocks collected during a draw and added after all polygons;
        /// updateLabelSetProperties restyles them later.
        /// </summary>
        private ArrayList objetosEtiquetas;
        /// <summary>
        /// Cluster border lines from addContoursLines, added to the canvas after the polygons.
        /// </summary>
        private ArrayList objetosContornos;
        /// <summary>
        /// Lines built by dibujaContornoPrueba; a fresh list replaces it on each
        /// dibujaContornoVecinosPrueba call.
        /// </summary>
        private ArrayList objetosPrueba;
        private bool strokeFilled = true;
        static private bool drawLabels = false;
        static private bool drawYearsLabels = false;

        private DrawingGroup dra = new DrawingGroup();

        private Color fontColor = Colors.Blue;

        //Control events
        public delegate void SelectedNeuronEventHandler(object sender, SelectedNeuronEventArgs e);
        public event SelectedNeuronEventHandler selectedNeuronEvent;

        /// <summary>
        /// Builds and draws at once. If areaDibujo has no height yet, as before its first layout
        /// pass, the radius is 0 and the hexagons are points until UserControl_SizeChanged redraws
        /// at the real size.
        /// </summary>
        public UCtrlMallaHexagonal(int height, int width, Color[][] colores)
        {
            InitializeComponent();
            hexagonosSeleccionados = new ArrayList();
            coloresHexagonos = colores;
            labelsToMap = MapedLabels.Instancia;
            this.dibujaMalla(height, width, coloresHexagonos);
        }

        /// <summary>
        /// Leaves the grid undrawn; a caller must call dibujaMalla(height, width, colores) before
        /// the parameterless redraws do anything.
        /// </summary>
        public UCtrlMallaHexagonal()
        {
            InitializeComponent();
            hexagonosSeleccionados = new ArrayList();
            labelsToMap = MapedLabels.Instancia;
        }

        /// <summary>
        /// Switching redraws the whole grid. fillPolygon then gives gray borders when true, or
        /// borders in each cell's own color when false.
        /// </summary>
        public bool StrokeFilled
        {
            get
            {
                return strokeFilled;
            }
            set
            {
                strokeFilled = value;
                this.dibujaMalla();
            }
        }

        public bool Bold
        {
            get
            {
                return bold;
            }
            set
            {
                bold = value;
            }
        }

        public bool Italic
        {
            get
            {
                return italic;
            }
            set
            {
                italic = value;
            }
        }

        public Color FontColor
        {
            get
            {
                return this.fontColor;
            }
            set
            {
                this.fontColor = value;
                this.UpdateLayout();
            }
        }

        public ArrayList HexagonosSeleccionados
        {
            get
            {
                return this.hexagonosSeleccionados;
            }
            set
            {
                this.hexagonosSeleccionados = value;
            }
        }

        public Color[][] ColoresHexagonos
        {
            get
            {
                return this.coloresHexagonos;
            }
            set
            {
                // With no current matrix the colors are stored; otherwise only the outer length and
                // the length of row 0 are compared. The grid is not redrawn, so new colors appear
                // only on the next dibujaMalla call.
                if (this.coloresHexagonos == null || this.coloresHexagonos.Length == value.Length &&
                    this.coloresHexagonos[0].Length == value[0].Length)
                {
                    this.coloresHexagonos = value;
                }
                else
                {
                    MessageBox.Show("La matriz de colores que intenta establecer no tiene las mismas dimensiones que la actual",
                        "Dimensiones diferentes",
                        MessageBoxButton.OK,
                        MessageBoxImage.Hand);
                }
            }
        }

        public bool SeleccionMultiple
        {
            get
            {
                return seleccionMultiple;
            }
            set
            {
                seleccionMultiple = value;
            }
        }

        public bool SeleccionDeNeuronas
        {
            get
            {
                return seleccionNeuronas;
            }
            set
            {
                seleccionNeuronas = value;
            }
        }

        public MapedLabels LabelsToMap
        {
            get
            {
                return labelsToMap;
            }
            set
            {
                labelsToMap = value;
            }
        }

        /// <summary>
        /// Setting this redraws at once; labels are built only while it is true and labelsToMap is
        /// not null.
        /// </summary>
        public bool DrawLabels
        {
            get
            {
                return drawLabels;
            }
            set
            {
                drawLabels = value;
                dibujaMalla();
            }
        }

        public bool DrawYearsLabels
        {
            get
            {
                return drawYearsLabels;
            }
            set
            {
                drawYearsLabels = value;
                dibujaMalla();
            }
        }

        /// <summary>
        /// Set when a label is pressed and cleared only when that label is dropped on a hexagon;
        /// until then, the next mouse release on any hexagon moves the pressed label there.
        /// </summary>
        bool draggingLabel = false;

        /// <summary>
        /// Only remembers the pressed label; the move happens in ellipse1_MouseUp, when the button
        /// is released over a hexagon.
        /// </summary>
        protected void etiqueta_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            etiquetaGlyphsDragging = sender as TextBlock;
            draggingLabel = true;
        }

        TextBlock etiquetaGlyphsDragging = null;

        /// <summary>
        /// Raises selectedNeuronEvent only when at least one handler is attached.
        /// </summary>
        protected void OnSelectedNeuronEvent(SelectedNeuronEventArgs e)
        {
            if (selectedNeuronEvent != null)
                selectedNeuronEvent(this, e);
        }

        /// <summary>
        /// Handles a mouse release on any grid polygon, whose Name "Polygon_i_j" splits into
        /// {"Polygon", i, j}; for example, Polygon_3_7 reports i=3 and j=7 together with the click
        /// count. The event fires before the selection changes, and the label move runs last, after
        /// borders are repainted.
        /// </summary>
        private void ellipse1_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Polygon selectedN = sender as Polygon;

            string[] name = selectedN.Name.Split('_');

            if (name[0] == "Polygon")
            {
                this.OnSelectedNeuronEvent(new SelectedNeuronEventArgs(Int32.Parse(name[1]), Int32.Parse(name[2]), e.ClickCount));
            }

            this.agregaHexagonoASeleccion(selectedN);
            this.dibujaHexagonosSeleccionados();

            if (draggingLabel)
            {
                this.dibujaEtiqueMovida(selectedN, name);
            }
        }

        /// <summary>
        /// Moves a dropped label to the released hexagon. The label's Tag "Label;i;j;d" names its
        /// source cell and label set d. Only entry 0 of the source list moves, appended to the end
        /// of the target list, even when the TextBlock shows several entries. Example: dragging
        /// from (1,2) to (4,5) in set 0 appends labelsToMap[0][1][2][0] to labelsToMap[0][4][5] and
        /// removes it from (1,2). Dropping on the same cell moves its first entry to the end,
        /// because Add runs before RemoveAt.
        /// </summary>
        private void dibujaEtiqueMovida(Polygon selectedN, string[] name)
        {
            TextBlock etiquetaMovida = this.etiquetaGlyphsDragging;
            // Places the label at the x of vertex 3 (half a radius left of the center) and the y
            // of vertex 4 (the center's height). That is lower than the top-left vertex used when
            // labels are first drawn.
            etiquetaMovida.Margin = new Thickness(selectedN.Points[2].X, selectedN.Points[3].Y, 0, 0);

            String[] lbl_origen = etiquetaGlyphsDragging.Tag.ToString().Split(';');

            int i_destino = Int32.Parse(name[1]);
            int j_destino = Int32.Parse(name[2]);

            // The Tag is rewritten to the target, so a later drag of the same TextBlock starts
            // from its new cell.
            etiquetaGlyphsDragging.Tag = "Label;" + i_destino + ";" + j_destino + ";" + lbl_origen[3];

            int i = Int32.Parse(lbl_origen[1]);
            int j = Int32.Parse(lbl_origen[2]);

            labelsToMap[Int32.Parse(lbl_origen[3])][i_destino][j_destino].Add(
                    labelsToMap[Int32.Parse(lbl_origen[3])][i][j][0]
                    );

            labelsToMap[Int32.Parse(lbl_origen[3])][i][j].RemoveAt(0);

            etiquetaGlyphsDragging = null;
            draggingLabel = false;
        }

        /// <summary>
        /// Each resize redraws the grid at the new height; nothing happens before the first
        /// dimensioned draw.
        /// </summary>
        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            dibujaMalla();
        }

        private Boolean showClusterContour = false;
        /// <summary>
        /// Only stored; it takes effect on the next draw. There it makes dibujaHexagono read
        /// NeighborsNotInMyClustering, which must then be set with the grid's dimensions.
        /// </summary>
        public bool ShowClusters
        {
            get
            {
                return showClusterContour;
            }
            set
            {
                showClusterContour = value;
            }
        }

        /// <summary>
        /// For each cell [i][j], the neighbor directions that lie outside that cell's cluster; read
        /// by addContoursLines.
        /// </summary>
        NeighborsNotInMyClustering[][] neighborsNotInMyClustering;
        private Boolean isInMyClustering(int i, int j, int ii, int jj)
        {
            return true;
        }

        public NeighborsNotInMyClustering[][] NeighborsNotInMyClustering
        {
            get
            {
                return this.neighborsNotInMyClustering;
            }
            set
            {
                this.neighborsNotInMyClustering = value;
            }
        }

        private void actualizaDibujo()
        {
            this.areaDibujo.UpdateLayout();
        }

        /// <summary>
        /// Redraws with the last dimensions and colors. It clears the canvas first, which the
        /// three-argument overload does not do, so calling that overload directly twice stacks a
        /// second grid over the first.
        /// </summary>
        public void dibujaMalla()
        {
            if (centrosHexagonos != null)
            {
                this.areaDibujo.Children.Clear();
                this.dibujaMalla(centrosHexagonos.Length, centrosHexagonos[0].Length, coloresHexagonos);
            }
        }

        public void clearArea()
        {
            this.areaDibujo.Children.Clear();
        }

        public void dibujaMalla(Int32 height, Int32 width, Color[][] colores)
        {
            this.objetosEtiquetas = new ArrayList();
            this.objetosContornos = new ArrayList();
            this.polygons = new ArrayList();
            this.centrosHexagonos = new Point[height][];
            this.coloresHexagonos = colores;

            //calculo de valores auxiliares para ver medidas
            double radio = this.areaDibujo.ActualHeight / (width * 2);
            // The radius comes from the height so that width cells fit vertically.
            // distanciaEntreCentros = r·√3/2, the distance from a center to a flat side, so deltaX
            // = 1.5r and deltaY = r·√3, the spacing at which flat-topped hexagons tile. Example:
            // ActualHeight 400 and width 10 give radius 20, distance 17.32, deltaX 30, deltaY
            // 34.64 and margins 40.
            double distanciaEntreCentros = Math.Sqrt(Math.Pow(radio, 2) - Math.Pow(radio / 2, 2));
            double margenSuperiorCoordenadas = 2 * radio;
            double margenIzquierdoCoordenadas = 2 * radio;
            double deltaX = 2 * distanciaEntreCentros * Math.Cos(Math.PI / 6);
            double deltaY = 2 * distanciaEntreCentros;

            //Ya con los datos necesarios, se crean los centros de Hexagonos
            for (int i = 0; i < height; i++)
            {
                this.centrosHexagonos[i] = new Point[width];
            }

            for (int j = 0; j < width; j++)
            {
                for (int i = 0; i < height; i++)
                {
                    double x = margenIzquierdoCoordenadas + i * deltaX;
                    // Odd columns shift down by half a row so they nest between their neighbors.
                    // With the numbers above, cell (1,2) is centered at x = 40 + 30 = 70 and y =
                    // 40 + 17.32 + 2·34.64 ≈ 126.6.
                    double y = (i % 2 != 0) ? margenSuperiorCoordenadas + distanciaEntreCentros + j * deltaY : margenSuperiorCoordenadas + j * deltaY;
                    this.centrosHexagonos[i][j] = new Point(x, y);
                    this.dibujaHexagono(this.centrosHexagonos[i][j], radio, i, j);
                }
            }

            // se hace pedo cuando se dibujan los Childrens dentro de los ciclos
            foreach (Line coord in this.objetosContornos)
            {
                // Lines and labels go in after all polygons so they render above them; if added
                // inside the loop, later hexagons would be drawn on top of them.
                this.areaDibujo.Children.Add(coord);
            }

            foreach (TextBlock etiqueta in this.objetosEtiquetas)
            {
                this.areaDibujo.Children.Add(etiqueta);
            }
        }

        /// <summary>
        /// Builds one flat-topped hexagon with vertices at 0°, 60° … 300° from the center and sides
        /// equal to radio. Because y grows downward, p2 and p3 are the lower vertices and p5 and p6
        /// the upper ones. p1 is added again to close the outline, so Points holds seven entries.
        /// The Name encodes i and j for the click handler and getPolygon.
        /// </summary>
        public void dibujaHexagono(Point centro, double radio, int i, int j)
        {
            Polygon hexagono = new Polygon();

            Point p1 = new Point(centro.X + radio * Math.Cos(0 * Math.PI / 3), centro.Y + radio * Math.Sin(0 * Math.PI / 3));
            Point p2 = new Point(centro.X + radio * Math.Cos(1 * Math.PI / 3), centro.Y + radio * Math.Sin(1 * Math.PI / 3));
            Point p3 = new Point(centro.X + radio * Math.Cos(2 * Math.PI / 3), centro.Y + radio * Math.Sin(2 * Math.PI / 3));
            Point p4 = new Point(centro.X + radio * Math.Cos(3 * Math.PI / 3), centro.Y + radio * Math.Sin(3 * Math.PI / 3));
            Point p5 = new Point(centro.X + radio * Math.Cos(4 * Math.PI / 3), centro.Y + radio * Math.Sin(4 * Math.PI / 3));
            Point p6 = new Point(centro.X + radio * Math.Cos(5 * Math.PI / 3), centro.Y + radio * Math.Sin(5 * Math.PI / 3));

            hexagono.Points.Add(p1);
            hexagono.Points.Add(p2);
            hexagono.Points.Add(p3);
            hexagono.Points.Add(p4);
            hexagono.Points.Add(p5);
            hexagono.Points.Add(p6);
            hexagono.Points.Add(p1);      //cierre del dibujo
            hexagono.Tag = new Point(i, j);
            hexagono.Name = "Polygon_" + i + "_" + j;

            hexagono.MouseLeftButtonUp += new MouseButtonEventHandler(this.ellipse1_MouseUp);

            this.fillPolygon(hexagono, i, j, hexagono.Points);


            this.areaDibujo.Children.Add(hexagono);
            this.polygons.Add(hexagono);

            if (this.showClusterContour)
            {
                this.addContoursLines(hexagono, i, j);
            }

            // p5 is the upper-left vertex (angle 240°, above the center), where new labels are
            // anchored.
            Point ptEsquinaDerechaHexagono = new Point(p5.X, p5.Y);

            // Each label set with DrawLabelSet on and Drawn off adds at most one TextBlock for
            // this cell; cells without labels add none.
            if (drawLabels && labelsToMap != null)
            {
                for (int lsNumber = 0; lsNumber < labelsToMap.Count; lsNumber++)
                {
                    LabelSet tempLS = labelsToMap[lsNumber];

                    if (tempLS.DrawLabelSet &&
                        !tempLS.Drawn)
                    {
                        TextBlock etiqueta = this.getTextBlockForLabel(ptEsquinaDerechaHexagono, i, j, tempLS, lsNumber);

                        if (etiqueta != null)
                            this.objetosEtiquetas.Add(etiqueta);
                    }
                }
            }
        }

        /// <summary>
        /// The fill is the cell's color in both modes; only the border differs. It is light gray at
        /// 0.5 when StrokeFilled is set, and otherwise the same color as the fill, which hides cell
        /// outlines.
        /// </summary>
        private void fillPolygon(Polygon polygon, int i, int j, PointCollection pointC)
        {
            if (strokeFilled)
            {
                SolidColorBrush fillSelectedWithColor = new SolidColorBrush();
                fillSelectedWithColor.Color = this.coloresHexagonos[i][j];
                polygon.Fill = fillSelectedWithColor;

                SolidColorBrush colorDeBorde = new SolidColorBrush();
                colorDeBorde.Color = Color.FromRgb(220, 220, 220);
                polygon.Stroke = colorDeBorde;
                polygon.StrokeThickness = 0.5;
            }
            else
            {
                SolidColorBrush fillSelectedWithColor = new SolidColorBrush();
                fillSelectedWithColor.Color = this.coloresHexagonos[i][j];
                polygon.Fill = fillSelectedWithColor;

                SolidColorBrush colorDeBorde = new SolidColorBrush();
                colorDeBorde.Color = this.coloresHexagonos[i][j];
                polygon.Stroke = colorDeBorde;
            }
        }

        /// <summary>
        /// Builds a TextBlock for cell (i,j) of label set number d, or returns null when the cell
        /// has no labels. Entries are joined with line breaks up to MaximunNumberLabelsToDraw, but
        /// the first entry is always shown: entries a, b, c with a maximum of 2 give "a\nb", and a
        /// maximum of 0 still gives "a". The Tag "Label;i;j;d" is what dibujaEtiqueMovida and
        /// updateLabelSetProperties parse.
        /// </summary>
        private TextBlock getTextBlockForLabel(Point centro, int i, int j, LabelSet tempLS, int d)
        {
            TextBlock etiqueta = null;
            ArrayList labelList = tempLS[i][j];
            String textoPart = "";

            if (labelList != null && labelList.Count > 0)
            {
                etiqueta = new TextBlock();

                textoPart = labelList[0].ToString();

                for (int ite = 1; ite < labelList.Count && ite < tempLS.MaximunNumberLabelsToDraw; ite++)
                {
                    textoPart = textoPart + "\n" + labelList[ite].ToString();
                }

                etiqueta.Margin = new Thickness(centro.X, centro.Y, 0, 0);
                etiqueta.Text = textoPart;
                etiqueta.Tag = "Label;" + i + ";" + j + ";" + d;
                etiqueta.Name = "Label_" + i + "_" + j;

                Color fontColor = new Color();
                fontColor.R = tempLS.LabelSetColorFont.R;
                fontColor.G = tempLS.LabelSetColorFont.G;
                fontColor.B = tempLS.LabelSetColorFont.B;
                fontColor.A = tempLS.LabelSetColorFont.A;

                etiqueta.Foreground = new SolidColorBrush(fontColor);
                etiqueta.FontSize = tempLS.LabelSetFont.Size;
                etiqueta.FontFamily = new FontFamily(tempLS.LabelSetFont.FontFamily.Name);

                etiqueta.MouseLeftButtonDown += new MouseButtonEventHandler(this.etiqueta_MouseLeftButtonDown);
            }

            return etiqueta;
        }

        /// <summary>
        /// Restyles the existing label TextBlocks from their label sets, found through the index in
        /// each Tag, without rebuilding the grid; text and position stay as they are. It does
        /// nothing before the first draw.
        /// </summary>
        public void updateLabelSetProperties()
        {
            if (objetosEtiquetas != null)
            {
                foreach (TextBlock etiqueta in this.objetosEtiquetas)
                {
                    String[] tag = etiqueta.Tag.ToString().Split(';');

                    LabelSet tempLS = labelsToMap[Int32.Parse(tag[3])];

                    Color fontColor = new Color();
                    fontColor.R = tempLS.LabelSetColorFont.R;
                    fontColor.G = tempLS.LabelSetColorFont.G;
                    fontColor.B = tempLS.LabelSetColorFont.B;
                    fontColor.A = tempLS.LabelSetColorFont.A;

                    etiqueta.Foreground = new SolidColorBrush(fontColor);
                    etiqueta.FontSize = tempLS.LabelSetFont.Size;
                    etiqueta.FontFamily = new FontFamily(tempLS.LabelSetFont.FontFamily.Name);
                }
            }
        }

        /// <summary>
        /// For each neighbor direction of cell (i,j), finds that neighbor's polygon and collects
        /// lines for its sides into a fresh objetosPrueba; none of these lines are added to
        /// areaDibujo here.
        /// </summary>
        private void dibujaContornoVecinosPrueba(int i, int j)
        {
            this.objetosPrueba = new ArrayList();
            Neighbors n = new Neighbors();

            foreach (string vecino in n.NeighborList)
            {
                int[] coords = Neighbors.getNeighborCoords(i, j, vecino);
                this.dibujaContornoPrueba(this.getPolygon(coords[0], coords[1]));
            }
        }

        /// <summary>
        /// Searches polygons by Name one by one and returns null if the current grid has no cell
        /// (i,j).
        /// </summary>
        private Polygon getPolygon(int i, int j)
        {
            Polygon polTmp = null;

            foreach (Polygon pol in this.polygons)
            {
                if (pol.Name.Equals("Polygon_" + i + "_" + j))
                {
                    polTmp = pol;
                    break;
                }
            }

            return polTmp;
        }

        /// <summary>
        /// Builds one line per direction where Neighbors.getPoints yields a side, shaded by
        /// direction index: the first direction is black, the third (40,40,40).
        /// </summary>
        private void dibujaContornoPrueba(Polygon polygon)
        {
            Neighbors n = new Neighbors();
            int iter = 0;
            foreach (string vecino in n.NeighborList)
            {
                Point[] points = Neighbors.getPoints(polygon, vecino);
                if (points != null)
                {
                    Line lineTemp = getLinea(points, Color.FromRgb((byte)(20 * iter), (byte)(20 * iter), (byte)(20 * iter)));
                    this.objetosPrueba.Add(lineTemp);
                }
                iter++;
            }
        }

        /// <summary>
        /// Adds a black 0.5 line along each side of cell (i,j) that faces a neighbor outside its
        /// cluster, skipping directions with no neighbor coordinates or no side points. The lines
        /// are only collected here; dibujaMalla adds them to the canvas after every polygon.
        /// </summary>
        private void addContoursLines(Polygon polygon, int i, int j)
        {
            if (this.neighborsNotInMyClustering[i][j].HaveNeighborsNotInMyClustering)
            {
                foreach (String vecino in this.neighborsNotInMyClustering[i][j].NeighborsNotInMyClusteringList)
                {
                    int[] coords = Neighbors.getNeighborCoords(i, j, vecino);
                    if (coords != null)
                    {
                        Point[] points = Neighbors.getPoints(polygon, vecino);

                        if (points != null)
                        {
                            Line lineTemp = getLinea(points);
                            this.objetosContornos.Add(lineTemp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both overloads draw from points[0] to points[1]; this one uses black, the other a given
        /// color.
        /// </summary>
        private Line getLinea(Point[] points)
        {
            Line line = new Line();
            line.X1 = points[0].X;
            line.Y1 = points[0].Y;

            line.X2 = points[1].X;
            line.Y2 = points[1].Y;

            line.Stroke = Brushes.Black;
            line.StrokeThickness = 0.5;

            return line;
        }

        private Line getLinea(Point[] points, Color color)
        {
            Line line = new Line();
            line.X1 = points[0].X;
            line.Y1 = points[0].Y;

            line.X2 = points[1].X;
            line.Y2 = points[1].Y;

            SolidColorBrush colorDeBorde = new SolidColorBrush();
            colorDeBorde.Color = color;
            line.Stroke = colorDeBorde;
            line.StrokeThickness = 0.5;

            return line;
        }

        private void addToolTip(int i, int j, Polygon polygon)
        {
        }

        public void agregaHexagonoASeleccion()
        {
            int cont = this.areaDibujo.Children.Count;

            for (int i = 0; i < cont; i++)
            {
            }
        }

        /// <summary>
        /// Toggles a hexagon. With multiple selection, a click adds or removes just that hexagon.
        /// With single selection, clicking the selected hexagon deselects it, while clicking
        /// another restores every selected border and leaves only the new one. Removed hexagons get
        /// their normal border back here; dibujaHexagonosSeleccionados applies the black border
        /// afterwards.
        /// </summary>
        private void agregaHexagonoASeleccion(Polygon hexa)
        {
            if (seleccionMultiple)
            {
                if (this.hexagonosSeleccionados.Contains(hexa))
                {
                    this.regresaColorHexagono(hexa);
                    this.hexagonosSeleccionados.Remove(hexa);
                }
                else
                {
                    this.hexagonosSeleccionados.Add(hexa);
                }
            }
            else
            {
                if (this.hexagonosSeleccionados.Contains(hexa))
                {
                    this.regresaColorHexagono(hexa);
                    this.hexagonosSeleccionados.Remove(hexa);
                }
                else
                {
                    this.regresaColorHexagonoSeleccionados();
                    this.hexagonosSeleccionados.Clear();
                    this.hexagonosSeleccionados.Add(hexa);
                }
            }
        }

        private void regresaColorHexagonoSeleccionados()
        {
            for (int i = 0; i < this.hexagonosSeleccionados.Count; i++)
            {
                Polygon poligonoTemp = (Polygon)hexagonosSeleccionados[i];
                this.regresaColorHexagono(poligonoTemp);
            }
        }

        /// <summary>
        /// Restores the border fillPolygon set: the gray 0.5 border in StrokeFilled mode, the
        /// hexagon's own color otherwise.
        /// </summary>
        private void regresaColorHexagono(Polygon poligonoTemp)
        {
            SolidColorBrush colorDeBorde = new SolidColorBrush();
            colorDeBorde.Color = Color.FromRgb(220, 220, 220);
            poligonoTemp.Stroke = strokeFilled ? colorDeBorde : poligonoTemp.Fill;
            poligonoTemp.StrokeThickness = strokeFilled ? 0.5 : 1;
        }

        /// <summary>
        /// Paints the black 1-unit border on every selected hexagon; it leaves deselected ones
        /// alone, since agregaHexagonoASeleccion already restored them.
        /// </summary>
        private void dibujaHexagonosSeleccionados()
        {
            for (int i = 0; i < this.hexagonosSeleccionados.Count; i++)
            {
                this.dibujaHexagonoSeleccionado((Polygon)hexagonosSeleccionados[i]);
            }
        }

        private void dibujaHexagonoSeleccionado(Polygon poligonoTemp)
        {
            SolidColorBrush colorDeBorde = new SolidColorBrush();
            colorDeBorde.Color = Color.FromRgb(0, 0, 0);
            poligonoTemp.Stroke = colorDeBorde;
            poligonoTemp.StrokeThickness = 1;
        }

        /// <summary>
        /// Restores the normal border of every selected hexagon before emptying the list, so none
        /// keeps the black border.
        /// </summary>
        public void clearHexagonosSeleccionados()
        {
            foreach (Polygon pol in this.hexagonosSeleccionados)
            {
                this.regresaColorHexagono(pol);
            }

            this.hexagonosSeleccionados.Clear();
        }

        /// <summary>
        /// Renders areaDibujo to a PNG. LayoutTransform is removed so the canvas is measured and
        /// arranged at its plain ActualWidth and ActualHeight, then set back after the file is
        /// written. At 96 dpi one device-independent unit is one pixel, so a 400.7 by 300 canvas
        /// gives a 400 by 300 image after the int casts. FileMode.Create overwrites an existing
        /// file; a null name writes nothing.
        /// </summary>
        public void ExportToPng(String fileName)
        {
            if (fileName == null) return;
          
            Transform _curTransform = this.areaDibujo.LayoutTransform;

            areaDibujo.LayoutTransform = null;
            // Get the size of canvas
            Size size = new Size(areaDibujo.ActualWidth, areaDibujo.ActualHeight);
            // Measure and arrange the surface
            // VERY IMPORTANT
            areaDibujo.Measure(size);
            areaDibujo.Arrange(new Rect(size));
           

            // Create a render bitmap and push the surface to it
            RenderTargetBitmap renderBitmap =
              new RenderTargetBitmap(
                (int)size.Width,
                (int)size.Height,
                96d,
                96d,
                PixelFormats.Pbgra32);
            renderBitmap.Render(areaDibujo);


            // Create a file stream for saving image
            using (FileStream outStream = new FileStream(fileName, System.IO.FileMode.Create))
            {
                // Use png encoder for our data
                PngBitmapEncoder encoder = new PngBitmapEncoder();
                // push the rendered bitmap to it
                encoder.Frames.Add(BitmapFrame.Create(renderBitmap));
                // save the data to the stream
                encoder.Save(outStream);
            }

            this.areaDibujo.LayoutTransform = _curTransform;
        }
    }
}
