/*
 * Application class whose constructor wraps an empty try block, showing any caught exception's
 * message in an error dialog titled HOTEL.
 */
using System;
using System.Windows;

namespace Hotel.WPF
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        public App()
        {
            try
            {
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message,"HOTEL",MessageBoxButton.OK,MessageBoxImage.Error);
            }
        }
    }
}
