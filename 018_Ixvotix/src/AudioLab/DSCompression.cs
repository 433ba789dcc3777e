using System.Security.Permissions;
using Vcl.DesignUtils;



#pragma warning disable 1591


namespace Ixvotix.AudioLab
{
}
