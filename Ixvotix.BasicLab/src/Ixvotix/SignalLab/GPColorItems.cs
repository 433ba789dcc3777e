/*
 * Provides a typed collection of GPColorItem entries on top of the generic Vcl collection
 * property, plus an event handler that connects a native callback to a .NET event. The generic
 * base only forwards its constructors. GPColorItems overrides the factory methods so that every
 * item the base creates is a GPColorItem, and it adds typed versions of the indexer, Add, Insert,
 * Remove and IndexOf. The abstract handler registers a static callback with the native side,
 * passing a GCHandle as context, and turns each callback into an invocation of the managed
 * delegate with the owner as sender.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab
{
	/// <summary>
	/// Requires a parameterless constructor on the item type through the new() constraint; every
	/// constructor passes its arguments straight to VclCollectionProperty.
	/// </summary>
	public class GPBasicColorItems<_TMP_TYPE_>: VclCollectionProperty<_TMP_TYPE_>
		where _TMP_TYPE_ : VclCollectionItem, new()
	{
		public GPBasicColorItems() {}

		public GPBasicColorItems ( IVclContainer container ) : base( container )
		{
		}


		public GPBasicColorItems ( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}


		public GPBasicColorItems ( IVclContainer container, string property_name, GPBasicColorItems<_TMP_TYPE_> other ) : base( container, property_name, other )
		{
		}


		public GPBasicColorItems ( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}


		public GPBasicColorItems ( IVclContainer container, IntPtr handle, GPBasicColorItems<_TMP_TYPE_> other ) : base( container, handle, other )
		{
		}


		public GPBasicColorItems ( IntPtr handle ) : base( handle)
		{
		}
			
	}


	/// <summary>
	/// The Editor attribute names the design-time collection editor by type and assembly name, so
	/// that assembly is loaded only by the designer.
	/// </summary>
	[ Editor( "GPColorItemsCollectionEditor, Ixvotix.BasicLab.Design",  typeof( System.Drawing.Design.UITypeEditor ) ) ]
	public class GPColorItems: Ixvotix.SignalLab.GPBasicColorItems<Ixvotix.SignalLab.GPColorItem>
	{
		static GPColorItems()
		{
			Vcl.TGlobalMap.RegisterVclName("TLPGPColorItems", "Ixvotix.SignalLab.GPColorItems");
		}
		
		public static void ____ForceInit____() { }
		
		/// <summary>
		/// Factory overrides used by the base collection; each one selects the matching GPColorItem
		/// constructor, so items wrapping a native pointer start without storage and parameterless
		/// ones start with it.
		/// </summary>
		protected override GPColorItem CreateInstance()
		{
			return new GPColorItem();
		}

		protected override GPColorItem CreateInstance(IntPtr CollectionItem)
		{
			return new GPColorItem(CollectionItem);
		}

		/// <summary>
		/// The container and property name are passed through, so the new item's storage mode
		/// follows that container and its colour is copied from other when given.
		/// </summary>
		protected override GPColorItem CreateInstance(IVclContainer container, string property_name, GPColorItem other)
		{
			return new GPColorItem(container, property_name, other);
		}

		protected override GPColorItem CreateInstance(IVclContainer container, IntPtr handle, GPColorItem other)
		{
			return new GPColorItem(container, handle, other);
		}

		/// <summary>
		/// Hides the base indexer with one typed as GPColorItem; both accessors forward to GetItem
		/// and SetItem.
		/// </summary>
		public new Ixvotix.SignalLab.GPColorItem this[ int index ] { get { return GetItem( index ); } set { this.SetItem( index, value ); } }

		internal Ixvotix.SignalLab.GPColorItem IntAdd()
		{
			return base.IntAdd();
		}

		public void Insert(int index, Ixvotix.SignalLab.GPColorItem value)
		{
			base.Insert(index, value);
		}

		public override void Add( int count )
		{
			base.Add( count );
		}
		
		public new Ixvotix.SignalLab.GPColorItem Add()
		{
			return base.Add();
		}

		public void Add(Ixvotix.SignalLab.GPColorItem value)
		{
			base.Add(value);
		}

		public void AddRange(Ixvotix.SignalLab.GPColorItem[] value)
		{
			base.AddRange(value);
		}

		public void Remove(GPColorItem value)
		{
			base.Remove(value);
		}

		public void Remove(int index)
		{
			base.Remove(index);
		}

		/// <summary>
		/// Hides the base IndexOf and searches List directly; the search uses List.IndexOf on that
		/// list.
		/// </summary>
		public new int IndexOf(Ixvotix.SignalLab.GPColorItem value)
		{
			return List.IndexOf( value );
		}
		
		public GPColorItems() {}

		public GPColorItems ( IVclContainer container ) : base( container )
		{
		}


		public GPColorItems ( IVclContainer container, string property_name ) : base( container, property_name )
		{
		}


		public GPColorItems ( IVclContainer container, string property_name, GPColorItems other ) : base( container, property_name, other )
		{
		}


		public GPColorItems ( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}


		public GPColorItems ( IVclContainer container, IntPtr handle, GPColorItems other ) : base( container, handle, other )
		{
		}


		public GPColorItems ( IntPtr handle ) : base( handle)
		{
		}
			

			
	}

	/// <summary>
	/// Base for generated handlers of a native notify event; subclasses supply RegisterDelegate,
	/// which passes the callback to the native object.
	/// </summary>
	public abstract class  _TLPGlowUpdateNotifyEvent_EventHandler_: Vcl._VCLBasicEventHandler_<GlowUpdateNotifyEvent>
    {
        /// <summary>
        /// Keeps the delegate handed to native code referenced by this handler, because the runtime
        /// can collect a delegate with no managed references while native code still holds its
        /// function pointer.
        /// </summary>
        private Ixvotix.SignalLab._TLPGlowUpdateNotifyEvent_EventHandler_.CallbackDelegateType m_Delegate;
        protected abstract void RegisterDelegate(IntPtr aVCLHandle, Ixvotix.SignalLab._TLPGlowUpdateNotifyEvent_EventHandler_.CallbackDelegateType aDelegate,  IntPtr aInstance);
        public _TLPGlowUpdateNotifyEvent_EventHandler_(Object aOwner) : base(aOwner) { }
        private void Dispatch()
        {
            this.mCallBack.Invoke(this.mOwner, new EventArgs());
        }

        /// <summary>
        /// Static entry point for native code: the second argument is the handler's GCHandle as an
        /// IntPtr, Target recovers the handler, and Dispatch raises the event; the first argument
        /// is not used.
        /// </summary>
        private static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__)
        {
            ((Ixvotix.SignalLab._TLPGlowUpdateNotifyEvent_EventHandler_)(System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target)).Dispatch();
        }

        /// <summary>
        /// Clearing the delegate lets a later AddReffInt create and register a new one.
        /// </summary>
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

        /// <summary>
        /// Registers at most once while a delegate is held, and only for a non-zero native handle;
        /// repeated calls with the same handler do nothing.
        /// </summary>
        protected override void AddReffInt(IntPtr aHandle)
        {
            if (m_Delegate == null && aHandle != IntPtr.Zero)
            {
                m_Delegate = new CallbackDelegateType(StaticDispatch);
                // The handler's GCHandle is converted to IntPtr and sent as callback context,
                // which StaticDispatch turns back into this object.
                IntPtr __Instance__ = (IntPtr)GCHandle;
                RegisterDelegate(aHandle, m_Delegate, __Instance__);
            }
        }

        /// <summary>
        /// The signature native code calls: handler instance pointer followed by the context
        /// pointer.
        /// </summary>
        protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__);
    }
    
}
