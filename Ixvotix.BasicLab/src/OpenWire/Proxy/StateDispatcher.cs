/*
 * A state dispatcher joins several pins into one shared state. StateDispatcher wraps a native
 * dispatcher by its handle; OpenWireMap keeps one per handle, and its member pins are found
 * through the pin map like the pins of a pin.
 */
using System;
using Imports = Vcl.Imports;

namespace OpenWire.Proxy
{
	public abstract class StateDispatcherBase : IStateDispatcher
	{
		public abstract void DisconnectAll();
		public abstract int GetPinCount();
		public abstract IPin GetPin( int index );
		public abstract IPin GetAfterPin( int index );
		public abstract string GetName();
		public abstract void SetName( string value );
		public abstract bool CanConnectAfter( IPin aPin, IPin after_pin );

		public virtual bool IsConnectedTo( IPin aPin )
		{
			for( int i = 0; i < GetPinCount(); i ++ )
				if( object.ReferenceEquals( GetPin( i ), aPin ))
					return true;

			return false;
		}
	}

	public class StateDispatcher : StateDispatcherBase, IStateDispatcherProxy
	{
		protected IntPtr m_Handle;

		public StateDispatcher( IntPtr aHandle )
		{
			m_Handle = aHandle;
		}

		public IntPtr GetVCLHandle()
		{
			return m_Handle;
		}

		public override void DisconnectAll()
		{
			Imports.VCL_DisconnectDispatcher( m_Handle );
		}

		public override int GetPinCount()
		{
			return Imports.VCL_GetDispatcherPinCount( m_Handle );
		}

		public override IPin GetPin( int index )
		{
			return (IPin)OpenWireMap.VCL_GetDispatcherPin( m_Handle, index );
		}

		public override IPin GetAfterPin( int index )
		{
			return (IPin)OpenWireMap.VCL_GetDispatcherAfterPin( m_Handle, index );
		}

		public override string GetName()
		{
			return Imports.VCL_GetDispatcherName( m_Handle );
		}

		public override void SetName( string value )
		{
			Imports.VCL_SetDispatcherName( m_Handle, value );
		}

		/// <summary>
		/// Pins that are not proxies cannot join; a missing after_pin passes a zero handle.
		/// </summary>
		public override bool CanConnectAfter( IPin aPin, IPin after_pin )
		{
			if( !( aPin is IPinProxy ))
				return false;

			IntPtr AfterHandle = ( after_pin is IPinProxy ) ? ((IPinProxy)after_pin).GetVCLHandle() : IntPtr.Zero;
			return Imports.VCL_DispatcherCanConnectAfter( m_Handle, ((IPinProxy)aPin).GetVCLHandle(), AfterHandle );
		}
	}
}
