/*
 * Three WinForms controls that act as GUI endpoints for configuration parameters. DTMTableControl
 * is a Panel holding a DTMDataGrid bound to one DataTable inside a DataSet. Callers build it with
 * AddColumn and AddRows and then fill it through PopulateTable or the SetControlValue overloads.
 * An optional leading number column shifts every data index by one. SimpleDTMCombo binds a list to
 * its DataSource and suppresses SelectedIndexChanged while rebinding, and both it and the table
 * control push changes back by calling UpdateControl on a parent that implements
 * IHandPaintedControlInterface.
 */
using System;
using com.obdavio.dtmgen.DTMOm ;
using com.obdavio.dtmgen.csguilib;
using System.Resources ;
using System.Data ;
using System.Windows.Forms ;
using System.Drawing ;
using System.Drawing.Printing;
using System.Collections;
using System.ComponentModel;
using com.obdavio.dtmgen.DTMUtil;

namespace ExternalControls
{
    public class DTMTableControl : System.Windows.Forms.Panel, TableTypeListenerInterface, DataGridInterface
	{
		#region CLASS_MEMBERS

		/// <summary>
		/// Set only through Init; SetShortToolTipText does nothing while it is still null.
		/// </summary>
		McIntParent _WindowParent ;
		DataSet 	_DataSet1;
		DataTable 	_DataTable1;
		DTMDataGrid _DataGrid1;
		/// <summary>
		/// When true, column 0 is reserved for row numbers, so PopulateTable and SetUnitChanged add
		/// one to every data column index.
		/// </summary>
		bool		_HasNumberColumn;
		/// <summary>
		/// Base column names in the same order as the table's columns. AddColumn and DeleteColumn
		/// update it together with the table so indexes stay aligned, and SetUnitChanged builds new
		/// names from it.
		/// </summary>
		ArrayList	ColumnNames ;
		bool		_ConvTypeChanged	;
		bool		_UnitChanged ;
		/// <summary>
		/// One-shot flag: the next SetControlValue(row, col) call with a null value is allowed to
		/// write that null, and the flag is then cleared.
		/// </summary>
		bool		_InvalidValue;
		ListConfigParam.StringDelegate _GetStringDelegate ;

		#endregion CLASS_MEMBERS

		#region CONSTRUCTION

		public DTMTableControl()
		{
			_HasNumberColumn	= false ;
			_ConvTypeChanged	= false ;
			_InvalidValue = false ;

			_DataGrid1 = new DTMDataGrid() ;

			_DataSet1	= new DataSet("UserDataSet") ;
			_DataTable1 = new DataTable("UserDataTable")	;

			_DataGrid1.CaptionVisible = false;
			_DataGrid1.Dock = DockStyle.Fill ;
			_DataSet1.Tables.Add(_DataTable1);
			// Binding by table name only works because the table was added to the set on the line
			// above.
			_DataGrid1.SetDataBinding(_DataSet1, "UserDataTable");
			_DataGrid1.RowHeadersVisible = false;
	      
			_DataGrid1.AllowSorting = false ;
			ColumnNames = new ArrayList(10);
	      
			this.Controls.Add(_DataGrid1)	;
			_DataGrid1.ColumnHeadersVisible = false  ;
		}

		#endregion	CONSTRUCTION

		#region	PROPERTIES

		public System.Windows.Forms.DataGrid DataGrid1
		{
			get
			{
				return _DataGrid1;
			}
		}

		public bool InvalidValue
		{
			get
			{
				return _InvalidValue;
			}
			set
			{
				_InvalidValue = value;
			}
		}

		public bool UnitChanged
		{
			get
			{
				return _UnitChanged;
			}
			set
			{
				_UnitChanged = value ;
			}
		}

		public bool ConvTypeChanged
		{
			get
			{
				return _ConvTypeChanged;
			}
		}

		public bool HasNumberColumn
		{
			get
			{
				return _HasNumberColumn ;
			}
			set
			{
				_HasNumberColumn = value ;
			}
		}
		
		public DataTable DataTable1
		{
			get
			{
				return _DataTable1 ;
			}
		}

		public DataGridCell	CurrentCell
		{
			get
			{
				return _DataGrid1.CurrentCell ;
			}
			set
			{
				_DataGrid1.CurrentCell = value ;
			}
		}

		#endregion PROPERTIES

		#region	INITIALIZATION

