/*
 * Holds an integer ID and a string Name whose setters store the value and then raise
 * PropertyChanged with that property's name, so any listener can reread just the property that
 * changed.
 */
namespace WpfApplication1
{
    using System.ComponentModel;
    
    
    /// <summary>
    /// MyObject's observable counterpart: each setter raises PropertyChanged.
    /// </summary>
    public class MyObject2 : INotifyPropertyChanged
    {
        
        private int _ID;
        
        private string _Name;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // The field is written before the event is raised, so a handler reading ID sees
                // the new value; the event fires even when the value is unchanged.
                this._ID = value;
                this.OnPropertyChanged("ID");
            }
        }
        
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
                this.OnPropertyChanged("Name");
            }
        }
        
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
