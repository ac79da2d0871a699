using System.Windows;
using System.Windows.Controls;

namespace Hotel.WPF
{
    /// <summary>
    /// Logique d'interaction pour P_Test.xaml
    /// </summary>
    public partial class P_Test : Page
    {
        /// <summary>
        /// Holds only the controls declared in its XAML, with no handlers.
        /// </summary>
        public P_Test()
        {
            InitializeComponent();
        }
    }
}
