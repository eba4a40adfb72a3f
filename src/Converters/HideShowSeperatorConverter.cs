using System;
using System.Globalization;
using Xamarin.Forms;
using Glad.Api.Models;

namespace Core.Converters
{
	public class HideShowSeperatorConverter:IValueConverter	{
		private Type type;

		public HideShowSeperatorConverter(Type fragmentDescriptorType)
		{
			this.type = fragmentDescriptorType;
		}

		/// <summary>
		/// Only the horizontal list card can hide its separator, and only when both actions are
		/// null; any other descriptor type shows it.
		/// </summary>
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
 			
			if (typeof(CardViewHorizontalListFragmentDescriptor) == type) {
				// When the type matches, the bound value is the descriptor itself, or null before it is set.
				var row = (value as CardViewHorizontalListFragmentDescriptor);
				if (row != null && row.Action1 == null && row.Action2 == null) {
					return false;
				}
			} 
			return true;
            
		}


		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}

	}
}
