/*
 * Declares a collection notification whose action arrives as a plain int, together with native
 * handles for the collection and the item.
 */
using System;

namespace Vcl
{
    public interface IVclCollectionBase
	{
        void IntCollectionNotify(int Action, IntPtr Collection, IntPtr CollectionItem);
	}
}
