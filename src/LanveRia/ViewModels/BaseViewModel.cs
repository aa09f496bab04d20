/*
 * Base for view models: setters call OnPropertyChanged with the property name so that bound views
 * refresh.
 */
using System.ComponentModel;

namespace LanveRia.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
