/*
 * A binding converter that returns whether the bound int is greater than the int threshold given
 * to the constructor. A null value gives false.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Core.Converters
{
	public class GreaterThanValueConverter: IValueConverter	{
		private object valueToCheck;

		public GreaterThanValueConverter(object value)
		{
			this.valueToCheck = value;	
		}

		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			if(value==null)
                return false;

			// Both values are unboxed as int, so a bound value or threshold of another boxed type,
			// such as long or double, throws InvalidCastException.
			return (int)value>(int)this.valueToCheck;
		}


		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}

	}
}
