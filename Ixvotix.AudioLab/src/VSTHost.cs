/*
 * Wraps a plug-in host instance reached through the handle from Get_Own_Handle, and forwards
 * property access, the Open, Close, preset, bank and Idle calls, and event subscriptions to
 * LocalImports.VSTHost functions. While no handle exists, property setters park values in a
 * private temporary storage object and getters read them from it. VCL_PopulateFromStorage later
 * replays each assigned value onto the instance, and VCL_PopulateStorage takes a snapshot the
 * other way. The child wrappers are rebuilt against the current handle and the former ones
 * disposed. HostLanguage, PanLawType and HostSuports are not written by the designer serializer
 * and travel through GetEnumsData and SetEnumsData instead.
 */
namespace Ixvotix.AudioLab {

using System;
using System.ComponentModel;
using Vcl;


/// <summary>
/// Component class whose settings and operations are mostly passed straight to the instance behind
/// Get_Own_Handle. The attributes below tie it to a designer, a toolbox bitmap and a type
/// converter.
/// </summary>
[Designer( "Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design" )]
[System.Drawing.ToolboxBitmap( typeof( global::LPResFinder ), "Ixvotix.AudioLab.VSTHost.bmp" )]
[ToolboxItem( true )]
[Description( "VST 2.X PlugIn host component." )]
[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
public class VSTHost : VSTBasicHost
{
	/// <summary>
	/// Runs once per application domain, before the type's first use. It links the name
	/// "TALVSTHost" to this .NET type name, and _VCL_InitializeDefaults passes the same name to
	/// OpenVcl when it creates the instance.
	/// </summary>
	static VSTHost()
	{
		Vcl.TGlobalMap.RegisterVclName( "TALVSTHost", "Ixvotix.AudioLab.VSTHost" );
	}

	/// <summary>
	/// Has no body, but calling any static member first runs the static constructor above, so one
	/// call is enough to make sure the name registration has been done.
	/// </summary>
	public new static void ____ForceInit____()
    {
    }
	/// <summary>
	/// True while the temporary storage object exists. That is from the first setter call without a
	/// handle, or from VCL_PopulateStorage, until VCL_PopulateFromStorage or VCL_DestroyIntStorage
	/// clears it.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// Takes a snapshot of the current settings so they can outlive the current handle. An existing
	/// storage object is left as it is, so values still pending are never overwritten by live ones.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ Result = new __T_VCL_TMP_STORAGE__();

			// The getters below still read the live instance, because __VCL_TMP_Storage__ is null
			// until the assignment after this block. Assigning it first would make every getter
			// return its default. With no handle the storage stays empty, and later reads fall
			// back to the defaults.
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				Result.FileName.Set( FileName );
				Result.HostVstVersion.Set( HostVstVersion );
				Result.HostLanguage.Set( HostLanguage );
				Result.PanLawType.Set( PanLawType );
				Result.ParameterQuantization.Set( ParameterQuantization );
				Result.HostTempo.Set( HostTempo );
				Result.NumberAutomatable.Set( NumberAutomatable );
				Result.AutoIdle.Set( AutoIdle );
				Result.PlugInDir.Set( PlugInDir );
				Result.Bypass.Set( Bypass );
				// Stored as its integer form; VCL_PopulateFromStorage rebuilds the VSTHostSuports
				// object from it.
				Result.HostSuports.Set( HostSuports.AsInt() );
			}

			__VCL_TMP_Storage__ = Result;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// Brings the wrapper in line with a handle that has just become available. It rebinds the
	/// three handle-bound child wrappers, replays the pending values and hands the event chains to
	/// their dispatch objects. Without a handle it only calls the base.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero )
		{
			// Same swap pattern for each child: keep the old wrapper, detach it as a child, build
			// the new one on the handle's sub-object (passing the old wrapper along), then dispose
			// the old one.
			System.IDisposable FormerValue = m_VCL_Outputs;
			Remove_VCL_Child( m_VCL_Outputs );
			m_VCL_Outputs = new Ixvotix.AudioLab.VSTOutputPins( this, LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_Outputs( Handle ), m_VCL_Outputs );
			VclProperty.DisposeElement<System.IDisposable>( ref FormerValue );
			FormerValue = m_VCL_Inputs;
			Remove_VCL_Child( m_VCL_Inputs );
			m_VCL_Inputs = new Ixvotix.AudioLab.VSTInputPins( this, LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_Inputs( Handle ), m_VCL_Inputs );
			VclProperty.DisposeElement<System.IDisposable>( ref FormerValue );
			FormerValue = m_VCL_Editor;
			Remove_VCL_Child( m_VCL_Editor );
			m_VCL_Editor = new Ixvotix.AudioLab.VSTEditor( this, LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_Editor( Handle ), m_VCL_Editor );
			VclProperty.DisposeElement<System.IDisposable>( ref FormerValue );
			if( __VCL_TMP_Storage__ != null )
			{
				global::Ixvotix.AudioLab.VSTHost.__T_VCL_TMP_STORAGE__ TMP = __VCL_TMP_Storage__;
				// The storage is cleared before the replay. The setters check for non-null storage
				// and would otherwise store the value again instead of sending it to the handle.
				__VCL_TMP_Storage__ = null;
				// Only fields that were actually assigned are replayed. For example, if only
				// HostTempo was set before the handle existed, only HostTempo is written and the
				// rest keep the instance's values.
				if( TMP.FileName.IsAssigned() )
					FileName = TMP.FileName.Get();
				if( TMP.HostVstVersion.IsAssigned() )
					HostVstVersion = TMP.HostVstVersion.Get();
				if( TMP.HostLanguage.IsAssigned() )
					HostLanguage = TMP.HostLanguage.Get();
				if( TMP.PanLawType.IsAssigned() )
					PanLawType = TMP.PanLawType.Get();
				if( TMP.ParameterQuantization.IsAssigned() )
					ParameterQuantization = TMP.ParameterQuantization.Get();
				if( TMP.HostTempo.IsAssigned() )
					HostTempo = TMP.HostTempo.Get();
				if( TMP.NumberAutomatable.IsAssigned() )
					NumberAutomatable = TMP.NumberAutomatable.Get();
				if( TMP.AutoIdle.IsAssigned() )
					AutoIdle = TMP.AutoIdle.Get();
				if( TMP.PlugInDir.IsAssigned() )
					PlugInDir = TMP.PlugInDir.Get();
				if( TMP.Bypass.IsAssigned() )
					Bypass = TMP.Bypass.Get();
				if( TMP.HostSuports.IsAssigned() )
					HostSuports = new global::Ixvotix.AudioLab.VSTHostSuports( TMP.HostSuports.Get() );
			}

			
			// Gives each event's dispatch object the new handle and the current delegate chain,
			// including handlers added while there was no handle.
			m_VCL_OnError.Dispatch.CheckReff( Handle, m_VCL_OnError.Value );
			m_VCL_OnIONumberChanged.Dispatch.CheckReff( Handle, m_VCL_OnIONumberChanged.Value );
			m_VCL_OnLoaded.Dispatch.CheckReff( Handle, m_VCL_OnLoaded.Value );
			m_VCL_OnNeedIdle.Dispatch.CheckReff( Handle, m_VCL_OnNeedIdle.Value );
			m_VCL_OnUpdateDisplay.Dispatch.CheckReff( Handle, m_VCL_OnUpdateDisplay.Value );
			m_VCL_OnBeginEdit.Dispatch.CheckReff( Handle, m_VCL_OnBeginEdit.Value );
			m_VCL_OnEndEdit.Dispatch.CheckReff( Handle, m_VCL_OnEndEdit.Value );
		}
		// The base class restores its own state after this class's properties and events are in
		// place.
		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Unhooks and disposes each event's dispatch object and sets it to null. The null checks make
	/// a second call do nothing, which matters because both VCL_ReleaseDelegates and
	/// __INT_Disposed(true) call this.
	/// </summary>
	void VCL_Int_ReleaseDelegates()
	{
		IntPtr Handle = Get_Own_Handle();
		if( m_VCL_OnError.Dispatch != null )
		{
			m_VCL_OnError.Dispatch.ClearReff( Handle );
			m_VCL_OnError.Dispatch.Dispose();
			m_VCL_OnError.Dispatch = null;
		};
		if( m_VCL_OnIONumberChanged.Dispatch != null )
		{
			m_VCL_OnIONumberChanged.Dispatch.ClearReff( Handle );
			m_VCL_OnIONumberChanged.Dispatch.Dispose();
			m_VCL_OnIONumberChanged.Dispatch = null;
		};
		if( m_VCL_OnLoaded.Dispatch != null )
		{
			m_VCL_OnLoaded.Dispatch.ClearReff( Handle );
			m_VCL_OnLoaded.Dispatch.Dispose();
			m_VCL_OnLoaded.Dispatch = null;
		};
		if( m_VCL_OnNeedIdle.Dispatch != null )
		{
			m_VCL_OnNeedIdle.Dispatch.ClearReff( Handle );
			m_VCL_OnNeedIdle.Dispatch.Dispose();
			m_VCL_OnNeedIdle.Dispatch = null;
		};
		if( m_VCL_OnUpdateDisplay.Dispatch != null )
		{
			m_VCL_OnUpdateDisplay.Dispatch.ClearReff( Handle );
			m_VCL_OnUpdateDisplay.Dispatch.Dispose();
			m_VCL_OnUpdateDisplay.Dispatch = null;
		};
		if( m_VCL_OnBeginEdit.Dispatch != null )
		{
			m_VCL_OnBeginEdit.Dispatch.ClearReff( Handle );
			m_VCL_OnBeginEdit.Dispatch.Dispose();
			m_VCL_OnBeginEdit.Dispatch = null;
		};
		if( m_VCL_OnEndEdit.Dispatch != null )
		{
			m_VCL_OnEndEdit.Dispatch.ClearReff( Handle );
			m_VCL_OnEndEdit.Dispatch.Dispose();
			m_VCL_OnEndEdit.Dispatch = null;
		};

	}

//#BEGIN PROPERTIES#

	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Description( "Specifies the parameter values of the VST PlugIn." )]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual Ixvotix.AudioLab.VSTParameters Parameters
	{
		get { return m_VCL_Parameters; }
		// The setter does not keep the object passed in. It builds a new VSTParameters named
		// "Parameters" from it, disposes the former wrapper and then disposes the value itself.
		// The caller's object is unusable afterwards, and the getter returns a different instance.
		set
		{
			System.IDisposable FormerValue = m_VCL_Parameters;

			Remove_VCL_Child( m_VCL_Parameters );
			m_VCL_Parameters = new Ixvotix.AudioLab.VSTParameters( this, "Parameters", value );

			VclProperty.DisposeElement<System.IDisposable>( ref FormerValue );

			( (Vcl.VclProperty)value ).Dispose();
		}
	}

	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[Description( "Specifies the current program." )]
	[Browsable( true )]
	public virtual Ixvotix.AudioLab.VSTProgram CurrentProgram
	{
		get { return m_VCL_CurrentProgram; }
		// Same pattern as Parameters: a new VSTProgram named "CurrentProgram" is built from the
		// value, and both the former wrapper and the passed-in value are disposed.
		set
		{
			System.IDisposable FormerValue = m_VCL_CurrentProgram;

			Remove_VCL_Child( m_VCL_CurrentProgram );
			m_VCL_CurrentProgram = new Ixvotix.AudioLab.VSTProgram( this, "CurrentProgram", value );

			VclProperty.DisposeElement<System.IDisposable>( ref FormerValue );
			value.Dispose();
		}
	}

