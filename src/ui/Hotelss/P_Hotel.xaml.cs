/*
 * Builds a page for viewing and adding hotels and their rooms through a WCF client, `HotelClient`.
 * On load, the client is created on a background worker, and two loaders then start together on
 * their own workers: one for the reference lists and one for the hotel list. Each loader fetches
 * data off the UI thread and posts the bindings back through the Dispatcher. The shared
 * `srvService` field is replaced whenever its state is Closed, Closing or Faulted, both in the
 * loaders and in the two add handlers. The add handlers call the service directly on the UI
 * thread, and on success they reload the matching list.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Hotel.WPF.HotelWCFSurIIS;
using System.ServiceModel;
using System.ComponentModel;

namespace Hotel.WPF.ui.Hotelss
{
    /// <summary>
    /// Logique d'interaction pour P_Hotel.xaml
    /// </summary>
    public partial class P_Hotel : Page
    {
        /// <summary>
        /// Created in `Page_Loaded`. It is read and replaced both from worker threads and from the
        /// UI thread, and it is null until the first worker finishes.
        /// </summary>
        private HotelClient srvService;
        /// <summary>
        /// Holds the hotel passed to the constructor, or null. `bt_ajouter_Click` overwrites it
        /// with the hotel it has just sent.
        /// </summary>
        private Hotel.WPF.HotelWCFSurIIS.Hotels hotel;

        /// <summary>
        /// Chaining to `this()` runs `InitializeComponent` before the hotel is stored. The hotel is
        /// only read once the reference lists have loaded, in `setElementPageByHotel`.
        /// </summary>
        public P_Hotel(Hotel.WPF.HotelWCFSurIIS.Hotels _hotel) : this() { this.hotel = _hotel; }

        public P_Hotel()
        {
            InitializeComponent();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The busy overlay covers the whole work area, and the main grid is 25 units shorter
            // than that area.
            busyTool.Width = SystemParameters.WorkArea.Width;
            busyTool.Height = SystemParameters.WorkArea.Height;

            gridPrincipal.Width = SystemParameters.WorkArea.Width;
            gridPrincipal.Height = SystemParameters.WorkArea.Height- 25;

            try
            {
                // Queued rather than set directly, so `IsBusy` changes only after this handler has
                // returned to the dispatcher.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
                {
                    busyTool.IsBusy = true;
                }), null);

                BackgroundWorker bgw = new BackgroundWorker()
                {
                    WorkerReportsProgress = true,
                    WorkerSupportsCancellation = true
                };
                bgw.DoWork += (s, args) =>
                {
                    //Connexion
                    srvService = new HotelClient();
                };
                bgw.ProgressChanged += (s, args) =>
                {
                    this.writeToBusyTool("");
                };
                // RunWorkerCompleted runs on the thread that called RunWorkerAsync, here the UI
                // thread, and only after srvService has been assigned. The loaders below need
                // that, because they read its State, so a failed construction is shown instead.
                bgw.RunWorkerCompleted += (s, args) =>
                {
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
                    {
                        // On a failed connection neither loader starts, so the lists stay empty
                        // and the indicator is cleared here.
                        if (args.Error != null)
                        {
                            busyTool.IsBusy = false;
                            MessageBox.Show(args.Error.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                            return;
                        }
                        // Both loaders start right away, each on its own worker, so they run at
                        // the same time against the same `srvService`.
                        this.loadElementPage();
                        this.loadListeHotel();
                    }), null);
                };
                bgw.RunWorkerAsync();
            }
            catch (Exception err)
            {
                // Only catches exceptions thrown while wiring up and starting the worker, not
                // those thrown inside `DoWork`.
                MessageBox.Show(err.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void loadElementPage()
        {
            try
            {
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
                {
                    busyTool.IsBusy = true;
                }), null);

                BackgroundWorker bgw = new BackgroundWorker()
                {
                    WorkerReportsProgress = true,
                    WorkerSupportsCancellation = true
                };
                // Only Closed, Closing or Faulted replaces the client; a client still in the
                // Created state is opened by WCF on its first call.
                bgw.DoWork += (s, args) =>
                {
                    //Connexion
                    if (this.srvService.State == CommunicationState.Closed || this.srvService.State == CommunicationState.Closing || this.srvService.State == CommunicationState.Faulted)
                    {
                        // Like every `writeToBusyTool` call, this only queues the text, so it
                        // appears once the UI thread is free.
                        this.writeToBusyTool("Connection au serveur...");
                        // `Abort` releases a faulted or closing channel at once, where `Close`
                        // could throw. Only after that is a fresh client created.
                        this.srvService.Abort();
                        this.srvService = new HotelClient();
                    }


                    //Chagement des pays
                    this.writeToBusyTool("Chargement des pays...");
                    // Each list is fetched here on the worker; control properties can only be set
                    // on the UI thread, so only the binding is queued.
                    var pays = srvService.getListPays();
                    // The lambda captures the local `pays`, so the list fetched on the worker is
                    // the one bound on the UI thread.
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
                    {
                        // The list goes into `DataContext`, not `ItemsSource`, so what the combo
                        // shows depends on its XAML bindings.
                        this.cb_pays.DataContext = pays;
                        // With "ID" as the value path, `SelectedValue` is the record's ID. Both
                        // `setElementPageByHotel` and `bt_ajouter_Click` rely on that.
                        cb_pays.SelectedValuePath = "ID";
                        cb_pays.DisplayMemberPath = "Nom_Pays";
                    }), null);
                   


                    //Chargement de la chaine d'hotels
                    this.writeToBusyTool("Chargement des chaînes d'hotels...");
                    // If any service call in this handler throws, the lists after it are not
                    // fetched. The exception ends up in `args.Error`.
                    var chaines = srvService.getListChaineHotels();
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
                    {
                        this.cb_chaineHotel.DataContext = chaines;
                        cb_chaineHotel.SelectedValuePath = "ID";
                        cb_chaineHotel.DisplayMemberPath = "Nom_Chzine_Hotel";
                    }), null);


                    //Classement des hotels
                    this.writeToBusyTool("Classement des hotels...");
                    var classements = srvService.getListRefClassementEtoiles();
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
                    {
                        this.cb_classement.DataContext = classements;
                        cb_classement.SelectedValuePath = "ID";
                        cb_classement.DisplayMemberPath = "code_Classement_etoile";
                    }), null);

                    //Classement des caracteristiques d'Hotels
                    this.writeToBusyTool("Caractéristiques des hotels...");
                    var caracteristiques = srvService.getListRefCaracteristiqueHotels();
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
                    {
                        // Only the grid's `DataContext` is set here; no columns or paths are set
                        // in this code.
                        this.dg_refCaractHotel.DataContext = caracteristiques;
                    }), null);


                    //Classement des chambres
                    this.writeToBusyTool("Classement des chambres...");
                    // Loads every room. When a hotel was given, `setElementPageByHotel` later
                    // swaps this for that hotel's own rooms.
                    var chambres = srvService.getListChambreHotels();
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
                    {
                        this.dg_chambre.DataContext = chambres;
                       
                    }), null);

                    //Classement des types de chambre
                    this.writeToBusyTool("Classement des types de chambre...");
                    var types = srvService.getListRefTypeChambres();
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
                    {
                        this.cb_typeChamb.DataContext = types;
                        cb_typeChamb.SelectedValuePath = "ID";
                        cb_typeChamb.DisplayMemberPath = "Nom_Type_Chambre";
                    }), null);

                    //Classement des statuts des chambres
                    this.writeToBusyTool("Classement des statuts des chambres...");
                    var statuts = srvService.getListRefStatutChambres();
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
                    {
                        this.cb_statutChamb.DataContext = statuts;
                        cb_statutChamb.SelectedValuePath = "ID";
                        cb_statutChamb.DisplayMemberPath = "Nom_Statut_Chambre";
                    }), null);



                };
                bgw.ProgressChanged += (s, args) =>
                {
                    this.writeToBusyTool("");
                };
                // This BeginInvoke is queued at the same Normal priority, after the data callbacks
                // posted during DoWork, so the indicator clears, and the given hotel fills the form
                // and the room grid, after they run.
                bgw.RunWorkerCompleted += (s, args) =>
                {
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
                        {
                            busyTool.IsBusy = false;
                            if (args.Error != null) MessageBox.Show(args.Error.Message, "Erreur", MessageBoxButton.OK, MessageBoxImage.Error);
                            // Runs even after an error, so any lists that did load are still used
                            // to fill the form.
                            setElementPageByHotel();
                        }), null);
                };
                bgw.RunWorkerAsync();




            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Erreur", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void setElementPageByHotel()
        {
            try
            {
                // Only a hotel with a positive ID fills the form. With the parameterless
                // constructor, `hotel` is null and the form stays blank.
                if (this.hotel != null && this.hotel.ID > 0)
                {

                    // Each ID is matched against the items' ID property. This needs the combo
                    // lists bound first, which is why it runs after `loadElementPage`'s data
                    // callbacks.
                    this.cb_pays.SelectedValue = this.hotel.pays_ID;
                    this.cb_chaineHotel.SelectedValue = hotel.Chaine_Hotel_ID;
                    this.cb_classement.SelectedValue = hotel.Classement_ID;

                    this.tb_ville.Text = this.hotel.Ville_Hotel;
                    this.tb_nomHotel.Text = this.hotel.Nom_Hotel;
                    this.tb_adresse.Text = this.hotel.Adresse_Hotel;
                    this.tb_codePostal.Text = this.hotel.Code_Postal_Hotel;
                    this.tb_telephone.Text = this.hotel.Telephone;
                    this.tb_fax.Text = this.hotel.Fax;
                    this.tb_siteweb.Text = this.hotel.Url_Hotel;
                    // Replaces the full room list bound by `loadElementPage` with this hotel's
                    // `Chambre_Hotels`.
                    this.dg_chambre.DataContext = this.hotel.Chambre_Hotels;
                    
                   
                }

            }
            catch (Exception err)
            {
                // The method name is the caption, so the message box shows where the failure came
                // from.
                MessageBox.Show(err.Message, "setElementPageByHotel");
            }
        }

        /// <summary>
        /// Safe to call from a worker thread, because the text is only set inside the queued
        /// callback. Messages queued at the same priority show in the order they were sent. An
        /// empty string clears the text.
        /// </summary>
        private void writeToBusyTool(string message)
        {
            // Uses the same Normal priority as the loaders' binding callbacks, so status text and
            // bindings run in the order they were queued.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
            {
                busyTool.BusyContent = message;
            }), null);
        }

        private void bt_ajouter_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A new object is built on each click, so the hotel given to the constructor is
                // not updated. From here on, the field holds the one being added.
                this.hotel = new HotelWCFSurIIS.Hotels();

                // With no selection, the ID keeps its default value instead of being converted
                // from null.
                if (cb_pays.SelectedValue != null) this.hotel.pays_ID = Convert.ToInt32(cb_pays.SelectedValue);
                if (cb_classement.SelectedValue != null) this.hotel.Classement_ID = Convert.ToInt32(cb_classement.SelectedValue);
                if (cb_chaineHotel.SelectedValue != null) this.hotel.Chaine_Hotel_ID = Convert.ToInt32(cb_chaineHotel.SelectedValue);
                this.hotel.Nom_Hotel = tb_nomHotel.Text.Trim();
                this.hotel.Adresse_Hotel = tb_adresse.Text.Trim();
                this.hotel.Code_Postal_Hotel = tb_codePostal.Text.Trim();
                this.hotel.Ville_Hotel = tb_ville.Text.Trim();
                this.hotel.Telephone = tb_telephone.Text.Trim();
                this.hotel.Fax = tb_fax.Text.Trim();
                this.hotel.Url_Hotel = tb_siteweb.Text.Trim();
                
                // Same reconnection rule as in the loaders. Here it runs on the UI thread, just
                // before the call.
                if (this.srvService.State == CommunicationState.Closed || this.srvService.State == CommunicationState.Closing || this.srvService.State == CommunicationState.Faulted)
                {
                    this.srvService.Abort();
                    this.srvService = new HotelClient();
                }

                // This call runs on the UI thread, so the page waits for the service's reply.
                int enregOK = this.srvService.AddHotels(this.hotel);

                // Any result of 0 or less is shown as a failure. Exceptions go to the catch below
                // instead.
                if (enregOK > 0)
                {
                    MessageBox.Show("L'hotel [" + tb_nomHotel.Text + "] est bien ajouté", "Ajout Hotel", MessageBoxButton.OK, MessageBoxImage.Information);

                    // Starts a background reload, so both the grid and the room form's hotel combo
                    // include the new hotel.
                    loadListeHotel();
                }
                else
                {
                    MessageBox.Show("Erreur d'ajout de l'hotel [" + tb_nomHotel.Text + "]", "Ajout Hotel", MessageBoxButton.OK, MessageBoxImage.Error);
                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Ajout Hotel", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Fetches every hotel on a worker and binds the same list to the hotel grid and to the
        /// room form's hotel combo.
        /// </summary>
        private void loadListeHotel()
        {
            try
            {
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
                {
                    busyTool.IsBusy = true;
                }), null);

                BackgroundWorker bgw = new BackgroundWorker()
                {
                    WorkerReportsProgress = true,
                    WorkerSupportsCancellation = true
                };
                bgw.DoWork += (s, args) =>
                {

                    this.writeToBusyTool("Chargement des hotels en cours...");
                    //Connexion
                    if (this.srvService.State == CommunicationState.Closed || this.srvService.State == CommunicationState.Closing || this.srvService.State == CommunicationState.Faulted)
                    {
                        this.writeToBusyTool("Connection au serveur...");
                        this.srvService.Abort();
                        this.srvService = new HotelClient();
                    }

                    var lst = this.srvService.getListHotel();
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
                        {
                            dg_hotel.DataContext = lst;
                            // `cb_hotelChamb` shares the grid's list, and its "ID" value becomes
                            // `Hotel_ID` in `bt_ajoutChambre_Click`.
                            this.cb_hotelChamb.DataContext = lst;
                            cb_hotelChamb.SelectedValuePath = "ID";
                            cb_hotelChamb.DisplayMemberPath = "Nom_Hotel";
                        }), null);

                    
                };
                bgw.ProgressChanged += (s, args) =>
                {
                    this.writeToBusyTool("");
                };
                bgw.RunWorkerCompleted += (s, args) =>
                {
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
                        {
                            busyTool.IsBusy = false;
                            // The indicator is cleared before any error is shown. The hotel grid
                            // keeps its earlier contents when the fetch fails.
                            if (args.Error != null) MessageBox.Show(args.Error.Message, "Hotel", MessageBoxButton.OK, MessageBoxImage.Error);
                        }), null);
                };
                bgw.RunWorkerAsync();




            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Hotel", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void bt_ajoutChambre_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Each room is built straight from the form fields, with no hotel selection needed
                // beforehand.
                Chambre_Hotels chambHot = new Chambre_Hotels();
                
                // `Convert.ToInt32` turns a null `SelectedValue` into 0, so an empty combo sends
                // ID 0 rather than throwing.
                chambHot.Hotel_ID = Convert.ToInt32(cb_hotelChamb.SelectedValue);
                chambHot.Code_type_Chambre = Convert.ToInt32(cb_typeChamb.SelectedValue);
                chambHot.Numero_Chambre = tb_numChambre.Text.Trim();
                // The floor text is parsed after trimming. " 3 " gives 3, while "" or "abc" throws
                // `FormatException`, which the catch shows under "Ajout Chambre".
                chambHot.Nombre_Etage_Chambre = Convert.ToInt32( tb_numEtageChamb.Text.Trim());
                chambHot.Statut_ID = Convert.ToInt32( cb_statutChamb.SelectedValue);
                chambHot.description_chambre = tb_descChamb.Text.Trim();
                chambHot.Notes_Additionnelles = tb_noteAddiChamb.Text.Trim();


                if (this.srvService.State == CommunicationState.Closed || this.srvService.State == CommunicationState.Closing || this.srvService.State == CommunicationState.Faulted)
                {
                    this.srvService.Abort();
                    this.srvService = new HotelClient();
                }

                // Called on the UI thread like `AddHotels`. A result above 0 counts as saved.
                int enregOK = this.srvService.AddChambreHotels(chambHot);

                if (enregOK > 0)
                {
                    MessageBox.Show("Enregistrement réussi", "Ajout Chambre", MessageBoxButton.OK, MessageBoxImage.Information);
                    // Reloads all rooms into `dg_chambre`, replacing any list that held only one
                    // hotel's rooms.
                    this.loadListeChambre();
                }
                else
                {
                    MessageBox.Show("Erreur d'enresgistrement", "Ajout Chambre", MessageBoxButton.OK, MessageBoxImage.Error);
                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Ajout Chambre", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Same pattern as `loadListeHotel`, but it fetches every room and binds the list only to
        /// `dg_chambre`.
        /// </summary>
        private void loadListeChambre()
        {
            try
            {
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
                {
                    busyTool.IsBusy = true;
                }), null);

                BackgroundWorker bgw = new BackgroundWorker()
                {
                    WorkerReportsProgress = true,
                    WorkerSupportsCancellation = true
                };
                bgw.DoWork += (s, args) =>
                {

                    this.writeToBusyTool("Chargement des chambre en cours...");
                    //Connexion
                    if (this.srvService.State == CommunicationState.Closed || this.srvService.State == CommunicationState.Closing || this.srvService.State == CommunicationState.Faulted)
                    {
                        this.writeToBusyTool("Connection au serveur...");
                        this.srvService.Abort();
                        this.srvService = new HotelClient();
                    }

                    var lst = this.srvService.getListChambreHotels();
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
                    {
                        dg_chambre.DataContext = lst;

                    }), null);


                };
                bgw.ProgressChanged += (s, args) =>
                {
                    this.writeToBusyTool("");
                };
                bgw.RunWorkerCompleted += (s, args) =>
                {
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action<object>)((c) =>
                    {
                        busyTool.IsBusy = false;
                        // A failed reload leaves the previous room list in the grid and shows the
                        // error after the indicator clears.
                        if (args.Error != null) MessageBox.Show(args.Error.Message, "Chambre", MessageBoxButton.OK, MessageBoxImage.Error);
                    }), null);
                };
                bgw.RunWorkerAsync();




            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Chambre", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
