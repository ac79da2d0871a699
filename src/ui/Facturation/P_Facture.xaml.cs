/*
 * Code-behind for the invoice page. The constructor loads its XAML, which attaches Page_Loaded to
 * the Loaded event; any exception there is shown as a message box.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Hotel.WPF.ui.Facturation
{
    public partial class P_Facture : Page
    {
        public P_Facture()
        {
            InitializeComponent();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
