using Hotel.WPF.ui.Parametrage;
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Hotel.WPF.ui.Hotelss;
using Hotel.WPF.ui.Chambre;
using System.ComponentModel;
using Hotel.WPF.ui.Client;
using Hotel.WPF.ui.CaracteristikHotel;
using Hotel.WPF.HotelWCFSurIIS;

namespace Hotel.WPF
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        //Client du service WCF
        private HotelClient srvService;

        public MainWindow()
        {
            InitializeComponent();
            

        }


        /// <summary>
        /// Permet de charger tous les objets nécessaires au démarrage de la page
        /// </summary>
        private void initPage()
        {
            // Only errors raised while setting up the worker reach this catch. Errors thrown
            // inside DoWork are passed by BackgroundWorker to RunWorkerCompleted in args.Error.
            try
            {
                
                //On affiche le widget d'attente
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new SendOrPostCallback(delegate
                {
                    // Queued rather than set directly, so the indicator appears once the
                    // dispatcher processes the queue.
                    this.busyTool.IsBusy = true;

                }), null);

                BackgroundWorker bw = new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
                //On récupère et on instancie nos objets hors thread ici
                bw.DoWork += new DoWorkEventHandler(delegate(object s, DoWorkEventArgs args)
                {
                    writeToBusyTool("Initialisation du webservice en cours...");
                    
                      // Created and opened on the worker thread so the window stays responsive
                      // while the connection is made.
                      this.srvService = new Hotel.WPF.HotelWCFSurIIS.HotelClient();
                      this.srvService.Open();
                      Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new SendOrPostCallback(delegate
                      { }), null);
                   
                    
                });

                bw.ProgressChanged += new ProgressChangedEventHandler(delegate(object s, ProgressChangedEventArgs args)
                    {
                        this.writeToBusyTool("");
                    });
                // Raised on the UI thread because RunWorkerAsync is called from Loaded, after
                // DoWork ends or fails.
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(delegate(object s, RunWorkerCompletedEventArgs args)
                    {
                        
                        //On signale la fin du thread en masquant le BusyIndicator, puis on ferme le service
                        Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new SendOrPostCallback(delegate
                        {
                            this.busyTool.IsBusy = false;
                            // A failed startup is reported and its client, if any, aborted; otherwise
                            // the client is closed, so no open connection remains after the wait
                            // indicator is hidden.
                            if (args.Error != null)
                            {
                                MessageBox.Show(args.Error.Message, "initPage", MessageBoxButton.OK, MessageBoxImage.Error);
                                if (this.srvService != null) this.srvService.Abort();
                            }
                            else this.srvService.Close();
                        }), null);
                        
                    });
                bw.RunWorkerAsync();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "initPage", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        /// <summary>
        /// On vient compléter le Contenu du widget, utiliser un DispatcherInvoke si jamais on wrtite dans le thread Calling
        /// </summary>
        /// <param name="message">Ce qu'on doit injecter dans le content du widget</param>
        private void writeToBusyTool(String message)
        {
            // BeginInvoke makes this callable from the worker thread. The text changes later,
            // after this call has returned.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new SendOrPostCallback(delegate
            {
                busyTool.BusyContent = message;
            }), null);
        }




        #region methodsContextuelles communes

        private void smnChaineHotel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
              

               
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        

        private void smnQuitter_Click(object sender, RoutedEventArgs e)
        {
            // Ends the whole application, closing every open window, not just this one.
            Application.Current.Shutdown();
        }

        private void smnHotel_Click(object sender, RoutedEventArgs e)
        {

           try
            {
               
                W_Hotel hotel = new W_Hotel();
                // Blocks until the hotel window is closed.
                hotel.ShowDialog();
               
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void mnClient_Click(object sender, RoutedEventArgs e)
        {
            W_Client client = new W_Client();
            client.ShowDialog();
        }

        private void smnCaracteristiqueH_Click(object sender, RoutedEventArgs e)
        {

        }

        #endregion

        #region mnParametre



        private void mnParametres_Click(object sender, RoutedEventArgs e)
        {
            // A new page is built on each click, so values typed earlier are not kept.
            Page P_param = new P_Parametrage();
            P_param.Height = 570;
            P_param.Width = 900;
            // The frame is 80 by 30 larger than the page (980x600 against 900x570), leaving a
            // margin around it.
            frame1.Width = 980;
            frame1.Height = 600;
            
           
            frame1.Navigate(P_param);

        }



        #endregion

       

        //Dimensionne l'écran d'attente et lance l'initialisation quand le window principal est chargé
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Covers the work area, which is the screen without the taskbar.
                busyTool.Width = SystemParameters.WorkArea.Width;
                busyTool.Height = SystemParameters.WorkArea.Height;

                //Démarrage de l'initialisation des objets
                initPage();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

      
    }
}
