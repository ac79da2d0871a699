/*
 * Lists hotel chains from the HotelClient service, adds and deletes chains, and shows the hotels
 * of a chosen chain. Page_Loaded starts loadListeChaineHotel, which fetches the list on a
 * BackgroundWorker and hands it to dg_ChaineHotel through the page's Dispatcher. The add handler
 * and both delete handlers call the service through the shared srvService field, and then reload
 * the list, except that the add handler reloads only on a positive result. Row buttons are routed
 * by their Name in gererListeChaineHotel. A double-click on a hotel cell opens a P_Hotel page in
 * W_Hotel's frame.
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

namespace Hotel.WPF.ui.ChaineHotel
{
    public partial class P_ChaineHotel : Page
    {
        private HotelClient srvService;
        /// <summary>
        /// Created once in the constructor and reused for every add; bt_ajouter_Click only
        /// reassigns its name before sending it.
        /// </summary>
        private Chaine_Hotels ch;

        public P_ChaineHotel()
        {
            InitializeComponent();
            ch = new Chaine_Hotels();
        }

        private void bt_ajouter_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Trim drops surrounding spaces, so "  Ibis " is sent as "Ibis".
                ch.Nom_Chzine_Hotel = tb_NomChaineHotel.Text.Trim();
                srvService = new HotelClient();
                srvService.Open();
                // Any result above zero counts as success and triggers a reload, while zero or
                // below shows the error box. If Open or the call throws, Close is skipped and the
                // catch shows the exception text.
                int resultat = srvService.AddChaineHotels(ch);
                srvService.Close();
                if (resultat > 0)
                {
                    MessageBox.Show("La chaine d'hotel [" + ch.Nom_Chzine_Hotel + "] est bien ajoutée", "Ajout Chaine Hotel", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    loadListeChaineHotel();
                }
                else
                {
                    MessageBox.Show("Erreur d'ajout de la chaine d'hotel [" + ch.Nom_Chzine_Hotel + "]", "Ajout Chaine Hotel", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ajout Chaine Hotel", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        private void loadListeChaineHotel()
        {
            try
            {
                // Queued on the Dispatcher rather than set directly, so the indicator turns on
                // once the calling handler has returned.
                this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate(object c)
                {
                    busyTool.IsBusy = true;
                }), null);

                BackgroundWorker worker = new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
                // DoWork runs on a thread-pool thread, so every control it touches is reached
                // through the Dispatcher.
                worker.DoWork += (s, args) =>
                {
                    writeToBusyTool("Chargement des chaînes d'hotel en cours...");
                    // The list is fetched on the worker with its own client, closed once done, so
                    // the UI does not block and srvService is left to the add and delete handlers.
                    HotelClient client = new HotelClient();
                    client.Open();
                    Chaine_Hotels[] liste = client.getListChaineHotels();
                    client.Close();
                    // WPF controls may only be changed by the thread that owns them, so the array
                    // is bound on the UI thread.
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate(object c)
                    {
                        dg_ChaineHotel.DataContext = liste;
                    }), null);
                };
                worker.ProgressChanged += (s, args) => writeToBusyTool("");
                // Completion can fire before the queued grid update above has run, so the
                // indicator may drop just before the grid is filled. A failed load is reported.
                worker.RunWorkerCompleted += (s, args) => this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate(object c)
                {
                    busyTool.IsBusy = false;
                    // An exception thrown inside DoWork is captured into args.Error and shown
                    // here. The outer catch only covers building and starting the worker.
                    if (args.Error != null) MessageBox.Show(args.Error.Message, "Chaine d'hotel", MessageBoxButton.OK, MessageBoxImage.Hand);
                }), null);
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Chaine d'hotel", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Can be called from any thread, because the text change is queued on the page's
        /// Dispatcher.
        /// </summary>
        private void writeToBusyTool(string message)
        {
            this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate(object c)
            {
                busyTool.BusyContent = message;
            }), null);
        }

        private void gererListeChaineHotel(object sender, RoutedEventArgs e)
        {
            try
            {
                // A sender that is not a Button throws here, and the catch below shows the
                // message. The chain is taken from the row's DataContext.
                Button button = (Button)sender;
                Chaine_Hotels chaine = button.DataContext as Chaine_Hotels;
                string name = button.Name;
                // The button's Name picks the action, so the grid template must use exactly
                // "affHotelButton" or "deleteButton"; any other name does nothing.
                if (name == "affHotelButton")
                {
                    // Binds the chain's Hotels collection to the lower grid, with no service call.
                    dg_hotel.DataContext = chaine.Hotels;
                }
                else if (name == "deleteButton")
                {
                    string question = "Voulez-vous réellement supprimer la chaîne d'hotel [" + chaine.Nom_Chzine_Hotel + "]?";
                    if (MessageBox.Show(question, "Suppression", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        // Takes a new client unless the current one is still open, since the add
                        // and delete handlers close theirs; then opens it.
                        if (srvService == null || srvService.State != CommunicationState.Opened)
                        {
                            srvService = new HotelClient();
                        }
                        if (!(srvService.State == CommunicationState.Opened))
                        {
                            srvService.Open();
                        }
                        int result = srvService.deleteChaineHotels(chaine);
                        // Only a result of exactly 1 shows the success box; any other value shows
                        // nothing, and the list is still reloaded.
                        if (result == 1)
                        {
                            MessageBox.Show("Suppression bien effectuée", "Suppression", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        }
                        // The reload uses its own client, so this Close acts on the one that did
                        // the delete.
                        loadListeChaineHotel();
                        srvService.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erreur", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        private void editMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MenuItem item = (MenuItem)sender;
                Chaine_Hotels chaine = item.DataContext as Chaine_Hotels;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erreur", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        private void deleteMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MenuItem item = (MenuItem)sender;
                Chaine_Hotels chaine = item.DataContext as Chaine_Hotels;
                // Each confirmed delete opens a fresh client. The service result is not checked,
                // so the list is reloaded whatever it returns.
                if (MessageBox.Show("Voulez-vous supprimer l'hotel", "Suppression", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    srvService = new HotelClient();
                    srvService.Open();
                    srvService.deleteChaineHotels(chaine);
                    loadListeChaineHotel();
                    srvService.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erreur", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        private void dg_ChaineHotel_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // SystemParameters.WorkArea is the primary screen minus the taskbar, so the busy
            // overlay is sized to that area before the first load starts.
            busyTool.Width = SystemParameters.WorkArea.Width;
            busyTool.Height = SystemParameters.WorkArea.Height;
            loadListeChaineHotel();
        }

        private void dg_hotel_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DirectlyOver is the innermost element under the mouse. A hotel is opened only
                // when that element's Parent is a DataGridCell; a double-click elsewhere on the
                // grid, such as on a header or empty space, clears the selection instead.
                IInputElement over = e.MouseDevice.DirectlyOver;
                if (over != null && over is FrameworkElement)
                {
                    DataGrid grid = sender as DataGrid;
                    if (((FrameworkElement)over).Parent is DataGridCell)
                    {
                        // Exactly one row must be selected; the selected Hotels item is passed to
                        // a new P_Hotel page, which is stored in W_Hotel.pageEncours and then
                        // shown by navigating W_Hotel.framePage.
                        if (grid != null && grid.SelectedItems != null && grid.SelectedItems.Count == 1)
                        {
                            Hotels hotel = grid.SelectedItem as Hotels;
                            W_Hotel.pageEncours = new Hotel.WPF.ui.Hotelss.P_Hotel(hotel);
                            W_Hotel.framePage.Navigate(W_Hotel.pageEncours);
                        }
                    }
                    else
                    {
                        if (grid != null) grid.SelectedItem = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void gererListeHotel(object sender, RoutedEventArgs e)
        {
        }
    }
}