	/// <summary>
	/// Read-only. The wrapper is replaced by _VCL_InitializeDefaults and VCL_PopulateFromStorage,
	/// so a reference held across those calls points to a disposed object.
	/// </summary>
	[Description( "List of VST PlugIn output pins." )]
	[Browsable( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual Ixvotix.AudioLab.VSTOutputPins Outputs { get { return m_VCL_Outputs; } }

	/// <summary>
	/// Replaced at the same points as Outputs, so re-read it after the handle changes.
	/// </summary>
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Browsable( false )]
	[Description( "List of VST PlugIn input pins." )]
	public virtual Ixvotix.AudioLab.VSTInputPins Inputs { get { return m_VCL_Inputs; } }

	/// <summary>
	/// Built on IntPtr.Zero when there is no handle, so the property is not null after
	/// initialization; it is rebound once a handle appears.
	/// </summary>
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Browsable( false )]
	[Description( "Access to the editor properties, and methods." )]
	public virtual Ixvotix.AudioLab.VSTEditor Editor { get { return m_VCL_Editor; } }

	[DefaultValue( "" )]
	[Description( "Specifies the file name of the VST PlugIn DLL." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[Browsable( true )]
	public virtual string FileName
	{
		get { return __VCL_Getter_FileName("" ); }
		// Pattern shared by all storable properties. With no handle and no storage, a storage
		// object is created; while storage exists, even after a handle has appeared, the value is
		// parked and the method returns. Only with a handle and no storage does the value go
		// straight to the instance.
		set
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.FileName.Set( value );
				return;
			}

			LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_SetProperty_o_FileName( Get_Own_Handle(), value );
		}
	}
	
