/*
 * Pulls SelectedItem out of ItemSelected event args, for use as EventToCommandBehavior's
 * Converter; any other value, or null, gives null, and converting back throws
 * NotSupportedException.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ArtX
{
    /// <summary>
    /// Gives the item that a ListView's ItemSelected event carries.
    /// </summary>
    public class SelectedItemEventArgsToSelectedItemConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value as SelectedItemChangedEventArgs)?.SelectedItem;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
