/*
 * Listener for table controls: sets one cell, a whole column, a table's unit by index, or
 * conversion type.
 */
namespace com.obdavio.dtmgen.DTMOm
{
	/// <summary>
	/// Summary description for TableTypeComponentListener.
	/// </summary>
	public interface TableTypeListenerInterface : ListenerInterface
	{
		void SetControlValue(int nRow, int nCol, string _value);
		void SetControlValue(int nCol, string[] _value);
		void SetUnitChanged(string UnitStr, int TableUnitIndex);
		void SetConvTypeChanged();
	}
}
