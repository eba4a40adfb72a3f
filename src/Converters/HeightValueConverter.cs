/*
 * A binding converter that passes a double through unchanged and turns anything else, null
 * included, into positive infinity.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Core.Converters
{
	public class HeightValueConverter:IValueConverter	{

		public HeightValueConverter()
		{
			
		}

		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
            // Example: 120.5 returns 120.5, but a boxed int 120 fails the double test and gives
            // PositiveInfinity.
            if (value != null && value is double) {
                return value;
            }
			return double.PositiveInfinity;
		}


		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}

	}
}
