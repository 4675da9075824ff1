// Stand-in for Guna.UI's GraphicsHelper, which no registry here serves: its drop shadow is a Windows-only window effect, so it does nothing.
using System.Windows.Forms;

namespace Guna.UI.Lib
{
    public static class GraphicsHelper
    {
        public static void ShadowForm(Form form)
        {
        }
    }
}
