using System.Windows.Forms;
using System.Data.SqlClient;

namespace com.obdavio.dtmgen.csguilib
{
	/// <summary>
	/// This class is used to group Singleud entries that somehow belong to one group.
	/// Attached is an example of a multiple ud with three single uds that will be dropped into it. 
	/// It is important that the gu_JPanel is used as a multiple selecter. 
	/// </summary>
	/// 
	/// 

	public abstract class gu_multiud : gu_JPanel
	{
		private gu_JPanel cPanelParent=null;
		
		public gu_multiud():base() {}
		
		public void setPanelParent(gu_JPanel Parent) 
		{
			cPanelParent = Parent;
		}

		public gu_JPanel getPanelParent() {
			return cPanelParent;
		}

		public bool toolValidate()
		{
			return true;
		}
		
		public void toolProcess()
		{
		}

		/// <summary>
		/// Clicks from the group's children are sent straight to the window parent, so the window
		/// parent must be set.
		/// </summary>
		public override void processButtonClick(object sender)
		{
			getWindowParent().processButtonClick(sender);
		}


        public virtual string GetLongToolTipText()
        {
            return null;
        }

        public virtual void SetLongToolTipText(string longToolTip_)
        {
        }

     }
}
