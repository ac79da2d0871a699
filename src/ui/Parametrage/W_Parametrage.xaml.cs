/*
 * A settings window that adds reference records for room statuses, room types and hotel features
 * through a WCF HotelClient, and shows the hotel feature list in a grid. Each add handler trims
 * text box values into a record and replaces the shared client if its channel is closed, closing
 * or faulted. It then treats a returned count above zero as success. After a feature is added, the
 * list is reloaded on a BackgroundWorker while a busy overlay is shown, and UI updates are passed
 * back to the UI thread through the Dispatcher. The client is first created when the window loads,
 * so every handler expects Loaded to have run.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Hotel.WPF.HotelWCFSurIIS;
using System.ServiceModel;
using System.Threading;
using System.Windows.Threading;

namespace Hotel.WPF.ui.Parametrage
{
    /// <summary>
    /// Logique d'interaction pour W_Parametrage.xaml
    /// </summary>
    public partial class W_Parametrage : Window
    {
        /// <summary>
        /// Shared by every handler and by the background loader. When its channel can no longer be
        /// used it is replaced with a new client, not reopened.
        /// </summary>
        HotelClient srvService;
        public W_Parametrage()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Sizes the busy overlay to the full work area and the main grid to the same area less
            // 25 units of height, so the overlay is at least as large as the grid.
            busyTool.Width = System.Windows.SystemParameters.WorkArea.Width;
            busyTool.Height = System.Windows.SystemParameters.WorkArea.Height;
            gridPrincipal.Width = System.Windows.SystemParameters.WorkArea.Width;
            gridPrincipal.Height = System.Windows.SystemParameters.WorkArea.Height - 25;
            //Creation du service HotelClient
            srvService = new HotelClient();
        }

        private void writeToBusyTool(string message)
        {
            // Queued with BeginInvoke so it can be called from the worker thread. It returns at
            // once, and the text changes when the UI thread runs the callback.
            Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate
            {
                busyTool.BusyContent = message;
            }), null);
        }

        private void bt_ajoutStatutChambre_Click(object sender, RoutedEventArgs e)
        {
            try
            {               
                Ref_Statut_Chambres statutChambre = new Ref_Statut_Chambres();
                statutChambre.Nom_Statut_Chambre = tb_nomStatutChamb.Text.Trim();
                statutChambre.Description_Statut_Chambre = tb_descStatutChamb.Text.Trim();
                //DC
                if (srvService.State == CommunicationState.Closed ||
                srvService.State == CommunicationState.Closing || srvService.State == CommunicationState.Faulted)
                {
                    // A WCF client in these states cannot be used again, so it is aborted to drop
                    // the channel and a fresh client takes its place before the call.
                    srvService.Abort();
                    srvService = new HotelClient();
                }
                // Any exception from the service call, communication faults included, goes to the
                // catch below and is shown in a message box. A result of zero or less is reported
                // as a failed save.
                int r = srvService.AddRefStatutChambres(statutChambre);
                if (r > 0)
                {
                    MessageBox.Show("Enregistrement réussi",
                    "Ajout Statut Chambre", MessageBoxButton.OK, MessageBoxImage.Asterisk);                    
                }
                else
                {
                    MessageBox.Show("Erreur d'enresgistrement",
                    "Ajout Statut Chambre", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                //fin DC
                MessageBox.Show(ex.Message, "Ajout Statut Chambre", MessageBoxButton.OK, MessageBoxImage.Error);
            }

        }

        private void bt_ajoutTypeChambre_Click(object sender, RoutedEventArgs e)
        {
            try
            {               
                Ref_Type_Chambres typechambre = new Ref_Type_Chambres();
                typechambre.Nom_Type_Chambre = tb_nomType.Text.Trim();
                // Empty tariff or bed-count boxes leave those fields at their defaults. Convert
                // parses with the current culture, so a decimal separator the culture does not use
                // makes it throw FormatException, which is caught below. A bed count above 32767
                // throws OverflowException.
                if (tb_tarifTypeCh.Text.Trim().Length > 0)
                {
                    typechambre.Tarif_Standard_Chambre = Convert.ToDecimal(tb_tarifTypeCh.Text.Trim());
                }
                typechambre.Description_Type_Chambre = tb_descTypeCh.Text.Trim();
                if (tb_nbLitTypeCh.Text.Trim().Length > 0)
                {
                    typechambre.Nombre_lit = Convert.ToInt16(tb_nbLitTypeCh.Text.Trim());
                }
                // With no selection the smoker flag keeps its default. A selected value of "1"
                // sets it true, and any other value sets it false.
                if (cb_fumeurTypeCh.SelectedValue != null)
                {
                    if (cb_fumeurTypeCh.SelectedValue.ToString() == "1")
                    {
                        typechambre.fumeur = true;
                    }
                    else
                        typechambre.fumeur = false;
                }
                //DC
                if (srvService.State == CommunicationState.Closed ||
               srvService.State == CommunicationState.Closing || srvService.State == CommunicationState.Faulted)
                {
                    srvService.Abort();
                    srvService = new HotelClient();
                }

                int r = srvService.AddRefTypeChambres(typechambre);
                if (r > 0)
                {
                    MessageBox.Show("Enregistrement réussi",
                    "Ajout Type Chambre", MessageBoxButton.OK, MessageBoxImage.Asterisk);                    
                }
                else
                {
                    MessageBox.Show("Erreur d'enresgistrement",
                    "Ajout Type Chambre", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                //fin DC
                MessageBox.Show(ex.Message, "Ajout Type Chambre", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void image1_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Clicking the image is the window's close action.
            this.Close();
        }

        private void bt_addRefCarctHotel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Ref_Caracteristique_Hotels carctHotel = new Ref_Caracteristique_Hotels();
                carctHotel.Code_Caracteristique = tb_codeCaracHotel.Text.Trim();
                carctHotel.Description_Caracterisque = tb_descCaractHotel.Text.Trim();

                //DC
                if (srvService.State == CommunicationState.Closed ||
               srvService.State == CommunicationState.Closing || srvService.State == CommunicationState.Faulted)
                {
                    srvService.Abort();
                    srvService = new HotelClient();
                }

                int r = srvService.AddRefCaracteristiqueHotels(carctHotel);
                if (r > 0)
                {
                    MessageBox.Show("Enregistrement réussi",
                    "Ajout Caractéristique Hotel", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    // The grid is reloaded only after a successful add, so the new feature
                    // appears. The reload runs in the background, and this handler returns before
                    // it finishes.
                    loadListeRefCaractHotel();                   
                }
                else
                {
                    MessageBox.Show("Erreur d'enresgistrement",
                    "Ajout Caractéristique Hotel", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                //fin DC
                MessageBox.Show(ex.Message, "Ajout Caractéristique Hotel", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
         private void loadListeRefCaractHotel()
        {
             try
             {               
                 // Raises the busy overlay through the Dispatcher, so it appears once the UI
                 // thread is free rather than during this call.
                 this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (ThreadStart)delegate()
                {
                    busyTool.IsBusy = true;
                });

                 //Creating our BackGround Task. And specify what occurs when it finishes.
                 BackgroundWorker worker = new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
                 // Runs on a thread-pool thread. An exception thrown here is not caught by the
                 // surrounding try. It surfaces instead as args.Error in RunWorkerCompleted.
                 worker.DoWork += delegate(object s, DoWorkEventArgs args)
                 {
                     this.writeToBusyTool("Chargement des caractéristiques d'hotel...");
                     //DC
                     if (srvService.State == CommunicationState.Closed ||
                     srvService.State == CommunicationState.Closing || srvService.State == CommunicationState.Faulted)
                     {
                         this.writeToBusyTool("Connection au serveur...");
                         srvService.Abort();
                         // This reassigns the same field the button handlers use, so later adds
                         // also go through the new client.
                         srvService = new HotelClient();
                     }
                     // The list request is made here on the worker thread; only the binding is
                     // dispatched to the UI thread.
                     var caracteristiques = srvService.getListRefCaracteristiqueHotels();
                     // The returned list becomes the grid's DataContext. If the service call
                     // throws, this step is skipped and the grid keeps its previous data.
                     this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate
                     {
                         dg_refCaractHotel.DataContext = caracteristiques;
                     }), null);
                     //Fin DC
                 };
                 //This event is fired when we call ReportProgress on our background worker.
                 worker.ProgressChanged += delegate(object s, ProgressChangedEventArgs args)
                 {
                     writeToBusyTool("");
                 };
                 //This event is fired after the background worker completes its work.
                 worker.RunWorkerCompleted += delegate(object s, RunWorkerCompletedEventArgs args)
                 {
                     this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate
                     {
                         // Clears the overlay whether the load succeeded or failed, then shows any
                         // error raised in DoWork.
                         busyTool.IsBusy = false;
                         if (args.Error != null) MessageBox.Show(args.Error.Message, "Caractéristique Hotel", MessageBoxButton.OK, MessageBoxImage.Error);
                     }), null);
                 };
                 //Once we call this, everything we put into worker DoWork 
                 //and ReportProgress event handler, will execute.
                 worker.RunWorkerAsync();
             }
            catch (Exception ex)
            {
                // Catches only failures while the worker is set up or started. Errors during the
                // load itself are reported by the completion handler.
                MessageBox.Show(ex.Message, "Caractéristique Hotel", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
