/*
 * Fills wrapPanel1 with as many room tiles as the number typed in tb_nbCtrl. Each click clears the
 * panel, parses the count and builds one UserCtrlChambre per index. Each tile's button shows a
 * three-line label numbered from 1. Any parse failure is reported in a message box.
 */
using System;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Hotel.WPF
{
    /// <summary>
    /// Logique d'interaction pour Accueil.xaml
    /// </summary>
    public partial class Accueil : System.Windows.Window
    {
        public Accueil()
        {
            InitializeComponent();
        }

        private void bt_addControl_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // The panel is cleared before parsing, so non-numeric input leaves it empty. A
                // count of zero or less also leaves it empty.
                wrapPanel1.Children.Clear();
                int i = Convert.ToInt32(tb_nbCtrl.Text);

                for (int j = 0; j < i; j++)
                {
                    Hotel.WPF.ui.Chambre.UserCtrlChambre cControl = new ui.Chambre.UserCtrlChambre();
                    TextBlock tBlock = new TextBlock();
                    tBlock.Width = cControl.Width;
                    tBlock.Height = cControl.Height;
                    tBlock.Margin = new System.Windows.Thickness(0);
                    // Tiles are numbered from 1: j = 0 gives "Chambre 1".
                    tBlock.Inlines.Add("Chambre " + (j + 1));
                    tBlock.Inlines.Add(new LineBreak());
                    tBlock.Inlines.Add("Libre");
                    tBlock.Inlines.Add(new LineBreak());
                    tBlock.Inlines.Add("Etage");
                    cControl.button1.Content = tBlock;
                    cControl.Margin = new System.Windows.Thickness(2);
                    wrapPanel1.Children.Add(cControl);
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }
    }
}
