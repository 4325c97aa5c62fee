/*
 * Supplies two collections of ten items each, built on first access. Each first access also starts
 * a dispatcher timer that keeps overwriting a random item's ID and Name. Property1's timer only
 * edits the items, while Property2's timer also calls Reset on its collection after each edit.
 */
namespace WpfApplication1
{
    using Telerik.Windows.Data;
    using System;
    using System.Linq;
    using System.Windows.Threading;
    using System.Collections.ObjectModel;
    
    
    public class MyDataContext
    {
        private ObservableCollection<MyObject> _Property1;
        private ObservableItemCollection<MyObject2> _Property2;
        public System.Collections.ObjectModel.ObservableCollection<MyObject> Property1
        {
            get
            {
                // Only the first get seeds items ID 0/Name0 through ID 9/Name9 and starts a timer.
                // Later gets return the same collection without starting another timer.
                if ((_Property1 == null))
                {
                    this._Property1 = new System.Collections.ObjectModel.ObservableCollection<MyObject>(Enumerable.Range(0, 10).Select(i => new MyObject() {
                                ID = i, 
                                Name = string.Format("Name{0}", i)
                            }));
                    Random rnd = new Random();
                    // A DispatcherTimer raises Tick on the dispatcher of the thread that created
                    // it, so the edits run on the thread that first read this property.
                    DispatcherTimer timer = new DispatcherTimer();
                    timer.Interval = TimeSpan.FromMilliseconds(1);
                    timer.Tick += (s, e) => {
                        // Next(Count) returns an index from 0 to Count-1, for example 0 to 9 for
                        // the ten seeded items.
                        int i = rnd.Next(_Property1.Count);
                        this._Property1[i].ID = rnd.Next(Int32.MaxValue);
                        this._Property1[i].Name = string.Format("Name{0}", rnd.Next(Int32.MaxValue));
                    };
                    timer.Start();
                }
                return _Property1;
            }
        }
        
        public Telerik.Windows.Data.ObservableItemCollection<MyObject2> Property2
        {
            get
            {
                if ((_Property2 == null))
                {
                    this._Property2 = new Telerik.Windows.Data.ObservableItemCollection<MyObject2>();
                    this._Property2.AddRange(Enumerable.Range(0, 10).Select(i => new MyObject2() {
                                ID = i, 
                                Name = string.Format("Name{0}", i)
                            }));
                    Random rnd = new Random();
                    DispatcherTimer timer = new DispatcherTimer();
                    timer.Interval = TimeSpan.FromMilliseconds(1);
                    timer.Tick += (s, e) => {
                        int i = rnd.Next(_Property2.Count);
                        this._Property2[i].ID = rnd.Next(Int32.MaxValue);
                        this._Property2[i].Name = string.Format("Name{0}", rnd.Next(Int32.MaxValue));
                        // Reset comes after both edits, so the collection reports one full change
                        // per tick.
                        this._Property2.Reset();
                    };
                    timer.Start();
                }
                return _Property2;
            }
        }
    }
}
