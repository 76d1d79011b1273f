/*
 * Event data carrying a numeric position and an axis name string.
 */
using System;
using System.Windows.Forms;

namespace NS_DTMGraphControl
{
    public class DTMGraphEventArgs : System.EventArgs
    {
        public double position;
        public string axisname;
    }
}
