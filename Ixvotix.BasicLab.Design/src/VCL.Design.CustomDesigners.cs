/*
 * Design-time support for the component library: three designer classes hand disposal, default
 * actions and verbs to a shared implementation object, and each exposes its component, change
 * notification and service lookup to that object. Two collection editors load add-on assemblies
 * before asking a global type map which item types the edited collection accepts, then attach each
 * new item to that collection. Other classes merge the property editors of several native
 * instances into one read-only view and pass native designer notifications to managed event
 * handlers through a single ref-counted object. A color editor draws a hatch behind translucent
 * colors, and a window service shows editor dialogs modally and reports changes to the designer.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Vcl
{
//-------------------------------------------------------------------
	public class VclComponentDesigner : ComponentDesigner, IVclDesigner
	{
		/// <summary>
		/// The finalizer runs the same clean-up path with disposing set to false, so the
		/// implementation object is released even if Dispose is never called.
		/// </summary>
		~VclComponentDesigner()
		{
			// Do not re-create Dispose clean-up code here.
			// Calling Dispose(false) is optimal in terms of
			// readability and maintainability.
			Dispose(false);
		}

		protected override void Dispose(bool disposing)
		{
			// Do Designer clean-up, such as disconnecting
			// from services we aren't going to be using anymore.
			if( m_Impl != null )
				m_Impl.Dispose();
			// Clearing the field makes a second Dispose call skip the implementation, so it is
			// disposed only once.
			m_Impl = null;
			// Let the base class do anything it needs to.
			base.Dispose(disposing);
		}

		private VclComponentDesignerImpl	m_Impl;
		public VclComponentDesigner()
		{
			// The implementation is created before any verb or default-action request, and those
			// members use it without a null check, so they are not meant to be called after
			// Dispose.
			m_Impl=new VclComponentDesignerImpl( this );
		}

		public virtual IComponent GetEditorComponent()
		{
			// Hands the designed component to the implementation, which works through the
			// IVclDesigner interface rather than through this designer type.
			return Component;
		}
		public virtual void	OnModify()
		{
			// Passing null for the member and both values raises a general ComponentChanged, so
			// the host marks the component as changed without knowing which property changed.
			RaiseComponentChanged(null, null, null);
		}

		public virtual object		GetIntService(Type serviceType)
		{
			// Makes the protected GetService reachable through the interface, so the
			// implementation can look up host services through this designer.
			return GetService( serviceType );
		}


		// This is called when the user double-clicks on the component
		public override void DoDefaultAction()
		{
			// The implementation returns true when it handled the double-click itself; only
			// otherwise does the base action run, which usually creates and shows the default
			// event handler.
			if( m_Impl.DoDefaultAction() )
				return;

			base.DoDefaultAction();
		}


		public override DesignerVerbCollection Verbs
		{
			get
			{
				// Verbs come from the implementation on every read, so the designer keeps no verb
				// list of its own.
				return m_Impl.GetVerbs();
			}
		}


	}
//--------------------------------------------------------------------
	public class VclControlDesigner : ControlDesigner, IVclDesigner
	{
		/// <summary>
		/// Same finalizer pattern as the component designer: clean-up lives in Dispose(false).
		/// </summary>
		~VclControlDesigner()
		{
			// Do not re-create Dispose clean-up code here.
			// Calling Dispose(false) is optimal in terms of
			// readability and maintainability.
			Dispose(false);
		}

		protected override void Dispose(bool disposing)
		{
			// Do Designer clean-up, such as disconnecting
			// from services we aren't going to be using anymore.
			if( m_Impl != null )
				m_Impl.Dispose();
			// Nulling the field keeps repeated Dispose calls from disposing the implementation
			// again.
			m_Impl = null;
			// Let the base class do anything it needs to.
			base.Dispose(disposing);
		}

		private VclComponentDesignerImpl	m_Impl;
		public VclControlDesigner()
		{
			// This control designer shares the same implementation class as the component
			// designer, so verbs and default actions behave alike for controls.
			m_Impl=new VclComponentDesignerImpl( this );
		}

		public virtual IComponent GetEditorComponent()
		{
			return Component;
		}
		public virtual void	OnModify()
		{
			// Null member and values signal a general change rather than a change to one property.
			RaiseComponentChanged(null, null, null);
		}

		public virtual object		GetIntService(Type serviceType)
		{
			return GetService( serviceType );
		}


		// This is called when the user double-clicks on the component
		public override void DoDefaultAction()
		{
			// Falls back to the ControlDesigner default action only when the implementation did
			// not handle the double-click.
			if( m_Impl.DoDefaultAction() )
				return;

			base.DoDefaultAction();
		}

		public override DesignerVerbCollection Verbs
		{
			get
			{
				return m_Impl.GetVerbs();
			}
		}
	}
//---------------------------------------------------------------------
   public class VclHostControlDesigner : ParentControlDesigner, IVclDesigner
	{
		/// <summary>
		/// Same finalizer pattern: clean-up stays in Dispose(false).
		/// </summary>
		~VclHostControlDesigner()
		{
			// Do not re-create Dispose clean-up code here.
			// Calling Dispose(false) is optimal in terms of
			// readability and maintainability.
			Dispose(false);
		}

		protected override void Dispose(bool disposing)
		{
			// Do Designer clean-up, such as disconnecting
			// from services we aren't going to be using anymore.
			if( m_Impl != null )
				m_Impl.Dispose();
			// Nulling the field guards against disposing the implementation twice.
			m_Impl = null;
			// Let the base class do anything it needs to.
			base.Dispose(disposing);
		}

		private VclComponentDesignerImpl	m_Impl;
		public VclHostControlDesigner()
		{
			// Unlike the other two designers, this one derives from ParentControlDesigner, so the
			// designed control can hold child controls while verbs and default actions still come
			// from the shared implementation.
			m_Impl=new VclComponentDesignerImpl( this );
		}

		//IVclDesigner implementation
		public virtual IComponent GetEditorComponent()
		{
			return Component;
		}
		public virtual void	OnModify()
		{
			RaiseComponentChanged(null, null, null);
		}

		public virtual object		GetIntService(Type serviceType)
		{
			return GetService( serviceType );
		}


		// This is called when the user double-clicks on the component
		public override void DoDefaultAction()
		{
			// Base behaviour runs only when the implementation reports the double-click as not
			// handled.
			if( m_Impl.DoDefaultAction() )
				return;

			base.DoDefaultAction();
		}


		public override DesignerVerbCollection Verbs
		{
			get
			{
				return m_Impl.GetVerbs();
			}
		}
	}
//-----------------------------------------------------------------------
	public class VclComponentCollectionEditor : CollectionEditor
	{
		public VclComponentCollectionEditor(Type type) : base(type) {}

		protected override Type[] CreateNewItemTypes()
		{
			// Each listed package name is tried in turn, first as a runtime assembly and then as
			// its design assembly.
			Assembly	AssemblyVCL=Assembly.GetAssembly(typeof(VclComponent));
			string[]	Names=new string[]{	"Ixvotix.VideoLabBasic", "Ixvotix.VideoLabAdditional", "Ixvotix.VideoLab", "Ixvotix.VisionLab", 
				"Ixvotix.PlotLabBasic", "Ixvotix.PlotLab", "Ixvotix.UserLabBasic", "Ixvotix.InstrumentLabDigital", "Ixvotix.InstrumentLab" };
			foreach( string AName in Names )
			{
				try
				{
					// LoadFrom resolves the bare file name against the current directory, so a
					// package that is not installed there raises FileNotFoundException and is
					// skipped quietly.
					Assembly	Assem=Assembly.LoadFrom(AName+".dll");
					if(Assem!=null)
					{
						// The assembly is registered with the global map before its types are
						// initialised, so any registration those initialisers do can refer to it.
						TGlobalMap.AddDynamicAssembly(Assem);
                        Type[] Types = Assem.GetTypes();
                        foreach( Type ACurrentType in Types )
                        {
                            try
                            {
                                // Generic types are skipped, and every other type is searched for
                                // a public static parameterless method with the given name, which
                                // is invoked with no target and no arguments; any exception from
                                // one type is swallowed so the remaining types still run.
                                if( ! ACurrentType.IsGenericType )
                                {
                                    MethodInfo	method=ACurrentType.GetMethod( "____ForceInit____" );
                                    if( method != null )
                                        method.Invoke( null, null );
                                }
                            }
                            catch {}
                        }
                    }
                }
                catch( System.IO.FileNotFoundException ) {}
                catch( ReflectionTypeLoadException ) {}

                try
				{
					// The design assembly is loaded, registered and initialised the same way, and
					// is also optional.
					Assembly	Assem=Assembly.LoadFrom(AName+".Design.dll");
					if(Assem!=null)
					{
						TGlobalMap.AddDynamicAssembly(Assem);
						Type[] Types=Assem.GetTypes();
						foreach( Type ACurrentType in Types )
						{
							try
							{
								if( ! ACurrentType.IsGenericType )
								{
									MethodInfo	method=ACurrentType.GetMethod( "____ForceInit____" );
									if( method != null )
										method.Invoke( null, null );
								}
							}
							catch {}
						}
					}
				}
				catch( System.IO.FileNotFoundException ) {}
				catch( ReflectionTypeLoadException ) {}
			}

            // The collection's own ToString result is the key the global map uses to choose which
            // component types this collection can create. Mono's CollectionEditor asks in its
            // constructor, before there is a context: the collection type's name is that key then.
            object	obj = Context != null ? Context.PropertyDescriptor.GetValue( Context.Instance ) : CollectionType;

            return TGlobalMap.VCL_ComponentTypesForCollectionType(obj.ToString());
        }

		protected override object CreateInstance(Type itemType)
		{

			// The counter is raised before construction and lowered after it, so code that checks
			// it can tell the item is being made from this editor; the two calls must stay paired.
			TGlobalMap.VCL_ChangeFromComponentCollectionEditor( 1 );
			object obj = base.CreateInstance(itemType);
			((IVclContainer)(obj)).VCL_PopulateStorage( false );
			TGlobalMap.VCL_ChangeFromComponentCollectionEditor( -1 );

			// The edited property value is read again here so the new item can be attached to the
			// collection that owns it.
			VclComponentCollection	cltn = (VclComponentCollection)Context.PropertyDescriptor.GetValue(Context.Instance);
			if( null != (Object) cltn )
			{
				IVclComponent		c = (IVclComponent)(obj);

				if( null != (Object)c )
					c.SetComponentCollection( cltn, false, -1 );

			}

			return obj;
		}


	}
//-------------------------------------------------------------------------

    public class VclPropertyCollectionEditor : CollectionEditor
    {
        public VclPropertyCollectionEditor(Type type) : base(type) { }

        /// <summary>
        /// The item's ToString is shown in the editor's list, so each item type controls its own
        /// caption.
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            return value.ToString();
        }

        protected override Type[] CreateNewItemTypes()
        {
            Assembly AssemblyVCL = Assembly.GetAssembly(typeof(VclComponent));

            Microsoft.Win32.RegistryKey localmachine = Microsoft.Win32.Registry.LocalMachine;

            try
            {
                string VersionName = AssemblyVCL.GetName().Version.ToString();
                VersionName = VersionName.Substring(0, VersionName.LastIndexOf('.'));
                // The key is opened read-only; if it does not exist, key is null and the exception
                // from the next call is caught below, so type lookup still runs.
                Microsoft.Win32.RegistryKey key = localmachine.OpenSubKey("Software\\IxvotixSoftware\\LabPacks\\"+VersionName, false);
                //use the RegistryKey subkey to pull another		
                //list of it's value names
                string[] NamesAll = key.GetValueNames();
                foreach( string OneName in NamesAll )
                {
                    try
                    {
                        string Name = key.GetValue(OneName).ToString();
                        // Each value's data is an assembly name; loading it only makes its types
                        // known, and the returned assembly is not kept.
                        Assembly Assem = Assembly.Load(Name);
                    }
                    catch( System.IO.FileNotFoundException ) {}
                }

                key.Close();
            }
            catch(Exception)
            {
                    localmachine.Close();
            }
            // Without a context (Mono's CollectionEditor constructor) the collection type names it.
            object	obj = Context != null ? Context.PropertyDescriptor.GetValue( Context.Instance ) : CollectionType;
            // The global map chooses item types by the collection's ToString result, as the
            // component editor does but from the persistent type list.
            return TGlobalMap.VCL_PersistentTypesForCollectionType(obj.ToString());
        }

        protected override object CreateInstance(Type itemType)
        {
            // Construction is bracketed by the same +1/-1 counter as in the component collection
            // editor.
            TGlobalMap.VCL_ChangeFromComponentCollectionEditor( 1 );
            object obj = base.CreateInstance(itemType);
            TGlobalMap.VCL_ChangeFromComponentCollectionEditor( -1 );

            // The new item is added to the collection straight away; the cast needs the object to
            // be a VclProperty.
            VclPersistentCollection	cltn = (VclPersistentCollection)Context.PropertyDescriptor.GetValue(Context.Instance);
            if( null != (Object) cltn )
            {
                VclProperty	c = (VclProperty)obj;

                if( null != (Object)c )
                    cltn.Add( c );
            }

            return obj;
        }
    }
//-----------------------------------------------------------

    public class VclMultiPropertyEditorProxy : VclBasicPropertyEditorProxy
    {
        private VclPropertyEditorProxy[] m_Proxies;

        /// <summary>
        /// Builds the proxy list in two passes: first asks each instance for an editor, then copies
        /// the non-null ones into an array of exact size. For example, with three instances whose
        /// second has no such property, ValidCount is 2 and m_Proxies holds the first and third
        /// editors.
        /// </summary>
        public VclMultiPropertyEditorProxy( IntPtr[] Instances, string PropertyName )
        {
          VclPropertyEditorProxy[]	Proxies = new VclPropertyEditorProxy[ Instances.Length ];

          int ValidCount = 0;

          for( int i = 0; i < Instances.Length; i ++ )
          {
            Proxies[ i ] = VclPropertyEditorProxy.GetEditor( Instances[ i ], PropertyName );
            if( Proxies[ i ] != null )
              ValidCount ++;
          }

          m_Proxies = new VclPropertyEditorProxy[ ValidCount ];

          int Index = 0;
          for( int i = 0; i < Instances.Length; i ++ )
          {
            if( Proxies[ i ] != null )
              m_Proxies[ Index++ ] = Proxies[ i ];
          }
        }


        /// <summary>
        /// Only the kept editors are disposed, and only when called through Dispose rather than
        /// from a finalizer.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                for( int i = 0; i < m_Proxies.Length; i ++ )
                  m_Proxies[ i ].Dispose();
            }
        }

        public override UITypeEditorEditStyle GetEditStyle()
        {
          // Every edit path is off for multiple selections: no drop-down or dialog, Edit returns
          // false and SetValueText ignores its input.
          return UITypeEditorEditStyle.None;
        }


        public override bool HasDialog()
        {
          return false;
        }

        public override int GetValuesCount()
        {
          // Read-only queries take the first kept editor's answer; with no valid editors they
          // return zero, null, IntPtr.Zero or the "<<Unknown>>" text.
          if( m_Proxies.Length > 0 )
            return m_Proxies[ 0 ].GetValuesCount();

          return 0;
        }

        public override string	GetValueItem( int index )
        {
          if( m_Proxies.Length > 0 )
            return m_Proxies[ 0 ].GetValueItem( index );

          return "<<Unknown>>";
        }

        public override bool	Edit()
        {
          return false;
        }

        public override string	GetValueText()
        {
          if( m_Proxies.Length > 0 )
            return m_Proxies[ 0 ].GetValueText();

          return "<<Unknown>>";
        }

        public override void	SetValueText( String Value )
        {
        }

        public override string GetPropertyName()
        {
          if( m_Proxies.Length > 0 )
            return m_Proxies[ 0 ].GetPropertyName();

          return "<<Unknown>>";
        }

        public override Type GetPropertyType()
        {
          if( m_Proxies.Length > 0 )
            return m_Proxies[ 0 ].GetPropertyType();

          return null;
        }

        public override IntPtr	GetVCLHandle()
        {
          if( m_Proxies.Length > 0 )
            return m_Proxies[ 0 ].GetVCLHandle();

          return IntPtr.Zero;
        }

        public override bool GetPaintValueSupported()
        {
          return false;
        }

        public override bool HasSubProperties()
        {
          return false;
        }

        public override PropertyDescriptorCollection GetProperties(
          System.ComponentModel.ITypeDescriptorContext context,
          object value, Attribute[] attributes )
        {
          // Returning null together with HasSubProperties false means the merged view offers no
          // expandable child properties.
          return null;
        }

        public override void PaintValue( PaintValueEventArgs e )
        {
        }



    }
//-----------------------------------------------------

    public class VclDesignerProxy : VCLBasicDisposable
    {
        /// <summary>
        /// Carries one native notification: an action code, the instance handle and a text value.
        /// </summary>
        public class VclDesignerEventArgs : EventArgs
        {
            private int _m_Action;
            private string _m_String;
            private IntPtr _m_Instance;

            public int Action
            {
                get { return _m_Action; }
            }

            public string Text
            {
                get { return _m_String; }
            }

            public IntPtr Instance
            {
                get { return _m_Instance; }
            }

            public VclDesignerEventArgs(int _a_Action, IntPtr _a_Instance, string AString)
            {
                _m_Action = _a_Action;
                _m_String = AString;
                _m_Instance = _a_Instance;
            }
        }

        public delegate void VclDesignerEvent(object Sender, VclDesignerEventArgs Args);

        private VclDesignerEvent fNotify;

        /// <summary>
        /// Registers one native callback together with a value that native code returns to it
        /// unchanged on each notification.
        /// </summary>
        [DllImport("VCLLoader260.dll", SetLastError = true)]
        private static extern void VCL_SetDesignerNotifier(FUNC_DESIGN_NOTIFY Function, IntPtr CustomData);

        private delegate void FUNC_DESIGN_NOTIFY(
            int Action, IntPtr Component, IntPtr PropertyOwner, [MarshalAs(UnmanagedType.LPWStr)] string aString, IntPtr CustomData);

        /// <summary>
        /// The delegate is held in a field so the garbage collector keeps it alive while native
        /// code still holds the function pointer built from it.
        /// </summary>
        private FUNC_DESIGN_NOTIFY m_Delegate;

        private static void VCLDesignerNotify(int Action, IntPtr Component, IntPtr PropertyOwner,
            [MarshalAs(UnmanagedType.LPWStr)] string aString, IntPtr CustomData)
        {
            // A zero value means no owning object was registered, so the notification is dropped.
            if (CustomData != IntPtr.Zero)
            {
                // The callback is static; the GCHandle passed at registration turns the custom
                // data back into the proxy that registered it.
                VclDesignerProxy target =
                    (VclDesignerProxy)(GCHandle.FromIntPtr(CustomData).Target);

                // The property owner pointer is not passed on; handlers receive only the action,
                // component and text.
                target.IntDesignerNotify(Action, Component, aString);
            }
        }

        private void IntDesignerNotify(int Action, IntPtr Component, string String)
        {
            if( fNotify != null )
                fNotify(this, new VclDesignerEventArgs( Action, Component, String ));
        }

        private static VclDesignerProxy fInstance;
        private static int fRefCounter;

        public VclDesignerProxy()
        {
            m_Delegate = new FUNC_DESIGN_NOTIFY(VCLDesignerNotify);
            // The handle comes from the base class and identifies this object to native code
            // without pinning it.
            IntPtr ptr = (IntPtr)GCHandle;
            VCL_SetDesignerNotifier(m_Delegate, ptr);
        }

        protected override void VCLRelease()
        {
            // Registering null with a zero handle makes native code stop calling back before the
            // handle is released by the base class.
            VCL_SetDesignerNotifier(null, IntPtr.Zero);
            base.VCLRelease();
        }

        public event VclDesignerEvent Notify
        {
            // Handlers are kept in one multicast delegate, so every subscriber sees each
            // notification in the order it subscribed.
            add { fNotify = (VclDesignerEvent)Delegate.Combine(fNotify, value); }
            remove { fNotify = (VclDesignerEvent)Delegate.Remove(fNotify, value); }
        }

        public void DesignerNotify( int Action, IntPtr Instance, string AString )
        {
            // Lets managed code raise the same event that native notifications raise.
            fNotify( this, new VclDesignerEventArgs(Action, Instance, AString ));
        }

        /// <summary>
        /// Every caller shares one proxy: the first call creates it and later calls raise the
        /// count. For example, two AddReff calls give one instance with a count of 2.
        /// </summary>
        public static VclDesignerProxy AddReff()
        {
            if (fRefCounter == 0)
                fInstance = new VclDesignerProxy();

            fRefCounter++;

            return fInstance;
        }

        /// <summary>
        /// Each call must match an earlier AddReff; when the count falls back to 0 the shared proxy
        /// is disposed, so its native callback is cleared, and the next AddReff creates a new one.
        /// </summary>
        public static void RemoveReff()
        {
            fRefCounter--;
            if (fRefCounter == 0)
            {
                fInstance.Dispose();
                fInstance = null;
            }
        }
    }
//------------------------------------------------------------
    public class VCLCustomCollectionEditor<_TIPE_COL_, _TIPE_ITEM_> : CollectionEditor
    {
        public VCLCustomCollectionEditor(Type type)
            : base(type)
        {
        }

        /// <summary>
        /// Compares the edited collection's size with the edited list: if items were added, the
        /// base writes them and the original collection is returned; if the counts match, nothing
        /// is written; only when items were removed is the base result returned. For example, a
        /// 3-item collection edited to 5 items is updated through the base, while a 3-item
        /// collection left at 3 is returned untouched.
        /// </summary>
        protected override object SetItems(object editValue, object[] value)
        {
            VclCollectionBase	col = (VclCollectionBase)editValue;

            if( col.Count < value.Length )
            {
                base.SetItems( editValue, value );

                return col;
            }
            else
                if( col.Count == value.Length )
                    return col;

            return base.SetItems(editValue, value);
        }

    }            
//--------------------------------------
    public class VclAlphaColorEditor : ColorEditor
    {
        /// <summary>
        /// The picker wrapper is created on first use and kept for every later edit by this editor.
        /// </summary>
        private ColorUIWrapper _colorUI;

        public VclAlphaColorEditor()
            : base()
        {
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (provider != null)
            {
                // Without the editor service there is nowhere to show the picker, so the value
                // comes back unchanged.
                IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if (edSvc == null)
                    return value;

                if (_colorUI == null)
                    _colorUI = new ColorUIWrapper(this);

                _colorUI.Start(edSvc, value);
                // DropDownControl blocks until the drop-down closes, so the picked value can be
                // read right after.
                edSvc.DropDownControl(_colorUI.Control);

                // An empty color means nothing was picked, and the original value is kept.
                if (_colorUI.Value != Color.Empty)
                    value = _colorUI.Value;

                _colorUI.End();
            }
            return value;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            if (e.Value is System.Drawing.Color)
            {
                // Only translucent colors get the extra drawing; opaque colors are left to the
                // base painter.
                if( ((System.Drawing.Color)(e.Value)).A < 255 )
                {
                    Color  AColor = Color.FromArgb( 255, (System.Drawing.Color)(e.Value) );

                    // The right half shows the color at full alpha: for a 20-pixel-wide box Center
                    // is 10, so the solid rectangle starts 10 pixels in and is 10 wide.
                    int Center = e.Bounds.Width / 2;
            
                    System.Drawing.Drawing2D.HatchBrush AHatchBrush = new System.Drawing.Drawing2D.HatchBrush( System.Drawing.Drawing2D.HatchStyle.SolidDiamond, System.Drawing.Color.White, System.Drawing.Color.Black );

                    e.Graphics.FillRectangle( AHatchBrush, e.Bounds );
                    AHatchBrush.Dispose();

                    SolidBrush ABrush = new SolidBrush( AColor );

                    e.Graphics.FillRectangle( ABrush, new Rectangle(  e.Bounds.X + Center, e.Bounds.Y, Center, e.Bounds.Height - 1));
                    ABrush.Dispose();

                }
            }

            // The base editor then fills the whole box with the original translucent color, so the
            // hatch shows through it on the left half.
            base.PaintValue(e);
        }

    }
}