		/// <summary>
		/// The delegate is stored for SetUnitChanged, which turns a unit id into display text, so
		/// Init must run before that method is used.
		/// </summary>
		public void Init(McIntParent _Parent , ListConfigParam.StringDelegate d)
		{
			_GetStringDelegate = d ;
			if(_Parent != null)
			{
				_WindowParent = _Parent ;
			}
		}

		#endregion PUBLIC_METHODS

		#region LOGGING_METHODS

		/// <summary>
		/// Fills existing rows in order, with row j taking strArr[j, k-i] into column k, and never
		/// adds rows. For example, with a number column and three columns, column 1 gets
		/// strArr[j,0], column 2 gets strArr[j,1], and column 0 is left untouched.
		/// </summary>
		public void PopulateTable(String[,] strArr)
		{
			int i = -1;
			if(_HasNumberColumn)
				i = 1 ;
			else
				i = 0 ;

			DataRowCollection _rc = _DataTable1.Rows;
			IEnumerator	rows_enum = _rc.GetEnumerator() ;
			try
			{
				int j = 0 ;
				while (rows_enum.MoveNext())
				{
					for(int k = i; k< _DataTable1.Columns.Count; k++)
					{
						try
						{
							// The three tests together mean "null or empty", and such cells are
							// set to "".
							if((strArr[j,k-i] != null) && (strArr[j, k-i] != "") && (strArr[j, k-i] != string.Empty))
							{
								((DataRow)rows_enum.Current)[k] = strArr[j, k-i];
							}
							else
							{
								((DataRow)rows_enum.Current)[k] = "" ;
							}
						}
						catch(Exception ex)
						{
							// A failure on one cell, such as an array with fewer rows or columns
							// than the table, is logged and the loop moves on to the next cell.
							DTMPrintMessage.LogError("" ,ex.Message);
						}
					}
					j++ ;
				}
			}
			catch(Exception ex)	
			{
				DTMPrintMessage.LogError("" ,ex.Message);
			}
		}

		public void AddColumn(string ColName, string ColCaption)
		{
			DataColumn dc = new DataColumn(ColName);
			if(ColCaption != null)		
				dc.Caption = ColCaption ;
			_DataTable1.Columns.Add(dc);
			// With this default, new rows start with "" in this column instead of DBNull.
			dc.DefaultValue = "";
			ColumnNames.Add(ColName) ;
		}

		public void AddRows(int NumOfRows)
		{
          
			for (int j = 0 ; j < NumOfRows ; j++)
			{
				DataRow dr = _DataTable1.NewRow();
				_DataTable1.Rows.Add(dr);
			}
		}

		public DataRowCollection GetRows()
		{

			DataRowCollection dr = _DataTable1.Rows;
			return dr ;
		}

		public DataColumnCollection GetColumns()
		{
			DataColumnCollection dc = _DataTable1.Columns;
			return dc ;
		}

		/// <summary>
		/// Deletes rows starting from the last one. The count is read once before the loop, so with
		/// 5 rows and NumOfRows 2, indexes 4 and then 3 are deleted.
		/// </summary>
		public void DeleteRows(int NumOfRows)
		{
			DataRowCollection mRow = _DataTable1.Rows;
			int i = 0 ;
			int j = mRow.Count ;
			for( ; i < NumOfRows; i++)
			{
				mRow[j-i-1].Delete();
			}
		}

		public void setAutoIncrement(string ColName)
		{
			DataColumn mCol = _DataTable1.Columns[ColName];
			if (mCol != null)
			{
				// Clears the "" default that AddColumn set, because a DataColumn cannot have both
				// a default value and auto-increment.
				mCol.DefaultValue = null;
				mCol.AutoIncrement = true;
				mCol.AutoIncrementSeed = 1 ;
			}

		}
		/// <summary>
		/// Writes 1, 2, 3 and so on into the named column in row order. If the name is unknown,
		/// nothing changes.
		/// </summary>
		public void NumberRows(string ColName) 
		{
			int nCnt = 0;
			DataColumn mCol = _DataTable1.Columns[ColName];
			if (mCol != null)
			{
				DataRowCollection	mRow = _DataTable1.Rows;
				IEnumerator myEnum = mRow.GetEnumerator();
				try
				{
					while (myEnum.MoveNext())
					{
						nCnt++ ;
						((DataRow)myEnum.Current)[mCol] = nCnt;
					}
				}
				catch (Exception ex)
				{
					DTMPrintMessage.LogError("" ,ex.Message);
				}
			}
		}

