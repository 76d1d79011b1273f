using System.Windows.Forms;
using Jigfdt.fdt100;
using Microsoft.Win32.SafeHandles;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using com.obdavio.dtmgen.dllbase;
using com.obdavio.dtmgen.cslib;
using com.obdavio.dtm.services;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	public partial class DTMMenu : WinBase
	{
        public delegate void optOutput2();

        public delegate void RefreshPage(string MenuToRefresh);
    }
}
