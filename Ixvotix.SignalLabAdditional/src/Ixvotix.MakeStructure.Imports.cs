/*
 * Declares the native exports of the merge component: getter and setter pairs for the output pin,
 * the clock pin, the element collection and the OnlyModified flag, plus the Pump method. Every
 * call takes the native instance handle as its first argument. In the managed MakeStructure class,
 * the OnlyModified calls are reached only with a non-zero handle, while Pump passes whatever
 * handle is current.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using OpenWire.Proxy;

namespace Ixvotix
{
	namespace SignalLab
	{
		namespace LocalImports
		{
			internal class MakeStructure
			{
				[DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true)]
				public extern static IntPtr SLStructure_o_TSLMakeStructure_o_GetProperty_o_OutputPin( IntPtr _Instance );
				[DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true)]
				public extern static void SLStructure_o_TSLMakeStructure_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );

				[DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true)]
				public extern static IntPtr SLStructure_o_TSLMakeStructure_o_GetProperty_o_ClockInputPin( IntPtr _Instance );
				[DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true)]
				public extern static void SLStructure_o_TSLMakeStructure_o_SetProperty_o_ClockInputPin( IntPtr _Instance, IntPtr _Value );

				[DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true)]
				public extern static IntPtr SLStructure_o_TSLMakeStructure_o_GetProperty_o_Elements( IntPtr _Instance );
				[DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true)]
				public extern static void SLStructure_o_TSLMakeStructure_o_SetProperty_o_Elements( IntPtr _Instance, IntPtr _Value );

				/// <summary>
				/// The bool result and the bool argument below rely on the default interop
				/// marshalling for bool.
				/// </summary>
				[DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true)]
				public extern static bool SLStructure_o_TSLMakeStructure_o_GetProperty_o_OnlyModified( IntPtr _Instance );
				[DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true)]
				public extern static void SLStructure_o_TSLMakeStructure_o_SetProperty_o_OnlyModified( IntPtr _Instance, bool _Value );

				/// <summary>
				/// Takes only the instance handle and returns nothing to the caller.
				/// </summary>
				[DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true)]
				public extern static void SLStructure_o_TSLMakeStructure_o_Method_o_Pump( IntPtr _Instance );
			}
		}
	}
}
