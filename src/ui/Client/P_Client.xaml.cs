/*
 * Fills in a new hotel client from the page's form, saves it through the HotelClient service, then
 * opens the reservation page for that client. Required fields are checked first, and the first
 * empty one gets focus. Picking a birth date writes the computed age into the age box. When the
 * page loads, the busy overlay is sized to the work area and the country list is fetched on a
 * BackgroundWorker, then bound to cboPays on the UI thread. Saving and loading both put a new
 * HotelClient into the shared srvService field.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Threading;

namespace Hotel.WPF.ui.Client
{
    /// <summary>
    /// Logique d'interaction pour P_Client.xaml
    /// </summary>
    public partial class P_Client : Page
    {
        /// <summary>
        /// Saving and the country load each assign a new instance here. The load's completion
        /// handler closes whatever instance the field holds when it runs.
        /// </summary>
        private Hotel.WPF.HotelWCFSurIIS.HotelClient srvService;
        public P_Client()
        {
            InitializeComponent();
        }

        #region Evens
        /// <summary>
        /// ValidateFormulaire returns null only when every required field has text. Otherwise it
        /// returns the control to warn about and focus.
        /// </summary>
        private void btnValider_Click(object sender, RoutedEventArgs e)
        {
            Control control = ValidateFormulaire();
            if (control == null)
            {
                try {
                    HotelWCFSurIIS.Clients cli = new HotelWCFSurIIS.Clients();
                    cli.adresse = this.txtAdresse.Text;
                    // The form check only guarantees non-empty text here, so a non-numeric age
                    // ends in the catch below.
                    cli.Age = int.Parse(this.txtAge.Text);
                    cli.DateNaiss = this.dpkDateNaissance.SelectedDate;
                    cli.email = this.txtEmail.Text;
                    cli.Fumeur = this.rbFumeurYes.IsChecked;
                    cli.Nom = this.txtNom.Text;
                    cli.Prenom = txtPrenom.Text;
                    cli.telephone_Bureau = txtTelBureau.Text;
                    cli.telephone_fixe = txtTelFixe.Text;
                    cli.telephone_mobile = txtTelMobile.Text;
                    cli.titre = txtTitre.Text;
                    cli.ville = txtVille.Text;
                    srvService = new HotelWCFSurIIS.HotelClient();
                    // AddClients returns the new ID, which is stored on cli before cli goes to
                    // P_Reservation. If AddClients throws, Close is skipped and the catch shows
                    // the error.
                    cli.ID = srvService.AddClients(cli);
                    srvService.Close();
                    MessageBox.Show("Enregistrement avec succès !", "Qualatro", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    //naviguer  ecran suivant
                    W_Hotel.pageEncours = new Reservations.P_Reservation(cli);
                    W_Hotel.pageEncours.Margin = new Thickness(0);
                    // Navigation happens only after a successful save, so the reservation page
                    // always receives a client that has an ID.
                    W_Hotel.framePage.Navigate(W_Hotel.pageEncours);
                } catch (Exception ex) {
                    MessageBox.Show("Echec de l'enregistrement !\n" + ex.Message, "Qualatro", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("Champs obligatoire !", "Qualatro", MessageBoxButton.OK, MessageBoxImage.Warning);
                control.Focus();
            }
        }
        #endregion

        #region Fonctions
        
        /// <summary>
        /// Fields are checked top to bottom: adresse, age, nom, prénom, titre, ville. Only the
        /// first empty one is reported. Whitespace-only text counts as filled, and email, phones
        /// and birth date are never required.
        /// </summary>
        private Control ValidateFormulaire()
        {
            if (String.IsNullOrEmpty(txtAdresse.Text)) return txtAdresse;
            else if (String.IsNullOrEmpty(txtAge.Text)) return txtAge;
            else if (String.IsNullOrEmpty(txtNom.Text)) return txtNom;
            else if (String.IsNullOrEmpty(txtPrenom.Text)) return txtPrenom;
            else if (String.IsNullOrEmpty(txtTitre.Text)) return txtTitre;
            else if (String.IsNullOrEmpty(txtVille.Text)) return txtVille;
            else return null;
        }
        #endregion

        private void dpkDateNaissance_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dpkDateNaissance.SelectedDate.HasValue)
            {
                DateTime naissance = dpkDateNaissance.SelectedDate.Value;
                // For example, a birthday in October checked in May, 24 calendar years later: age
                // starts at 24, and AddYears(24) is still ahead, so it becomes 23. Any age typed
                // by hand is overwritten. Clearing the date leaves the box unchanged.
                int age = DateTime.Now.Year - naissance.Year;
                // One year less while this year's birthday is still to come.
                if (DateTime.Today < naissance.AddYears(age)) age--;
                txtAge.Text = age.ToString();
            }
        }
        private void loadListePays()
        {
            try
            {
                this.Dispatcher.BeginInvoke((ThreadStart)delegate { busyTool.IsBusy = true; });
                BackgroundWorker backWorker = new BackgroundWorker();
                backWorker.WorkerReportsProgress = true;
                backWorker.WorkerSupportsCancellation = true;
                // DoWork runs on a pool thread. Exceptions from Open or getListPays surface as
                // args.Error in RunWorkerCompleted, not in the outer catch, which only covers the
                // setup.
                backWorker.DoWork += new DoWorkEventHandler((s, args) => {
                    this.writeToBusyTool("Chargement de la liste des pays en cours...");
                    srvService = new HotelWCFSurIIS.HotelClient();
                    srvService.Open();
                    // getListPays is called here on the worker; only the binding runs on the UI thread.
                    var pays = srvService.getListPays();
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Threading.SendOrPostCallback(delegate {
                        // The DataContext feeds the ComboBox's ItemsSource="{Binding}".
                        cboPays.DataContext = pays;
                        // Indiquer le chemin pour l'element a binder dans mon combobox
                        cboPays.SelectedValuePath = "ID";
                        cboPays.DisplayMemberPath = "Nom_Pays";
                    }), null);
                });
                backWorker.ProgressChanged += new ProgressChangedEventHandler((s, args) => this.writeToBusyTool(""));
                // RunWorkerCompleted may fire off the UI thread here, so hiding the overlay and
                // handling the error are posted to the Dispatcher.
                backWorker.RunWorkerCompleted +=
                    new RunWorkerCompletedEventHandler((s, args) => this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Threading.SendOrPostCallback(delegate {
                        busyTool.IsBusy = false;
                        // A failed load is shown and its client, if any, aborted; else it is closed.
                        if (args.Error != null)
                        {
                            MessageBox.Show(args.Error.Message, "Liste pays", MessageBoxButton.OK, MessageBoxImage.Error);
                            if (srvService != null) srvService.Abort();
                        }
                        else srvService.Close();
                    }), null));
                // Returns at once, so Page_Loaded finishes while the list is still loading.
                backWorker.RunWorkerAsync();
            }
            catch(Exception ex) {
                MessageBox.Show(ex.Message, "Liste pays", MessageBoxButton.OK, MessageBoxImage.Error);
            }


        }

        /// <summary>
        /// The message is posted to the Dispatcher because the caller in DoWork runs off the UI
        /// thread.
        /// </summary>
        private void writeToBusyTool(string message)
        {
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                new System.Threading.SendOrPostCallback(delegate { busyTool.BusyContent = message; }),
                null);
        }

        /// <summary>
        /// The overlay is sized to the screen's work area before the load starts, so it covers the
        /// page while busy.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            busyTool.Width = SystemParameters.WorkArea.Width;
            busyTool.Height = SystemParameters.WorkArea.Height;
            loadListePays();
        }


    }
}