	/// <summary>
	/// Looks in three places in order: an assigned stored value, then the live instance, then the
	/// given default. If storage exists but FileName was never assigned in it, the handle is read.
	/// </summary>
	protected  string __VCL_Getter_FileName( string _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.FileName.IsAssigned() )
			return __VCL_TMP_Storage__.FileName.Get();

		IntPtr Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero )
			return Imports.VCL_GetStringFromInstance_Release( LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_FileName( Handle ) );

		return _default_value_;
	}

	/// <summary>
	/// The default 2400 appears both in DefaultValue and in the getter's fallback; change both
	/// together or the designer will misjudge which values to serialize.
	/// </summary>
	[Browsable( true )]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[DefaultValue( 2400 )]
	[Description( "Specifies the highest VST version supported by the host." )]
	public virtual int HostVstVersion
	{
		get { return __VCL_Getter_HostVstVersion(2400 ); }
		set
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.HostVstVersion.Set( value );
				return;
			}

			LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_SetProperty_o_HostVstVersion( Get_Own_Handle(), value );
		}
	}
	
	protected  int __VCL_Getter_HostVstVersion( int _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.HostVstVersion.IsAssigned() )
			return __VCL_TMP_Storage__.HostVstVersion.Get();

		IntPtr Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero )
			return LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_HostVstVersion( Handle );

		return _default_value_;
	}

	/// <summary>
	/// Hidden from the serializer; GetEnumsData carries it in slot 0 and SetEnumsData restores it
	/// from there.
	/// </summary>
	[DefaultValue( VSTHostLanguage.LangUnknown )]
	[Description( "Specifies the language of the host." )]
	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual global::Ixvotix.AudioLab.VSTHostLanguage HostLanguage
	{
		get { return __VCL_Getter_HostLanguage(VSTHostLanguage.LangUnknown); }
		set
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.HostLanguage.Set( value );
				return;
			}

			LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_SetProperty_o_HostLanguage( Get_Own_Handle(), value );
		}
	}
	
	protected  VSTHostLanguage __VCL_Getter_HostLanguage( VSTHostLanguage _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.HostLanguage.IsAssigned() )
			return __VCL_TMP_Storage__.HostLanguage.Get();

		IntPtr Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero )
			return (VSTHostLanguage)LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_HostLanguage( Handle );

		return _default_value_;
	}

	/// <summary>
	/// Hidden from the serializer like HostLanguage, and carried in slot 1 of the enum data.
	/// </summary>
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Description( "Specifies the Panning Law used by the Host." )]
	[DefaultValue( VSTPanLawType.Current )]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[Browsable( true )]
	public virtual global::Ixvotix.AudioLab.VSTPanLawType PanLawType
	{
		get { return __VCL_Getter_PanLawType(VSTPanLawType.Current); }
		set
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.PanLawType.Set( value );
				return;
			}

			LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_SetProperty_o_PanLawType( Get_Own_Handle(), value );
		}
	}
	
	protected  VSTPanLawType __VCL_Getter_PanLawType( VSTPanLawType _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.PanLawType.IsAssigned() )
			return __VCL_TMP_Storage__.PanLawType.Get();

		IntPtr Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero )
			return (VSTPanLawType)LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_PanLawType( Handle );

		return _default_value_;
	}

	/// <summary>
	/// The default of 1 is repeated in the getter's fallback.
	/// </summary>
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[Browsable( true )]
	[Description( "Specifies the parameter quantization." )]
	[DefaultValue( 1 )]
	public virtual int ParameterQuantization
	{
		get { return __VCL_Getter_ParameterQuantization(1 ); }
		set
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.ParameterQuantization.Set( value );
				return;
			}

			LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_SetProperty_o_ParameterQuantization( Get_Own_Handle(), value );
		}
	}
	
	protected  int __VCL_Getter_ParameterQuantization( int _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ParameterQuantization.IsAssigned() )
			return __VCL_TMP_Storage__.ParameterQuantization.Get();

		IntPtr Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero )
			return LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_ParameterQuantization( Handle );

		return _default_value_;
	}

	/// <summary>
	/// The default 120f is repeated in the getter's fallback, and a float literal is needed for the
	/// attribute to match the property type.
	/// </summary>
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[Description( "Specifies the host tempo." )]
	[DefaultValue( 120f )]
	[Browsable( true )]
	public virtual float HostTempo
	{
		get { return __VCL_Getter_HostTempo(120f ); }
		set
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.HostTempo.Set( value );
				return;
			}

			LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_SetProperty_o_HostTempo( Get_Own_Handle(), value );
		}
	}
	
	protected  float __VCL_Getter_HostTempo( float _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.HostTempo.IsAssigned() )
			return __VCL_TMP_Storage__.HostTempo.Get();

		IntPtr Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero )
			return LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_HostTempo( Handle );

		return _default_value_;
	}

	/// <summary>
	/// The default 0 is returned when there is neither a stored value nor a handle.
	/// </summary>
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[DefaultValue( 0 )]
	[Browsable( true )]
	[Description( "Specifies the number of automatable parameters." )]
	public virtual int NumberAutomatable
	{
		get { return __VCL_Getter_NumberAutomatable(0 ); }
		set
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.NumberAutomatable.Set( value );
				return;
			}

			LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_SetProperty_o_NumberAutomatable( Get_Own_Handle(), value );
		}
	}
	
	protected  int __VCL_Getter_NumberAutomatable( int _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.NumberAutomatable.IsAssigned() )
			return __VCL_TMP_Storage__.NumberAutomatable.Get();

		IntPtr Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero )
			return LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_NumberAutomatable( Handle );

		return _default_value_;
	}

	/// <summary>
	/// The default true is also the getter's fallback, so it reads as true before any handle
	/// exists.
	/// </summary>
	[DefaultValue( true )]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Description( "Specifies if the component will automatically handle Idle requests from the VST PlugIn." )]
	public virtual bool AutoIdle
	{
		get { return __VCL_Getter_AutoIdle(true ); }
		set
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.AutoIdle.Set( value );
				return;
			}

			LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_SetProperty_o_AutoIdle( Get_Own_Handle(), value );
		}
	}
	
	protected  bool __VCL_Getter_AutoIdle( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.AutoIdle.IsAssigned() )
			return __VCL_TMP_Storage__.AutoIdle.Get();

		IntPtr Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero )
			return LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_AutoIdle( Handle );

		return _default_value_;
	}

	/// <summary>
	/// Stored and read like FileName; the handle's string goes through the same conversion.
	/// </summary>
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[DefaultValue( "" )]
	[Browsable( true )]
	[Description( "Specifies the VST PlugIn directory." )]
	public virtual string PlugInDir
	{
		get { return __VCL_Getter_PlugInDir("" ); }
		set
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.PlugInDir.Set( value );
				return;
			}

			LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_SetProperty_o_PlugInDir( Get_Own_Handle(), value );
		}
	}
	
	protected  string __VCL_Getter_PlugInDir( string _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.PlugInDir.IsAssigned() )
			return __VCL_TMP_Storage__.PlugInDir.Get();

		IntPtr Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero )
			return Imports.VCL_GetStringFromInstance_Release( LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_PlugInDir( Handle ) );

		return _default_value_;
	}

	/// <summary>
	/// The default false is used only while there is neither a stored value nor a handle.
	/// </summary>
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[DefaultValue( false )]
	[Browsable( true )]
	[Description( "Specifies if the VST PlugIn sill be bypassed." )]
	public virtual bool Bypass
	{
		get { return __VCL_Getter_Bypass(false ); }
		set
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Bypass.Set( value );
				return;
			}

			LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_SetProperty_o_Bypass( Get_Own_Handle(), value );
		}
	}
	
	protected  bool __VCL_Getter_Bypass( bool _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Bypass.IsAssigned() )
			return __VCL_TMP_Storage__.Bypass.Get();

		IntPtr Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero )
			return LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_Bypass( Handle );

		return _default_value_;
	}

	/// <summary>
	/// The default 229375 is used in three places: here, in the getter's fallback and in
	/// GetEnumsData's emptiness test. All three must change together.
	/// </summary>
	[DefaultValue( 229375 )]
	[Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[Description( "Specifies the features supported by the VST host component." )]
	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual global::Ixvotix.AudioLab.VSTHostSuports HostSuports
	{
		// Each read builds a new VSTHostSuports, so changing the returned object has no effect
		// until it is assigned back through the setter.
		get { return __VCL_Getter_HostSuports(new VSTHostSuports(229375)); }
		set
		{
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				// Only the integer form is kept, both in storage and on the instance.
				__VCL_TMP_Storage__.HostSuports.Set( value.AsInt() );
				return;
			}

			LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_SetProperty_o_HostSuports( Get_Own_Handle(), value.AsInt() );
		}
	}
	
	protected  VSTHostSuports __VCL_Getter_HostSuports( VSTHostSuports _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.HostSuports.IsAssigned() )
			return new VSTHostSuports( __VCL_TMP_Storage__.HostSuports.Get() );

		IntPtr Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero )
			return new VSTHostSuports( LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_HostSuports( Handle ) );

		return _default_value_;
	}

	/// <summary>
	/// Read-only and never stored. It reads as "" until a handle exists.
	/// </summary>
	[Browsable( false )]
	[Description( "Returns the unique ID of the VST PlugIn." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual string UniqueID
	{
		get { return __VCL_Getter_UniqueID(); }
	}
	
	protected  string __VCL_Getter_UniqueID()
	{
		// The zero-handle guard returns an empty string; the same guard is used by EffectName,
		// ProductName and VendorName.
		IntPtr Handle = Get_Own_Handle();
		if( Handle == IntPtr.Zero )
			return "";

		return Imports.VCL_GetStringFromInstance_Release( LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_UniqueID( Handle ) );
	}

	[Browsable( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Description( "Return after what time the response to an input sample will have die to zero." )]
	public virtual int TailSize
	{
		// Read straight from the import with whatever Get_Own_Handle returns; there is no storage
		// or default path for it.
		get { return LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_TailSize( Get_Own_Handle() ); }
	}

	[Description( "Returns the features supported by the VST PlugIn." )]
	[Browsable( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual global::Ixvotix.AudioLab.VSTPlugInSuports PlugInSuports
	{
		get { return __VCL_Getter_PlugInSuports(); }
	}
	
	/// <summary>
	/// Builds a new VSTPlugInSuports on every read from the integer the import returns; it passes
	/// the handle without a zero check.
	/// </summary>
	protected  VSTPlugInSuports __VCL_Getter_PlugInSuports()
	{
		return new VSTPlugInSuports( LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_PlugInSuports( Get_Own_Handle() ) );
	}

	[Browsable( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Description( "Returns the VST effect category." )]
	public virtual global::Ixvotix.AudioLab.VSTCategory Category
	{
		// Returned from the import without a handle check or conversion.
		get { return LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_Category( Get_Own_Handle() ); }
	}

	[Browsable( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Description( "Returns the VST DLL vendor-specific version." )]
	public virtual int VendorVersion
	{
		// Same pass-through as Version, through a separate import.
		get { return LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_VendorVersion( Get_Own_Handle() ); }
	}

	[Description( "Returns the Volume Units of the VST PlugIn." )]
	[Browsable( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual float VuValue
	{
		// Read on demand each time, so two reads can differ while the plug-in runs.
		get { return LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_VuValue( Get_Own_Handle() ); }
	}

	[Browsable( false )]
	[Description( "Returns the VST effect name." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual string EffectName
	{
		get { return __VCL_Getter_EffectName(); }
	}
	
	/// <summary>
	/// Returns "" without a handle; otherwise the import's string is converted.
	/// </summary>
	protected  string __VCL_Getter_EffectName()
	{
		IntPtr Handle = Get_Own_Handle();
		if( Handle == IntPtr.Zero )
			return "";

		return Imports.VCL_GetStringFromInstance_Release( LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_EffectName( Handle ) );
	}

	[Browsable( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Description( "Returns the VST DLL product name." )]
	public virtual string ProductName
	{
		get { return __VCL_Getter_ProductName(); }
	}
	
	/// <summary>
	/// Same guarded read as EffectName.
	/// </summary>
	protected  string __VCL_Getter_ProductName()
	{
		IntPtr Handle = Get_Own_Handle();
		if( Handle == IntPtr.Zero )
			return "";

		return Imports.VCL_GetStringFromInstance_Release( LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_ProductName( Handle ) );
	}

	[Browsable( false )]
	[Description( "Returns the VST DLL vendor-specific version." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual int Version
	{
		// Passed through with no zero-handle guard.
		get { return LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_Version( Get_Own_Handle() ); }
	}

	[Browsable( false )]
	[Description( "Returns the maximal supported VST version by the VST DLL ." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual int VstVersion
	{
		// Reports the plug-in side's value, separate from HostVstVersion, which is the host's own
		// setting.
		get { return LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_VstVersion( Get_Own_Handle() ); }
	}

	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Description( "Indicates if the VST PlugIn is opened." )]
	[Browsable( false )]
	public virtual bool Opened
	{
		// Passed through from the import with no guard and no cached value.
		get { return LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_Opened( Get_Own_Handle() ); }
	}

	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Description( "Returns the VST DLL vendor name." )]
	[Browsable( false )]
	public virtual string VendorName
	{
		get { return __VCL_Getter_VendorName(); }
	}
	
	/// <summary>
	/// Same guarded string read as ProductName.
	/// </summary>
	protected  string __VCL_Getter_VendorName()
	{
		IntPtr Handle = Get_Own_Handle();
		if( Handle == IntPtr.Zero )
			return "";

		return Imports.VCL_GetStringFromInstance_Release( LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_VendorName( Handle ) );
	}

//#END PROPERTIES#

    public override int[] GetEnumsData()
    {
        // The array holds [HostLanguage, PanLawType, HostSuports] followed by the base class's
        // entries.
        int[] inherited = base.GetEnumsData();
        // Three slots for this class's values, plus as many as the base returns.
        int TotalSize = 3;
        if( inherited != null )
            TotalSize += inherited.Length;

        int[] Result = new int[ TotalSize ];
        // Empty stays true only if all three values sit at the numbers tested below. HostLanguage
        // and PanLawType are compared with 0, not with their declared defaults.
        bool Empty = true;

        Result[ 0 ] = (int)HostLanguage;
        if( (int)HostLanguage != 0 )
            Empty = false;
        Result[ 1 ] = (int)PanLawType;
        if( (int)PanLawType != 0 )
            Empty = false;
        Result[ 2 ] = HostSuports.AsInt();
        // Compared with the same literal as the property's default.
        if( HostSuports.AsInt() != 229375 )
            Empty = false;

        // The else belongs to the outer if, not to the for loop. A null is returned only when the
        // base returned null and Empty stayed true. With base null and values 0, 0, 229375 the
        // result is null; if the base returns one entry, a four-entry array is returned even at
        // defaults.
        if( inherited != null )
        for( int i = 0; i < inherited.Length; ++ i )
             Result[ i + 3 ] = inherited[ i ];
        else
            if( Empty )
                return null;

        return Result;
    }

	/// <summary>
	/// Reads the values back in the order GetEnumsData wrote them, starting at start_index, then
	/// hands the base the index three places further on.
	/// </summary>
	public override void SetEnumsData(int[] enums, int start_index)
    {
        // A short array stops the restore early. With two entries from index 0, HostLanguage and
        // PanLawType are set, while HostSuports and the base class are left unchanged.
        if( start_index >= enums.Length )
            return;
        // Goes through the public setter, so without a handle the value is parked in the temporary
        // storage.
        HostLanguage = (VSTHostLanguage)enums[ start_index ];

        if( start_index + 1 >= enums.Length )
            return;
        PanLawType = (VSTPanLawType)enums[ start_index + 1 ];

        if( start_index + 2 >= enums.Length )
            return;
        // Rebuilt from its integer form, the same form GetEnumsData wrote.
        HostSuports = new VSTHostSuports( enums[ start_index + 2 ] );

        base.SetEnumsData( enums, start_index + 3 );
    }

    /// <summary>
    /// Serialized but not browsable; the default of null means a null value is not written out.
    /// </summary>
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [DefaultValue( (string)null )]
    [Browsable( false )]
    public override Vcl.VclBinaryData InternalData 
    {
         get { return base.InternalData; }
         // Writes go through the base class's __VCL_SetBinaryDataProperty rather than the base
         // property setter.
         set { base.__VCL_SetBinaryDataProperty( value ); }
    }

	
	/// <summary>
	/// Forwarded directly with no storage path, so it acts only on an existing instance.
	/// </summary>
	public void Close()
	{
		LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_Method_o_Close ( Get_Own_Handle() );
	}
	
	/// <summary>
	/// Returns the import's bool result unchanged.
	/// </summary>
	public bool Open()
	{
		return LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_Method_o_Open ( Get_Own_Handle() );
	}
	
	/// <summary>
	/// The file name is passed as given; the import handles paths and errors.
	/// </summary>
	public void SavePreset(string AFileName)
	{
		LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_Method_o_SavePreset_o_String ( Get_Own_Handle(), AFileName );
	}
	
	/// <summary>
	/// Same direct forward as SavePreset, for loading.
	/// </summary>
	public void LoadPreset(string AFileName)
	{
		LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_Method_o_LoadPreset_o_String ( Get_Own_Handle(), AFileName );
	}
	
	/// <summary>
	/// Forwards with the current handle, like the preset calls.
	/// </summary>
	public void SaveBank(string AFileName)
	{
		LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_Method_o_SaveBank_o_String ( Get_Own_Handle(), AFileName );
	}
	
	/// <summary>
	/// Same direct forward as SaveBank, for loading.
	/// </summary>
	public void LoadBank(string AFileName)
	{
		LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_Method_o_LoadBank_o_String ( Get_Own_Handle(), AFileName );
	}
	
	/// <summary>
	/// Forwarded with the current handle; it does not check AutoIdle.
	/// </summary>
	public void Idle()
	{
		LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_Method_o_Idle ( Get_Own_Handle() );
	}
	

	/// <summary>
	/// Drops any values still pending in storage without applying them, then asks each child
	/// wrapper to drop its own, then the base class. A FileName set before the handle existed and
	/// not yet replayed is lost here.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
	    __VCL_TMP_Storage__ = null;
   		( (Vcl.VclProperty)m_VCL_Parameters ).VCL_DestroyIntStorage();
   		// Called directly; the other children are cast to VclProperty first.
   		m_VCL_CurrentProgram.VCL_DestroyIntStorage();
   		( (Vcl.VclProperty)m_VCL_Outputs ).VCL_DestroyIntStorage();
   		( (Vcl.VclProperty)m_VCL_Inputs ).VCL_DestroyIntStorage();
   		m_VCL_Editor.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Does nothing while m_InUpdate is non-zero. Otherwise it reinitializes the instance and child
	/// wrappers and, unless called from an add-range path, discards the pending storage rather than
	/// replaying it.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
			    VCL_DestroyIntStorage();
		}
	}
	
	/// <summary>
	/// Passes from_default true to the base and initializes with m_InUpdate unchanged, so OpenVcl's
	/// third flag is true unless m_InUpdate was already non-zero.
	/// </summary>
	public VSTHost() : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	
	public VSTHost( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer)null, root, false )
	{
		// Raising m_InUpdate for the call makes m_InUpdate == 0 false inside it, so OpenVcl's
		// third flag then depends only on m_FromDesignMode.
		++m_InUpdate;
		// FormInitSection is true exactly when a root is given.
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}
	
	public VSTHost( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent)null, false )
	{
		++m_InUpdate;
		// Same update bracket as the root constructor, with FormInitSection true when a container
		// is given.
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}
	
	public VSTHost( bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
	{
		// No update bracket, so OpenVcl sees the caller's m_InUpdate value.
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	
	public VSTHost( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, root, false )
	{
		// Raises m_InLayerUpdate rather than m_InUpdate and passes root != null as
		// FormInitSection.
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false);
		--m_InLayerUpdate;
	}

	/// <summary>
	/// Does no initialization of its own, so the dispatch objects and child wrappers stay null
	/// until _VCL_InitializeDefaults runs.
	/// </summary>
	protected VSTHost( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}
	
	/// <summary>
	/// Its return value is ignored by _VCL_InitializeDefaults, which calls it only for the call to
	/// Package.Get_Package.
	/// </summary>
	static IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	/// <summary>
	/// The order matters: load the package, open the instance (unless Opened says it already is),
	/// let the base class initialize, then create the event dispatchers and child wrappers, which
	/// need this object and the handle.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( !Opened )
			base.OpenVcl( "TALVSTHost", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

		base._VCL_InitializeDefaults( FormInitSection, true );

		// New dispatch objects replace the old ones here; the delegate chains in each Value field
		// are kept.
		m_VCL_OnError.Dispatch = new Ixvotix.AudioLab.LocalImports.VSTHost.__t_VCL_OnError ( this );
		m_VCL_OnIONumberChanged.Dispatch = new Ixvotix.AudioLab.LocalImports.VSTHost.__t_VCL_OnIONumberChanged ( this );
		m_VCL_OnLoaded.Dispatch = new Ixvotix.AudioLab.LocalImports.VSTHost.__t_VCL_OnLoaded ( this );
		m_VCL_OnNeedIdle.Dispatch = new Ixvotix.AudioLab.LocalImports.VSTHost.__t_VCL_OnNeedIdle ( this );
		m_VCL_OnUpdateDisplay.Dispatch = new Ixvotix.AudioLab.LocalImports.VSTHost.__t_VCL_OnUpdateDisplay ( this );
		m_VCL_OnBeginEdit.Dispatch = new Ixvotix.AudioLab.LocalImports.VSTHost.__t_VCL_OnBeginEdit ( this );
		m_VCL_OnEndEdit.Dispatch = new Ixvotix.AudioLab.LocalImports.VSTHost.__t_VCL_OnEndEdit ( this );
		System.IDisposable FormerValue = m_VCL_Parameters;
		Remove_VCL_Child( m_VCL_Parameters );
		// Parameters and CurrentProgram are built by name rather than from a handle, so they need
		// no handle check.
		m_VCL_Parameters = new Ixvotix.AudioLab.VSTParameters( this, "Parameters" );
		VclProperty.DisposeElement<System.IDisposable>( ref FormerValue );
		FormerValue = m_VCL_CurrentProgram;
		Remove_VCL_Child( m_VCL_CurrentProgram );
		m_VCL_CurrentProgram = new Ixvotix.AudioLab.VSTProgram( this, "CurrentProgram" );
		VclProperty.DisposeElement<System.IDisposable>( ref FormerValue );
		FormerValue = m_VCL_Outputs;
		Remove_VCL_Child( m_VCL_Outputs );
		// The handle is read again before each handle-bound child. With no handle, each child is
		// built on IntPtr.Zero so the property is never null, and VCL_PopulateFromStorage rebinds
		// it later.
		IntPtr Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero )
			m_VCL_Outputs = new Ixvotix.AudioLab.VSTOutputPins( this, LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_Outputs( Handle ) );
		else
			m_VCL_Outputs = new Ixvotix.AudioLab.VSTOutputPins( this, System.IntPtr.Zero );
		VclProperty.DisposeElement<System.IDisposable>( ref FormerValue );
		FormerValue = m_VCL_Inputs;
		Remove_VCL_Child( m_VCL_Inputs );
		Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero )
			m_VCL_Inputs = new Ixvotix.AudioLab.VSTInputPins( this, LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_Inputs( Handle ) );
		else
			m_VCL_Inputs = new Ixvotix.AudioLab.VSTInputPins( this, System.IntPtr.Zero );
		VclProperty.DisposeElement<System.IDisposable>( ref FormerValue );
		FormerValue = m_VCL_Editor;
		Remove_VCL_Child( m_VCL_Editor );
		Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero )
			m_VCL_Editor = new Ixvotix.AudioLab.VSTEditor( this, LocalImports.VSTHost.ALVSTHost_o_TALVSTHost_o_GetProperty_o_Editor( Handle ) );
		else
			m_VCL_Editor = new Ixvotix.AudioLab.VSTEditor( this, System.IntPtr.Zero );
		VclProperty.DisposeElement<System.IDisposable>( ref FormerValue );
	}

    /// <summary>
    /// Holds values set while there is no handle. Each field records whether it was assigned, so a
    /// replay writes only what was set. HostSuports is kept as its integer form.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
		public VclTmpStorage<string> FileName;
		public VclTmpStorage<int> HostVstVersion;
		public VclTmpStorage<global::Ixvotix.AudioLab.VSTHostLanguage> HostLanguage;
		public VclTmpStorage<global::Ixvotix.AudioLab.VSTPanLawType> PanLawType;
		public VclTmpStorage<int> ParameterQuantization;
		public VclTmpStorage<float> HostTempo;
		public VclTmpStorage<int> NumberAutomatable;
		public VclTmpStorage<bool> AutoIdle;
		public VclTmpStorage<string> PlugInDir;
		public VclTmpStorage<bool> Bypass;
		public VclTmpStorage<int> HostSuports;
     }
	/// <summary>
	/// Null means reads and writes go to the handle, or to defaults when there is no handle.
	/// Non-null means setters park values here.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	/// <summary>
	/// Releases this class's dispatch objects before the base class releases its own.
	/// </summary>
	protected override void VCL_ReleaseDelegates()
	{
		VCL_Int_ReleaseDelegates();
		base.VCL_ReleaseDelegates();
	}
	
	/// <summary>
	/// The finalizer calls Dispose(false), so the disposing-only steps in __INT_Disposed are
	/// skipped on this path.
	/// </summary>
	~VSTHost()
	{
		this.Dispose( false );
	}
	
	/// <summary>
	/// For each event, Value holds the managed delegate chain and Dispatch holds the object created
	/// in _VCL_InitializeDefaults that links that chain to the handle.
	/// </summary>
	private Vcl.VclEventStorage<Ixvotix.BasicLab.ErrorEvent, Ixvotix.AudioLab.LocalImports.VSTHost.__t_VCL_OnError> m_VCL_OnError;
	private Vcl.VclEventStorage<System.EventHandler, Ixvotix.AudioLab.LocalImports.VSTHost.__t_VCL_OnIONumberChanged> m_VCL_OnIONumberChanged;
	private Vcl.VclEventStorage<System.EventHandler, Ixvotix.AudioLab.LocalImports.VSTHost.__t_VCL_OnLoaded> m_VCL_OnLoaded;
	private Vcl.VclEventStorage<System.EventHandler, Ixvotix.AudioLab.LocalImports.VSTHost.__t_VCL_OnNeedIdle> m_VCL_OnNeedIdle;
	private Vcl.VclEventStorage<System.EventHandler, Ixvotix.AudioLab.LocalImports.VSTHost.__t_VCL_OnUpdateDisplay> m_VCL_OnUpdateDisplay;
	private Vcl.VclEventStorage<Ixvotix.AudioLab.VSTHostEditEvent, Ixvotix.AudioLab.LocalImports.VSTHost.__t_VCL_OnBeginEdit> m_VCL_OnBeginEdit;
	private Vcl.VclEventStorage<Ixvotix.AudioLab.VSTHostEditEvent, Ixvotix.AudioLab.LocalImports.VSTHost.__t_VCL_OnEndEdit> m_VCL_OnEndEdit;
	// Properties
	private Ixvotix.AudioLab.VSTParameters m_VCL_Parameters = null;
	/// <summary>
	/// Created with the name "CurrentProgram" and replaced by the property setter and by
	/// _VCL_InitializeDefaults.
	/// </summary>
	private Ixvotix.AudioLab.VSTProgram m_VCL_CurrentProgram = null;
	/// <summary>
	/// Bound to the instance's outputs, or to IntPtr.Zero with no handle.
	/// </summary>
	private Ixvotix.AudioLab.VSTOutputPins m_VCL_Outputs = null;
	/// <summary>
	/// Bound to the instance's inputs, or to IntPtr.Zero with no handle.
	/// </summary>
	private Ixvotix.AudioLab.VSTInputPins m_VCL_Inputs = null;
	/// <summary>
	/// Bound to the instance's editor, or to IntPtr.Zero with no handle.
	/// </summary>
	private Ixvotix.AudioLab.VSTEditor m_VCL_Editor = null;
	// Events
	[Description(
@"Occurs on PlugIn error."
	)]
	public event Ixvotix.BasicLab.ErrorEvent Error
	{
		// The handler is added to the chain first, then the whole new chain is handed to the
		// dispatch object with the current handle. Delegate.Combine with a null chain returns just
		// the new handler.
		add
		{
			m_VCL_OnError.Value = System.Delegate.Combine( m_VCL_OnError.Value, value ) as Ixvotix.BasicLab.ErrorEvent;
			m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), m_VCL_OnError.Value );
		}
		// Delegate.Remove returns null once the last handler is gone, so the dispatch object can
		// be handed a null chain.
		remove
		{
			m_VCL_OnError.Value = System.Delegate.Remove( m_VCL_OnError.Value, value ) as Ixvotix.BasicLab.ErrorEvent;
			m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), m_VCL_OnError.Value );
		}
	} // event Error
	[Description(
@"The number of inputs/outputs has changed."
	)]
	public event System.EventHandler IONumberChanged
	{
		// Same pattern as Error: combine the handler into the chain, then hand the chain to the
		// dispatch object.
		add
		{
			m_VCL_OnIONumberChanged.Value = System.Delegate.Combine( m_VCL_OnIONumberChanged.Value, value ) as System.EventHandler;
			m_VCL_OnIONumberChanged.Dispatch.AddReff( Get_Own_Handle(), m_VCL_OnIONumberChanged.Value );
		}
		// The remaining chain, possibly null, goes to RemoveReff.
		remove
		{
			m_VCL_OnIONumberChanged.Value = System.Delegate.Remove( m_VCL_OnIONumberChanged.Value, value ) as System.EventHandler;
			m_VCL_OnIONumberChanged.Dispatch.RemoveReff( Get_Own_Handle(), m_VCL_OnIONumberChanged.Value );
		}
	} // event IONumberChanged
	[Description(
@"The VST PlugIn has been loaded."
	)]
	public event System.EventHandler Loaded
	{
		// Handlers added before a handle exists are handed over again with the handle by
		// VCL_PopulateFromStorage.
		add
		{
			m_VCL_OnLoaded.Value = System.Delegate.Combine( m_VCL_OnLoaded.Value, value ) as System.EventHandler;
			m_VCL_OnLoaded.Dispatch.AddReff( Get_Own_Handle(), m_VCL_OnLoaded.Value );
		}
		// Same removal pattern as Error.
		remove
		{
			m_VCL_OnLoaded.Value = System.Delegate.Remove( m_VCL_OnLoaded.Value, value ) as System.EventHandler;
			m_VCL_OnLoaded.Dispatch.RemoveReff( Get_Own_Handle(), m_VCL_OnLoaded.Value );
		}
	} // event Loaded
	[Description(
@"The VST PlugIn needs Idle."
	)]
	public event System.EventHandler NeedIdle
	{
		// Uses the same combine-then-register pattern as the other events.
		add
		{
			m_VCL_OnNeedIdle.Value = System.Delegate.Combine( m_VCL_OnNeedIdle.Value, value ) as System.EventHandler;
			m_VCL_OnNeedIdle.Dispatch.AddReff( Get_Own_Handle(), m_VCL_OnNeedIdle.Value );
		}
		// Removing a handler that was never added leaves the chain unchanged, which is how
		// Delegate.Remove behaves.
		remove
		{
			m_VCL_OnNeedIdle.Value = System.Delegate.Remove( m_VCL_OnNeedIdle.Value, value ) as System.EventHandler;
			m_VCL_OnNeedIdle.Dispatch.RemoveReff( Get_Own_Handle(), m_VCL_OnNeedIdle.Value );
		}
	} // event NeedIdle
	[Description(
@"The display needs to be updated(Some parameter has changed.)"
	)]
	public event System.EventHandler UpdateDisplay
	{
		// Combine, then register the chain with the current handle.
		add
		{
			m_VCL_OnUpdateDisplay.Value = System.Delegate.Combine( m_VCL_OnUpdateDisplay.Value, value ) as System.EventHandler;
			m_VCL_OnUpdateDisplay.Dispatch.AddReff( Get_Own_Handle(), m_VCL_OnUpdateDisplay.Value );
		}
		// Remove, then pass the remaining chain on.
		remove
		{
			m_VCL_OnUpdateDisplay.Value = System.Delegate.Remove( m_VCL_OnUpdateDisplay.Value, value ) as System.EventHandler;
			m_VCL_OnUpdateDisplay.Dispatch.RemoveReff( Get_Own_Handle(), m_VCL_OnUpdateDisplay.Value );
		}
	} // event UpdateDisplay
	[Description(
@"Tells the host that if it needs to, it has to record automation data for this control."
	)]
	public event Ixvotix.AudioLab.VSTHostEditEvent BeginEdit
	{
		// Uses the VSTHostEditEvent delegate type, shared with EndEdit.
		add
		{
			m_VCL_OnBeginEdit.Value = System.Delegate.Combine( m_VCL_OnBeginEdit.Value, value ) as Ixvotix.AudioLab.VSTHostEditEvent;
			m_VCL_OnBeginEdit.Dispatch.AddReff( Get_Own_Handle(), m_VCL_OnBeginEdit.Value );
		}
		// Same removal pattern as Error.
		remove
		{
			m_VCL_OnBeginEdit.Value = System.Delegate.Remove( m_VCL_OnBeginEdit.Value, value ) as Ixvotix.AudioLab.VSTHostEditEvent;
			m_VCL_OnBeginEdit.Dispatch.RemoveReff( Get_Own_Handle(), m_VCL_OnBeginEdit.Value );
		}
	} // event BeginEdit
	[Description(
@"Notifies the host that this control is no more moved by the mouse."
	)]
	public event Ixvotix.AudioLab.VSTHostEditEvent EndEdit
	{
		// Combine, then register, like BeginEdit.
		add
		{
			m_VCL_OnEndEdit.Value = System.Delegate.Combine( m_VCL_OnEndEdit.Value, value ) as Ixvotix.AudioLab.VSTHostEditEvent;
			m_VCL_OnEndEdit.Dispatch.AddReff( Get_Own_Handle(), m_VCL_OnEndEdit.Value );
		}
		// Remove, then pass the remaining chain on.
		remove
		{
			m_VCL_OnEndEdit.Value = System.Delegate.Remove( m_VCL_OnEndEdit.Value, value ) as Ixvotix.AudioLab.VSTHostEditEvent;
			m_VCL_OnEndEdit.Dispatch.RemoveReff( Get_Own_Handle(), m_VCL_OnEndEdit.Value );
		}
	} // event EndEdit
	/// <summary>
	/// Event dispatch objects are released only when disposing is true. The child wrappers are
	/// disposed on both paths before the base class finishes its own cleanup.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
        if( disposing )
        {
			VCL_Int_ReleaseDelegates();
		}
		VclProperty.DisposeElement<Ixvotix.AudioLab.VSTParameters>( ref m_VCL_Parameters );
		VclProperty.DisposeElement<Ixvotix.AudioLab.VSTProgram>( ref m_VCL_CurrentProgram );
		VclProperty.DisposeElement<Ixvotix.AudioLab.VSTOutputPins>( ref m_VCL_Outputs );
		VclProperty.DisposeElement<Ixvotix.AudioLab.VSTInputPins>( ref m_VCL_Inputs );
		VclProperty.DisposeElement<Ixvotix.AudioLab.VSTEditor>( ref m_VCL_Editor );
		base.__INT_Disposed( disposing );
	}
}

}
