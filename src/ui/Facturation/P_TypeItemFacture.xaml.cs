/*
 * Adds invoice item types and shows a list of invoice items in the grid. The add handler reads the
 * name and description and calls the service on the UI thread through a newly opened client; on a
 * positive result it reloads the list. Loading runs on a BackgroundWorker with its own client
 * while the busy indicator is shown, and only the grid binding runs back on the UI thread.
 * Page_Loaded sizes the indicator and starts the first load.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Hotel.WPF.HotelWCFSurIIS;

namespace Hotel.WPF.ui.Facturation
{
    public partial class P_TypeItemFacture : Page
    {
        /// <summary>
        /// Replaced by a freshly opened client on every add, and closed once the add is made.
        /// </summary>
        private HotelClient srvService;

        public P_TypeItemFacture()
        {
            InitializeComponent();
        }

        private void gererListeTypeItemFacture(object sender, RoutedEventArgs e)
        {
        }

        private void bt_add_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Type_Item_Facture item = new Type_Item_Facture();
                // The fields are only trimmed, not checked, so blank boxes send empty strings to
                // the service.
                item.Nom_Type_Item_Facture = tb_nom.Text.Trim();
                item.Description_Type_Item_Facture = tb_description.Text.Trim();
                srvService = new HotelClient();
                // Opening explicitly makes connection failures show up here, where the catch below
                // displays them under the add title.
                srvService.Open();
                int resultat = srvService.AddTypeItemFacture(item);
                srvService.Close();
                if (resultat > 0)
                {
                    // The message includes the trimmed name, for example "L'element [Minibar] est
                    // bien ajouté".
                    MessageBox.Show("L'element [" + item.Nom_Type_Item_Facture + "] est bien ajouté", "Ajout Item Facture", MessageBoxButton.OK, MessageBoxImage.Information);
                    loadListeItemFacture();
                }
                else
                {
                    MessageBox.Show("Erreur d'ajout de l'element [" + item.Nom_Type_Item_Facture + "]", "Ajout Item Facture", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ajout Item Facture", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void loadListeItemFacture()
        {
            try
            {
                // Queued at the same priority as the completion post, so the flag is set before it
                // is cleared.
                this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate { busyTool.IsBusy = true; }), null);
                BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
                worker.DoWork += (s, args) =>
                {
                    writeToBusyTool("Chargement des elements de faturation en cours...");
                    // The list is fetched here on the worker with its own client, closed once done;
                    // only the binding runs on the UI thread.
                    HotelClient client = new HotelClient();
                    client.Open();
                    Item_Facture[] items = client.getListItemFacture();
                    client.Close();
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate
                    {
                        dg_TypeItemFacture.DataContext = items;
                    }), null);
                };
                worker.ProgressChanged += (s, args) => writeToBusyTool("");
                // Returns to the UI thread to hide the indicator. On error the grid keeps its
                // previous binding.
                worker.RunWorkerCompleted += (s, args) => this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate
                {
                    busyTool.IsBusy = false;
                    if (args.Error != null) MessageBox.Show(args.Error.Message, "Item Facture", MessageBoxButton.OK, MessageBoxImage.Error);
                }), null);
                // Exceptions from DoWork never reach the catch below. BackgroundWorker hands them
                // to RunWorkerCompleted, which clears the busy flag and shows them.
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Item Facture", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void writeToBusyTool(string message)
        {
            this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate { busyTool.BusyContent = message; }), null);
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Sizes the busy indicator to the desktop work area before the first load.
                busyTool.Width = SystemParameters.WorkArea.Width;
                busyTool.Height = SystemParameters.WorkArea.Height;
                // Returns right after starting the worker; the grid is filled later.
                loadListeItemFacture();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
