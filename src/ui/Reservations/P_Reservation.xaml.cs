/*
 * Code-behind for a WPF reservation page whose constructors only run InitializeComponent to build
 * the controls defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Hotel.WPF.HotelWCFSurIIS;
namespace Hotel.WPF.ui.Reservations
{
    /// <summary>
    /// Logique d'interaction pour P_Reservation.xaml
    /// </summary>
    public partial class P_Reservation : Page
    {
        /// <summary>
        /// Chains to the parameterless constructor, so the controls are built before this body
        /// runs.
        /// </summary>
        public P_Reservation(Clients client):this()
        {
        }

        public P_Reservation()
        {
            InitializeComponent();
        }

        private void image1_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }
    }
}
