/*
 * Defines an empty base response type and a HART variant that pairs a numeric code with its
 * description and a display option telling callers how to present the code.
 */
namespace com.obdavio.dtmgen.DTMCommunicator
{
	public class DTMResponseCode
	{
		public DTMResponseCode() {
		}
	}

	public class DTMHartResponseCode : DTMResponseCode
	{
		private int _CodeNumber;
		private string _CodeDesc;
		private DisplayOption _disp;

		/// <summary>
		/// ErrorMessage is 0, and the rest follow as 1, 2 and 3. The display option is set only
		/// through the constructor because its property has no setter.
		/// </summary>
		public enum DisplayOption { ErrorMessage = 0, WarningMessage, InformationMessage, Ignore };

		// constructors
		public DTMHartResponseCode(int CodeNumber_, string CodeDesc_, DisplayOption disp_) {
			this._CodeNumber = CodeNumber_;
			this._CodeDesc = CodeDesc_;
			this._disp = disp_;
		}

		// properties
		public int CodeNumber {
			get {
				return this._CodeNumber;
			}
			set {
				this._CodeNumber = value;
			}
		}
		public string CodeDesc {
			get {
				return this._CodeDesc;
			}
			set {
				this._CodeDesc = value;
			}
		}
		public DisplayOption ResponseCodeDisplayOption {
			get {
				return this._disp;
			}
		}
	}
}
