/*
 * Subclasses put their cleanup in IntDispose; Dispose runs it at most once, guarded by
 * m_IsDisposed, and then suppresses finalization.
 */
using System;

namespace OpenWire
{
    public abstract class DisposableBase : IDisposable
    {
      protected bool m_IsDisposed = false;

      protected virtual void IntDispose() {}

      protected void Dispose(bool disposing)
      {
        if( !m_IsDisposed )
        {
          IntDispose();
        }

        m_IsDisposed = true;
      }

      public void Dispose()
      {
        Dispose(true);
        GC.SuppressFinalize(this);
      }
    }
}
