/*
 * Dialog window that lets the user pick one of the named WPF colours from a combo box and previews
 * the choice as the fill of a rectangle. The button closes it with a true dialog result. The combo
 * box items and the fill are both set up in the constructor, and the selection handler keeps the
 * fill in step afterwards.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ComponentesGraficosWPF
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        /// <summary>
        /// InitializeComponent must run first, because comboBox1 and rectangle1 are created by the
        /// XAML markup it loads and are null before that.
        /// </summary>
        public Window1()
        {
            InitializeComponent();
            // Each item is a boxed Color value, added in alphabetical order of the Colors property
            // names. Both places that read the selection cast SelectedItem straight back to Color,
            // so only Color values may be added here.
            comboBox1.Items.Add(Colors.AliceBlue);
            comboBox1.Items.Add(Colors.AntiqueWhite);
            comboBox1.Items.Add(Colors.Aqua);
            comboBox1.Items.Add(Colors.Aquamarine);
            comboBox1.Items.Add(Colors.Azure);
            comboBox1.Items.Add(Colors.Beige);
            comboBox1.Items.Add(Colors.Bisque);
            // Black sits at index 7 in this order. Every index depends on this insertion order, so
            // inserting or reordering items shifts the index of each colour after that point.
            comboBox1.Items.Add(Colors.Black);
            comboBox1.Items.Add(Colors.BlanchedAlmond);
            comboBox1.Items.Add(Colors.Blue);
            comboBox1.Items.Add(Colors.BlueViolet);
            comboBox1.Items.Add(Colors.Brown);
            comboBox1.Items.Add(Colors.BurlyWood);
            comboBox1.Items.Add(Colors.CadetBlue);
            comboBox1.Items.Add(Colors.Chartreuse);
            comboBox1.Items.Add(Colors.Chocolate);
            comboBox1.Items.Add(Colors.Coral);
            comboBox1.Items.Add(Colors.CornflowerBlue);
            comboBox1.Items.Add(Colors.Cornsilk);
            comboBox1.Items.Add(Colors.Crimson);
            comboBox1.Items.Add(Colors.Cyan);
            comboBox1.Items.Add(Colors.DarkBlue);
            comboBox1.Items.Add(Colors.DarkCyan);
            comboBox1.Items.Add(Colors.DarkGoldenrod);
            comboBox1.Items.Add(Colors.DarkGray);
            comboBox1.Items.Add(Colors.DarkGreen);
            comboBox1.Items.Add(Colors.DarkKhaki);
            comboBox1.Items.Add(Colors.DarkMagenta);
            comboBox1.Items.Add(Colors.DarkOliveGreen);
            comboBox1.Items.Add(Colors.DarkOrange);
            comboBox1.Items.Add(Colors.DarkOrchid);
            comboBox1.Items.Add(Colors.DarkRed);
            comboBox1.Items.Add(Colors.DarkSalmon);
            comboBox1.Items.Add(Colors.DarkSeaGreen);
            comboBox1.Items.Add(Colors.DarkSlateBlue);
            comboBox1.Items.Add(Colors.DarkSlateGray);
            comboBox1.Items.Add(Colors.DarkTurquoise);
            comboBox1.Items.Add(Colors.DarkViolet);
            comboBox1.Items.Add(Colors.DeepPink);
            comboBox1.Items.Add(Colors.DeepSkyBlue);
            comboBox1.Items.Add(Colors.DimGray);
            comboBox1.Items.Add(Colors.DodgerBlue);
            comboBox1.Items.Add(Colors.Firebrick);
            comboBox1.Items.Add(Colors.FloralWhite);
            comboBox1.Items.Add(Colors.ForestGreen);
            comboBox1.Items.Add(Colors.Fuchsia);
            comboBox1.Items.Add(Colors.Gainsboro);
            comboBox1.Items.Add(Colors.GhostWhite);
            comboBox1.Items.Add(Colors.Gold);
            comboBox1.Items.Add(Colors.Goldenrod);
            comboBox1.Items.Add(Colors.Gray);
            comboBox1.Items.Add(Colors.Green);
            comboBox1.Items.Add(Colors.GreenYellow);
            comboBox1.Items.Add(Colors.Honeydew);
            comboBox1.Items.Add(Colors.HotPink);
            comboBox1.Items.Add(Colors.IndianRed);
            comboBox1.Items.Add(Colors.Indigo);
            comboBox1.Items.Add(Colors.Ivory);
            comboBox1.Items.Add(Colors.Khaki);
            comboBox1.Items.Add(Colors.Lavender);
            comboBox1.Items.Add(Colors.LavenderBlush);
            comboBox1.Items.Add(Colors.LawnGreen);
            comboBox1.Items.Add(Colors.LemonChiffon);
            comboBox1.Items.Add(Colors.LightBlue);
            comboBox1.Items.Add(Colors.LightCoral);
            comboBox1.Items.Add(Colors.LightCyan);
            comboBox1.Items.Add(Colors.LightGoldenrodYellow);
            comboBox1.Items.Add(Colors.LightGray);
            comboBox1.Items.Add(Colors.LightGreen);
            comboBox1.Items.Add(Colors.LightPink);
            comboBox1.Items.Add(Colors.LightSalmon);
            comboBox1.Items.Add(Colors.LightSeaGreen);
            comboBox1.Items.Add(Colors.LightSkyBlue);
            comboBox1.Items.Add(Colors.LightSlateGray);
            comboBox1.Items.Add(Colors.LightSteelBlue);
            comboBox1.Items.Add(Colors.LightYellow);
            comboBox1.Items.Add(Colors.Lime);
            comboBox1.Items.Add(Colors.LimeGreen);
            comboBox1.Items.Add(Colors.Linen);
            comboBox1.Items.Add(Colors.Magenta);
            comboBox1.Items.Add(Colors.Maroon);
            comboBox1.Items.Add(Colors.MediumAquamarine);
            comboBox1.Items.Add(Colors.MediumBlue);
            comboBox1.Items.Add(Colors.MediumOrchid);
            comboBox1.Items.Add(Colors.MediumPurple);
            comboBox1.Items.Add(Colors.MediumSeaGreen);
            comboBox1.Items.Add(Colors.MediumSlateBlue);
            comboBox1.Items.Add(Colors.MediumSpringGreen);
            comboBox1.Items.Add(Colors.MediumTurquoise);
            comboBox1.Items.Add(Colors.MediumVioletRed);
            comboBox1.Items.Add(Colors.MidnightBlue);
            comboBox1.Items.Add(Colors.MintCream);
            comboBox1.Items.Add(Colors.MistyRose);
            comboBox1.Items.Add(Colors.Moccasin);
            comboBox1.Items.Add(Colors.NavajoWhite);
            comboBox1.Items.Add(Colors.Navy);
            comboBox1.Items.Add(Colors.OldLace);
            comboBox1.Items.Add(Colors.Olive);
            comboBox1.Items.Add(Colors.OliveDrab);
            comboBox1.Items.Add(Colors.Orange);
            comboBox1.Items.Add(Colors.OrangeRed);
            comboBox1.Items.Add(Colors.Orchid);
            comboBox1.Items.Add(Colors.PaleGoldenrod);
            comboBox1.Items.Add(Colors.PaleGreen);
            comboBox1.Items.Add(Colors.PaleTurquoise);
            comboBox1.Items.Add(Colors.PaleVioletRed);
            comboBox1.Items.Add(Colors.PapayaWhip);
            comboBox1.Items.Add(Colors.PeachPuff);
            comboBox1.Items.Add(Colors.Peru);
            comboBox1.Items.Add(Colors.Pink);
            comboBox1.Items.Add(Colors.Plum);
            comboBox1.Items.Add(Colors.PowderBlue);
            comboBox1.Items.Add(Colors.Purple);
            comboBox1.Items.Add(Colors.Red);
            comboBox1.Items.Add(Colors.RosyBrown);
            comboBox1.Items.Add(Colors.RoyalBlue);
            comboBox1.Items.Add(Colors.SaddleBrown);
            comboBox1.Items.Add(Colors.Salmon);
            comboBox1.Items.Add(Colors.SandyBrown);
            comboBox1.Items.Add(Colors.SeaGreen);
            comboBox1.Items.Add(Colors.SeaShell);
            comboBox1.Items.Add(Colors.Sienna);
            comboBox1.Items.Add(Colors.Silver);
            comboBox1.Items.Add(Colors.SkyBlue);
            comboBox1.Items.Add(Colors.SlateBlue);
            comboBox1.Items.Add(Colors.SlateGray);
            comboBox1.Items.Add(Colors.Snow);
            comboBox1.Items.Add(Colors.SpringGreen);
            comboBox1.Items.Add(Colors.SteelBlue);
            comboBox1.Items.Add(Colors.Tan);
            comboBox1.Items.Add(Colors.Teal);
            comboBox1.Items.Add(Colors.Thistle);
            comboBox1.Items.Add(Colors.Tomato);
            // Transparent has zero alpha, so choosing it lets whatever lies behind the preview
            // rectangle show through.
            comboBox1.Items.Add(Colors.Transparent);
            comboBox1.Items.Add(Colors.Turquoise);
            comboBox1.Items.Add(Colors.Violet);
            comboBox1.Items.Add(Colors.Wheat);
            comboBox1.Items.Add(Colors.White);
            comboBox1.Items.Add(Colors.WhiteSmoke);
            comboBox1.Items.Add(Colors.Yellow);
            // This is the last of 141 items, so valid indexes run from 0 to 140.
            comboBox1.Items.Add(Colors.YellowGreen);
            
            // Index 0 is AliceBlue, the first item added, which becomes the default selection.
            comboBox1.SelectedIndex = 0;

            // The fill is set directly here so the preview matches the default selection when the
            // window first appears, whether or not setting SelectedIndex raised the selection
            // event.
            SolidColorBrush backgroundColor = new SolidColorBrush((Color)comboBox1.SelectedItem);
            rectangle1.Fill = backgroundColor;
        }

        /// <summary>
        /// A new SolidColorBrush is built from the selected colour on every change. The unboxing
        /// cast needs a selected item, because a null selection cannot be cast to the Color value
        /// type.
        /// </summary>
        private void comboBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
                SolidColorBrush backgroundColor = new SolidColorBrush((Color)comboBox1.SelectedItem);
                rectangle1.Fill = backgroundColor;
        }

        /// <summary>
        /// Setting DialogResult on a window opened with ShowDialog ends the dialog and makes
        /// ShowDialog return true. On a window opened with Show it throws InvalidOperationException
        /// instead.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
        }
    }
}
