/*
 * A change-tracking model for a guest book entry. Each setter compares the new value with its
 * backing field and returns early when they are equal. Otherwise it stores the value and raises
 * PropertyChanged with the property's name, so bindings refresh only on real changes.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace Core.Models
{
    // This is just a really basic POCO class which can track changes to its
    // properties.
    public class GuestBookEntry : INotifyPropertyChanged
    {

        /// <summary>
        /// Backing fields start at 0 or null, so first assigning that same value raises no event.
        /// </summary>
        int _Experience;
        int _Property;
        int _Value;
        string _Title;
        string _Message;
        ImageSource _Image;
        string _HomeTown;

        public int Experience 
        {
            get { return _Experience; }
            set {
                if (_Experience == value)
                    return;
                _Experience = value;
                OnPropertyChanged("Experience");
            } 
        }
  
        public int Property
        {
            get { return _Property; }
            set
            {
                if (_Property == value)
                    return;
                _Property = value;
                OnPropertyChanged("Property");
            }
        }

        public int Value 
        { 
            get { return _Value; }
            set {
                if (_Value == value)
                    return;
                _Value = value;
                OnPropertyChanged("Value");
            } 
        }

        public string Title
        {
            get { return _Title; }
            set
            {
                // Strings are compared ordinally, so a change of letter case alone counts as a
                // change and is raised.
                if (string.Equals(_Title, value, StringComparison.Ordinal))
                    return;
                _Title = value;
                OnPropertyChanged("Title");
            }
        }

        public string Message
        {
            get { return _Message; }
            set
            {
                if (string.Equals(_Message, value, StringComparison.Ordinal))
                    return;
                _Message = value;
                OnPropertyChanged("Message");
            }
        }

        public ImageSource Image
        {
            get { return _Image; }
            set
            {
                if (_Image == value)
                    return;
                _Image = value;
                OnPropertyChanged("Image");
            }
        }


        public string HomeTown
        {
            get { return _HomeTown; }
            set
            {
                if (string.Equals(_HomeTown, value, StringComparison.Ordinal))
                    return;
                _HomeTown = value;
                OnPropertyChanged("HomeTown");
            }
        }

        /// <summary>
        /// The field target puts NonSerialized on the field behind the event, so subscribers are
        /// not carried along when the object is serialized.
        /// </summary>
        [field: NonSerialized]
        public  event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// It is public and virtual, so any caller can raise a notification for any name and
        /// subclasses can override how it is raised.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so a subscriber removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            var changed = PropertyChanged;
            if (changed == null)
                return;

            changed(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
