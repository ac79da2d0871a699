/*
 * Shows seasonal rates in a data grid and adds new ones through the HotelClient service proxy.
 * Page_Loaded and loadListeTarifSaison both fetch the list on a BackgroundWorker, post the grid
 * binding back to the dispatcher, and raise and clear the busyTool indicator around the call.
 * bt_add_Click builds a Tarif_Saisons from the description box and two date pickers, sends it
 * synchronously, and on success starts a reload. All three share one srvService field: Page_Loaded
 * creates it, and the other two swap it for a new client when its channel is no longer usable.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Hotel.WPF.HotelWCFSurIIS;
using System.Windows.Threading;
using System.ComponentModel;
using System.Threading;
namespace Hotel.WPF.ui.TarifSaison
{
    /// <summary>
    /// Logique d'interaction pour P_TarifSaison.xaml
    /// </summary>
    public partial class P_TarifSaison : Page
    {
        /// <summary>
        /// Shared by the add handler and both loaders and reassigned from worker threads; it is
        /// first assigned inside the Page_Loaded worker, so it stays null until that work has
        /// started.
        /// </summary>
        HotelClient srvService;
        public P_TarifSaison()
        {
            InitializeComponent();
           
        }

        private void gererListeTarifSaison(object sender, RoutedEventArgs e)
        {

        }

        private void bt_add_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                 Tarif_Saisons novTarif = new Tarif_Saisons();
                 novTarif.Description_Tarif_Saison = tb_description.Text.Trim();
                 // SelectedDate is nullable; if no date was picked, .Value throws
                 // InvalidOperationException, the catch below shows it, and nothing is sent.
                 novTarif.Date_Debut_Saison = dateDebut.SelectedDate.Value;
                 novTarif.Date_Fin_Saison = dateFin.SelectedDate.Value;
                 // A Closed, Closing or Faulted client is replaced; any other state is used as it is.
                 if (srvService.State == System.ServiceModel.CommunicationState.Closed || srvService.State == System.ServiceModel.CommunicationState.Closing || srvService.State == System.ServiceModel.CommunicationState.Faulted)
                 {
                     srvService.Abort();
                     srvService = new HotelClient();
                 }
                 int res = srvService.AddTarifSaisons(novTarif);
                 // Any positive return from AddTarifSaisons counts as success; zero or a negative
                 // value shows the error box and skips the reload.
                 if (res > 0)
                 {
                     MessageBox.Show("Enregistrement réussi", "Ajout Tarif Saison", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                     // The reload runs on a worker, so this handler returns before the grid is
                     // refreshed.
                     loadListeTarifSaison();   
                 }
                 else
                 {
                     MessageBox.Show("Erreur d'enresgistrement", "Ajout Tarif Saison", MessageBoxButton.OK, MessageBoxImage.Hand);
                 }

            }
            catch (Exception ex)
            {
                // Catches failures from the date pickers, the client replacement and the service
                // call itself, all raised on the UI thread because this handler calls the service
                // directly.
                MessageBox.Show(ex.Message, "Ajout Tarif Saison", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }
        
        /// <summary>
        /// Posts the text to busyTool through the dispatcher without waiting, so it can be called
        /// from the BackgroundWorker thread, where touching the control directly would throw.
        /// </summary>
        private void writeToBusyTool(string message)
        {
            this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (SendOrPostCallback)delegate(object state)
            {
                this.busyTool.BusyContent = message;
            }, null);
        }



        private void loadListeTarifSaison()
        {
            try
            {
                // Queued at Render priority instead of being set directly, so the indicator
                // appears on a later dispatcher pass rather than within this call.
                this.Dispatcher.BeginInvoke(DispatcherPriority.Render, (SendOrPostCallback)delegate(object state)
                {
                    this.busyTool.IsBusy = true;
                }, null);
                BackgroundWorker worker = new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
                worker.DoWork += delegate(object s, DoWorkEventArgs args)
                {
                    writeToBusyTool("Chargement des tarifs de saision en cours...");
                    // Done on the worker thread before the fetch, so a dropped channel from an
                    // earlier call does not fail the reload.
                    if (srvService.State == System.ServiceModel.CommunicationState.Closed || srvService.State == System.ServiceModel.CommunicationState.Closing || srvService.State == System.ServiceModel.CommunicationState.Faulted)
                    {
                        writeToBusyTool("Connection au serveur...");
                        srvService.Abort();
                        srvService = new HotelClient();
                    }
                    // getListTarifSaison is called here on the worker; only the binding is queued
                    // to the UI thread.
                    var tarifs = srvService.getListTarifSaison();
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (SendOrPostCallback)delegate(object state)
                    {
                        dg_tarifSaison.DataContext = tarifs;
                    }, null);

                };

                worker.ProgressChanged += delegate(object s, ProgressChangedEventArgs args)
                {
                    writeToBusyTool("");
                };

                worker.RunWorkerCompleted += delegate(object s, RunWorkerCompletedEventArgs args)
                {
                    // Queued at Normal after the grid load posted from DoWork, so the indicator
                    // clears only after the list is set; a failed load is shown.
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (SendOrPostCallback)delegate(object state)
                    {
                        this.busyTool.IsBusy = false;
                        if (args.Error != null) MessageBox.Show(args.Error.Message, "Tarif Saison", MessageBoxButton.OK, MessageBoxImage.Hand);
                    }, null);

                };

                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // Only exceptions raised while setting up or starting the worker land here;
                // anything thrown inside DoWork reaches RunWorkerCompleted as args.Error instead.
                MessageBox.Show(ex.Message, "Tarif Saison", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Sizes the busy indicator to the desktop work area, the screen minus the taskbar.
            this.busyTool.Width = SystemParameters.WorkArea.Width;
            this.busyTool.Height = SystemParameters.WorkArea.Height;
            try
            {
                this.Dispatcher.BeginInvoke(DispatcherPriority.Render, (SendOrPostCallback)delegate(object state)
                {
                    this.busyTool.IsBusy = true;
                }, null);
                BackgroundWorker worker = new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
                worker.DoWork += delegate(object s, DoWorkEventArgs args)
                {
                    // The shared client is first created here, on the worker thread; the fetch
                    // below skips the state check because this instance is new.
                    srvService = new HotelClient();
                    writeToBusyTool("Chargement des tarifs de saision en cours...");

                    var tarifs = srvService.getListTarifSaison();
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (SendOrPostCallback)delegate(object state)
                    {
                        dg_tarifSaison.DataContext = tarifs;
                    }, null);

                };

                worker.ProgressChanged += delegate(object s, ProgressChangedEventArgs args)
                {
                    writeToBusyTool("");
                };

                worker.RunWorkerCompleted += delegate(object s, RunWorkerCompletedEventArgs args)
                {
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, (SendOrPostCallback)delegate(object state)
                    {
                        this.busyTool.IsBusy = false;
                        // A failed first load, including a failure to construct the client, is
                        // reported here.
                        if (args.Error != null) MessageBox.Show(args.Error.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
                    }, null);

                };

                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }




        
    }
}
