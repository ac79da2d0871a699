using System;
using System.ComponentModel;
using Microsoft.Windows.Controls;

namespace Hotel.WPF.ui.Client
{
    public partial class W_Client : System.Windows.Window
    {
        /// <summary>
        /// Assigned by the country-list worker in loadListePays, which closes it once the list is
        /// loaded, and by btnValider_Click, which takes a new one for each save.
        /// </summary>
        private HotelWCFSurIIS.HotelClient srvService;
        #region Constructeur W_Client
        public W_Client()
        {
            InitializeComponent();
        }
        #endregion
        #region Click sur la bouton valider
        private void btnValider_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // s'il ya une erreur dans les controls du formulaire
            // l'objet "erreur" (l'objet systematiquement sur l'erreur dans le formulaire) se recuper 
            var erreur = ValidateFormulaire();
            //si aucune erreur n'est enregistree dans l'objet "erreur"
            if (erreur == null)
            {

                //ajout des atributs dans l'object "_client"  recuper de la base associaative
                HotelWCFSurIIS.Clients _client = new HotelWCFSurIIS.Clients();
                //Recuperation de l'ID client afin de s'assurer de sa validation
                try
                {
                    _client.adresse = txtAdresse.Text;
                    // ValidateFormulaire only checks that Age is not empty. The text must also
                    // parse as an int, else the catch below shows the error.
                    _client.Age = int.Parse(txtAge.Text);
                    _client.DateNaiss = dpkDateNaissance.SelectedDate;
                    _client.email = txtEmail.Text;
                    // IsChecked is a bool?. "Non" starts checked, so this is false unless "Oui" is
                    // chosen.
                    _client.Fumeur = rbFumeurYes.IsChecked;
                    _client.Nom = txtNom.Text;
                    _client.Prenom = txtPrenom.Text;
                    _client.telephone_Bureau = txtTelBureau.Text;
                    _client.telephone_fixe = txtTelFixe.Text;
                    _client.telephone_mobile = txtTelMobile.Text;
                    _client.titre = txtTitre.Text;
                    _client.ville = txtVille.Text;

                    // The client that loaded the countries is closed by then, so the save takes a
                    // new one. The ID the service returns is stored on _client, so the booking
                    // page receives the saved record with its key.
                    srvService = new HotelWCFSurIIS.HotelClient();
                    _client.ID = srvService.AddClients(_client);
                    srvService.Close();
                    System.Windows.MessageBox.Show("Enregistrement avec réussit !", "Qualatro", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);

                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show("Echec de l'enregistrement !\n" + ex.Message, "Qualatro", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                    // Returning here means the booking page opens only after a successful save.
                    return;
                }
                W_Hotel.pageEncours = new ui.Reservations.P_Reservation(_client);
                W_Hotel.pageEncours.Margin = new System.Windows.Thickness(0);
                //affiche de la vu "Reservation"  avec l'object client selectionner 
                W_Hotel.framePage.Navigate(W_Hotel.pageEncours);
            }
            else
            {
                // Only the first empty required field found gets focus. The others are reported on
                // later clicks.
                System.Windows.MessageBox.Show("Champs obligatoire !", "Qualatro", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                //Place le focus sur le controle en erreur
                erreur.Focus();
            }
        }

        #endregion
        #region Validation du formulaire
        //retourn un controle qui a produit l'erreur
        private System.Windows.Controls.Control ValidateFormulaire()
        {
            // The order of these checks decides which control gets focus. Email, phones, birth
            // date and country are not required.
            if (string.IsNullOrEmpty(txtAdresse.Text))
                return txtAdresse;
            if (string.IsNullOrEmpty(txtAge.Text))
                return txtAge;
            if (string.IsNullOrEmpty(txtNom.Text))
                return txtNom;

            if (string.IsNullOrEmpty(txtPrenom.Text))
                return txtPrenom;
            if (string.IsNullOrEmpty(txtTitre.Text))
                return txtTitre;
            if (string.IsNullOrEmpty(txtVille.Text))
                return txtVille;
            return null;
        }
        #endregion
        #region bouton fermer
        private void btnFermer_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Close();
        }
        #endregion
        //recuperation de l'age apartir de la date de naissance du client
        private void dpkDateNaissance_SelectedDateChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Age in whole years: born 15 Dec 1990 and entered on 1 Mar 2020, this gives 29.
            // Clearing the date leaves the old age in place.
            if (dpkDateNaissance.SelectedDate.HasValue)
            {
                DateTime naissance = dpkDateNaissance.SelectedDate.Value;
                int age = DateTime.Now.Year - naissance.Year;
                if (DateTime.Today < naissance.AddYears(age)) age--;
                txtAge.Text = age.ToString();
            }
        }

        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // The busy overlay is sized to the work area, so it covers the form wherever the
            // window sits.
            busyTool.Width = System.Windows.SystemParameters.WorkArea.Width;
            busyTool.Height = System.Windows.SystemParameters.WorkArea.Height;
            //recupéré la liste des pays afin de le placer dans le combox
            loadListePays();
        }

        /// <summary>
        /// liste des pays
        /// </summary>
        private void loadListePays()
        {
            try
            {
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Threading.SendOrPostCallback((c) =>
                {
                    busyTool.IsBusy = true;
                }), null);
                BackgroundWorker _worker = new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
                _worker.DoWork += new System.ComponentModel.DoWorkEventHandler((s, args) =>
                {
                    // This runs on the worker thread. writeToBusyTool posts to the Dispatcher
                    // because busyTool belongs to the UI thread.
                    writeToBusyTool("Chargement de la liste des pays en cours...");
                    //je recupere la liste des Pays
                    srvService = new HotelWCFSurIIS.HotelClient();
                    srvService.Open();
                    // The proxy is opened and getListPays called on the worker; only the binding
                    // runs in this callback on the UI thread.
                    var pays = srvService.getListPays();
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Threading.SendOrPostCallback((c) =>
                    {
                        cboPays.DataContext = pays;
                    }), null);
                });
                _worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler((s, args) => writeToBusyTool(""));
                // Both callbacks use Normal priority. The list callback was queued during DoWork,
                // so it runs before Close here. A failed load is shown and its client, if any,
                // aborted.
                _worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler((s, args) => this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Threading.SendOrPostCallback((c) =>
                {
                    busyTool.IsBusy = false;
                    if (args.Error != null)
                    {
                        System.Windows.MessageBox.Show(args.Error.Message, "Liste pays", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        if (srvService != null) srvService.Abort();
                    }
                    else srvService.Close();
                }), null));
                // An exception thrown inside DoWork reaches RunWorkerCompleted as args.Error, not
                // the catch below.
                _worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message, "Liste pays", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }
        /// <summary>
        /// procedure chargeant le message dans busyTool,
        /// via "SendOrPostCallback(...)".
        /// </summary>
        /// <param name="message"></param>
        private void writeToBusyTool(string message)
        {
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Threading.SendOrPostCallback((c) =>
            {
                busyTool.BusyContent = message;
            }), null);
        }

        /// <summary>
        /// Clicking the image closes the window, like Fermer.
        /// </summary>
        private void image1_MouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Close();
        }

    }
}
