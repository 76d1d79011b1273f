/*
 * Provides one instance method that accepts a Form; its body contains no statements.
 */
using System.Windows.Forms;

namespace SELTEVAN
{
    public class clsToolTip
    {
        public void CreateToolTips(Form F1)
        {
        }
    }
}
