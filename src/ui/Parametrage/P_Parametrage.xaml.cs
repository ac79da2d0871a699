/*
 * Defines the settings page, which MainWindow sizes to 900 by 570 and shows in its frame; button1
 * answers a click with an "ok" message box.
 */
using Hotel.WPF.HotelWCFSurIIS;
using System.Windows;
using System.Windows.Controls;

namespace Hotel.WPF.ui.Parametrage
{
    /// <summary>
    /// Interaction logic for P_Parametrage.xaml
    /// </summary>
    public partial class P_Parametrage : Page
    {
        public P_Parametrage()
        {
            // Builds the controls declared in the page's XAML, so it must run before any of them
            // is used.
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("ok");
             
        }

        private void bt_ajoutTypeChambre_Click(object sender, RoutedEventArgs e)
        {
           
        }

        private void bt_ajoutStatutChambre_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void bt_addRefCarctHotel_Click(object sender, RoutedEventArgs e)
        {
           
        }
    }
}
