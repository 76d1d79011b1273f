/*
 * Declares a PictureBox subclass that adds no state or behaviour of its own.
 */
using System.Windows.Forms;

namespace com.obdavio.dtmgen.csguilib
{
    public class gu_ParameterImage : PictureBox
    {
        public gu_ParameterImage() { }
       
    }
}
