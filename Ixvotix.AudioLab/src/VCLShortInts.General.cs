/*
 * Two flag sets store host and plug-in capability switches as bits of one int kept in an adapter
 * object. Every boolean property reads the whole int through AsInt, tests or changes only its own
 * bit, and writes the whole int back through FromInt, so each property set is a read-modify-write
 * of the shared value. A struct made without an adapter gets a zero-valued one on first use. A
 * TypeConverter attribute binds each struct to a converter class, and that class's only shown
 * member produces an instance with no bits set.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// Eighteen boolean properties map to bits 0x1 through 0x20000. Higher bits have no property,
    /// but every setter keeps them, because it only changes its own bit in the value it read.
    /// </summary>
    [TypeConverter(typeof(_VSTHostSuports_VclConverter_))]
	public struct VSTHostSuports: IVclSet
	{
        /// <summary>
        /// Holds the real bit value; it stays null in a default-constructed struct until AsInt or
        /// FromInt first runs.
        /// </summary>
        private VclSetAccessAdapter m_Adapter;
        /// <summary>
        /// The getter masks one bit, and the setter ORs that bit in or ANDs with its complement.
        /// For example, value 0x3 with SendVstTimeInfo set true becomes 0x3 | 0x4 = 0x7, and
        /// clearing SendVstMidiEvent then gives 0x7 &amp; ~0x2 = 0x5.
        /// </summary>
        public bool SendVstEvents { get { return ( AsInt() & 0x00000001) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000001; else iValue &= ~0x00000001; FromInt(iValue); } }
        public bool SendVstMidiEvent { get { return ( AsInt() & 0x00000002) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000002; else iValue &= ~0x00000002; FromInt(iValue); } }
        public bool SendVstTimeInfo { get { return ( AsInt() & 0x00000004) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000004; else iValue &= ~0x00000004; FromInt(iValue); } }
        public bool ReceiveVstEvents { get { return ( AsInt() & 0x00000008) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000008; else iValue &= ~0x00000008; FromInt(iValue); } }
        public bool ReceiveVstMidiEvent { get { return ( AsInt() & 0x00000010) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000010; else iValue &= ~0x00000010; FromInt(iValue); } }
        public bool ReceiveVstTimeInfo { get { return ( AsInt() & 0x00000020) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000020; else iValue &= ~0x00000020; FromInt(iValue); } }
        public bool ReportConnectionChanges { get { return ( AsInt() & 0x00000040) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000040; else iValue &= ~0x00000040; FromInt(iValue); } }
        public bool AcceptIOChanges { get { return ( AsInt() & 0x00000080) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000080; else iValue &= ~0x00000080; FromInt(iValue); } }
        public bool SizeWindow { get { return ( AsInt() & 0x00000100) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000100; else iValue &= ~0x00000100; FromInt(iValue); } }
        public bool AsyncProcessing { get { return ( AsInt() & 0x00000200) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000200; else iValue &= ~0x00000200; FromInt(iValue); } }
        public bool Offline { get { return ( AsInt() & 0x00000400) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000400; else iValue &= ~0x00000400; FromInt(iValue); } }
        public bool SupplyIdle { get { return ( AsInt() & 0x00000800) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000800; else iValue &= ~0x00000800; FromInt(iValue); } }
        public bool SupportShell { get { return ( AsInt() & 0x00001000) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00001000; else iValue &= ~0x00001000; FromInt(iValue); } }
        public bool OpenFileSelector { get { return ( AsInt() & 0x00002000) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00002000; else iValue &= ~0x00002000; FromInt(iValue); } }
        public bool CloseFileSelector { get { return ( AsInt() & 0x00004000) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00004000; else iValue &= ~0x00004000; FromInt(iValue); } }
        public bool EditFile { get { return ( AsInt() & 0x00008000) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00008000; else iValue &= ~0x00008000; FromInt(iValue); } }
        public bool ShellCategory { get { return ( AsInt() & 0x00010000) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00010000; else iValue &= ~0x00010000; FromInt(iValue); } }
        public bool StartStopProcess { get { return ( AsInt() & 0x00020000) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00020000; else iValue &= ~0x00020000; FromInt(iValue); } }
        /// <summary>
        /// Reads and writes go to whatever value the given adapter holds; a null adapter is
        /// replaced by a zero-valued one on first access.
        /// </summary>
        public VSTHostSuports( VclSetAccessAdapter adapter ) { m_Adapter = adapter; }
        /// <summary>
        /// Starts from a raw bit pattern, so 0x5 gives SendVstEvents and SendVstTimeInfo true and
        /// every other property false.
        /// </summary>
        public VSTHostSuports( int value ) { m_Adapter = new VclSetAccessAdapter( value ); }
        /// <summary>
        /// Creating the adapter lazily here lets a default struct read as 0 instead of failing on a
        /// null field; because it assigns the field, it changes the struct it is called on.
        /// </summary>
        public int AsInt() { if( m_Adapter == null ) m_Adapter = new VclSetAccessAdapter( 0 ); return m_Adapter.GetValue(); }
        /// <summary>
        /// Replaces all bits at once, so use the properties to change one flag without touching the
        /// others.
        /// </summary>
        public void FromInt( int value ) { if( m_Adapter == null ) m_Adapter = new VclSetAccessAdapter( 0 ); m_Adapter.SetValue( value ); }
    }

    public class _VSTHostSuports_VclConverter_ : VclSetConverter<VSTHostSuports>
    {
		/// <summary>
		/// Uses the int constructor so the returned set already has an adapter and every flag
		/// clear.
		/// </summary>
		protected override Object MakeSetInstance() { return new VSTHostSuports( 0 ); }
    }

    /// <summary>
    /// Same layout and accessors as the host set, but the bit positions differ: SendVstEvents is
    /// 0x400 here and 0x1 there, so an int taken from one struct must not be loaded into the other.
    /// </summary>
    [TypeConverter(typeof(_VSTPlugInSuports_VclConverter_))]
	public struct VSTPlugInSuports: IVclSet
	{
        /// <summary>
        /// Null until the first AsInt or FromInt call when the struct was default-constructed.
        /// </summary>
        private VclSetAccessAdapter m_Adapter;
        /// <summary>
        /// Each property tests or updates only its own bit; setting IsSynth and CanReplacing on an
        /// empty set gives 0x20 | 0x8 = 0x28.
        /// </summary>
        public bool HasClip { get { return ( AsInt() & 0x00000001) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000001; else iValue &= ~0x00000001; FromInt(iValue); } }
        public bool HasVu { get { return ( AsInt() & 0x00000002) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000002; else iValue &= ~0x00000002; FromInt(iValue); } }
        public bool CanMono { get { return ( AsInt() & 0x00000004) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000004; else iValue &= ~0x00000004; FromInt(iValue); } }
        public bool CanReplacing { get { return ( AsInt() & 0x00000008) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000008; else iValue &= ~0x00000008; FromInt(iValue); } }
        public bool ProgramChunks { get { return ( AsInt() & 0x00000010) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000010; else iValue &= ~0x00000010; FromInt(iValue); } }
        public bool IsSynth { get { return ( AsInt() & 0x00000020) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000020; else iValue &= ~0x00000020; FromInt(iValue); } }
        public bool NoSoundInStop { get { return ( AsInt() & 0x00000040) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000040; else iValue &= ~0x00000040; FromInt(iValue); } }
        public bool ExtIsAsync { get { return ( AsInt() & 0x00000080) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000080; else iValue &= ~0x00000080; FromInt(iValue); } }
        public bool ExtHasBuffer { get { return ( AsInt() & 0x00000100) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000100; else iValue &= ~0x00000100; FromInt(iValue); } }
        public bool CanDoubleReplacing { get { return ( AsInt() & 0x00000200) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000200; else iValue &= ~0x00000200; FromInt(iValue); } }
        public bool SendVstEvents { get { return ( AsInt() & 0x00000400) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000400; else iValue &= ~0x00000400; FromInt(iValue); } }
        public bool SendVstMidiEvent { get { return ( AsInt() & 0x00000800) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00000800; else iValue &= ~0x00000800; FromInt(iValue); } }
        public bool ReceiveVstEvents { get { return ( AsInt() & 0x00001000) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00001000; else iValue &= ~0x00001000; FromInt(iValue); } }
        public bool ReceiveVstMidiEvent { get { return ( AsInt() & 0x00002000) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00002000; else iValue &= ~0x00002000; FromInt(iValue); } }
        public bool ReceiveVstTimeInfo { get { return ( AsInt() & 0x00004000) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00004000; else iValue &= ~0x00004000; FromInt(iValue); } }
        public bool Offline { get { return ( AsInt() & 0x00008000) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00008000; else iValue &= ~0x00008000; FromInt(iValue); } }
        public bool MidiProgramNames { get { return ( AsInt() & 0x00010000) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00010000; else iValue &= ~0x00010000; FromInt(iValue); } }
        public bool Bypass { get { return ( AsInt() & 0x00020000) != 0; } set { int iValue = AsInt(); if( value ) iValue |= 0x00020000; else iValue &= ~0x00020000; FromInt(iValue); } }
        /// <summary>
        /// Wraps a given adapter, while the int constructor below builds a new adapter from raw
        /// bits.
        /// </summary>
        public VSTPlugInSuports( VclSetAccessAdapter adapter ) { m_Adapter = adapter; }
        public VSTPlugInSuports( int value ) { m_Adapter = new VclSetAccessAdapter( value ); }
        /// <summary>
        /// Both methods create a zero adapter when none exists, so every property works on a
        /// default struct.
        /// </summary>
        public int AsInt() { if( m_Adapter == null ) m_Adapter = new VclSetAccessAdapter( 0 ); return m_Adapter.GetValue(); }
        public void FromInt( int value ) { if( m_Adapter == null ) m_Adapter = new VclSetAccessAdapter( 0 ); m_Adapter.SetValue( value ); }
    }

    public class _VSTPlugInSuports_VclConverter_ : VclSetConverter<VSTPlugInSuports>
    {
		/// <summary>
		/// Produces the all-clear plug-in set.
		/// </summary>
		protected override Object MakeSetInstance() { return new VSTPlugInSuports( 0 ); }
    }
} // Ixvotix
