/*
 * A binding converter that decides whether an image view or an icon label is visible for a card
 * row with its image on the right. It is built with a descriptor type and a view type, and it
 * inspects the bound row only when the descriptor type is CardViewImageRightFragmentDescriptor. An
 * image takes precedence over an icon, so at most one of the two views is shown.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Glad.Api.Models;

namespace Core.Converters
{
	public class ShowImageOrIconConverter:IValueConverter	{
		private Type type, viewType;

		public ShowImageOrIconConverter(Type fragmentDescritorType, Type viewType)
		{
			this.type = fragmentDescritorType;	
			this.viewType=viewType;
		}

		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
            if (typeof (CardViewImageRightFragmentDescriptor) == type) {
                var row = (value as CardViewImageRightFragmentDescriptor);

                if (viewType == typeof (Image)) {
                    if (row?.Image != null) {
                        return true;
                    }
                    return false;
                }

                // A Label shows only when there is no image and the Icon string is non-empty. A
                // null row fails both checks and gives false.
                if (viewType == typeof(Label)) {
                    if (row?.Image != null) {
                        return false;
                    }
                    if (!string.IsNullOrEmpty(row?.Icon)) {
                        return true;
                    }
                    return false;
                }
            } 

            // Any other descriptor type or view type hides the view.
            return false;
		}


		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}

	}
}
