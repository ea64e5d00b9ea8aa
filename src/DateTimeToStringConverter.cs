/*
 * Formats a DateTime for display as year-month-day and 24-hour time, and shows null as an empty
 * string. Converting back returns the value unchanged.
 */
using System;
using System.Windows.Data;

namespace WaterMonitor
{
    public class DateTimeToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return "";
            }
            // Any other non-null type fails this cast.
            return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
}
