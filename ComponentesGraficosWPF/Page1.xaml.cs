using System.Windows;
using System.Windows.Controls;

namespace ComponentesGraficosWPF
{
    /// <summary>
    /// Interaction logic for Page1.xaml
    /// </summary>
    public partial class Page1 : Page
    {
        /// <summary>
        /// The page has no content, so the constructor only loads the XAML.
        /// </summary>
        public Page1()
        {
            InitializeComponent();
        }
    }
}
