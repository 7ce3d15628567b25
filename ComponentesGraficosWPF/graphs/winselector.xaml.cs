using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace ComponentesGraficosWPF.graphs
{
    /// <summary>
    /// Interaction logic for winselector.xaml
    /// </summary>
    public partial class winSelector : Window
    {
        double[] _data = null;
        public Path lastSelectedPath = null;

        /// <summary>
        /// Constructs the Selector with the specified data
        /// </summary>
        /// <param name="data">double[n] of the frequency values</param>
        /// <param name="labels">double[n] of the labels for the categories</param>
        public winSelector(double[] data, double[] labels)
        {
            InitializeComponent();
            this._data = data;
            drawRectangles();
        }
        /// <summary>
        /// Constructs the selector with the specified data
        /// </summary>
        /// <param name="data">double[n] of the frequency values</param>
        public winSelector(double[] data)
        {
            InitializeComponent();
            this._data = data;
            drawRectangles();
        }
        /// <summary>
        /// Draws the bars in the Canvas areaDibujo
        /// </summary>
        private void drawRectangles()
        {
            // Bars are scaled to the largest value, which spans half the canvas width. With a
            // 400-wide canvas and max 10, a value of 5 gives a bar 100 wide.
            double barWidth = areaDibujo.ActualWidth / 2.0;
            // Each value gets one row of equal height: a 300-high canvas and 6 values give 50 per
            // row. Before the first layout the canvas sizes are 0, so the real bars appear on the
            // SizeChanged redraw.
            double barHeight = areaDibujo.ActualHeight / _data.Length;
            double max = getMax();

            // Index 0 is not drawn and its row stays empty. getMax uses the same start, so both
            // loops must change together.
            for (int i = 1; i < _data.Length; i++)
            {
                RectangleGeometry rg = new RectangleGeometry();
                Point pr = new Point(1, barHeight * i); //top left corner
                Size sr = new Size(_data[i] * barWidth / max, barHeight);
                rg.Rect = new Rect(pr, sr);



                Path p = new Path();
                p.Fill = Brushes.ForestGreen;
                p.Stroke = System.Windows.Media.Brushes.Black;
                p.StrokeThickness = 1;
                p.Data = rg;
                p.Name = "name_" + i;
                p.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(ellipse1_MouseUp);
                areaDibujo.Children.Add(p);
            }
        }

        private double getMax()
        {
            // With fewer than two values, no element is read and max stays Double.MinValue.
            double max = Double.MinValue;
            for (int i = 1; i < _data.Length; i++)
            {
                if (_data[i] > max)
                {
                    max = _data[i];
                }
            }
            return max;
        }

        /// <summary>
        /// event on resizes one must redraw the rectangles
        /// </summary>
        private void Window_SizeChanged_1(object sender, SizeChangedEventArgs e)
        {
            // Without clearing, each resize would add a second set of bars on top of the old ones.
            this.areaDibujo.Children.Clear();
            this.drawRectangles();
        }

        /// <summary>
        /// The clicked bar is painted blue first and the previous one is reset after. Clicking the
        /// selected bar again turns it back green and clears the selection.
        /// </summary>
        private void ellipse1_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Setting the color of the selected obj
            Path obj = sender as Path;
            obj.Fill = Brushes.Blue;
            if (lastSelectedPath != null)
            {
                lastSelectedPath.Fill = Brushes.ForestGreen;
            }
            if (lastSelectedPath == obj)
            {
                lastSelectedPath = null;
            }
            else
            {
                lastSelectedPath = obj;
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

    }
}
