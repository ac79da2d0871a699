/*
 * Page that, once loaded, fetches the hotel's rooms from the service on a background worker and
 * shows one UserCtrlChambre per room in wrapPanel1. Every UI change is posted through
 * Dispatcher.BeginInvoke at Normal priority, so those changes run in the order they were queued.
 * First the overlay is shown and the panel cleared. Then the tiles are built from the fetched
 * array. Last, the overlay is hidden and any error is reported.
 */
using System;
using System.ComponentModel;
using Hotel.WPF.ui.Chambre;
using Microsoft.Windows.Controls;

namespace Hotel.WPF.ui
{
    /// <summary>
    /// procedure affichant les chambre dans la DB
    /// </summary>
    public partial class P_Default : System.Windows.Controls.Page
    {
        /// <summary>
        /// Holds the proxy created by the most recent load; each call to loadChambre replaces it.
        /// </summary>
        HotelWCFSurIIS.HotelClient srvService;
        public P_Default()
        {
            InitializeComponent();
        }

        private void loadChambre()
        {
            try
            {
                // Queued before the worker starts, so the clear runs before the tile-building
                // callback and a reload replaces the tiles instead of adding to them.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Threading.SendOrPostCallback((c) =>
                {
                    busyTool.IsBusy = true;
                    wrapPanel1.Children.Clear();
                }), null);
                BackgroundWorker _worker = new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
                _worker.DoWork += new System.ComponentModel.DoWorkEventHandler((s, args) =>
                {
                    // The proxy is created and the service called on the worker thread, so the
                    // window stays responsive. An exception thrown here reaches RunWorkerCompleted
                    // as args.Error.
                    srvService = new HotelWCFSurIIS.HotelClient();
                    HotelWCFSurIIS.Chambre_Hotels[] lesChambres = srvService.getListChambreHotels();
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Threading.SendOrPostCallback((c) =>
                    {
                        // Runs on the UI thread, where the tiles may be created. It uses the array
                        // captured from the worker.
                        foreach (HotelWCFSurIIS.Chambre_Hotels ch in lesChambres)
                        {
                            UserCtrlChambre cControls = new UserCtrlChambre(ch);
                            cControls.Margin = new System.Windows.Thickness(2);
                            wrapPanel1.Children.Add(cControls);
                        }
                    }), null);

                });
                _worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler((s, args) => writeToBusyTool(""));
                // This is queued after the tile-building callback at the same priority, so the
                // overlay stays up until the tiles are added; a failed load is shown.
                _worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler((s, args) => this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Threading.SendOrPostCallback((c) =>
                {
                    busyTool.IsBusy = false;
                    // Failures in DoWork, such as an unreachable service, are shown here, after
                    // the overlay is hidden.
                    if (args.Error != null) System.Windows.MessageBox.Show(args.Error.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);

                }), null));
                _worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // This catch only covers the synchronous setup; errors inside the worker are
                // reported by the completion handler.
                System.Windows.MessageBox.Show(ex.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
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

        private void Page_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Each Loaded event starts a full reload; the queued clear keeps tiles from stacking.
            loadChambre();
        }

    }
}
