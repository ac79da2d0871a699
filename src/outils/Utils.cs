/*
 * An empty class whose only member is a parameterless constructor.
 */
using System.Security.Cryptography;
using System.Windows;
using System.Drawing.Imaging;

namespace Hotel.WPF.outils
{
    public class Utils
    {

        public Utils()
        {
        }

    }
}
