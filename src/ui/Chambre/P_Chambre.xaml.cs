/*
 * Page for adding hotel rooms through the HotelClient service and listing them in a grid. On load,
 * a BackgroundWorker creates the shared srvService proxy, fetches hotels, room types and room
 * statuses, and posts each list to its combo box on the UI thread, while writeToBusyTool updates
 * the busy overlay text. When that worker completes, a room passed to the second constructor is
 * copied into the form fields, and loadListeChambre then runs a second worker that fills
 * dg_chambre. bt_ajoutChambre_Click builds a Chambre_Hotels from the form, sends it, and reloads
 * the grid when the service returns a positive result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Threading;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using System.ServiceModel;
using Hotel.WPF.HotelWCFSurIIS;

namespace Hotel.WPF.ui.Chambre
{
    /// <summary>
    /// Interaction logic for P_Chambre.xaml
    /// </summary>
    public partial class P_Chambre : Page
    {
        


        /// <summary>
        /// Service proxy shared by the load workers and the add handler; it is first created inside
        /// the Page_Loaded worker and is swapped for a new instance whenever it is found Closed,
        /// Closing or Faulted.
        /// </summary>
        private HotelClient srvService;
        /// <summary>
        /// Room handed to the second constructor; when it is non-null it is shown in the form once
        /// the combo lists have been loaded.
        /// </summary>
        private Chambre_Hotels _chambre;
        public P_Chambre()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the default constructor so the XAML is built first, then keeps the room for
        /// initInfoChambre to display after the Page_Loaded worker finishes.
        /// </summary>
        public P_Chambre(Chambre_Hotels chambre)
            : this()
        {
            try
            {
                this._chambre = chambre;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void bt_ajoutChambre_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // All conversions run before the service call: an empty or non-numeric floor text
                // makes Convert.ToInt32 throw FormatException, which the catch below shows, so
                // nothing is sent. A combo with no selection has a null SelectedValue, which
                // Convert.ToInt32 turns into 0.
                Chambre_Hotels ch = new Chambre_Hotels
                {
                    Hotel_ID = Convert.ToInt32(cb_hotelChamb.SelectedValue),
                    Code_type_Chambre = Convert.ToInt32(cb_typeChamb.SelectedValue),
                    Numero_Chambre = tb_numChambre.Text.Trim(),
                    Nombre_Etage_Chambre = Convert.ToInt32(tb_numEtageChamb.Text.Trim()),
                    Statut_ID = Convert.ToInt32(cb_statutChamb.SelectedValue),
                    description_chambre = tb_descChamb.Text.Trim(),
                    Notes_Additionnelles = tb_noteAddiChamb.Text.Trim()

                };

                // A Closed, Closing or Faulted proxy is replaced by a new one before the call.
                if (srvService.State == CommunicationState.Closed || srvService.State == CommunicationState.Closing || srvService.State == CommunicationState.Faulted)
                {
                    srvService.Abort();
                    srvService = new HotelClient();
                }
                int resultat = srvService.AddChambreHotels(ch);
                // Only a positive return counts as success; zero or a negative value shows the
                // error dialog and leaves the grid as it is.
                if (resultat > 0)
                {
                    MessageBox.Show("Enregistrement réussi", "Ajout Chambre", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    // Refetches the whole list so the new room appears; the form fields keep their
                    // values.
                    loadListeChambre();
                }
                else
                {
                    MessageBox.Show("Erreur d'enresgistrement", "Ajout Chambre", MessageBoxButton.OK, MessageBoxImage.Error);
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ajout Chambre", MessageBoxButton.OK, MessageBoxImage.Error);

            }
        }

        /// <summary>
        /// Refetches every room on a BackgroundWorker so the service call does not block the UI
        /// thread; the overlay is raised first and cleared by the completion handler.
        /// </summary>
        private void loadListeChambre()
        {
            try
            {
                Dispatcher.BeginInvoke(DispatcherPriority.Send, new SendOrPostCallback(delegate { busyTool.IsBusy = true; }), null);
                BackgroundWorker bg = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true, };
                bg.DoWork += delegate
                {
                    writeToBusyTool("Chargement des chambre en cours...");
                    // The state check is repeated here because this method also runs after an add,
                    // when an earlier call may have left the proxy unusable; the overlay text
                    // changes while it reconnects.
                    if (srvService.State == CommunicationState.Closed || srvService.State == CommunicationState.Closing || srvService.State == CommunicationState.Faulted)
                    {
                        writeToBusyTool("Connection au serveur...");
                        srvService.Abort();
                        srvService = new HotelClient();
                    }

                    // The grid can only be set on the UI thread, so only the binding is posted
                    // there.
                    Chambre_Hotels[] res = srvService.getListChambreHotels();
                    Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate {

                        dg_chambre.DataContext = res;
                    }), null);
                    
                };
                bg.ProgressChanged += delegate(object s, ProgressChangedEventArgs args) { writeToBusyTool(""); };
                // DoWork returns once the binding is queued, so this Normal post lands after it and
                // the overlay clears after the grid is filled; a failed load is shown.
                bg.RunWorkerCompleted += delegate(object s, RunWorkerCompletedEventArgs args) { this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate
                {
                    busyTool.IsBusy = false;
                    if (args.Error != null) MessageBox.Show(args.Error.Message, "Chambre", MessageBoxButton.OK, MessageBoxImage.Error);
                }), null); };
                // Returns at once; an exception thrown by the service call inside DoWork is
                // captured by the worker and surfaces in args.Error, not in the catch below, which
                // only covers the setup steps.
                bg.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Chambre", MessageBoxButton.OK, MessageBoxImage.Error);

            }
        }

        /// <summary>
        /// Copies _chambre into the form for display and hides the add button. Setting
        /// SelectedValue matches the stored IDs against each combo's ID value path.
        /// </summary>
        private void initInfoChambre()
        {
            try
            {
                cb_hotelChamb.SelectedValue = _chambre.Hotel_ID;
                cb_typeChamb.SelectedValue = _chambre.Code_type_Chambre; 
                cb_statutChamb.SelectedValue = _chambre.Statut_ID;
                tb_numChambre.Text = _chambre.Numero_Chambre;
                // The floor number is an int, so it is turned into text; the other text fields are
                // assigned as they are.
                tb_numEtageChamb.Text = _chambre.Nombre_Etage_Chambre.ToString();
                tb_descChamb.Text = _chambre.description_chambre;
                tb_noteAddiChamb.Text = _chambre.Notes_Additionnelles;
                
                // Hidden keeps the button's layout space, unlike Collapsed.
                bt_ajoutChambre.Visibility = Visibility.Hidden;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "initInfoChambre");
            }
        }
        /// <summary>
        /// Callable from the worker thread: the text change is posted to the dispatcher instead of
        /// made directly, since busyTool belongs to the UI thread.
        /// </summary>
        private void writeToBusyTool(string message)
        {
            this.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
            new SendOrPostCallback(delegate { busyTool.BusyContent = message; }), null);
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Stretches the busy overlay to the desktop work area so it covers the page.
            this.busyTool.Width = System.Windows.SystemParameters.WorkArea.Width;
            this.busyTool.Height = System.Windows.SystemParameters.WorkArea.Height;
            try
            {
                // Send is the highest dispatcher priority, so the overlay shows ahead of the
                // Normal-priority text posts the worker makes.
                Dispatcher.BeginInvoke(DispatcherPriority.Send, new SendOrPostCallback(delegate { busyTool.IsBusy = true; }), null);
                BackgroundWorker bg = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true, };
                bg.DoWork += delegate
                {
                    // The proxy is created on the worker thread; the three list calls use it in
                    // sequence, and the first one that throws ends DoWork, leaving the later
                    // combos unbound.
                    srvService = new HotelClient();
                    writeToBusyTool("Chargement des hotels en cours...");
                    Hotels[] res = srvService.getListHotel();
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                        new SendOrPostCallback(delegate
                        {
                            cb_hotelChamb.DataContext = res;
                            // ID becomes the selected value that bt_ajoutChambre_Click converts to
                            // an int, and Nom_Hotel is the text shown; the type and status combos
                            // follow the same pattern.
                            cb_hotelChamb.SelectedValuePath = "ID";
                            cb_hotelChamb.DisplayMemberPath = "Nom_Hotel";
                        }), null);

                    writeToBusyTool("Classement des types de chambre...");
                    var types = srvService.getListRefTypeChambres();
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                        new SendOrPostCallback(delegate
                        {

                            cb_typeChamb.DataContext = types;
                            cb_typeChamb.SelectedValuePath = "ID";
                            cb_typeChamb.DisplayMemberPath = "Nom_Type_Chambre";
                        }), null);

                    writeToBusyTool("Classement des statuts des chambres...");
                    var statuts = srvService.getListRefStatutChambres();
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                        new SendOrPostCallback(delegate
                        {

                            cb_statutChamb.DataContext = statuts;
                            cb_statutChamb.SelectedValuePath = "ID";
                            cb_statutChamb.DisplayMemberPath = "Nom_Statut_Chambre";
                        }), null);

                    
                };
                bg.ProgressChanged += delegate(object s, ProgressChangedEventArgs args) { writeToBusyTool(""); };
                bg.RunWorkerCompleted += delegate(object s, RunWorkerCompletedEventArgs args)
                {

                    // All three list posts were queued before DoWork returned, so this runs after
                    // them; the prefill sees bound combos. A failed load is shown instead.
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate
                        {
                            // On error the overlay is cleared here and neither the prefill nor the
                            // room grid load runs.
                            if (args.Error != null)
                            {
                                busyTool.IsBusy = false;
                                MessageBox.Show(args.Error.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                                return;
                            }
                            if (_chambre != null)
                            {
                                initInfoChambre();
                            }
                            // On success the overlay is not cleared here; it stays up until
                            // loadListeChambre's own worker completes and clears it.
                            loadListeChambre();

                        }), null);
                };
                bg.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);

            }
        }

        private void gererListeChambre(object sender, RoutedEventArgs e)
        {
        }
    }
}
