/*
 * Page for adding room types through the HotelClient service and listing them in dg_typeChambre.
 * Page_Loaded creates the shared srvService proxy on a BackgroundWorker, fetches the room types
 * and binds them on the UI thread, with writeToBusyTool updating the busy overlay text.
 * bt_addRefTypeChambre_Click builds a Ref_Type_Chambres from the form, leaving rate, bed count and
 * smoking flag unassigned when their fields are empty, and sends it. On a positive result it
 * clears the form with viderInfoPage and reloads the grid through loadListeTypeChambre, which
 * replaces an unusable proxy before fetching.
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

namespace Hotel.WPF.ui.TypeChambre
{
    /// <summary>
    /// Interaction logic for P_TypeChambre.xaml
    /// </summary>
    public partial class P_TypeChambre : Page
    {
        /// <summary>
        /// Proxy shared by both load workers and the add handler; it is first created inside the
        /// Page_Loaded worker.
        /// </summary>
        private HotelClient srvService;
        public P_TypeChambre()
        {
            InitializeComponent();
        }

        private void gererListeTypeChambre(object sender, RoutedEventArgs e)
        {
        }

        private void bt_addRefTypeChambre_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The name is always set, even when its text box is empty; the optional fields
                // below are assigned only when filled in.
                Ref_Type_Chambres rt = new Ref_Type_Chambres 
                {
                Nom_Type_Chambre=tb_typeChambre.Text.Trim()

                };
                // An empty rate field leaves Tarif_Standard_Chambre unassigned; non-numeric text
                // makes Convert.ToDecimal throw, which the catch below shows, and nothing is sent.
                if (tb_tarifStandard.Text.Trim().Length > 0)
                {
                    rt.Tarif_Standard_Chambre = Convert.ToDecimal(tb_tarifStandard.Text.Trim());
                }
                rt.Description_Type_Chambre = tb_description.Text.Trim();
                if (tb_nombreLit.Text.Trim().Length > 0)
                {
                    // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767,
                    // so for example 40000 beds stops the add before the service call.
                    rt.Nombre_lit = Convert.ToInt16(tb_nombreLit.Text.Trim());
                }
                // With no selection (index -1) fumeur stays unassigned; otherwise only a
                // SelectedValue whose text is "1" gives true, and any other value gives false.
                if (cb_fumeur.SelectedIndex >= 0)
                {
                    if (cb_fumeur.SelectedValue.ToString() == "1") { rt.fumeur = true; }
                    else rt.fumeur = false;
                }

                // Same replacement of a Closed, Closing or Faulted proxy as in the load method,
                // done before the add call.
                if (srvService.State == CommunicationState.Closed || srvService.State == CommunicationState.Closing || srvService.State == CommunicationState.Faulted)
                {
                    srvService.Abort();
                    srvService = new HotelClient();
                }
                int resultat = srvService.AddRefTypeChambres(rt);
                if (resultat > 0)
                {
                    MessageBox.Show("Enregistrement réussi", "Ajout Type Chambre", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    // The form is cleared before the reload so another type can be entered
                    // straight away.
                    viderInfoPage();
                    loadListeTypeChambre();
                }
                else
                {
                    MessageBox.Show("Erreur d'enresgistrement", "Ajout Type Chambre", MessageBoxButton.OK, MessageBoxImage.Error);
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ajout Type Chambre", MessageBoxButton.OK, MessageBoxImage.Error);

            }
        }

        /// <summary>
        /// Same pattern as the Page_Loaded load, but it reuses srvService and replaces it only when
        /// it is Closed, Closing or Faulted.
        /// </summary>
        private void loadListeTypeChambre()
        {
            try
            {
                Dispatcher.BeginInvoke(DispatcherPriority.Send, new SendOrPostCallback(delegate { busyTool.IsBusy = true; }), null);
                BackgroundWorker bg = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true, };
                bg.DoWork += delegate
                {
                    writeToBusyTool("Chargement des chambre en cours...");
                    if (srvService.State == CommunicationState.Closed || srvService.State == CommunicationState.Closing || srvService.State == CommunicationState.Faulted)
                    {
                        writeToBusyTool("Connection au serveur...");
                        srvService.Abort();
                        srvService = new HotelClient();
                    }

                    // The list is fetched on the worker; the grid is set on the UI thread.
                    var types = srvService.getListRefTypeChambres();
                    Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate
                    {

                        dg_typeChambre.DataContext = types;
                    }), null);

                };
                bg.ProgressChanged += delegate(object s, ProgressChangedEventArgs args) { writeToBusyTool(""); };
                // This post is queued after the grid binding, so the overlay clears once the list
                // is bound; a failed load is shown.
                bg.RunWorkerCompleted += delegate(object s, RunWorkerCompletedEventArgs args) { this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate
                {
                    busyTool.IsBusy = false;
                    if (args.Error != null) MessageBox.Show(args.Error.Message, "Type Chambre", MessageBoxButton.OK, MessageBoxImage.Error);
                }), null); };
                // Returns at once; a failure in the service call surfaces in args.Error on
                // completion instead of in the catch below.
                bg.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Type Chambre", MessageBoxButton.OK, MessageBoxImage.Error);

            }
        }
        /// <summary>
        /// SelectedIndex -1 clears the smoking choice, so the next add leaves fumeur unassigned
        /// unless a value is chosen again.
        /// </summary>
        private void viderInfoPage()
        {
            try
            {
                tb_typeChambre.Text = "";
                tb_tarifStandard.Text = "";
                tb_description.Text = "";
                tb_nombreLit.Text = "";
                cb_fumeur.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Type chambre");
            }
        }
        /// <summary>
        /// Posts the overlay text change to the dispatcher so the worker thread can call it without
        /// touching busyTool directly.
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
                // Send priority puts the overlay up ahead of the Normal-priority text and grid
                // posts the worker makes.
                Dispatcher.BeginInvoke(DispatcherPriority.Send, new SendOrPostCallback(delegate { busyTool.IsBusy = true; }), null);
                BackgroundWorker bg = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true, };
                bg.DoWork += delegate
                {
                    // A fresh proxy is created on each load of the page, replacing any earlier
                    // instance held in srvService.
                    srvService = new HotelClient();
                    writeToBusyTool("Chargement des types de chambre...");
                    var types = srvService.getListRefTypeChambres();
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                        new SendOrPostCallback(delegate
                        {
                            dg_typeChambre.DataContext = types;
                        }), null);
                };
                bg.ProgressChanged += delegate(object s, ProgressChangedEventArgs args) { writeToBusyTool(""); };
                bg.RunWorkerCompleted += delegate(object s, RunWorkerCompletedEventArgs args)
                {

                    // Posted at Normal priority after the grid binding, so the overlay clears once
                    // the list is bound, whether or not the load failed; a failure is then shown
                    // in a dialog.
                    this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new SendOrPostCallback(delegate
                    {
                        busyTool.IsBusy = false;
                        if (args.Error != null) MessageBox.Show(args.Error.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                    }), null);
                };
                bg.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);

            }
        }
       
    }
}
