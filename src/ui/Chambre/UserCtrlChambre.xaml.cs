/*
 * Shows one room as a button-like control and opens that room's page when clicked. The constructor
 * that takes a room chains to the parameterless one, so InitializeComponent has created contenuBT
 * before it is filled. It writes the room's number, status ID and floor into contenuBT, with blank
 * lines between them. It keeps the room in _ch so that button1_Click can build a P_Chambre page
 * from it and navigate W_Hotel's static framePage to that page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;


namespace Hotel.WPF.ui.Chambre
{
    /// <summary>
    /// Logique d'interaction pour UserCtrlChambre.xaml
    /// </summary>
    public partial class UserCtrlChambre : UserControl
    {
        /// <summary>
        /// Set only by the room constructor. When the control is built through the parameterless
        /// constructor, it stays null and button1_Click passes that null to P_Chambre.
        /// </summary>
        Hotel.WPF.HotelWCFSurIIS.Chambre_Hotels _ch = null;
        public UserCtrlChambre( Hotel.WPF.HotelWCFSurIIS.Chambre_Hotels ch)
            :this()
        {
            try
            {
                _ch = ch;
                contenuBT.Width = this.Width;
                contenuBT.Height = this.Height;
                contenuBT.Margin = new Thickness(0);
                // Statut_ID is shown as its raw number, not as a status name.
                contenuBT.Inlines.Add("Chambre : " + _ch.Numero_Chambre);               
                contenuBT.Inlines.Add(new LineBreak());
                contenuBT.Inlines.Add(new LineBreak());
                contenuBT.Inlines.Add("Statut : " + _ch.Statut_ID);
                contenuBT.Inlines.Add(new LineBreak());
                contenuBT.Inlines.Add(new LineBreak());
                contenuBT.Inlines.Add("Etage : " + _ch.Nombre_Etage_Chambre);

            }
            catch (Exception ex)
            {
                // A null ch throws on the first _ch access. The error shows in a message box, and
                // the control keeps whatever text was added before the failure.
                MessageBox.Show(ex.Message);
            }
        }
        public UserCtrlChambre()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The new page replaces whatever W_Hotel.pageEncours held. Its margin is zeroed
                // before Navigate shows it in framePage.
                W_Hotel.pageEncours = new P_Chambre(_ch);
                W_Hotel.pageEncours.Margin = new Thickness(0);
                W_Hotel.framePage.Navigate(W_Hotel.pageEncours);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }
    }
}
