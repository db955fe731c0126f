// Stand-in for GNU.Gettext's GettextResourceReader, which no package registry serves: it
// enumerates the msgid to translation table that it is given.
using System.Collections;
using System.Resources;

namespace GNU.Gettext
{
    public class GettextResourceReader : IResourceReader
    {
        private readonly Hashtable resources;

        public GettextResourceReader(Hashtable resources)
        {
            this.resources = resources;
        }

        public IDictionaryEnumerator GetEnumerator()
        {
            return resources.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Close()
        {
        }

        public void Dispose()
        {
        }
    }
}
