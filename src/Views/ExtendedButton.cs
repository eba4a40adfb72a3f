/*
 * A button that plays a short press animation on each enabled click: it shrinks to 98% over 50 ms,
 * then grows back over 50 ms.
 */
using System;
using Xamarin.Forms;

namespace Core.Views
{
	public class ExtendedButton : Button
	{
		public ExtendedButton()
		{
			Clicked += async (sender, e) => {
				if (IsEnabled){
					await this.ScaleTo(.98, 50, Easing.CubicOut);
					await this.ScaleTo(1, 50, Easing.CubicIn);
				}
			};
		}
	}
}
