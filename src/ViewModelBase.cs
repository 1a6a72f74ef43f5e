/*
 * Base of the classes the windows bind to: it raises PropertyChanged so that a bound control
 * refreshes when a setter calls OnPropertyChanged with the property's name.
 */
using System;
using System.ComponentModel;

namespace ConvertMP3
{
    class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Prévient les contrôles liés que la propriété a changé
        /// </summary>
        protected void OnPropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            { handler(this, new PropertyChangedEventArgs(propertyName)); }
        }
    }
}