		public void setAutoIncrementSeed(string ColName, int seed)
		{
			_DataTable1.Columns[ColName].AutoIncrementSeed = seed ;
		}

		#endregion

		#region DAG_METHODS

		public void DeleteColumn(int ColIndex)
		{
			DataColumnCollection c = _DataTable1.Columns ;
			_DataTable1.Columns.RemoveAt(ColIndex);
			// Removed at the same index as the table column so that ColumnNames stays aligned.
			ColumnNames.RemoveAt(ColIndex);
		}

		/// <summary>
		/// TableIndex counts data columns only. For example, with a number column, TableIndex 0
		/// targets column 1, whose name becomes its base name plus " (unit) ". Because the new name
		/// is built from ColumnNames and not from the current name, repeated calls replace the
		/// suffix instead of stacking it. A null or empty unit id leaves the column unchanged.
		/// </summary>
		public void SetUnitChanged(string str , int TableIndex)
		{
			int i = -1 ;
			if(_HasNumberColumn)
			{
				i = TableIndex+1 ;
			}
			else
			{
				i = TableIndex ;
			}
			string ColName = ColumnNames[i].ToString() ;
			if((str != null) && (str != "") && (str != string.Empty))
			{
				string newcol = ColName + " (" +  _GetStringDelegate(str) + ") " ;
				if(!_DataTable1.Columns[i].ColumnName.Equals(newcol))
				{
					_DataTable1.Columns[i].ColumnName = newcol ;
					_DataTable1.Columns[i].Caption = newcol ;
				}
			}
		}

		public void SetConvTypeChanged(bool value_)
		{
			_ConvTypeChanged = value_ ;
		}
		public void SetColumnAsReadOnly(string ColName, bool _value)
		{
			if(ColName != null)
				_DataTable1.Columns[ColName].ReadOnly = _value ;
		}
			
		public void SetControlValue(BaseVar bv , string _value )
		{
		}

		/// <summary>
		/// Writes only to existing rows and columns that are not read-only. A null value is written
		/// only while InvalidValue is set. Any exception is logged as a warning and not thrown.
		/// </summary>
		public void SetControlValue(int nRow , int nCol ,string _value)
		{
			try
			{
				if(_DataTable1.Rows.Count > nRow)
				{
					if(_value	!= null)
					{
						if(_DataTable1.Columns[nCol].ReadOnly == false)
						_DataTable1.Rows[nRow][nCol] = _value ;
					}
					else if(InvalidValue == true)
					{
						this._InvalidValue = false ;
						if(_DataTable1.Columns[nCol].ReadOnly == false)
							_DataTable1.Rows[nRow][nCol] = _value ;
					}
				}
			}
			catch(Exception exp)
			{
				DTMPrintMessage.LogWarning("" ,exp.Message);
			}
		}

		/// <summary>
		/// First blanks the whole column, then copies at most as many values as there are rows. For
		/// example, 4 rows and 2 values leave rows 2 and 3 as "". Null or empty entries also stay
		/// "".
		/// </summary>
		public void SetControlValue ( int nCol, string[] _value )
		{
			for(int i = 0; i < _DataTable1.Rows.Count; i++)
			{
				_DataTable1.Rows[i][nCol] = "" ;
			}
			for(int j = 0 ; j < _value.Length && j < _DataTable1.Rows.Count; j++)
			{
				if(_value[j] != null && _value[j] != string.Empty && _DataTable1.Columns[nCol].ReadOnly == false)
				{
					_DataTable1.Rows[j][nCol] = _value[j] ;
				}
			}
		}

		/// <summary>
		/// Sets the flag and then asks the parent to redraw. If the parent does not implement
		/// IHandPaintedControlInterface, the failed cast is logged.
		/// </summary>
		public void SetConvTypeChanged()
		{
			_ConvTypeChanged = true ;
			try
			{
				IHandPaintedControlInterface itf = (IHandPaintedControlInterface)this.Parent;
				itf.UpdateControl(null);
			}
			catch ( Exception e )
			{
				DTMPrintMessage.LogError("exception" , e.Message);
			}
		}

		public DataGrid getDataGrid()
		{
			return _DataGrid1;
		}

		/// <summary>
		/// Can set datagrid to read only mode
		/// </summary>
		/// <param name="value">true if read only</param>
		public void SetReadOnly(bool value)
		{

			this._DataGrid1.ReadOnly = value ;

		}

