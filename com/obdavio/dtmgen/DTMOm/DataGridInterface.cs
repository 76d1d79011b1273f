using com.obdavio.dtmgen.DTMUtil;

namespace com.obdavio.dtmgen.DTMOm
{
	/// <summary>
	/// This interface is to be implemented by the BaseDataGrid Class , to get notified about the value changes.
	/// </summary>
	public interface DataGridInterface
	{
		/// <summary>
		/// The sending parameter comes with the text, so one grid can serve several parameters.
		/// </summary>
		void SetCellValue( BaseConfigParam caller, string value_to_be_displayed);
	}
}
