using com.obdavio.dtmgen.DTMOm;

namespace com.obdavio.dtmgen.DTMUtil
{
	/// <summary>
	/// First WHG confirmation: the device is used as an approved overfill protection,
	/// so writing the PC configuration to it must be continued on purpose.
	/// </summary>
	public class WHGCheckDialogBox1 : CheckDialogBox<WHGCheckDialogBox1.DialogReturn>
	{
		/// The user's choice
		public enum DialogReturn
		{
			/// <summary>
			/// Members number in declaration order, so ButtonContinue is 0 and CANCEL is 1. The
			/// base constructor also receives CANCEL.
			/// </summary>
			ButtonContinue,
			CANCEL
		}

		/// Constructor
		public WHGCheckDialogBox1(ListConfigParam.StringDelegate getString)
			: base(getString, "WHGCheckDialogBox1", "MISC_WHGCheck1", DialogReturn.CANCEL, "Continue")
		{
		}
	}
}
