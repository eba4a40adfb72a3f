using System;
using System.Globalization;
using Xamarin.Forms;

namespace Core.Converters
{
	public class HasValueConverter:IValueConverter	{

		public HasValueConverter()
		{
			
		}

		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A string has a value only when it is not empty; anything else when it is not null.
			if (value is string) {
				return !string.IsNullOrEmpty((string)value);
			}
			return value != null;
		}


		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}

	}
}
