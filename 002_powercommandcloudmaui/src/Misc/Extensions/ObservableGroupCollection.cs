/*
 * Wraps one LINQ group as an observable collection. The constructor copies the group's items in
 * enumeration order and keeps its key, which Key exposes read-only.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;


namespace powercommandcloud_maui.Misc.Extensions
{
    public class ObservableGroupCollection<S, T> : ObservableCollection<T>
    {
        private readonly S _key;

        public ObservableGroupCollection(IGrouping<S, T> group) : base(group)
        {
            _key = group.Key;
        }

        public S Key
        {
            get
            {
                return _key;
            }
        }
    }
}
