/*
 * Declares the native entry points through which the managed SignalGen component reads and writes
 * the properties of its native signal generator object, which lives in the VSAudioLabPkg260.bpl
 * package. Every import takes the native instance handle as its first argument. Getters return the
 * property value directly, and setters take it as a second argument. The SignalType, Phase,
 * Amplitude, Frequency and Asymmetry properties each have a getter and a setter. CurrentPhase has
 * only a getter. SetLastError = true makes the runtime capture the last Win32 error after each
 * call, which can be read with Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;
//---------------------------------------------------------------------------
using Vcl;
//---------------------------------------------------------------------------
namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Static holder for the imports; callers qualify them as LocalImports.SignalGen to keep them
	/// apart from the public component of the same name.
	/// </summary>
	class SignalGen
	{
		// SignalType property
        [DllImport( "VSAudioLabPkg260.bpl", EntryPoint = "ALSignalGen_o_TALSignalGen_o_GetProperty_o_SignalType", SetLastError = true )]
        public static extern Ixvotix.AudioLab.SignalType ALSignalGen_o_TALSignalGen_o_GetProperty_o_SignalType( IntPtr _Instance ); 
        /// <summary>
        /// The SignalType enum is marshalled as its underlying integer type, so its values must
        /// match the native enumeration.
        /// </summary>
        [DllImport( "VSAudioLabPkg260.bpl", EntryPoint = "ALSignalGen_o_TALSignalGen_o_SetProperty_o_SignalType", SetLastError = true )]
        public static extern void ALSignalGen_o_TALSignalGen_o_SetProperty_o_SignalType( IntPtr _Instance, Ixvotix.AudioLab.SignalType _Value );
	
		// Phase property
        [DllImport( "VSAudioLabPkg260.bpl", EntryPoint = "ALSignalGen_o_TALSignalGen_o_GetProperty_o_Phase", SetLastError = true )]
        public static extern Single ALSignalGen_o_TALSignalGen_o_GetProperty_o_Phase( IntPtr _Instance ); 
        /// <summary>
        /// Phase crosses the boundary as a 4-byte Single, while Frequency and Asymmetry use 8-byte
        /// double; each managed type must match the native parameter width.
        /// </summary>
        [DllImport( "VSAudioLabPkg260.bpl", EntryPoint = "ALSignalGen_o_TALSignalGen_o_SetProperty_o_Phase", SetLastError = true )]
        public static extern void ALSignalGen_o_TALSignalGen_o_SetProperty_o_Phase( IntPtr _Instance, Single _Value );
	
		// Amplitude property
        [DllImport( "VSAudioLabPkg260.bpl", EntryPoint = "ALSignalGen_o_TALSignalGen_o_GetProperty_o_Amplitude", SetLastError = true )]
        public static extern int ALSignalGen_o_TALSignalGen_o_GetProperty_o_Amplitude( IntPtr _Instance ); 
        /// <summary>
        /// Amplitude is a 32-bit integer, not a floating-point level.
        /// </summary>
        [DllImport( "VSAudioLabPkg260.bpl", EntryPoint = "ALSignalGen_o_TALSignalGen_o_SetProperty_o_Amplitude", SetLastError = true )]
        public static extern void ALSignalGen_o_TALSignalGen_o_SetProperty_o_Amplitude( IntPtr _Instance, int _Value );
	
		// Frequency property
        [DllImport( "VSAudioLabPkg260.bpl", EntryPoint = "ALSignalGen_o_TALSignalGen_o_GetProperty_o_Frequency", SetLastError = true )]
        public static extern double ALSignalGen_o_TALSignalGen_o_GetProperty_o_Frequency( IntPtr _Instance ); 
        /// <summary>
        /// Frequency is passed as double; the managed property default is 500.0.
        /// </summary>
        [DllImport( "VSAudioLabPkg260.bpl", EntryPoint = "ALSignalGen_o_TALSignalGen_o_SetProperty_o_Frequency", SetLastError = true )]
        public static extern void ALSignalGen_o_TALSignalGen_o_SetProperty_o_Frequency( IntPtr _Instance, double _Value );
	
		// Asymmetry property
        [DllImport( "VSAudioLabPkg260.bpl", EntryPoint = "ALSignalGen_o_TALSignalGen_o_GetProperty_o_Asymmetry", SetLastError = true )]
        public static extern double ALSignalGen_o_TALSignalGen_o_GetProperty_o_Asymmetry( IntPtr _Instance ); 
        /// <summary>
        /// Asymmetry is passed as double; the managed property default is 0.0.
        /// </summary>
        [DllImport( "VSAudioLabPkg260.bpl", EntryPoint = "ALSignalGen_o_TALSignalGen_o_SetProperty_o_Asymmetry", SetLastError = true )]
        public static extern void ALSignalGen_o_TALSignalGen_o_SetProperty_o_Asymmetry( IntPtr _Instance, double _Value );
	
		// CurrentPhase property
        [DllImport( "VSAudioLabPkg260.bpl", EntryPoint = "ALSignalGen_o_TALSignalGen_o_GetProperty_o_CurrentPhase", SetLastError = true )]
        public static extern Single ALSignalGen_o_TALSignalGen_o_GetProperty_o_CurrentPhase( IntPtr _Instance ); 
	}
}
