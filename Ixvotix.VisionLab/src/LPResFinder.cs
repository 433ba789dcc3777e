/*
 * An empty class whose type serves only as the resource anchor in ToolboxBitmap.
 */
using Vcl;

class LPResFinder
{
}