		public void AutoFitDataGridContent()
		{
			this._DataGrid1.AutoFitDataGridContent();
		}
		/// <summary>
		/// The display string is not used; the parent refreshes itself from caller_object.
		/// </summary>
		public void SetCellValue(BaseConfigParam caller_object, string value_to_be_displayed)
		{
			IHandPaintedControlInterface itf = (IHandPaintedControlInterface)this.Parent;
			itf.UpdateControl(caller_object);
		}

		public void SetShortToolTipText(string tiptext)
		{
			if(tiptext != null && _WindowParent != null)
			_WindowParent.WindowShortToolTip.SetToolTip(this._DataGrid1 , tiptext);
		}
				
#endregion
	}

	/// <summary>
	/// Plain DataGrid that only adds help-keyword support and forwards cell updates to its parent.
	/// </summary>
	public class SimpleDataGrid : System.Windows.Forms.DataGrid , DataGridInterface
	{
		#region CLASS_MEMBERS

		McIntParent _WindowParent ;

		#endregion CLASS_MEMBERS

		#region	CONSTRUCTION

		public SimpleDataGrid()  {
	  
		}

		#endregion CONSTRUCTION

		#region	PROPERTIES

		#endregion	PROPERTIES

		#region	PUBLIC_METHODS

		/// <summary>
		/// Set the help keyword used when F1 is pressed
		/// </summary>
		/// <param name="keyword">The help keyword to be used</param>
		public void SetHelpKeyword(string keyword)
		{
			if(_WindowParent != null)
				_WindowParent.SetHelpKeyword(this, keyword);
		}
		public void Init(McIntParent _Parent)
		{
			if(_Parent != null)
			{
				_WindowParent = _Parent ;
			}
		}

		/// <summary>
		/// Unlike the table control's version, this one catches and logs a parent that cannot be
		/// cast.
		/// </summary>
		public void SetCellValue(BaseConfigParam caller_object, string value_to_be_displayed)
		{
			try
			{
				IHandPaintedControlInterface itf = (IHandPaintedControlInterface)this.Parent;
				itf.UpdateControl(caller_object);
			}
			catch ( Exception e )
			{
				DTMPrintMessage.LogError("exception" , e.Message);
			}
		}
		#endregion PUBLIC_METHODS
	}

	/// <summary>
	/// Combo box driven by a list parameter. Init must supply the icon PictureBox, the unit TextBox
	/// and the string delegate before the setters are used.
	/// </summary>
	public class SimpleDTMCombo : System.Windows.Forms.ComboBox, ListChangeListenerInterface , ParamValueListener
	{
		#region CLASS_MEMBERS

		ListConfigParam.StringDelegate _GetStringDelegate ;
		McIntParent _WindowParent = null ;
		System.Windows.Forms.PictureBox smallbitmap = null;
		System.Windows.Forms.TextBox unit_display = null ;

		/// <summary>
		/// Set around DataSource and member changes in SetDropDownList so that rebinding does not
		/// raise SelectedIndexChanged to listeners.
		/// </summary>
		bool _SupressIndexChangedEvent = false ;
		

		#endregion CLASS_MEMBERS

		#region	CONSTRUCTION

		public SimpleDTMCombo() : base()
		{
			this.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
		}

		#endregion CONSTRUCTION

		#region	PROPERTIES

		#endregion PROPERTIES

		#region	PUBLIC_METHODS
 
		/// <summary>
		/// Set the help keyword used when F1 is pressed
		/// </summary>
		/// <param name="keyword">The help keyword to be used</param>
		public void SetHelpKeyword(string keyword)
		{
			if(_WindowParent != null)
				_WindowParent.SetHelpKeyword(this, keyword);
		}

