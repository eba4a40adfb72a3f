/*
 * A Label with an extra bindable CommandParameter of any type. The binding mode is one-way and the
 * default is null.
 */
using System;
using Xamarin.Forms;

namespace Core.Views
{
    public class ActionLabel : Label
    {
        public ActionLabel()
        {
        }

        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(
            "CommandParameter", typeof(object), typeof(ActionLabel), null, BindingMode.OneWay);

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set
            {
                // object.Equals handles null on either side and otherwise uses the value's own
                // Equals, so assigning an equal but distinct object changes nothing.
                if (object.Equals(CommandParameter, value)) return;
				SetValue(CommandParameterProperty, value);

				OnPropertyChanged("CommandParameter");
            }
        }
    }
}
