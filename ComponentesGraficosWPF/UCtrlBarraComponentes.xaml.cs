/*
 * Paints the legend rectangle with one of three gradients chosen by a type number, using colors
 * the caller may set beforehand. setRG and setMinMayGray only store colors, which take effect on
 * the next redibujaRectangulo call, and the size-change handler repeats the last chosen type.
 */
using System.Windows.Controls;
using System.Windows.Media;

namespace ComponentesGraficosWPF
{
    /// <summary>
    /// Lógica de interacción para UCtrlBarraComponentes.xaml
    /// </summary>
    public partial class UCtrlBarraComponentes : UserControl
    {
        private Color minGrayColor = Colors.LightGray;
        private Color maxGrayColor = Colors.DarkGray;
        int barType;
        private Color red = Colors.Red;
        private Color green = Colors.Green;
        private Color yellow = Colors.Yellow;
         
        public UCtrlBarraComponentes()
        {
            InitializeComponent();
            this.redibujaRectangulo(0);
            red.A = 255;
            green.A = 255;
        }

        /// <summary>
        /// Only type 0 reads these two colors, so call redibujaRectangulo afterwards to show them.
        /// </summary>
        public void setRG(Color red_, Color green_)
        {
            this.red = red_;
            this.green = green_;
        }


        public void setMinMayGray( Color minGray, Color maxGray)
        {
            this.minGrayColor=minGray;
            this.maxGrayColor=maxGray;
        }

        /// <summary>
        /// StartPoint (1,1) and EndPoint (0,1) run the gradient right to left, so offset 0 sits at
        /// the right edge and offset 1 at the left; in type 0 the right end is red and the left end
        /// green. Type numbers other than 0, 1 and 2 are stored but leave the current fill in
        /// place.
        /// </summary>
        public void redibujaRectangulo(int type)
        {
            
            this.barType = type;
            if (type == 0)
            {
                LinearGradientBrush rojoAmarilloVerde = new LinearGradientBrush();
                rojoAmarilloVerde.StartPoint = new System.Windows.Point(1, 1);
                rojoAmarilloVerde.EndPoint = new System.Windows.Point(0, 1);
                rojoAmarilloVerde.GradientStops.Add(new GradientStop(this.red, 0));
                rojoAmarilloVerde.GradientStops.Add(new GradientStop(Colors.Yellow, 0.5));
                rojoAmarilloVerde.GradientStops.Add(new GradientStop(this.green, 1));
                this.rectangulo.Fill = rojoAmarilloVerde;
            }
            // Type 1 uses the fixed Colors.Red rather than the red field, so setRG does not change
            // this bar.
            if (type == 1)
            {
                LinearGradientBrush rojoAmarillo = new LinearGradientBrush();
                rojoAmarillo.StartPoint = new System.Windows.Point(1, 1);
                rojoAmarillo.EndPoint = new System.Windows.Point(0, 1);
                rojoAmarillo.GradientStops.Add(new GradientStop(Colors.Red, 0));
                rojoAmarillo.GradientStops.Add(new GradientStop(Colors.Yellow, 1));
                this.rectangulo.Fill = rojoAmarillo;
            }
            if (type == 2)
            {
                LinearGradientBrush positiveNegatives = new LinearGradientBrush();
                positiveNegatives.StartPoint = new System.Windows.Point(1, 1);
                positiveNegatives.EndPoint = new System.Windows.Point(0, 1);                
                positiveNegatives.GradientStops.Add(new GradientStop(this.minGrayColor, 0));
                positiveNegatives.GradientStops.Add(new GradientStop(this.maxGrayColor, 1));
                this.rectangulo.Fill = positiveNegatives;
            }
        }

        /// <summary>
        /// Rebuilds the brush for the stored type whenever the control is resized.
        /// </summary>
        private void UserControl_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            this.redibujaRectangulo(this.barType);
        }
    }
}
