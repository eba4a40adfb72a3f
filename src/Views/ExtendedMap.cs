/*
 * A map with its own Center span, a MapZoomLevel value and a PinClicked event. The Center and
 * MapZoomLevel setters raise PropertyChanged only when the value differs, and SendPinClicked lets
 * outside code raise PinClicked for a given pin.
 */
using System;
using Xamarin.Forms.Maps;
using Glad.Api.Models;

namespace Core.Views
{

    public class ExtendedMap : Map
    {
        public ExtendedMap()
        {
        }

        public ExtendedMap(MapSpan center)
            : base(center)
        {
            // The span passed to the base constructor is also stored in Center, so it can be read
            // back through this property.
            this.Center = center;
        }

        private MapSpan _center;

        public MapSpan Center
        {
            get { return _center; }
            set
            {
                if (_center == value) return;
                _center = value;
                OnPropertyChanged("Center");
            }
        }

        public void SendPinClicked(Pin pin)
        {
            // Handlers receive the pin as sender and null event args. With no subscribers the call
            // does nothing.
            if (PinClicked != null)
                PinClicked(pin, null);
        }

		public event EventHandler PinClicked;

        private MapZoomLevel _mapZoomLevel;

        public MapZoomLevel MapZoomLevel 
        {
            get{
               return _mapZoomLevel;
            }
            set{
               if (object.ReferenceEquals(_mapZoomLevel, value)) return;
               _mapZoomLevel = value;
               OnPropertyChanged("MapZoomLevel");
            }
        }

    }
}
