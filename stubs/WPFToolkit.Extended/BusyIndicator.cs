// Stand-in for the BusyIndicator control of the Extended WPF Toolkit 1.x (assembly WPFToolkit.Extended),
// which no package registry here serves. It carries only what the program sets: IsBusy and BusyContent.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation/toolkit/extended", "Microsoft.Windows.Controls")]

namespace Microsoft.Windows.Controls
{
    /// <summary>
    /// Shows its Content and, while IsBusy, its BusyContent in a box over a veil that covers the content.
    /// </summary>
    public class BusyIndicator : ContentControl
    {
        /// <summary>
        /// IsBusy defaults to false, as in the toolkit, but this stub shows the veil at once when
        /// it turns true, while the toolkit's control waits for its DisplayAfter delay and also
        /// shows an indeterminate progress bar.
        /// </summary>
        public static readonly DependencyProperty IsBusyProperty =
            DependencyProperty.Register("IsBusy", typeof(bool), typeof(BusyIndicator), new PropertyMetadata(false));

        /// <summary>
        /// BusyContent defaults to null here, so the box stays empty unless the page sets it; the
        /// toolkit's control defaults to a "Please wait..." text.
        /// </summary>
        public static readonly DependencyProperty BusyContentProperty =
            DependencyProperty.Register("BusyContent", typeof(object), typeof(BusyIndicator), new PropertyMetadata(null));

        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }

        public object BusyContent
        {
            get { return GetValue(BusyContentProperty); }
            set { SetValue(BusyContentProperty, value); }
        }

        public BusyIndicator()
        {
            Template = BuildTemplate();
        }

        private static ControlTemplate BuildTemplate()
        {
            FrameworkElementFactory content = new FrameworkElementFactory(typeof(ContentPresenter));
            content.SetValue(ContentPresenter.ContentProperty, new TemplateBindingExtension(ContentProperty));
            content.SetValue(ContentPresenter.ContentTemplateProperty, new TemplateBindingExtension(ContentTemplateProperty));

            FrameworkElementFactory busyText = new FrameworkElementFactory(typeof(ContentPresenter));
            busyText.SetValue(ContentPresenter.ContentProperty, new TemplateBindingExtension(BusyContentProperty));

            FrameworkElementFactory box = new FrameworkElementFactory(typeof(Border));
            box.SetValue(Border.BackgroundProperty, Brushes.White);
            box.SetValue(Border.BorderBrushProperty, Brushes.Gray);
            box.SetValue(Border.BorderThicknessProperty, new Thickness(1));
            box.SetValue(Border.PaddingProperty, new Thickness(15));
            box.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Center);
            box.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
            box.AppendChild(busyText);

            FrameworkElementFactory veil = new FrameworkElementFactory(typeof(Grid));
            veil.SetValue(Panel.BackgroundProperty, new SolidColorBrush(Color.FromArgb(0x80, 0xFF, 0xFF, 0xFF)));
            veil.SetBinding(UIElement.VisibilityProperty, new Binding("IsBusy")
            {
                RelativeSource = RelativeSource.TemplatedParent,
                Converter = new BooleanToVisibilityConverter()
            });
            veil.AppendChild(box);

            FrameworkElementFactory root = new FrameworkElementFactory(typeof(Grid));
            root.AppendChild(content);
            root.AppendChild(veil);
            return new ControlTemplate(typeof(BusyIndicator)) { VisualTree = root };
        }
    }
}
