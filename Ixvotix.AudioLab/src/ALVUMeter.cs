#pragma warning disable 1591


using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Ixvotix;

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
}
}
