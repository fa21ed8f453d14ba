/*
 * Base class giving models an INotifyPropertyChanged implementation; derived setters call
 * OnPropertyChanged, which raises PropertyChanged only when a handler is attached.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FentaNia.CoreModels
{
    public abstract class ModelBase : INotifyPropertyChanged
    {
        /// <summary>
        /// When called without an argument, CallerMemberName supplies the calling property's name.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
