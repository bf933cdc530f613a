/*
 * Supplies a main-window icon to XAML, where the class serves both as a markup extension and as a
 * value converter. ProvideValue hands back one static instance, created on first use, so every
 * XAML use shares that converter. Convert returns the default image whatever the input, and if the
 * bound value is a Window it also sets that window's Icon. The static GetIcon loads the default
 * image again and turns it into a System.Drawing Icon through ImageUtils.ToIcon16.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media.Imaging;
using IxbeZa.Utilities;

namespace IxbeZa.Wpf.Controls.Converters
{
    /// <summary>
    /// Simple enum holding the product endpoints.
    /// </summary>
    public enum ProductBrand
    {
        None = 0,
        ModelingAndDesign = 1,
        DraftingAndDocumentation = 2,
        DesignDataAndExchange = 3,
        Platforms = 4
    }

    public class MainWindowIconProvider : MarkupExtension, IValueConverter
    {
        #region Private fields
        /// <summary>
        /// Null until the first ProvideValue call, which creates and stores it.
        /// </summary>
        private static MainWindowIconProvider _converter;

        private BitmapImage _default;
        private BitmapImage _modelingAndDesign;
        private BitmapImage _draftingAndDocumentation;
        private BitmapImage _designDataAndExchange;

        // There is not specific predefiend Icon, so we use the "Default" for now
        private BitmapImage _platforms;

        #endregion

        #region Ctor(s)
        /// <summary>
        /// Each image is loaded from a pack URI pointing at this assembly's Resources folder;
        /// _platforms loads the same file as _default.
        /// </summary>
        public MainWindowIconProvider()
        {
            _default = new BitmapImage(new Uri(@"pack://application:,,,/IxbeZa.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute));
            _modelingAndDesign = new BitmapImage(new Uri(@"pack://application:,,,/IxbeZa.Wpf.Controls;component/Resources/3d_modeling_icon16.ico", UriKind.RelativeOrAbsolute));
            _draftingAndDocumentation = new BitmapImage(new Uri(@"pack://application:,,,/IxbeZa.Wpf.Controls;component/Resources/2d_drafting_icon16.ico", UriKind.RelativeOrAbsolute));
            _designDataAndExchange = new BitmapImage(new Uri(@"pack://application:,,,/IxbeZa.Wpf.Controls;component/Resources/data_managament_icon16.ico", UriKind.RelativeOrAbsolute));
            _platforms = new BitmapImage(new Uri(@"pack://application:,,,/IxbeZa.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute));
        }

        #endregion
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returns the shared instance instead of this, so the instance XAML built for the
            // markup is not the one that converts.
            return _converter ?? (_converter = new MainWindowIconProvider());
        }

        /// <summary>
        /// Every parameter is optional, so code can call Convert() with no arguments and get the
        /// default image.
        /// </summary>
        public object Convert(object value = null, Type targetType = null, object parameter = null, CultureInfo culture = null)
            {
                try
                {
                    BitmapImage retVal = _default;
                        // Assigning the Icon changes the window as a side effect of converting,
                        // besides returning the image.
                        if (value is Window window)
                            window.Icon = retVal;

                        return retVal;
                }
                catch (Exception)
                {
                }

                // Reached only if the try block throws; the input is handed back unchanged.
                return value;
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                // Conversion is one-way; a TwoWay binding using this converter throws here.
                throw new NotImplementedException();
            }
            public static Icon GetIcon()
            {
                return ImageUtils.ToIcon16(new BitmapImage(new Uri(@"pack://application:,,,/IxbeZa.Wpf.Controls;component/Resources/default_icon16.ico", UriKind.RelativeOrAbsolute)));
            }
        }
    }
