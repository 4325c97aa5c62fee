/*
 * A plain data item holding an integer ID and a string Name. Its setters only store the value and
 * raise no change notification.
 */
namespace WpfApplication1
{
    public class MyObject
    {
        
        private int _ID;
        
        private string _Name;
        
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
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
            }
        }
    }
}