		public void Init(McIntParent _Parent , PictureBox small_bitmap , TextBox _unit_display , ListConfigParam.StringDelegate d)
		{
			_GetStringDelegate = d ;
			if(_Parent != null)
			{
				_WindowParent = _Parent ;
			}
			smallbitmap = small_bitmap ;
			unit_display = _unit_display ;
		}
		public void SetUnitChanged(string unit_string_id)
		{
			string unit_name = _GetStringDelegate(unit_string_id);
			unit_display.Text = unit_name;
		}
		/// <summary>
		/// Invalid clears the icon, GuiValue and None show a blank icon, and every other type uses
		/// BaseConfigParam's image name. Images load from the Images folder under DTMInstalledPath,
		/// and a tooltip is set only when one is defined.
		/// </summary>
		public void SetValueType(BaseConfigParam.eValueType value_)
		{
			if(value_ == BaseConfigParam.eValueType.Invalid  )
			{
				smallbitmap.Image = null ;
				return ;
			}
			string path = this._WindowParent.DTMInstalledPath ;
			string imgnm = string.Empty ;
			switch(value_)
			{
				case BaseConfigParam.eValueType.GuiValue :
				case BaseConfigParam.eValueType.None :
					imgnm = "Blank_StatusIcon.bmp" ;
					break;
				default :
					imgnm = BaseConfigParam.GetImageName(value_) ;
					break ;
			}

			System.Drawing.Bitmap img = new System.Drawing.Bitmap( path+"/Images/"+imgnm)  ;
			smallbitmap.Image = img ;

			if(BaseConfigParam.GetToolTipText(value_) != null && BaseConfigParam.GetToolTipText(value_) != "" && BaseConfigParam.GetToolTipText(value_) != string.Empty)
			{
			_WindowParent.WindowShortToolTip.SetToolTip(smallbitmap , _GetStringDelegate(BaseConfigParam.GetToolTipText(value_)));
			}
		}

		/// <summary>
		/// SelectedValue is matched against the "code" ValueMember. If the direct parent's runtime
		/// type is exactly Panel (a subclass does not match this name test), the grandparent is
		/// notified instead, with _WindowParent as the fallback when that cast or call throws.
		/// </summary>
		public void SetControlValue(BaseVar caller , string param_value)
		{
			base.SelectedValue = param_value ;
			
			string st = (this.Parent).GetType().ToString() ;

			if(st == "System.Windows.Forms.Panel")
			{
				try
				{
					IHandPaintedControlInterface itf = (IHandPaintedControlInterface)this.Parent.Parent ;
					itf.UpdateControl(this);
				}
				catch
				{
					IHandPaintedControlInterface itf = (IHandPaintedControlInterface)this._WindowParent ;
					itf.UpdateControl(this);
				}
			}
			else
			{
				IHandPaintedControlInterface itf = (IHandPaintedControlInterface)this.Parent ;
				itf.UpdateControl(this);
			}
		}

		/// <summary>
		/// List items must expose string_value and code properties. The caller's GuiVal is read
		/// before rebinding because rebinding can change the selection, and afterwards the combo is
		/// reselected to that value if it differs.
		/// </summary>
		public void SetDropDownList(BaseConfigParam caller ,System.Collections.ArrayList list_items)
		{
			if ((list_items != null) && (list_items.Count != 0))
			{
				this.CausesValidation = false;
				string tmp = ((ListConfigParam)caller).GuiVal;
				//OnSelectedIndexChanged method is remove from Event Combobox 
				_SupressIndexChangedEvent = true ;
				this.DataSource = list_items;
				this.DisplayMember = "string_value";
				this.ValueMember = "code";
				_SupressIndexChangedEvent = false ;

				try
				{
					if(tmp != this.SelectedValue.ToString())
						this.SetControlValue((BaseConfigParam)caller, tmp);
				}
				catch
				{
				}
				this.CausesValidation = true;
			}
			else
			{
				// An empty or null list unbinds the combo without raising a selection event.
				_SupressIndexChangedEvent = true ;
				this.DataSource = null ;
				this.DisplayMember = string.Empty ;
				this.ValueMember = string.Empty ;
				_SupressIndexChangedEvent = false ;
			}
		}

		/// <summary>
		/// To Set the Tool tip String .
		/// </summary>
		/// <param name="tiptext"></param>
		public void SetShortToolTipText(string tiptext)
		{
			if(tiptext != null)
			_WindowParent.WindowShortToolTip.SetToolTip(this , tiptext);
		}

		/// <summary>
		/// Used to make the combo box read only. Here we disable the combo box
		/// </summary>
		/// <param name="value">true if read only</param>
		public void SetReadOnly(bool value)
		{
			this.Enabled = !value ;
		}

		/// <summary>
		/// Forwards selection changes to subscribers except while _SupressIndexChangedEvent is set
		/// during rebinding.
		/// </summary>
		protected override void OnSelectedIndexChanged(System.EventArgs e) 
		{
			if ( !_SupressIndexChangedEvent ) 
			{
				base.OnSelectedIndexChanged(e);
			}
      
		}



		#endregion PUBLIC_METHODS
	}
}
