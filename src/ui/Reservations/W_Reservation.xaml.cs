using Hotel.WPF.HotelWCFSurIIS;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Hotel.WPF.ui.Reservations
{
    /// <summary>
    /// Interaction logic for W_Reservation.xaml
    /// </summary>
    public partial class W_Reservation : Window
    {
        /// <summary>
        /// Chains to the parameterless constructor so the XAML controls are built before any other
        /// setup.
        /// </summary>
        public W_Reservation(Clients client)
            : this()
        { }
        

        public W_Reservation()
        {
            InitializeComponent();
        }

        //bouton croix, zone client, en haut à droite
        private void image1_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Closes only this window; the image acts as its close button.
            this.Close();
        }
    }
}
