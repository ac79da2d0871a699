/*
 * Main ribbon window that shows one page at a time inside the frame frame1. Each menu handler
 * builds a fresh page, stores it in the static pageEncours and navigates frame1 to it, so
 * pageEncours always holds the page most recently requested. The static framePage exposes the same
 * frame to code outside this window. After every navigation the frame's back entry is removed, so
 * the frame keeps no back history and each visit to a menu builds a new page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace Hotel.WPF
{
    /// <summary>
    /// Logique d'interaction pour W_Hotel.xaml
    /// </summary>
    public partial class W_Hotel : System.Windows.Controls.Ribbon.RibbonWindow
    {
        /// <summary>
        /// Shared across the application; each handler replaces it before navigating, so it refers
        /// to the page last requested from the menu.
        /// </summary>
        public static Page pageEncours;
        public static Frame framePage;
        /// <summary>
        /// Sizes the frame and the scroll viewer to the screen work area, which excludes the
        /// taskbar. The scroll viewer loses the ribbon's height; for example, a work area 1040 high
        /// with a ribbon 140 high gives 900.
        /// </summary>
        public W_Hotel()
        {
            InitializeComponent();
            frame1.Width = SystemParameters.WorkArea.Width;
            frame1.Height = SystemParameters.WorkArea.Height - 25;
            // Published only after InitializeComponent has created frame1, so framePage stays null
            // until the first window is constructed.
            framePage = frame1;
            svPrincipal.Width = SystemParameters.WorkArea.Width;
            svPrincipal.Height = SystemParameters.WorkArea.Height - ribbonH.Height;
        }

        /// <summary>
        /// Opens the same hotel-chain page as mnChaine_Click, but without its try/catch.
        /// </summary>
        private void mi_param_Click(object sender, RoutedEventArgs e)
        {
            pageEncours = new ui.ChaineHotel.P_ChaineHotel();
            frame1.Navigate(pageEncours);
        }

        private void mnQuitter_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }

        private void mnSecurite_Click(object sender, RoutedEventArgs e)
        {

        }

        private void mnSearch_Click(object sender, RoutedEventArgs e)
        {

        }

        private void mnPlanning_Click(object sender, RoutedEventArgs e)
        {

        }

        private void mnCarnet_Click(object sender, RoutedEventArgs e)
        {

        }

        private void mnImprimer_Click(object sender, RoutedEventArgs e)
        {
            // The generic page is reused for several menu entries and differs only by the title
            // label set here.
            pageEncours = new ui.P_Default();
            ((ui.P_Default)pageEncours).lb_titre.Content = "Imprimer";
            frame1.Navigate(pageEncours);
        }

        private void mnChaine_Click(object sender, RoutedEventArgs e)
        {
            // A page constructor that throws is reported in a message box. pageEncours then keeps
            // its earlier value, because the assignment never happens.
            try
            {
                pageEncours = new ui.ChaineHotel.P_ChaineHotel();
                frame1.Navigate(pageEncours);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mnHotel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                pageEncours = new ui.Hotelss.P_Hotel();
                frame1.Navigate(pageEncours);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mnChambre_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                pageEncours = new ui.Chambre.P_Chambre();
                frame1.Navigate(pageEncours);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mnClientEnreg_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                pageEncours = new ui.Client.P_Client();
                frame1.Navigate(pageEncours);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mnGuest_Click(object sender, RoutedEventArgs e)
        {
            pageEncours = new ui.P_Default();
            ((ui.P_Default)pageEncours).lb_titre.Content = "Guest";
            frame1.Navigate(pageEncours);
        }

        private void mnReservation_Click(object sender, RoutedEventArgs e)
        {
            pageEncours = new ui.P_Default();
            ((ui.P_Default)pageEncours).lb_titre.Content = "Reservation";
            frame1.Navigate(pageEncours);
        }

        private void mnCaractHotel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                pageEncours = new ui.CaracteristikHotel.P_RefCaracteristiqueHotel();
                frame1.Navigate(pageEncours);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs after each completed navigation. RemoveBackEntry drops the page just left, so the
        /// back stack stays empty and users cannot go back to earlier pages.
        /// </summary>
        private void frame1_Navigated(object sender, NavigationEventArgs e)
        {
             frame1.NavigationService.RemoveBackEntry();
        }

        private void mnAccueil_Click(object sender, RoutedEventArgs e)
        {
            setPageAccueil();
        }
        /// <summary>
        /// Shows the home screen as the generic page with an empty title.
        /// </summary>
        private void setPageAccueil()
        {
            try
            {
                pageEncours = new ui.P_Default();
                ((ui.P_Default)pageEncours).lb_titre.Content = "";
                frame1.Navigate(pageEncours);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mnTypeChambre_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                pageEncours = new ui.TypeChambre.P_TypeChambre();
                frame1.Navigate(pageEncours);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mnStatutChambre_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                pageEncours = new ui.StatutChambre.P_StatutChambre();
                frame1.Navigate(pageEncours);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mnEquipementChambre_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                pageEncours = new ui.EquipementChambre.P_EquipementChambre();
                frame1.Navigate(pageEncours);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mnTarifSaison_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Like the other catalogue pages, the seasonal-rate page is built anew on each
                // click, so it starts from its constructor's state every time.
                pageEncours = new ui.TarifSaison.P_TarifSaison() ;
                frame1.Navigate(pageEncours);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mnTypeItemFacture_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                pageEncours = new ui.Facturation.P_TypeItemFacture();
                frame1.Navigate(pageEncours);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens a new invoice page. Because a new page object is created on each click, nothing
        /// typed on an earlier invoice page is carried over.
        /// </summary>
        private void mnNouvelleFact_Click(object sender, RoutedEventArgs e)
        {
             try
            {
                pageEncours = new ui.Facturation.P_Facture();
                frame1.Navigate(pageEncours);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
