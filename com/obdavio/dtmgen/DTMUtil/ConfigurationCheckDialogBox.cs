using com.obdavio.dtmgen.DTMOm;

namespace com.obdavio.dtmgen.DTMUtil
{
	/// <summary>
	/// Asked when the configuration in the device has changed while the PC holds
	/// changed parameters: the device data, the PC data, or neither wins.
	/// </summary>
	public class ConfigurationCheckDialogBox : CheckDialogBox<ConfigurationCheckDialogBox.DialogReturn>
	{
		/// The user's choice
		public enum DialogReturn
		{
			/// <summary>
			/// Names are "Button" plus the choices passed to the base constructor; Enum.Parse looks
			/// them up by name.
			/// </summary>
			ButtonDevice,
			ButtonPC,
			ButtonIgnore,
			CANCEL
		}

		/// Constructor
		public ConfigurationCheckDialogBox(ListConfigParam.StringDelegate getString)
			: base(getString, "ConfigurationCheckDialogBox", "MISC_ConfigCheck", DialogReturn.CANCEL, "Device", "PC", "Ignore")
		{
			// Until first shown, ReturnValue reads ButtonIgnore, not CANCEL; each showing then
			// starts from CANCEL.
			ResetReturnValue();
		}

		/// Forgets the last answer: no choice is pending
		public void ResetReturnValue()
		{
			_ReturnValue = DialogReturn.ButtonIgnore;
		}
	}
}
