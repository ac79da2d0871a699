/*
 * Shows the room statuses from the hotel service in a data grid and adds a status built from a
 * name box and a description box. The worker started by Page_Loaded creates the HotelClient kept
 * in srvService. bt_add_Click and loadListeStatutChambre reuse that client and replace it when it
 * is closed, closing or faulted. Every fetch runs on a BackgroundWorker, and the overlay's busy
 * state, its text and the dg_statutChambre binding are changed through Dispatcher posts because
 * those controls belong to the UI thread.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Threading;
using System.Windows.Threading;

#region Ajouter cette ligne
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Net.Mail;
using Hotel.WPF.HotelWCFSurIIS;
using Microsoft.Windows.Controls;
using Hotel.WPF.outils;
#endregion

namespace Hotel.WPF.ui.StatutChambre
{
    /// <summary>
    /// Logique d'interaction pour P_StatutChambre.xaml
    /// </summary>
    public partial class P_StatutChambre : Page

    {
        /// <summary>
        /// Null until Page_Loaded's worker creates the client, so adding a status or reloading the
        /// list expects that load to have run first.
        /// </summary>
        HotelClient srvService = null;

        public P_StatutChambre()
        {
            InitializeComponent();
        }

        private void gererListeStatutChambre(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Sends the new status synchronously from the UI thread, so the window waits on the
        /// service call. A message box then reports success, a non-positive id, or the text of any
        /// exception caught.
        /// </summary>
        private void bt_add_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both fields are trimmed, so " Libre " becomes "Libre", and blank boxes are sent
                // as empty strings.
                Ref_Statut_Chambres statutCh = new Ref_Statut_Chambres();
                statutCh.Nom_Statut_Chambre = this.tb_nom.Text.Trim();            //Le nom du Statut
                statutCh.Description_Statut_Chambre = this.tb_description.Text.Trim();   //Description

                // A Closed, Closing or Faulted client is replaced by a new one; in any other state
                // the call goes out as it is.
                if ((this.srvService.State == CommunicationState.Closed) || (this.srvService.State == CommunicationState.Closing) || (this.srvService.State == CommunicationState.Faulted))
                {
                    // Abort is the call that does not throw on a faulted channel, and the old
                    // client is then dropped in favour of a fresh one.
                    this.srvService.Abort();
                    this.srvService = new HotelClient();
                }

                int id = this.srvService.AddRefStatutChambres(statutCh);

                // An id above zero means the status was saved, and the grid is refetched once the
                // success box is closed. Zero or less shows the error box and reloads nothing.
                if (id > 0)
                {
                    System.Windows.MessageBox.Show("Enregistrement réussi", "Ajout Statut Chambre", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    this.loadListeStatutChambre();
                }
                else
                {
                    System.Windows.MessageBox.Show("Erreur d'enresgistrement", "Ajout Statut Chambre", MessageBoxButton.OK, MessageBoxImage.Stop);
                }
            }
            catch (Exception er)
            {
                System.Windows.MessageBox.Show(er.Message, "Ajout Statut Chambre", MessageBoxButton.OK, MessageBoxImage.Stop);
            }

        }

        /// <summary>
        /// Starts an asynchronous refresh and returns at once. Exceptions from DoWork come back as
        /// args.Error in the completion handler rather than in this catch.
        /// </summary>
        private void loadListeStatutChambre()
        {
            try
            {

                this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate(object arg)
                {
                    this.busyTool.IsBusy = true;

                }), null);

                // A new worker per refresh, because calling RunWorkerAsync again on one that is
                // still running throws.
                BackgroundWorker bw = new BackgroundWorker {WorkerReportsProgress = true, WorkerSupportsCancellation = true};
                bw.DoWork += delegate
                {
                    this.writeToBusyTool("Chargement des statuts de chambre en cours...");

                    // This check runs on the worker thread, and a client created here also becomes
                    // the one used by later adds.
                    if ((this.srvService.State == CommunicationState.Closed) || (this.srvService.State == CommunicationState.Closing) || (this.srvService.State == CommunicationState.Faulted))
                    {
                        this.writeToBusyTool("Connection au serveur...");
                        this.srvService.Abort();
                        this.srvService = new HotelClient();
                    }

                    // The list is fetched here on the worker; only the binding is queued to the UI
                    // thread.
                    Ref_Statut_Chambres[] _ListStatut = this.srvService.getListRefStatutChambres();
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate
                    {
                        //Chargement de la liste des statuts
                        this.dg_statutChambre.DataContext = _ListStatut;


                    }), null);
                };

                bw.ProgressChanged += delegate { this.writeToBusyTool(""); };
                // Completion is raised after DoWork has queued the grid load, and both posts use
                // Normal priority, so the indicator hides only after the grid is filled. A failed
                // load is shown.
                bw.RunWorkerCompleted += delegate(object s, RunWorkerCompletedEventArgs args)
                {
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate
                    {
                        this.busyTool.IsBusy = false;
                        if (args.Error != null) System.Windows.MessageBox.Show(args.Error.Message, "Chambre", MessageBoxButton.OK, MessageBoxImage.Stop);

                    }), null);
                };

                bw.RunWorkerAsync();
            }
            catch (Exception er)
            {
                System.Windows.MessageBox.Show(er.Message, "Chambre", MessageBoxButton.OK, MessageBoxImage.Stop);
            }

        }


        /// <summary>
        /// Usable from the worker or the UI thread, because the text is posted to busyTool and
        /// shows once the Dispatcher processes it.
        /// </summary>
        private void writeToBusyTool(string message)
        {

            this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate(object arg)
            {
                this.busyTool.BusyContent = message;
            }), null);
        }

        /// <summary>
        /// Fits the overlay to the screen work area and makes the first load. Each run creates a
        /// new HotelClient and puts it into srvService.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            busyTool.Width = SystemParameters.WorkArea.Width;
            busyTool.Height = SystemParameters.WorkArea.Height;
            try
            {

                this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate(object arg)
                {
                    this.busyTool.IsBusy = true;

                }), null);

                BackgroundWorker bw = new BackgroundWorker {WorkerReportsProgress = true, WorkerSupportsCancellation = true};
                bw.DoWork += delegate
                {
                    this.srvService = new HotelClient();

                    this.writeToBusyTool("Chargement des statuts des chambres...");
                    var statuts = this.srvService.getListRefStatutChambres();
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate
                    {
                        //Chargement de la liste des statuts
                        this.dg_statutChambre.DataContext = statuts;


                    }), null);
                };

                bw.ProgressChanged += delegate { this.writeToBusyTool(""); };
                // Hides the overlay when the fetch ends, whether it succeeded or not, and shows
                // any failure, such as an unreachable service, in a box with an empty title.
                bw.RunWorkerCompleted += delegate(object s, RunWorkerCompletedEventArgs args)
                {
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate
                    {
                        this.busyTool.IsBusy = false;
                        if (args.Error != null) System.Windows.MessageBox.Show(args.Error.Message, "", MessageBoxButton.OK, MessageBoxImage.Stop);

                    }), null);
                };

                bw.RunWorkerAsync();
            }
            catch (Exception er)
            {
                // Only errors raised while setting up the worker land here. Service failures come
                // through args.Error.
                System.Windows.MessageBox.Show(er.Message, "", MessageBoxButton.OK, MessageBoxImage.Stop);
            }
        }
    }
}
