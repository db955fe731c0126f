// Stand-in for GNU.Gettext's GettextResourceSet, which no package registry serves: a plain
// ResourceSet over the reader it is given, so look-ups go through ResourceSet.GetString.
using System.Resources;

namespace GNU.Gettext
{
    public class GettextResourceSet : ResourceSet
    {
        public GettextResourceSet(IResourceReader reader) : base(reader)
        {
        }

        /// <summary>
        /// The plural-forms header of the catalog; the base catalog has none.
        /// </summary>
        public virtual string PluralForms
        {
            get { return null; }
        }
    }
}
