/*
 * Empty marker type that toolbox bitmap attributes use to locate embedded resources.
 */
using System.Resources;

internal class LPResFinder {}
