/*
 * Tests MyDataContext's two lists and the startup window's compiled markup. Each list starts with
 * ten records, 0 Name0 through 9 Name9, and work run by this thread's dispatcher changes every
 * record. Property1 keeps its record objects. Property2 also raises Reset and each record's
 * PropertyChanged. The shared helper pumps the dispatcher so timers started by the context can
 * fire inside a test.
 */
namespace WpfApplication1.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Resources;
    using System.Text;
    using System.Windows.Threading;
    using Xunit;
    
    
    public class MyDataContextTests
    {
        /// <summary>
        /// Expected start strings, one per record as ID, a space, then Name; for example, index 3
        /// gives "3 Name3".
        /// </summary>
        private static readonly string[] Start = Enumerable.Range(0, 10).Select(i => i + " Name" + i).ToArray();
        
        /// <summary>
        /// Checks the ten records' start, then runs this thread's dispatcher, and so the list's timer,
        /// until every record differs from its start.
        /// </summary>
        private static void AssertTimerChangesEveryRecord(Func<IEnumerable<string>> records)
        {
            Assert.Equal(Start, records());
            DispatcherFrame frame = new DispatcherFrame();
            // The ten-second limit ends the loop if some record never changes, so the final
            // assertion fails instead of the test hanging.
            DateTime end = DateTime.UtcNow.AddSeconds(10);
            DispatcherTimer check = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(5) };
            // This check runs every 5 ms. The frame keeps running while time remains and at least
            // one projected record still equals a start string; PushFrame returns once Continue is
            // false.
            check.Tick += (s, e) => frame.Continue = DateTime.UtcNow < end && records().Intersect(Start).Any();
            check.Start();
            Dispatcher.PushFrame(frame);
            check.Stop();
            Assert.Empty(records().Intersect(Start));
        }
        
        [Fact]
        public void Property1TimerChangesEveryRecordInPlace()
        {
            MyDataContext context = new MyDataContext();
            var list = context.Property1;
            var records = list.ToArray();
            
            AssertTimerChangesEveryRecord(() => list.Select(o => o.ID + " " + o.Name));
            
            // The same record objects are in the same order, so the changes happened on the
            // existing items rather than by replacing them.
            Assert.Equal(records, list);
            Assert.Same(list, context.Property1);
        }
        
        [Fact]
        public void Property2TimerChangesEveryRecordAndResetsTheList()
        {
            MyDataContext context = new MyDataContext();
            var list = context.Property2;
            int resets = 0;
            list.CollectionChanged += (s, e) => resets += e.Action == NotifyCollectionChangedAction.Reset ? 1 : 0;
            var raised = new HashSet<string>();
            foreach (MyObject2 record in list)
            {
                // Keys pair the record's index with the property name, so repeated ticks on one
                // record add no new keys.
                record.PropertyChanged += (s, e) => raised.Add(list.IndexOf((MyObject2)s) + " " + e.PropertyName);
            }
            
            AssertTimerChangesEveryRecord(() => list.Select(o => o.ID + " " + o.Name));
            
            Assert.True(resets > 0);
            // Each of the ten records raised both ID and Name.
            Assert.Equal(20, raised.Count);
            Assert.Same(list, context.Property2);
        }
        
        [Fact]
        public void StartupWindowIsBoundToBothLists()
        {
            string type;
            byte[] data;
            // StartupUri "Window1.xaml" is looked up as window1.baml in the program's resources.
            using (ResourceReader reader = new ResourceReader(typeof(MyDataContext).Assembly.GetManifestResourceStream("WpfApplication1.g.resources")))
            {
                reader.GetResourceData("window1.baml", out type, out data);
            }
            string baml = Encoding.UTF8.GetString(data);
            
            Assert.Contains("MyDataContext", baml);
            Assert.Contains("Property1", baml);
            Assert.Contains("Property2", baml);
        }
    }
}
