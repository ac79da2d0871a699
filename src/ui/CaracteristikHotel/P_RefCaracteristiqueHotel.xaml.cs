/*
 * Manages the list of hotel characteristic references on this page. On load, a background worker
 * builds the service client; once that succeeds, a second worker fetches the list and binds it to
 * the grid while the busy indicator covers the page. Adding checks the two text boxes, sends a new
 * record through the shared client on the UI thread, and reloads the list when the service returns
 * a positive result. Double-clicking a row copies it into the form and switches from add to modify
 * mode; cancel switches back. Every path uses the one client field and replaces it when its
 * channel is closed, closing or faulted.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Hotel.WPF.HotelWCFSurIIS;

namespace Hotel.WPF.ui.CaracteristikHotel
{
    public partial class P_RefCaracteristiqueHotel : Page
    {
        /// <summary>
        /// Null until the Page_Loaded worker assigns it. Both loadListeRefCaractHotel and the add
        /// handler may replace it, so it is written from a worker thread as well as from the UI
        /// thread.
        /// </summary>
        private HotelClient srvService;

        public P_RefCaracteristiqueHotel()
        {
            // Loads the XAML and wires its handlers, including Page_Loaded on the Loaded event and
            // the double-click and button handlers below.
            InitializeComponent();
        }

        private void writeToBusyTool(string message)
        {
            // Posted to the dispatcher so worker threads can call it. BeginInvoke returns at once,
            // and the text changes later, in order with other Normal-priority posts.
            this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate { busyTool.BusyContent = message; }), null);
        }

        /// <summary>
        /// Returns as soon as the worker starts, before the grid is bound. Callers must not expect
        /// the new list to be there when it returns.
        /// </summary>
        private void loadListeRefCaractHotel()
        {
            try
            {
                // Queued at Normal priority like the completion post that clears it. Because
                // same-priority posts run first in, first out, the flag is set before it is
                // cleared.
                this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate { busyTool.IsBusy = true; }), null);
                BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
                worker.DoWork += (s, args) =>
                {
                    writeToBusyTool("Chargement des caractéristiques d'hotel...");
                    // A new client is in the Created state, not Closed, so the first load keeps it
                    // and the service call opens the channel itself. A Closed, Closing or Faulted
                    // client is replaced.
                    if (srvService.State == CommunicationState.Closed || srvService.State == CommunicationState.Closing || srvService.State == CommunicationState.Faulted)
                    {
                        writeToBusyTool("Connection au serveur...");
                        srvService.Abort();
                        srvService = new HotelClient();
                    }
                    // A blocking call on the worker thread. If it throws, BackgroundWorker passes
                    // the exception to RunWorkerCompleted as args.Error.
                    var caracteristiques = srvService.getListRefCaracteristiqueHotels();
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate
                    {
                        // Only the binding runs on the UI thread; the list was fetched on the
                        // worker.
                        dg_refCaractHotel.DataContext = caracteristiques;
                    }), null);
                };
                worker.ProgressChanged += (s, args) => writeToBusyTool("");
                // Returns to the UI thread before touching the indicator. On error the message is
                // shown and the grid keeps whatever it was bound to before.
                worker.RunWorkerCompleted += (s, args) => this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate
                {
                    busyTool.IsBusy = false;
                    if (args.Error != null) MessageBox.Show(args.Error.Message, "Caractéristique Hotel", MessageBoxButton.OK, MessageBoxImage.Error);
                }), null);
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // Only catches failures in creating or starting the worker, not failures in the
                // fetch itself.
                MessageBox.Show(ex.Message, "Caractéristique Hotel", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void bt_addRefCarctHotel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Whitespace counts as empty: a box holding "   " trims to length 0 and stops the
                // add with a message.
                if (tb_codeCaracHotel.Text.Trim().Length == 0 || tb_descCaractHotel.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Veuillez remplir les champs du formulaire", "Ajout", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
                Ref_Caracteristique_Hotels caract = new Ref_Caracteristique_Hotels();
                // Values are stored trimmed, so " A1 " is sent as "A1".
                caract.Code_Caracteristique = tb_codeCaracHotel.Text.Trim();
                caract.Description_Caracterisque = tb_descCaractHotel.Text.Trim();
                // Same replacement rule as in loadListeRefCaractHotel, applied here on the UI
                // thread just before the call.
                if (srvService.State == CommunicationState.Closed || srvService.State == CommunicationState.Closing || srvService.State == CommunicationState.Faulted)
                {
                    srvService.Abort();
                    srvService = new HotelClient();
                }
                // Synchronous on the UI thread, so the page stops responding until the service
                // answers.
                int resultat = srvService.AddRefCaracteristiqueHotels(caract);
                // Only a result above zero counts as success. Zero or a negative value shows the
                // error and leaves the grid as it is.
                if (resultat > 0)
                {
                    MessageBox.Show("Enregistrement réussi", "Ajout Caractéristique Hotel", MessageBoxButton.OK, MessageBoxImage.Information);
                    // The text boxes keep their contents after a successful add.
                    loadListeRefCaractHotel();
                }
                else
                {
                    MessageBox.Show("Erreur d'enresgistrement", "Ajout Caractéristique Hotel", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ajout Caractéristique Hotel", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Fills the desktop work area. The grid is made 25 units shorter, so a work area 1040
            // high gives a grid 1015 high.
            busyTool.Width = SystemParameters.WorkArea.Width;
            busyTool.Height = SystemParameters.WorkArea.Height;
            gridPrincipal.Width = SystemParameters.WorkArea.Width;
            gridPrincipal.Height = SystemParameters.WorkArea.Height - 25;
            try
            {
                this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate { busyTool.IsBusy = true; }), null);
                BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
                worker.DoWork += (s, args) =>
                {
                    // Building the client off the UI thread keeps the page responsive while its
                    // endpoint is set up.
                    srvService = new HotelClient();
                };
                worker.ProgressChanged += (s, args) => writeToBusyTool("");
                // The list load is chained after construction, so loadListeRefCaractHotel never
                // sees a null client: a failed construction is shown instead. The busy flag stays
                // set through both steps.
                worker.RunWorkerCompleted += (s, args) => this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate
                {
                    if (args.Error != null)
                    {
                        busyTool.IsBusy = false;
                        MessageBox.Show(args.Error.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else loadListeRefCaractHotel();
                }), null);
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // Only catches failures in starting the worker; construction errors arrive through
                // args.Error above.
                MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void dg_refCaractHotel_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The element under the mouse tells where the double-click landed. If its parent
                // is a DataGridCell, the click was on row content; otherwise it was on a header or
                // an empty area.
                IInputElement element = e.MouseDevice.DirectlyOver;
                if (element != null && element is FrameworkElement)
                {
                    DataGrid grid = sender as DataGrid;
                    if (((FrameworkElement)element).Parent is DataGridCell)
                    {
                        // The form is filled only when exactly one row is selected; with several
                        // rows selected nothing changes.
                        if (grid != null && grid.SelectedItems != null && grid.SelectedItems.Count == 1)
                        {
                            Ref_Caracteristique_Hotels caract = grid.SelectedItem as Ref_Caracteristique_Hotels;
                            tb_codeCaracHotel.Text = caract.Code_Caracteristique;
                            tb_descCaractHotel.Text = caract.Description_Caracterisque;
                            // Switches to modify mode: add is disabled and modify is enabled until
                            // cancel reverses it.
                            bt_addRefCarctHotel.IsEnabled = false;
                            bt_modifRefCarctHotel.IsEnabled = true;
                        }
                    }
                    else
                    {
                        if (grid != null)
                        {
                            // A double-click outside a cell clears the grid's selection.
                            grid.SelectedItem = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void bt_modifRefCarctHotel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Uses the same trimmed emptiness check and message as the add handler.
                if (tb_codeCaracHotel.Text.Trim().Length == 0 || tb_descCaractHotel.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Veuillez remplir les champs du formulaire", "Ajout", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void bt_cancelRefCarac_Click(object sender, RoutedEventArgs e)
        {
            // Puts the form back in add mode: both boxes empty, add enabled and modify disabled,
            // the reverse of the double-click handler.
            tb_codeCaracHotel.Text = "";
            tb_descCaractHotel.Text = "";
            bt_addRefCarctHotel.IsEnabled = true;
            bt_modifRefCarctHotel.IsEnabled = false;
        }

        private void gererListeCaractHotel(object sender, RoutedEventArgs e)
        {
        }
    }
}
