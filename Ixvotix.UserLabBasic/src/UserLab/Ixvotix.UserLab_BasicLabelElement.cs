using System.Windows.Forms;
using Vcl;
using OpenWire;
using OpenWire.Proxy;
using Ixvotix.UserLab;
using Ixvotix.UserLab.LocalImports;

namespace Ixvotix.UserLab
{
}
