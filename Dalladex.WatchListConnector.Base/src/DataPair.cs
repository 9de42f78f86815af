/*
 * Holds a mutable name/value string pair, filled by either constructor or the properties; ToString
 * returns only the name, so anything that shows the object by its string form shows the name.
 */
using System.Runtime.InteropServices;

namespace Dalladex.WatchListConnector.Base
{
    [ComVisible(false)]
    public class DataPair
    {
        private string name;
        private string value;
        public string Name
        {
            get => name;
            set => name = value;
        }
        public string Value
        {
            get => value;
            set => this.value = value;
        }
        public DataPair()
        {
        }

        public DataPair(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }

        public override string ToString()
        {
            return this.Name;
        }

    }
}
