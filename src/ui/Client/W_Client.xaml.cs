using System;
using System.ComponentModel;
using Microsoft.Windows.Controls;

namespace Hotel.WPF.ui.Client
{
    public partial class W_Client : System.Windows.Window
    {
        /// <summary>
        /// Assigned only by the country-list worker in loadListePays. btnValider_Click uses it to
        /// save, so it is null until that worker has run.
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
                _client.adresse = txtAdresse.Text;
                // ValidateFormulaire only checks that Age is not empty. The text must also parse
                // as an int, and this line is outside the try below.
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
                //Recuperation de l'ID client afin de s'assurer de sa validation
                try
                {

                    // The ID the service returns is stored on _client, so the booking page
                    // receives the saved record with its key.
                    _client.ID = srvService.AddClients(_client);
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
            // Age is the difference of years only. Born 15 Dec 1990 and entered on 1 Mar 2020,
            // this gives 30. Clearing the date leaves the old age in place.
            if (dpkDateNaissance.SelectedDate.HasValue)
                txtAge.Text = (DateTime.Now.Year - dpkDateNaissance.SelectedDate.Value.Year).ToString();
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
                    // The proxy is opened on the worker, but getListPays is called inside this
                    // callback on the UI thread.
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Threading.SendOrPostCallback((c) =>
                    {
                        cboPays.DataContext = srvService.getListPays();
                    }), null);
                });
                _worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler((s, args) => writeToBusyTool(""));
                // Both callbacks use Normal priority. The list callback was queued during DoWork,
                // so it runs before Close here.
                _worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler((s, args) => this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Threading.SendOrPostCallback((c) =>
                {
                    busyTool.IsBusy = false;
                    srvService.Close();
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
