/*
 * Holds a value plus a flag set only by `Set`. Before that, `Get` returns the type's default and
 * `IsAssigned` is false; each struct copy keeps its own state.
 */
namespace Vcl
{
    public struct VclTmpStorage<_TYPE_>
    {
        bool Assigned;
        _TYPE_ Value;

        public void Set( _TYPE_ value )
        {
            Value = value;
            Assigned = true;
        }

        public _TYPE_ Get()
        {
            return Value;
        }

        public bool IsAssigned()
        {
            return Assigned;
        }
    }
}
