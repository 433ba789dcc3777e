using System.Security.Permissions;



#pragma warning disable 1591


namespace Ixvotix.AudioLab
{
}
