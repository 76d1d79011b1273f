using com.obdavio.dtmgen.DTMOm;

namespace com.obdavio.dtmgen.DTMUtil
{
	/// <summary>
	/// Second WHG confirmation: the user confirms that the configuration written to the
	/// overfill protection has been checked, before it is sent to the device.
	/// </summary>
	public class WHGCheckDialogBox2 : CheckDialogBox<WHGCheckDialogBox2.DialogReturn>
	{
		/// The user's choice
		public enum DialogReturn
		{
			/// <summary>
			/// Members number in declaration order, so ButtonConfirm is 0 and CANCEL is 1. The base
			/// constructor also receives CANCEL.
			/// </summary>
			ButtonConfirm,
			CANCEL
		}

		/// Constructor
		public WHGCheckDialogBox2(ListConfigParam.StringDelegate getString)
			: base(getString, "WHGCheckDialogBox2", "MISC_WHGCheck2", DialogReturn.CANCEL, "Confirm")
		{
		}
	}
}
