using System.ComponentModel;

namespace Core.ViewModels
{
    /// <summary>
    /// The base view model of a page that shows one model of type T.
    /// </summary>
    public class ViewPageViewModel<T> : INotifyPropertyChanged
    {
        T _Model;

        public T Model
        {
            get { return _Model; }
            set
            {
                if (Equals(_Model, value))
                    return;
                _Model = value;
                OnPropertyChanged("Model");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
