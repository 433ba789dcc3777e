using System;


#if !COMPACT_FRAMEWORK

namespace Vcl
{

	public class VCLBasicDisposable : BasicDisposable
	{
		protected System.Runtime.InteropServices.GCHandle GCHandle;
         
		public VCLBasicDisposable() : base()
		{
            GCHandle = System.Runtime.InteropServices.GCHandle.Alloc( this );
		}
		
		~VCLBasicDisposable()
		{
			Dispose(false);
		
		}

       protected override void VCLRelease()
        {
            GCHandle.Free();
            m_IsDisposed = true;
        }
	}

	public class BasicDisposable : System.IDisposable
	{
		protected bool m_IsDisposed = false;
		
		protected void Dispose(bool disposing)
		{
			if(!m_IsDisposed)
			{
                  VCLRelease();
			}		
		}
		
        protected virtual void VCLRelease()
        {
        }
            
        public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
    
	public class VCLBasicEventHandler : VCLBasicDisposable
	{
        protected object mOwner;
        
        public VCLBasicEventHandler(object aOwner)
        {
            mOwner = aOwner;
        }
	}

    
    public abstract class _VCLBasicEventHandler_<_TYPE_ > : VCLBasicEventHandler
    {
        public _VCLBasicEventHandler_( object aOwner ) : base( aOwner )
        {

        }

        protected _TYPE_ mCallBack;

        abstract protected void AddReffInt(System.IntPtr aHandle);

        public void ClearReff(System.IntPtr aHandle)
        {
            if( aHandle == System.IntPtr.Zero )
                return;

            IntClearDelegate();
            ClearDelegate( aHandle );
        }

        abstract protected void IntClearDelegate();

        protected override void VCLRelease()
        {
            IntClearDelegate();
            base.VCLRelease();
        }

        public void AddReff(System.IntPtr aHandle, _TYPE_ aDelegate)
        {
            mCallBack = aDelegate;           
            AddReffInt( aHandle );
        }
        
        abstract protected void ClearDelegate( System.IntPtr aVCLHandle );

        public void RemoveReff( System.IntPtr aHandle, _TYPE_ aDelegate )
        {
            if( aDelegate == null )
                ClearReff( aHandle );
        }
        
        public void CheckReff(System.IntPtr aHandle, _TYPE_ aDelegate)
        {
            if( aDelegate == null )
                return;

            var Invocation = aDelegate.GetType().GetMethod("GetInvocationList").Invoke( aDelegate, null ) as System.Delegate[];
            if( Invocation.GetLength( 0 ) <= 0 )
                return;

            ClearReff( aHandle );            
            AddReff( aHandle, aDelegate );
        }
    }


    public abstract class _TNotifyEvent_EventHandler_ : _VCLBasicEventHandler_<System.EventHandler>
    {
        protected delegate void CallbackDelegateType(System.IntPtr __Instance__, System.IntPtr P1);

        private CallbackDelegateType m_Delegate;

        public _TNotifyEvent_EventHandler_( object aOwner ) : base( aOwner )
        {

        }

        private void Dispatch()
        {
            mCallBack( mOwner, new System.EventArgs());
        }
			
        static private void StaticDispatch( System.IntPtr __Instance__, System.IntPtr P1 )
   		{
            System.Runtime.InteropServices.GCHandle GH = System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ );

            ((_TNotifyEvent_EventHandler_)GH.Target).Dispatch();
    	}	

		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );

        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

      protected override void AddReffInt( System.IntPtr aHandle )
        {
            if( m_Delegate == null )
            {
                if(aHandle != System.IntPtr.Zero)
                {
                    m_Delegate = StaticDispatch;
                    System.IntPtr PInstance = (System.IntPtr)GCHandle;
				    RegisterDelegate( aHandle, m_Delegate, PInstance );
                }
            }
        }
    }
}

#endif
