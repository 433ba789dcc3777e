// Another copy of the imports of LocalImports/HandAnimation.cs, which is built; kept out of the build (see README).
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
/// <summary>
/// Declares native getter and setter functions for the acceleration and resistance of a hand
/// animation, with values passed as 32-bit floats that need no conversion. As in the other import
/// classes, the instance pointer comes first and the entry point name is the method name.
/// </summary>
internal class HandAnimation
{
// ILAnalogInstrument_o_TILHandAnimation_o_GetProperty_o_Acceleration
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern float ILAnalogInstrument_o_TILHandAnimation_o_GetProperty_o_Acceleration(IntPtr _Instance);
// ILAnalogInstrument_o_TILHandAnimation_o_SetProperty_o_Acceleration
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern void ILAnalogInstrument_o_TILHandAnimation_o_SetProperty_o_Acceleration( IntPtr _Instance, float _Value );

// ILAnalogInstrument_o_TILHandAnimation_o_GetProperty_o_Resistance
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern float ILAnalogInstrument_o_TILHandAnimation_o_GetProperty_o_Resistance(IntPtr _Instance);
// ILAnalogInstrument_o_TILHandAnimation_o_SetProperty_o_Resistance
[DllImport("VSInstrumentLabPkg260.bpl", SetLastError=true)]
public static extern void ILAnalogInstrument_o_TILHandAnimation_o_SetProperty_o_Resistance( IntPtr _Instance, float _Value );

};
} // Ixvotix.InstrumentLab.LocalImports
