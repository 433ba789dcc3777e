/*
 * Declares the two event delegate types that native plot callbacks are raised through.
 */
using System;
using Vcl;
namespace Ixvotix.PlotLab {
    public delegate void GetValueAtFunc(Object Sender, GetValueAtFuncArgs Args);
    
    public delegate void LevelFunc(Object Sender, EventArgs Args);
}
