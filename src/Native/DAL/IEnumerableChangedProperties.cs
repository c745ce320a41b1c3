/*
 * Exposes the list of names of properties marked as changed on an object.
 */
using System.Collections.Generic;

namespace DevExpress.Xpf.Printing.Service.Native.DAL
{
    public interface IEnumerableChangedProperties
    {
        IList<string> ChangedProperties { get; }
    }
}
