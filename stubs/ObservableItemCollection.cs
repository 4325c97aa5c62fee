// Stand-in for ObservableItemCollection<T> of the commercial library Telerik.Windows.Data, which no
// package registry here serves. It holds only the members that MyDataContext calls.
namespace Telerik.Windows.Data
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    
    
    public class ObservableItemCollection<T> : ObservableCollection<T> where T : class, INotifyPropertyChanged
    {
        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                this.Add(item);
            }
        }
        
        /// <summary>
        /// Tells a bound view to read every item again.
        /// </summary>
        public void Reset()
        {
            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
