/*
 * Window for adding hotels and rooms through one shared WCF client, srvService. On load, a
 * BackgroundWorker creates the client off the UI thread; its completion starts loadElementPage and
 * loadListeHotel, which run their own workers at the same time. Workers fetch lists from the
 * service and post each binding and each busyTool message to the UI thread through the Dispatcher.
 * The two add buttons build an object from the form, call the service synchronously, and reload a
 * list on success. Before each use, the client is replaced if it is Closed, Closing or Faulted.
 */
using Microsoft.Windows.Controls;
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Hotel.WPF.ui.Hotelss
{
    /// <summary>
    /// Logique d'interaction pour W_Hotel.xaml
    /// </summary>
    public partial class W_Hotel : Window
    {
        /// <summary>
        /// Stays null until the load worker's DoWork assigns it, so every loader and add button
        /// relies on that worker having finished. Any of them may swap in a new instance, and later
        /// users see that replacement.
        /// </summary>
        Hotel.WPF.HotelWCFSurIIS.HotelClient srvService = null;
        HotelWCFSurIIS.Hotels hotel = null;
        public W_Hotel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// WorkArea is the screen area minus the taskbar, read once here, so later screen changes
        /// don't resize busyTool or the grid.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            busyTool.Width = SystemParameters.WorkArea.Width;
            busyTool.Height = SystemParameters.WorkArea.Height;
            gridPrincipal.Width = System.Windows.SystemParameters.WorkArea.Width;
            gridPrincipal.Height = System.Windows.SystemParameters.WorkArea.Height - 25 ;
            try
            {
                // Posted, not set directly, so it runs after this handler returns and ahead of the
                // worker's completion, which is queued later.
                Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                {
                    busyTool.IsBusy = true;
                }), null);             
                BackgroundWorker worker = new BackgroundWorker()
                {
                    WorkerReportsProgress = true,
                    WorkerSupportsCancellation = true
                };
                worker.DoWork += (s, args) =>
                {
                    // An exception thrown while creating the client doesn't escape DoWork; it
                    // reaches RunWorkerCompleted as args.Error.
                    srvService = new HotelWCFSurIIS.HotelClient();
                };
                worker.ProgressChanged += (s, args) =>
                {
                    writeToBusyTool("");
                };
                worker.RunWorkerCompleted += (s, args) =>
                    {
                        // Both loaders need srvService, which exists only once DoWork has
                        // finished, so they start here rather than in Window_Loaded; if it
                        // failed, the error is shown instead.
                        this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                        {
                            if (args.Error != null)
                            {
                                // Neither loader runs on this path, so the indicator raised above
                                // must be cleared here or it would stay up.
                                busyTool.IsBusy = false;
                                MessageBox.Show(args.Error.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                                return;
                            }
                            // Both loaders set IsBusy true and clear it in their own completion.
                            // The indicator therefore disappears as soon as the first of them
                            // finishes, even if the other is still loading.
                            loadElementPage();
                            loadListeHotel();
                        }), null);                      
                    };
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // Only failures while setting up or starting the worker land here; errors thrown
                // inside DoWork go to RunWorkerCompleted instead.
                MessageBox.Show(ex.Message,"", MessageBoxButton.OK, MessageBoxImage.Error );
            }
        }

        /// <summary>
        /// Fetches seven lists one after another on a single worker thread, each call blocking
        /// until the service answers. Each list is bound to its control as soon as it arrives. If a
        /// call throws, the remaining fetches are skipped, the controls they feed keep their old or
        /// empty content, and RunWorkerCompleted shows the error.
        /// </summary>
        void loadElementPage()
        {
            try
            {               
                    Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                    {
                        busyTool.IsBusy = true;
                    }), null);
                    BackgroundWorker worker = new BackgroundWorker()
                    {
                        WorkerReportsProgress = true,
                        WorkerSupportsCancellation = true
                    };
                    worker.DoWork += (s, args) =>
                    {
                        // A Closed, Closing or Faulted client is replaced by a new one. A client in
                        // the Created state is not opened here; WCF opens it on its first call.
                        if (srvService.State == CommunicationState.Closed || srvService.State == CommunicationState.Closing || srvService.State == CommunicationState.Faulted)
                        {
                            // Calling writeToBusyTool from the worker thread works because it
                            // posts to the Dispatcher; the text appears once the UI thread
                            // processes that post.
                            writeToBusyTool("Connection au serveur...");
                            srvService.Abort();
                            srvService = new HotelWCFSurIIS.HotelClient();
                        }
                        writeToBusyTool("Chargement des pays...");
                        var pays = srvService.getListPays();
                        this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                        {
                            // Each list is fetched on the worker and only bound here on the UI
                            // thread. The posts run in order, after their status texts.
                            cb_pays.DataContext = pays;
                            // With "ID" as the value path, SelectedValue is the chosen country's
                            // ID. For example, picking a country with ID 3 makes bt_ajouter_Click
                            // set pays_ID to 3.
                            cb_pays.SelectedValuePath = "ID";
                            cb_pays.DisplayMemberPath = "Nom_Pays";
                        }), null);

                        writeToBusyTool("Chargement des chaînes d'hotels...");
                        var chaines = srvService.getListChaineHotels();
                        this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                        {
                            cb_chaineHotel.DataContext = chaines;
                            // Supplies the value that bt_ajouter_Click converts into
                            // Chaine_Hotel_ID.
                            cb_chaineHotel.SelectedValuePath = "ID";
                            cb_chaineHotel.DisplayMemberPath = "Nom_Chzine_Hotel";
                        }), null);

                        writeToBusyTool("Classement des hotels...");
                        var classements = srvService.getListRefClassementEtoiles();
                        this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                        {
                            cb_classement.DataContext = classements;
                            // Supplies the value that bt_ajouter_Click converts into
                            // Classement_ID.
                            cb_classement.SelectedValuePath = "ID";
                            cb_classement.DisplayMemberPath = "code_Classement_etoile";
                        }), null);

                        writeToBusyTool("Caractéristiques des hotels...");
                        var caracteristiques = srvService.getListRefCaracteristiqueHotels();
                        this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                        {
                           dg_refCaractHotel.DataContext = caracteristiques;
                        }), null);

                        writeToBusyTool("Classement des chambres...");
                        // Uses the same service call as loadListeChambre, so dg_chambre holds the
                        // same kind of array whichever method filled it last.
                        var chambres = srvService.getListChambreHotels();
                        this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                        {
                            dg_chambre.DataContext = chambres;
                        }), null);
                        writeToBusyTool("Classement des types de chambre...");
                        var types = srvService.getListRefTypeChambres();
                        this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                        { 
                           cb_typeChamb.DataContext = types;
                            // bt_ajoutChambre_Click stores this selected ID as Code_type_Chambre.
                            cb_typeChamb.SelectedValuePath = "ID";
                            cb_typeChamb.DisplayMemberPath = "Nom_Type_Chambre";
                        }), null);
                        writeToBusyTool("Classement des statuts des chambres...");
                        var statuts = srvService.getListRefStatutChambres();
                        this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                        {
                            cb_statutChamb.DataContext = statuts;
                            // bt_ajoutChambre_Click stores this selected ID as Statut_ID, the
                            // number that UserCtrlChambre displays.
                            cb_statutChamb.SelectedValuePath = "ID";
                            cb_statutChamb.DisplayMemberPath = "Nom_Statut_Chambre";
                        }), null);
                    };
                    worker.ProgressChanged += (s, args) =>
                    {
                        writeToBusyTool("");
                    };
                    worker.RunWorkerCompleted += (s, args) =>
                        {
                            // This worker was started on the UI thread, so RunWorkerCompleted
                            // already runs there; the extra BeginInvoke only queues the update
                            // behind the binding posts.
                            this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                            {
                                busyTool.IsBusy = false;
                                // IsBusy is cleared first, so the indicator is already gone while
                                // the error box is open.
                                if (args.Error != null) MessageBox.Show(args.Error.Message, "Erreur", MessageBoxButton.OK, MessageBoxImage.Error);
                            }), null);                           
                        };

                    worker.RunWorkerAsync(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erreur", MessageBoxButton.OK, MessageBoxImage.Error );
            }
        }

        /// <summary>
        /// Posts the text rather than setting BusyContent directly, so workers can call it. Posts
        /// run in the order queued, so the last message queued is the one left showing; an empty
        /// string blanks the text.
        /// </summary>
        void writeToBusyTool(String message)
        {
            Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                            {
                                busyTool.BusyContent = message;
                            }), null);
        }

        /// <summary>
        /// Runs on the UI thread and calls AddHotels synchronously, so the window stops responding
        /// until the service answers. A combo box with no selection leaves its ID property as the
        /// new Hotels object set it. Text fields are trimmed, so a field of spaces is sent as an
        /// empty string.
        /// </summary>
        private void bt_ajouter_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                hotel = new Hotel.WPF.HotelWCFSurIIS.Hotels();
                if (cb_pays.SelectedValue != null)
                    hotel.pays_ID = Convert.ToInt32(cb_pays.SelectedValue);
                if (cb_classement.SelectedValue != null)
                    hotel.Classement_ID = Convert.ToInt32(cb_classement.SelectedValue);
                if (cb_chaineHotel.SelectedValue != null)
                    hotel.Chaine_Hotel_ID = Convert.ToInt32(cb_chaineHotel.SelectedValue);
                hotel.Nom_Hotel = tb_nomHotel.Text.Trim();
                hotel.Adresse_Hotel = tb_adresse.Text.Trim();
                hotel.Code_Postal_Hotel = tb_codePostal.Text.Trim();
                hotel.Ville_Hotel = tb_ville.Text.Trim();
                hotel.Telephone = tb_telephone.Text.Trim();
                hotel.Fax = tb_fax.Text.Trim();
                hotel.Url_Hotel = tb_siteweb.Text.Trim();

               
                    // The client is renewed the same way the loaders do it, but with no status
                    // text, because no busy indicator is shown on this path.
                    if (srvService.State == CommunicationState.Closed || srvService.State == CommunicationState.Closing || srvService.State == CommunicationState.Faulted)
                    {
                        srvService.Abort();
                        srvService = new HotelWCFSurIIS.HotelClient();
                    }
                    int res = srvService.AddHotels(hotel);
                    // Only a positive result counts as success. Zero or a negative value shows the
                    // error box, and the hotel list is not reloaded.
                    if (res > 0)
                    {
                        // The message uses the untrimmed text, so the name appears as typed, while
                        // the saved Nom_Hotel is trimmed.
                        MessageBox.Show("L'hotel ["+tb_nomHotel.Text+"] est bien ajouté","Ajout Hotel", MessageBoxButton.OK, MessageBoxImage.Information);
                        // Reloading also refreshes cb_hotelChamb, so the new hotel can be picked
                        // in the room form straight away.
                        loadListeHotel();
                    }
                    else
                    {
                        MessageBox.Show("Erreur d'ajout de l'hotel [" + tb_nomHotel.Text + "]", "Ajout Hotel", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
              
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ajout Hotel", MessageBoxButton.OK, MessageBoxImage.Error );
            }
        }

        /// <summary>
        /// Loads the hotels once and binds the same array to both dg_hotel and cb_hotelChamb, so
        /// the grid and the room form list the same hotels. Called after the client is created and
        /// again after each successful hotel add.
        /// </summary>
        void loadListeHotel()
        {
            try
            {

                  Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                    {
                        busyTool.IsBusy = true;
                    }), null);
                  BackgroundWorker worker = new BackgroundWorker()
                  {
                      WorkerReportsProgress = true,
                      WorkerSupportsCancellation = true
                  };
                  worker.DoWork += (s, args) =>
                  {
                      // Queued before the state check, so "Connection au serveur..." replaces this
                      // text when the client has to be renewed.
                      writeToBusyTool("Chargement des hotels en cours...");
                      if (srvService.State == CommunicationState.Closed || srvService.State == CommunicationState.Closing || srvService.State == CommunicationState.Faulted)
                      {
                          writeToBusyTool("Connection au serveur...");
                          srvService.Abort();
                          srvService = new HotelWCFSurIIS.HotelClient();
                      }
                      HotelWCFSurIIS.Hotels[] lstHotel = srvService.getListHotel();
                      this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                      {
                          dg_hotel.DataContext = lstHotel;
                          cb_hotelChamb.DataContext = lstHotel;
                          // With "ID" as the value path, SelectedValue is the hotel's ID, which
                          // bt_ajoutChambre_Click uses as Hotel_ID.
                          cb_hotelChamb.SelectedValuePath = "ID";
                            cb_hotelChamb.DisplayMemberPath = "Nom_Hotel";
                      }), null);
                  };
                  worker.ProgressChanged += (s, args) =>
                  {
                      writeToBusyTool("");
                  };
                  worker.RunWorkerCompleted += (s, args) =>
                      {
                          this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                          {
                              busyTool.IsBusy = false;
                              if (args.Error != null) MessageBox.Show(args.Error.Message, "Hotel", MessageBoxButton.OK, MessageBoxImage.Error);
                          }), null);
                      };

                  worker.RunWorkerAsync(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hotel", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Unlike bt_ajouter_Click, each combo value is converted without a null check.
        /// Convert.ToInt32(null) returns 0, so an empty selection sends ID 0. AddChambreHotels runs
        /// synchronously on the UI thread.
        /// </summary>
        private void bt_ajoutChambre_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Hotel.WPF.HotelWCFSurIIS.Chambre_Hotels ch = new HotelWCFSurIIS.Chambre_Hotels();
                ch.Hotel_ID = Convert.ToInt32(cb_hotelChamb.SelectedValue);
                ch.Code_type_Chambre = Convert.ToInt32(cb_typeChamb.SelectedValue);
                ch.Numero_Chambre = tb_numChambre.Text.Trim();
                // The floor text must parse as an integer: "2" gives 2, while "" or "2a" throws
                // FormatException. That exception is caught below and shown, and nothing is sent.
                ch.Nombre_Etage_Chambre = Convert.ToInt32(tb_numEtageChamb.Text.Trim());
                ch.Statut_ID = Convert.ToInt32(cb_statutChamb.SelectedValue);
                ch.description_chambre = tb_descChamb.Text.Trim();
                ch.Notes_Additionnelles = tb_noteAddiChamb.Text.Trim();
                  
                if (srvService.State == CommunicationState.Closed || srvService.State == CommunicationState.Closing || srvService.State == CommunicationState.Faulted)
                {
                    srvService.Abort();
                    srvService = new HotelWCFSurIIS.HotelClient();
                }
                int res = srvService.AddChambreHotels(ch);
                // As with hotels, a positive result counts as success and triggers a reload; any
                // other value only shows the error box.
                if (res > 0)
                {
                    MessageBox.Show("Enregistrement réussi", "Ajout Chambre", MessageBoxButton.OK, MessageBoxImage.Information);
                    // Refreshes only dg_chambre, because adding a room does not change any of the
                    // other lists.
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
        /// Follows the same background pattern as loadListeHotel but reloads only the room grid.
        /// The indicator is raised before the worker starts and cleared in RunWorkerCompleted,
        /// whether or not the fetch failed.
        /// </summary>
        void loadListeChambre()
        {
            try
            {

                Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                  {
                      busyTool.IsBusy = true;
                  }), null);
                BackgroundWorker worker = new BackgroundWorker()
                {
                    WorkerReportsProgress = true,
                    WorkerSupportsCancellation = true
                };
                worker.DoWork += (s, args) =>
                {
                    // Queued before the state check, so a client renewal overwrites it with the
                    // connection message.
                    writeToBusyTool("Chargement des chambre en cours...");
                    if (srvService.State == CommunicationState.Closed || srvService.State == CommunicationState.Closing || srvService.State == CommunicationState.Faulted)
                    {
                        writeToBusyTool("Connection au serveur...");
                        srvService.Abort();
                        srvService = new HotelWCFSurIIS.HotelClient();
                    }
                    HotelWCFSurIIS.Chambre_Hotels[] chamb = srvService.getListChambreHotels();
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                    {
                        // Replacing the DataContext swaps the whole array, so rows from the
                        // previous load are not kept.
                        dg_chambre.DataContext = chamb;
                        
                    }), null);
                };
                worker.ProgressChanged += (s, args) =>
                {
                    writeToBusyTool("");
                };
                worker.RunWorkerCompleted += (s, args) =>
                    {
                        this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback((c) =>
                        {
                            busyTool.IsBusy = false;
                            if (args.Error != null) MessageBox.Show(args.Error.Message, "Chambre", MessageBoxButton.OK, MessageBoxImage.Error);
                        }), null);
                    };

                worker.RunWorkerAsync(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Chambre", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Any mouse button released over image1 closes the window at once, with no confirmation.
        /// </summary>
        private void image1_MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }
    }
}
