/*
 * Nests two delegate types in DTMMenu: one without parameters, one taking a menu name string.
 */
using System.Windows.Forms;
using Jigfdt.Fdt100;
using Microsoft.Win32.SafeHandles;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	public partial class DTMMenu : WinBase
	{
        public delegate void optOutput2();

        public delegate void RefreshPage(string MenuToRefresh);
    }
}
