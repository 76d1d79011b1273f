using System.Collections;
using com.obdavio.dtmgen.DTMOm;
using Reflector.UserInterface;

namespace com.obdavio.dtmgen.DTMUtil
{
	/// <summary>
	/// Summary description for ScreenHistory.
	/// </summary>
	public class ScreenHistory
	{
		/// List of HistoryBuffer objects.
		private ArrayList _HistoryArrayList;

		/// Needed for enabling and disibling Undo option.
		private CommandBarButton _UndoButton = null;

		public delegate void EnableUndo(bool IsEnable);

		/// Constructor
		public ScreenHistory()
		{
			/// History menu will have only 10 entries.
			_HistoryArrayList = new ArrayList(10);
		}

		/// Set Undo button.
		public CommandBarButton UndoButton{
			set{
				// Setting the button does not change its Enabled state. Only a later Add, Undo or
				// Clear updates it.
				_UndoButton = value;
			}
		}

		/// Adds BasicConfigParam and its previous value.
		public void Add(BaseConfigParam ConfigParam, string Value){
			// A null param or null value is dropped without notice. At most 10 entries are kept:
			// the oldest is removed first, so only the last 10 changes can be undone.
			if(ConfigParam != null && Value != null){
                //if count is already 10, then delete the 1st entry;
                if (_HistoryArrayList.Count == 10)
                    _HistoryArrayList.RemoveAt(0);

				/// Add it to the history list
				_HistoryArrayList.Add(new BaseHistoryBuffer(ConfigParam, Value));
				/// Enable Undo button if exists.
				if(_UndoButton != null)
					_UndoButton.Enabled = true;
			}
		}

		/// Adds tablebaseconfigparam and its cell row, colummn and old value
		public void Add(BaseConfigParam ConfigParam, string Value, int Row, int Column){
			// Undo on this entry casts ConfigParam to TableTypeConfigParam, so a table cell entry
			// must be added with that type. Any other type fails only when it is undone.
			if(ConfigParam != null && Value != null){
                //if count is already 10, then delete the 1st entry;
                if (_HistoryArrayList.Count == 10)
                    _HistoryArrayList.RemoveAt(0);

				/// Add the object to the history list
				_HistoryArrayList.Add(new TableHistoryBuffer(ConfigParam, Value, Row, Column));
				/// Enable Undo button if exists.
				if(_UndoButton != null)
					_UndoButton.Enabled = true;
			}
		}

		/// Undo last modification.
		public void Undo(){
			/// If atleast one element exists
			if(_HistoryArrayList.Count > 0){
				/// Undo last buffer
				((BaseHistoryBuffer)_HistoryArrayList[_HistoryArrayList.Count - 1]).Undo();
				/// Remove the last undone buffer
				_HistoryArrayList.RemoveAt(_HistoryArrayList.Count - 1);

				// The entry is removed only after its Undo returns, so an entry whose Undo throws
				// stays in the list. The button is disabled only once the list is empty.
				if(_UndoButton != null){
					if(_HistoryArrayList.Count == 0){
						/// Disable if nothing is left
						_UndoButton.Enabled = false;
					}
				}
			}
		}

		/// Clear the History list.
		public void Clear(){
			_HistoryArrayList.Clear();
			/// Disable Undo button if exists.
			if(_UndoButton != null)
				_UndoButton.Enabled = false;
		}

		/// Returns the HistoryBuffer count.
		public int Count(){
			return _HistoryArrayList.Count;
		}
	}


	/// <summary>
	/// Containes configparam and old value.
	/// </summary>
	public class BaseHistoryBuffer{

		/// Member variables
		protected BaseConfigParam _ConfigParam;
		/// <summary>
		/// This is the value from before the change, and Undo writes it back.
		/// </summary>
		protected string _Value;


		/// Constructor
		public BaseHistoryBuffer(BaseConfigParam HistoryParam, string ConfigValue){
			_ConfigParam = HistoryParam;
			_Value = ConfigValue;
		}

		/// Property
		public BaseConfigParam ConfigParam{
			get{
				return _ConfigParam;
			}
		}

		/// Property
		public string Value{
			get{
				return _Value;
			}
		}
		/// Undoes the config param value.
		public virtual void Undo(){
			_ConfigParam.SetScreenValForUndo(_Value);
		}

	}

	/// <summary>
	/// Contains BaseConfigParam, Old value and the row, column index (Cell index).
	/// </summary>

	public class TableHistoryBuffer: BaseHistoryBuffer{

		/// Member variables
		private int _Row;
		private int _Column;

		/// Constructor
		public TableHistoryBuffer(BaseConfigParam HistoryParam, string ConfigValue, int TableRow, int TableColumn):	base(HistoryParam, ConfigValue)
		{
			// Row and Column are stored unchecked and passed as they are on undo.
			_Row = TableRow;
			_Column = TableColumn;
		}

		/// Property
		public int Row{
			get{
				return _Row;
			}
		}

		/// Property
		public int Column{
			get{
				return _Column;
			}
		}

		/// Undoes the configparam value
		public override void Undo(){
			((TableTypeConfigParam)_ConfigParam).SetScreenValForUndo(Row, Column, Value);
		}
	}
}
