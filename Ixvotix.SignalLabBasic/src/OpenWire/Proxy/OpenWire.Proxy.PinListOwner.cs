/*
 * Provides a pin list whose size can be edited. Count reads or writes the native "<name>.Count"
 * property when the owner has a native handle, and otherwise uses the cached m_Count. Register
 * replays the cached count before base registration, and SetPinCount routes through Count.
 * PinListEnumerator walks any PinList by index.
 */
using System;
using Vcl;
using System.Collections;

namespace OpenWire.Proxy
{
  [System.ComponentModel.TypeConverter(typeof(VCLPinListOwnerTypeConverter))]
  [System.ComponentModel.Editor("OpenWire.VCLPinListOwnerEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
  public class PinListOwner : PinList
  {
    protected int m_Count;
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public int Count
    {
      get
      {
        IntPtr Handle = m_Owner.Get_VCL_Handle();
        // With no native handle yet, the cached value stands in.
        if(Handle == IntPtr.Zero)
          return m_Count;

        return Vcl.Imports.VCL_GetIntegerProperty( Handle, m_Name + ".Count" );
      }
      set
      {
        // Cached first, so a count set before a handle exists can be replayed by Register.
        m_Count = value;

        IntPtr Handle = m_Owner.Get_VCL_Handle();
        if(Handle == IntPtr.Zero)
          return ;

        Vcl.Imports.VCL_SetIntegerProperty( Handle, m_Name + ".Count", value );
      }
    }
    public PinListOwner(Vcl.IVclContainer owner, string name) : base((Vcl.IPinContainer)owner, name) {}
    public PinListOwner(Vcl.IVclContainer owner, string name, PinListOwner other) : base((Vcl.IPinContainer)owner, name, other) {}

    internal override void Register()
    {
      // Reassigning the cached count pushes it to the native side when a handle exists by then.
      // This happens before the base registration runs.
      Count = m_Count;
      base.Register();
    }

    public override void SetPinCount(int value)
    {
      Count = value;
    }
  }

  class PinListEnumerator : IEnumerator
  {
    /// <summary>
    /// -1 means positioned before the first pin.
    /// </summary>
    int m_Index = -1;
    PinList m_PinList;

    public virtual void Reset()
    {
      m_Index = -1;
    }
    public virtual bool MoveNext()
    {
      // The index stops growing at Count. With 2 pins it goes 0, 1, 2 and then stays at 2, so
      // further calls keep returning false.
      if(m_Index < m_PinList.Count)
        m_Index ++;
      return ( m_Index < m_PinList.Count );
    }
    public virtual Object Current
    {
      get
      {
        // Reading Current before the first MoveNext or after the end throws.
        if((m_Index < 0) || (m_Index >= m_PinList.Count) )
          throw new InvalidOperationException();

        return m_PinList[ m_Index ];
      }
    }

    internal PinListEnumerator( PinList a_PinList )
    {
      m_PinList = a_PinList;
      m_Index = -1;
    }
  }
}
