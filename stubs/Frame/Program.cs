// Stands in for the FDT frame application: its start.
//   Frame [--project <file>] [--connect] [--open <function name>]...
// --project creates the DTM with the dataset kept in a project file (saved with Save project);
// --connect connects the DTM to the device at start; --open opens the window of a function
// of the DTM (its fdt:name, e.g. Parameter, View_Graph, Record_playback, Hart_Address, Firmware).
using System;
using System.Windows.Forms;

namespace SELTEVAN.Frame
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new FrameForm(args));
        }
    }
}
