/*
 * Keeps a parameter that is a table of string cells, stored side by side as five row-by-column
 * copies: the device value, the database value, the factory default, the GUI value in storage
 * units and the screen value in display units. Values from the device or database go into their
 * own cell, then into the GUI cell, then into the screen cell after conversion through the
 * column's unit selector in HasUnit. The listener is then told the screen value with the column
 * shifted by one. Text typed in the control goes the other way, converted back to storage units,
 * and SetValueType then classifies the whole table. NumberOfElements and NumOfCols must be set,
 * Init called and HasUnit filled with one entry per column before any cell is read or written.
 * RegisterCallBacks hooks up the listener and pushes the current screen values and unit labels to
 * it.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMUtil;
namespace com.obdavio.dtmgen.DTMOm
{
	public class TableTypeConfigParam :BaseConfigParam 
	{
		/// <summary>
		/// Row count; Init sizes every array by it and every loop and range check uses it, so
		/// changing it after Init without calling Init again leaves the arrays out of step.
		/// </summary>
		protected int	 _NumberOfElements;
		/// <summary>
		/// Count of data columns, not counting the index column that the control shows at position
		/// 0.
		/// </summary>
		protected int	 _NumOfCols;
		/// <summary>
		/// Holds one ListConfigParam, or null, per data column. The ArrayList(5) below only
		/// reserves capacity and starts with Count 0, so the caller must add at least NumOfCols
		/// entries before any set method indexes it by column.
		/// </summary>
		private ArrayList _hasUnit;
		/// <summary>
		/// Each of the five value arrays is null until Init allocates it as NumberOfElements by
		/// NumOfCols.
		/// </summary>
		protected String[,]	_DeviceVal;
		private String[,]	_ScreenVal;
		private String[,]	_GuiVal;
		private String[,]	_DBVal;
		protected String[,]	_FactoryDefault;
		/// <summary>
		/// Result of SetValueType; the ValueType setter can also overwrite it directly.
		/// </summary>
		private eValueType _valueType;

		/// <summary>
		/// NotifyControl and NotifyControlColumn carry the control column, which is the data column
		/// plus one because column 0 of the control holds the index.
		/// </summary>
		public delegate void NotifyControlColumnDelegate(int nCol, String[] _value);
		public delegate void NotifyControlDelegate(int nRow, int nCol, String _value);
		public delegate void	TableConvTypeChangedDelegate();
		/// <summary>
		/// UnitChanged receives the data column index without that shift.
		/// </summary>
		public delegate void	UnitChangedDelegate(string aValue, int TableIndex);

		public NotifyControlDelegate	 NotifyControl;
		public NotifyControlColumnDelegate	 NotifyControlColumn;
		public TableConvTypeChangedDelegate TableConvTypeChanged;
		public UnitChangedDelegate		UnitChanged;

		public TableTypeConfigParam()
		{
			// default no of elements is One
			_NumberOfElements = 1;
			// initialize all values to null
			_DeviceVal = null;
			// everything is overriden by the class so...
			_NumOfCols = 1;
			// 5 elements in case
			_hasUnit = new ArrayList(5);
			_ScreenVal = null;
			_GuiVal = null;
			_DBVal = null;
			_FactoryDefault = null;
			// value type
			_valueType = eValueType.None;
		}
		/// <summary>
		/// get and set Number of Elements in Rows
		/// </summary>
		public int NumberOfElements
		{
			get{return _NumberOfElements;}
			// Setting this does not resize the arrays; Init must run again afterwards.
			set{_NumberOfElements = value;}
		}
		/// <summary>
		/// get and set Number of Elements in Columns
		/// </summary>
		public int NumOfCols
		{
			get{return _NumOfCols;}
			// Like NumberOfElements, a new value reaches the arrays only after Init.
			set{_NumOfCols = value;}
		}
		/// <summary>
		/// the AL of unit selectors in each column
		/// </summary>
		public ArrayList HasUnit
		{
			// Returns the list itself, so callers add the per-column unit selectors through it.
			get{return _hasUnit;}
		}

		/// <summary>
		/// Registers the callbacks of the table listener
		/// </summary>
		/// <param name="BaseListener"></param>
		override public void RegisterCallBacks(ListenerInterface BaseListener)
		{
			// Do not call Set Device Val, Set Additional Val and
			// Set Actual Val from these routines. This causes recurssion
			TableTypeListenerInterface tableListener = (TableTypeListenerInterface)BaseListener;
			// The cast above throws for a listener of another type, so this check only skips a
			// null listener.
			if (tableListener != null)
			{
				// Both notify delegates bind to SetControlValue; the overload is picked by the
				// delegate's signature.
				this.NotifyControl +=new NotifyControlDelegate(tableListener.SetControlValue);
				this.NotifyControlColumn +=new NotifyControlColumnDelegate(tableListener.SetControlValue);
				this.UnitChanged +=new UnitChangedDelegate(tableListener.SetUnitChanged);
				this.TableConvTypeChanged +=new TableConvTypeChangedDelegate(tableListener.SetConvTypeChanged);

				// Pushes the current screen values so a newly attached control shows the table at
				// once; cells equal to "" are skipped.
				for (int row = 0; row < this._NumberOfElements; row++)
				{
					for (int col = 0; col < this._NumOfCols; col++)
					{
						if (this._ScreenVal != null && this._ScreenVal[row, col] !=string.Empty && this._ScreenVal[row, col] !="" )
						{	
							tableListener.SetControlValue(row,col + 1, this._ScreenVal[row, col]);	// 0th col is index
						}
					}	
				}

				// nColVal follows the position in HasUnit, which matches the data column, so each
				// unit label goes to its own column.
				int nColVal = 0;
				String str;
				foreach (ListConfigParam u in this._hasUnit)
				{
					//If Custom Unit available, set it indie the Control
					if(u.IsCustomUnit)
					{
						// A custom unit shows its own name; otherwise the unit list's current
						// selection, a unit code, is shown after SetUnitInControl turns it into
						// display text.
						if( null != u.CustomUnitName)
							SetUnitInControl(u.CustomUnitName, nColVal);
					}
					else
					{
						u.GetGuiVal(out str); //Set Standard Unit inside the unit controll
						if (null != str)
						{
							SetUnitInControl(str, nColVal);
						}
					}
					nColVal ++;
				}
			}
		}
		/// <summary>
		/// Removing a new delegate instance works because delegates compare equal when target and
		/// method match, so this detaches what RegisterCallBacks attached.
		/// </summary>
		override public void UnRegisterCallBacks(ListenerInterface BaseListener)
		{
			// Do not call Set Device Val, Set Additional Val and
			// Set Actual Val from these routines. This causes recurssion
			TableTypeListenerInterface tableListener = (TableTypeListenerInterface)BaseListener;
			this.NotifyControl -=new NotifyControlDelegate(tableListener.SetControlValue);
			this.NotifyControlColumn -=new NotifyControlColumnDelegate(tableListener.SetControlValue);
			this.UnitChanged -=new UnitChangedDelegate(tableListener.SetUnitChanged);
			this.TableConvTypeChanged -=new TableConvTypeChangedDelegate(tableListener.SetConvTypeChanged);
		}

		override public BaseVar.ParamType GetParamType()
		{
			return BaseVar.ParamType.TableTypeConfigParam;
		}
		/// <summary>
		/// The array and list fields add only their type names, since their ToString does not list
		/// contents; only the two counts carry table data.
		/// </summary>
		override public String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(base.ToString());
			sb.Append(this._NumberOfElements.ToString());
			sb.Append(this._DeviceVal.ToString());
			sb.Append(this._NumOfCols.ToString());
			sb.Append(this._hasUnit.ToString());
			sb.Append(this._ScreenVal.ToString());
			sb.Append(this._GuiVal.ToString());
			sb.Append(this._DBVal.ToString());
			sb.Append(this._FactoryDefault.ToString());
			return sb.ToString();
		}
		/// <summary>
		/// Clears the value fields for sending the device config for
		/// the table types
		/// </summary>
		override public void ClearOnlyValues()
		{
			// Empties every cell of all five arrays, so Init must have run first.
			for(int i = 0; i < _NumberOfElements; i++)
				for(int j = 0; j < _NumOfCols; j++)
				{
					_DeviceVal[i,j]     =  string.Empty;
					_ScreenVal[i,j]     =  string.Empty;
					_GuiVal[i,j]        =  string.Empty;
					_DBVal[i,j]         =  string.Empty;
					_FactoryDefault[i,j]=  string.Empty;
				}		
		}

		/// <summary>
		/// Clears the screen and gui values of the rows beginning at
		/// Start index, for the given number of rows
		/// </summary>
		public void ClearOnlyValues(int StartIndex, int NumberOfRows)
		{
			// Clears only the screen and GUI cells of rows StartIndex to StartIndex + NumberOfRows
			// - 1, leaving device, database and default values; rows are not range-checked, so
			// that span must lie inside the table.
			int i = StartIndex;
			for(int j = 0; j < NumberOfRows; j++)
			{
				int k;
				for(k = 0; k < _NumOfCols; k++)
				{
					_ScreenVal[i,k]     =  string.Empty;
					_GuiVal[i,k]        =  string.Empty;
				}		
				i++;
			}
		}

		override public void CopyOnlyValues(BaseConfigParam obj)
		{
			if (obj != null)
			{
				TableTypeConfigParam tGuiData; 
				try
				{
					// A source of another type makes the cast throw; the error is logged and
					// nothing is copied.
					tGuiData = (TableTypeConfigParam)obj;
				}
				catch (Exception ex)
				{
					DTMPrintMessage.LogError("", ex.Message);			
					return;
				}
				// The enabled flag is taken before any cell, so it is kept even if the copy stops
				// early below.
				this.isEnabled = ((TableTypeConfigParam)obj).IsEnabled;
				//Clone the values
				for(int i = 0; i < this._NumberOfElements; i++)
					for(int j = 0; j < _NumOfCols; j++)
					{
						// Only the overlap of the two tables is copied; cells outside the source's
						// size keep their values.
						if(i < tGuiData.NumberOfElements && j < tGuiData.NumOfCols)
						{
							// The source getters turn a null cell into "", so an empty source cell
							// still replaces this one.
							if(tGuiData.GetScreenVal(i, j) != null)
							{
								// From row 2 on, the row above, already copied in this pass, must
								// not exceed the incoming value: 30 above and 25 incoming ends the
								// whole copy and leaves every later cell as it was. Rows 0 and 1
								// are copied without this check.
								if(i > 1)
								{
									try
									{
										if(this._ScreenVal[i - 1, j] != null && 
											this._ScreenVal[i - 1, j] != "" && 
											this._ScreenVal[i - 1, j] != string.Empty &&
											tGuiData.GetScreenVal(i, j) != null &&
											tGuiData.GetScreenVal(i, j) != ""&&
											tGuiData.GetScreenVal(i, j) != string.Empty)
										{
											float f1 = Convert.ToSingle(this._ScreenVal[i - 1, j]);
											float f2 = Convert.ToSingle(tGuiData.GetScreenVal(i, j));
											if(f1 > f2)
												return;
										}
									}
									catch(Exception exp)
									{
										// A cell that is not a number also ends the copy, after a
										// warning.
										DTMPrintMessage.LogWarning("", exp.Message);			
										return;
									}
								}
								this._ScreenVal[i, j] = tGuiData.GetScreenVal(i, j);
							}
							if(tGuiData.GetGuiVal(i, j) != null)
								this._GuiVal[i,j]        =  tGuiData.GetGuiVal(i, j);
							if(tGuiData.GetDeviceVal(i, j) != null)
								this._DeviceVal[i,j]     =  tGuiData.GetDeviceVal(i, j);   
							if(tGuiData.GetDBVal(i, j) != null)
								this._DBVal[i,j]        =  tGuiData.GetDBVal(i, j);       
							if(tGuiData.GetFactoryDefault(i, j) != null)
								this._FactoryDefault[i,j]=  tGuiData.GetFactoryDefault(i, j);
							// Each copied cell is pushed to the control at column + 1, and the
							// actual-value callback runs once per cell.
							if(null != NotifyControl)
							{
								NotifyControl(i, j + 1,this._ScreenVal[i,j]);
							}
							if(this._ActualDelegate != null)
							{
								this._ActualDelegate();
							}

						}
					}
			}
		}

		/// <summary>
		/// Same overlap copy and ordering rule as CopyOnlyValues, but it leaves the enabled flag
		/// alone and notifies neither the control nor the actual-value callback.
		/// </summary>
		override public void Clone(BaseConfigParam obj)
		{
			if (obj != null)
			{
				TableTypeConfigParam tGuiData; 
				try
				{
					tGuiData = (TableTypeConfigParam)obj;
				}
				catch (Exception ex)
				{
					DTMPrintMessage.LogError("", ex.Message);			
					return;
				}
				//Clone the values
				for(int i = 0; i < this._NumberOfElements; i++)
					for(int j = 0; j < _NumOfCols; j++)
					{
						if(i < tGuiData.NumberOfElements && j < tGuiData.NumOfCols)
						{
							if(tGuiData.GetScreenVal(i, j) != null)
							{
								if(i > 1)
								{
									try
									{
										if(this._ScreenVal[i - 1, j] != null && 
											this._ScreenVal[i - 1, j] != "" && 
											this._ScreenVal[i - 1, j] != string.Empty &&
											tGuiData.GetScreenVal(i, j) != null &&
											tGuiData.GetScreenVal(i, j) != ""&&
											tGuiData.GetScreenVal(i, j) != string.Empty)
										{
											float f1 = Convert.ToSingle(this._ScreenVal[i - 1, j]);
											float f2 = Convert.ToSingle(tGuiData.GetScreenVal(i, j));
											if(f1 > f2)
												return;
										}
									}
									catch(Exception exp)
									{
										DTMPrintMessage.LogWarning("", exp.Message);			
										return;
									}
								}
								this._ScreenVal[i, j] = tGuiData.GetScreenVal(i, j);
							}
							if(tGuiData.GetGuiVal(i, j) != null)
								this._GuiVal[i,j]        =  tGuiData.GetGuiVal(i, j);
							if(tGuiData.GetDeviceVal(i, j) != null)
								this._DeviceVal[i,j]     =  tGuiData.GetDeviceVal(i, j);   
							if(tGuiData.GetDBVal(i, j) != null)
								this._DBVal[i,j]        =  tGuiData.GetDBVal(i, j);       
							if(tGuiData.GetFactoryDefault(i, j) != null)
								this._FactoryDefault[i,j]=  tGuiData.GetFactoryDefault(i, j);
						}
					}
			}
		}
		override public void Init()
		{
			// Allocates fresh arrays of null cells from the current sizes and drops any earlier
			// values; both counts must be set first.
			_ScreenVal		= new string[_NumberOfElements, _NumOfCols];
			_GuiVal			= new string[_NumberOfElements, _NumOfCols];
			_DeviceVal		= new string[_NumberOfElements, _NumOfCols];
			_DBVal			= new string[_NumberOfElements, _NumOfCols];
			_FactoryDefault = new string[_NumberOfElements, _NumOfCols];
		}
		/// <summary>
		/// These out overloads hand back the arrays themselves, so writes by the caller change this
		/// parameter.
		/// </summary>
		override public void GetScreenVal(out String[,] str)
		{
			str = this._ScreenVal;
		}

		override public void GetGuiVal(out String[,] str)
		{
			str = this._GuiVal;
		}

		override public void GetDBVal(out String[,] str)
		{
			str = this._DBVal;
		}

		override public void GetDeviceVal(out String[,] str)
		{
			str = this._DeviceVal;
		}
		override public void GetFactoryDefault(out String[,] str)
		{
			str = this._FactoryDefault;
		}

		/// <summary>
		/// An index past the end and a null cell both give "", so callers never get null; only the
		/// upper bound is checked, and negative indices throw.
		/// </summary>
		override public String GetScreenVal(int nRow, int nCol)
		{
            if (nRow < _NumberOfElements && nCol < _NumOfCols)
            {
                if (this._ScreenVal[nRow, nCol] != null)
                {
                    return this._ScreenVal[nRow, nCol];
                }
                else
                { return ""; }
            }
            else
            { return ""; }
		}

		override public String GetGuiVal(int nRow, int nCol)
		{
            if (nRow < _NumberOfElements && nCol < _NumOfCols)
            {
                if (this._GuiVal[nRow, nCol] != null)
                {
                    return this._GuiVal[nRow, nCol];
                }
                else
                { return ""; }
            }
            else
            { return ""; }
		}

		override public String GetDeviceVal(int nRow, int nCol)
		{
            if (nRow < _NumberOfElements && nCol < _NumOfCols)
            {
                if (this._DeviceVal[nRow, nCol] != null)
                {
                    return this._DeviceVal[nRow, nCol];
                }
                else
                { return ""; }
            }
            else
            { return ""; }
		}

		override public String GetDBVal(int nRow, int nCol)
		{
            if (nRow < _NumberOfElements && nCol < _NumOfCols)
            {
                if (this._DBVal[nRow, nCol] != null)
                {
                    return this._DBVal[nRow, nCol];
                }
                else
                { return ""; }
            }
            else
            { return ""; }
		}

		override public String GetFactoryDefault(int nRow, int nCol)
		{
            if (nRow < _NumberOfElements && nCol < _NumOfCols)
            {
                if (this._FactoryDefault[nRow, nCol] != null)
                {
                    return this._FactoryDefault[nRow, nCol];
                }
                else
                { return ""; }
            }
            else
            { return ""; }
		}

		/// <summary>
		/// Converts a storage-unit value to its column's display unit and stores it as the screen
		/// value. The HasUnit entry supplies storage unit, selected display unit and custom factor.
		/// With a null entry the conversion gets empty units and factor 1.0. If reading the entry
		/// fails, the error is logged and the conversion uses what was read before the failure.
		/// </summary>
		override public void SetScreenValFromGuiVal(int nRow, int nCol, String _value)
		{  
			// set the screen data in the screen val and then
			// call the control notify block
			if (_value != null)
			{
				if (nRow < _NumberOfElements && nCol < _NumOfCols)
				{
					String strTempVal = _value;
					String strStorUnit = string.Empty;
					String strDispUnit = string.Empty;
					float nFactor = (float)1.0;
					// Indexing HasUnit throws if it has fewer entries than the column number.
					if (_hasUnit[nCol] != null) 
					{ 
						try
						{
							if (null != ((ListConfigParam)_hasUnit[nCol]).StorageUnitForTableUnit)
							{
								strStorUnit = ((ListConfigParam)(_hasUnit[nCol])).StorageUnitForTableUnit;						
							}
							 
							((ListConfigParam)(_hasUnit[nCol])).GetGuiVal(out strDispUnit);

							nFactor = ((ListConfigParam)(_hasUnit[nCol])).CustomUnitFactor;
						}
						catch (Exception exp)
						{
							DTMPrintMessage.LogError("", exp.Message);
						}
					} 

					strTempVal = UserDTMConversion.ConvertToDisplayUnit(_value,strStorUnit , strDispUnit, Format, nFactor);
					this._ScreenVal[nRow, nCol] = strTempVal;
					if(null != NotifyControl)
					{
						NotifyControl(nRow, nCol + 1, strTempVal);
					}
					SetValueType();
				}
			}
		}

		/// <summary>
		/// Stores the control's text unchanged as the screen value, converts it to the storage unit
		/// with the column's unit settings and hands that to SetGuiValFromScreenVal; the control is
		/// not notified, since it already shows the text.
		/// </summary>
		override public void SetScreenValFromControl(int nRow, int nCol, String _value)
		{
			// change the display value to the storage value
			// and then call the base class set guiVal
			// we don't want to store any display value from the control somewhere
			if(_value != null)
			{
				if (nRow < _NumberOfElements && nCol < _NumOfCols)
				{
					this._ScreenVal[nRow, nCol] = _value;
					String strTempVal = _value;
					String strStorUnit = string.Empty;
					String strDispUnit = string.Empty;
					float nFactor = (float)1.0;
					if (_hasUnit[nCol] != null) 
					{ 
						try
						{
							if (null != ((ListConfigParam)_hasUnit[nCol]).StorageUnitForTableUnit)
							{
								strStorUnit = ((ListConfigParam)(_hasUnit[nCol])).StorageUnitForTableUnit;						
							}
							 
							((ListConfigParam)(_hasUnit[nCol])).GetGuiVal(out strDispUnit);

							nFactor = ((ListConfigParam)(_hasUnit[nCol])).CustomUnitFactor;
						}
						catch (Exception exp)
						{
							DTMPrintMessage.LogError("", exp.Message);
						}
					} 
					strTempVal = UserDTMConversion.ConvertToStorageUnit(_value,strStorUnit , strDispUnit, Format, nFactor);
					SetGuiValFromScreenVal(nRow, nCol, strTempVal);
					SetValueType();

				}
			}
		}
		/// <summary>
		/// Updates the GUI cell and keeps the changed-cell count through _ParamChangedDelegate:
		/// leaving the device value sends +1 and returning to it sends -1. With device "10" and GUI
		/// "10", setting "12" sends +1, changing "12" to "15" sends nothing, and setting "10" again
		/// sends -1.
		/// </summary>
		override public void SetGuiValFromScreenVal(int nRow, int nCol, String _value)
		{
            if (!IsDummy)
            {
                // These lookups come before the range check below, so indices must already be in
                // range here, and the delegate must be set unless IsDummy.
                if (this._GuiVal[nRow, nCol] != this._DeviceVal[nRow, nCol] && _value == this._DeviceVal[nRow, nCol])
                {	// going back to the original value so decrease the count by one
                    
                    this._ParamChangedDelegate(-1);
                }
                else if (this._GuiVal[nRow, nCol] == this._DeviceVal[nRow, nCol] && _value != this._DeviceVal[nRow, nCol])
                {	// came back to the orig after modification so inc the cnt by one
                    this._ParamChangedDelegate(1);
                }
            }
			if (_value != null)
			{
				if (nRow < _NumberOfElements && nCol < _NumOfCols)
				{	
					this._GuiVal[nRow, nCol]	= _value;
				}
			}

			// The actual-value callback and SetValueType run even when the value was null or out
			// of range.
			if (_ActualDelegate != null)
			{
				_ActualDelegate();
			}
			SetValueType();
		}

		/// <summary>
		/// Handles a value loaded from device or database: sets the GUI cell, converts it into the
		/// screen cell (which also notifies the control), then runs the actual-value callback.
		/// </summary>
		override public void SetGuiValFromDeviceValOrDBVal(int nRow, int nCol, String _value)
		{
			if (_value != null)
			{
				if (nRow < _NumberOfElements && nCol < _NumOfCols)
				{	
					this._GuiVal[nRow, nCol]	= _value;
				}
			}
			SetScreenValFromGuiVal(nRow, nCol, _value);
			if (_ActualDelegate != null)
			{
				_ActualDelegate();
			}
			SetValueType();
		}

		override public void SetDeviceValFromGuiVal(int nRow, int nCol, String _value)
		{
			if (_value != null)
			{
				if (nRow < _NumberOfElements && nCol < _NumOfCols)
				{
					this._DeviceVal[nRow, nCol] = _value;
				}
			}
		}
		/// <summary>
		/// you have to make the device val = gui val
		/// when on device connection
		/// </summary>
		public void SetDeviceValFromGuiVal()
		{
			// Null GUI cells leave their device cell unchanged, so afterwards the tables match
			// only where the GUI had a value.
			for(int i = 0; i < this._NumberOfElements; i ++)
			{
				for(int j = 0; j < this._NumOfCols; j++)
				{
					if(this._GuiVal[i, j] != null)
					{
						this._DeviceVal[i, j] = this._GuiVal[i, j];;
					}
				}
			}
		}

		override public void SetDeviceValFromDB(int nRow, int nCol, String _value)
		{
			if (_value != null)
			{
				if (nRow < _NumberOfElements && nCol < _NumOfCols)
				{
					this._DeviceVal[nRow, nCol] = _value;
				}
			}
		}

		override public BaseConfigParam.eValueType ValueType
		{
			get
			{
				return _valueType;
			} 
			set
			{
				_valueType = value;
			}
		}
		/// <summary>
		/// Sets the GUI cell, and the device cell when setDeviceVal is true, then refreshes the
		/// screen cell. Row 0 is taken as is; any later row needs an integer strictly greater than
		/// the largest device value in the rows above it in the same column.
		/// </summary>
		override public void SetDeviceValAndGuiVal(int nRow, int nCol, String _value, bool setDeviceVal)
		{
			if (_value != null)
			{
				if (nRow < _NumberOfElements && nCol < _NumOfCols)
				{
					if(nRow > 0)
					{
						int intValue = -1;
						int IntPreceedingValue = -1;
						int intCount = 0;

						try
						{
							// for soliditing defect 975 and 958 
							if((_value != string.Empty)&&(_value != "")&&(_value != null)) 
							{
								// With device values 10, 40 and 20 above row 3, the largest is 40,
								// so "35" is dropped without any message and "45" is stored.
								intValue = Convert.ToInt32(_value);

								intCount = nRow;
								while(1 <= intCount)
								{
									if(IntPreceedingValue < Convert.ToInt32(this._DeviceVal[intCount-1, nCol]))
									{
										IntPreceedingValue = Convert.ToInt32(this._DeviceVal[intCount-1, nCol]);
									}
									intCount--;
								}
							}
							else
							{
								// An empty value passes the check below and clears the cell.
								_value = "";
							}
						}
						catch (Exception exp)
						{
							// A value, or a device cell above it, that is not an integer string
							// throws, and the value is dropped after a warning.
							DTMPrintMessage.LogWarning("", exp.Message);
							return;
						}
						
						if(_value == "" || intValue > IntPreceedingValue)
						{	
							this._GuiVal[nRow, nCol]	=	_value;
							if (setDeviceVal)
							{
								this._DeviceVal[nRow, nCol] = _value;
							}
							SetScreenValFromGuiVal(nRow, nCol, _value);
							SetValueType();
						}
					}
                    else
                    {
                        // This modification is done because When the Row is Edit able, 
                        // the Modified value gets different, and hence the pressed_up_down is not 
                        // modified in Gui Param changed manager .
                        // and  this leads to 2 Error and Warnning Dialog Box.
                        this._GuiVal[nRow, nCol] = _value;
                        if (setDeviceVal)
                        {
                            this._DeviceVal[nRow, nCol] = _value;
                        }
                        SetScreenValFromGuiVal(nRow, nCol, _value);
                        SetValueType();
                    }

				}
			}
		}

		/// <summary>
		/// Same ordering rule as SetDeviceValAndGuiVal, checked against the device cells above; an
		/// accepted value becomes the device value and is then carried into the GUI and screen
		/// cells.
		/// </summary>
		override public void SetDeviceValFromDevice(int nRow, int nCol, String _value)
		{
			if (_value != null)
			{
				if (nRow < _NumberOfElements && nCol < _NumOfCols)
				{
					if(nRow > 0)
					{
						int intValue = -1;
						int IntPreceedingValue = -1;
						int intCount = 0;

						try
						{
							if((_value != string.Empty)&&(_value != "")&&(_value != null))
							{
								intValue = Convert.ToInt32(_value);
								intCount = nRow;
								while(1 <= intCount)
								{
									if(IntPreceedingValue < Convert.ToInt32(this._DeviceVal[intCount-1, nCol]))
									{
										IntPreceedingValue = Convert.ToInt32(this._DeviceVal[intCount-1, nCol]);
									}
									intCount--;
								}
							}
							else
							{
								_value = "";
							}
						}
						catch (Exception exp)
						{
							DTMPrintMessage.LogWarning("", exp.Message);
							return;
						}
						
						if(_value == "" || intValue > IntPreceedingValue)
						{	
							this._DeviceVal[nRow, nCol] = _value;
							// after the data is obtained from the device it cannot be erroneous. so all fine call the Listeners
							SetGuiValFromDeviceValOrDBVal(nRow, nCol, _value);
						}
					}
                    else
                    {
                        // This modification is done because When the Row is Edit able, 
                        // the data gets sent from the Device based on % value alocation irrespective of Device validation
                        // So it will also check the condition [ 1st value < 2nd Value and so on).
                        this._DeviceVal[nRow, nCol] = _value;
                        // after the data is obtained from the device it cannot be erroneous. so all fine call the Listeners
                        SetGuiValFromDeviceValOrDBVal(nRow, nCol, _value);
                    }
				}
			}
		}

		/// <summary>
		/// Only records the database copy; GUI and screen stay as they are, unlike SetDBValFromDB.
		/// </summary>
		override public void SetDBValFromGuiVal(int nRow, int nCol, String _value)
		{
			if (_value != null)
			{
				if (nRow < _NumberOfElements && nCol < _NumOfCols)
				{
					this._DBVal[nRow, nCol] = _value;
				}
			}
		}

		/// <summary>
		/// Records the database copy and then feeds it through the GUI and screen cells as a loaded
		/// value.
		/// </summary>
		override public void SetDBValFromDB(int nRow, int nCol, String _value)
		{
			if (_value != null)
			{
				if (nRow < _NumberOfElements && nCol < _NumOfCols)
				{
					this._DBVal[nRow, nCol] = _value;
					SetGuiValFromDeviceValOrDBVal(nRow, nCol, _value);
				}
			}
		}

		/// <summary>
		/// Stores only the default; SetValueType compares against it when offline, but GUI and
		/// screen are not refreshed here.
		/// </summary>
		override public void SetFactoryDefault(int nRow, int nCol, String _value)
		{
			if (_value != null)
			{
				if (nRow < _NumberOfElements && nCol < _NumOfCols)
				{
					this._FactoryDefault[nRow, nCol] = _value;
				}
			}
		}

        /// <summary>
        /// This function just updates the display value when the unit is changed
        /// in the list unit. 
        /// </summary>
        /// <param name="TableUnitIndex"></param>
        override public void UpdateParameterWhenUnitHasChanged(int TableUnitIndex)
        {
            // Reads the column's storage unit, newly selected display unit, factor and custom unit
            // name from its HasUnit entry; TableUnitIndex is the data column, not the control
            // column.
            String strScreenVal;
            String strStorUnit = string.Empty;
            String strDispUnit = string.Empty;
            float nFactor = (float)1.0;
            bool isCustom = false;
            string strCustomDispUnit = string.Empty;
            // colVal has one entry per row; rows whose GUI cell is empty keep their old screen
            // value and send null in the column update.
            string[] colVal = new string[this.NumberOfElements];

            if (_hasUnit[TableUnitIndex] != null)
            {
                try
                {
                    if (null != ((ListConfigParam)_hasUnit[TableUnitIndex]).StorageUnitForTableUnit)
                    {
                        strStorUnit = ((ListConfigParam)(_hasUnit[TableUnitIndex])).StorageUnitForTableUnit;
                    }
                    ((ListConfigParam)_hasUnit[TableUnitIndex]).GetGuiVal(out strDispUnit);
                    nFactor = ((ListConfigParam)(_hasUnit[TableUnitIndex])).CustomUnitFactor;
                    if (null != ((ListConfigParam)_hasUnit[TableUnitIndex]).CustomUnitName)
                    {
                        strCustomDispUnit = ((ListConfigParam)(_hasUnit[TableUnitIndex])).CustomUnitName;
                    }
                    isCustom = ((ListConfigParam)(_hasUnit[TableUnitIndex])).IsCustomUnit;
                }
                catch (Exception exp)
                {
                    DTMPrintMessage.LogError("", exp.Message);
                }
            }

            // Each non-empty GUI value is converted again, so the screen text always derives from
            // the stored value and never from the previous display text.
            for (int i = 0; i < NumberOfElements; i++)
            {
                if (_GuiVal[i, TableUnitIndex] != null && _GuiVal[i, TableUnitIndex] != "" &&
                    _GuiVal[i, TableUnitIndex] != string.Empty)
                {
                    strScreenVal = UserDTMConversion.ConvertToDisplayUnit(_GuiVal[i, TableUnitIndex], strStorUnit,
                        strDispUnit, Format, nFactor);

                    this._ScreenVal[i, TableUnitIndex] = strScreenVal;
                    colVal[i] = strScreenVal;
                }
            }

            if (null != NotifyControlColumn)
            {
                // The whole column goes to the control in one call, at TableUnitIndex + 1.
                NotifyControlColumn(TableUnitIndex + 1, colVal);
            }

            //Bug 33665:If Custom Unit available, set the Unit to show it inside the Control
            if (isCustom)
            { SetUnitInControl(strCustomDispUnit, TableUnitIndex); }
            else
            {
                SetUnitInControl(strDispUnit, TableUnitIndex);
            }
        }
		
		/// <summary>
		/// Raises TableConvTypeChanged when a listener is attached; no other member here raises it.
		/// </summary>
		public void CallConvTypeChangeDelegate()
		{
			if(null != TableConvTypeChanged)
			{
				TableConvTypeChanged();
			}
		}
		/// <summary>
		/// added this function bcos contact add row in between was
		/// initiallay written the tablecell way but then a new internal
		/// table was evolved with graph contacts where a two tier
		/// handle was required.
		/// PS - this function expects DeviceVal, GuiVal and DBVal to be already in place while inserting
		/// the rows in between.
		/// </summary>
		/// <param name="rowNo"></param>
		public void AddRowInBetween(int rowNo)
		{
			// Shifts rows rowNo to NumberOfElements - 2 down by one, bottom up, so each row is
			// copied before it is overwritten; the old last row is lost and factory defaults do
			// not move. With 5 rows and rowNo 2, rows 3 and 2 move to 4 and 3, and the loop ends
			// with iCount 1.
			int iCount = _NumberOfElements - 2;
			int jCount;
			for(; iCount >= rowNo; iCount--)
			{
				for(jCount = 0; jCount < _NumOfCols; jCount++)
				{
					_GuiVal[iCount+1, jCount]		= _GuiVal[iCount, jCount];
					_ScreenVal[iCount+1, jCount]	= _ScreenVal[iCount, jCount];
					_DeviceVal[iCount+1, jCount]	= _DeviceVal[iCount, jCount];
					_DBVal[iCount+1, jCount]		= _DBVal[iCount, jCount];
				}				
			}
			// When rowNo is at most NumberOfElements - 1, iCount + 1 equals rowNo here, so that
			// row is blanked in the four shifted arrays.
			int jCounter;
			// Now insert blank in the row freed by the shift
			for(jCounter = 0; jCounter < _NumOfCols; jCounter++)
			{
				_GuiVal[iCount+1, jCounter]		= "";
				_ScreenVal[iCount+1, jCounter]		= "";
				_DeviceVal[iCount+1, jCounter]		= "";
				_DBVal[iCount+1, jCounter]			= "";
			}

			// create a string of inserted values and add it at the specified location
			String[] insertedValue = new String[_NumberOfElements];
			// insertedValue is refilled for each column and passed by reference, so a listener
			// that keeps it sees the last column's values.
			for(int j = 0; j < _NumOfCols; j++)
			{
				for(int i = 0; i < _NumberOfElements; i++)
				{
					insertedValue[i] = _ScreenVal[i, j];
				}

				if(NotifyControlColumn != null)
					NotifyControlColumn(j + 1, insertedValue);
			}
		}

		/// <summary>
		/// Turns the unit code into display text through the column's HasUnit entry and raises
		/// UnitChanged with the data column; a null code does nothing.
		/// </summary>
		public void SetUnitInControl(String UnitStr, int TableUnitIndex)
		{
			if(UnitStr != null)
			{
				String str = UnitStr;
				str = ((ListConfigParam)_hasUnit[TableUnitIndex]).Convert_from_code_to_display_string(UnitStr);
				if(null != UnitChanged)
				{
					UnitChanged(str,TableUnitIndex);
				}
			}
		}

		/// <summary>
		/// SetScreenValFromControl does not notify the control, so the restored text is sent here
		/// at column + 1.
		/// </summary>
		public void SetScreenValForUndo(int UndoRow, int UndoColumn,String Value)
		{
			// Do as ScreenValFromControl but call Notifycontrol delegate instead of notify control
			// coloumn delegate since the screen values are passed as string
			this.SetScreenValFromControl(UndoRow, UndoColumn, Value);
			if(NotifyControl != null)
			{
				NotifyControl(UndoRow,UndoColumn+1,Value);
			}
		}

		/// <summary>
		/// Classifies the whole table, not one cell, so one differing cell makes it Modified.
		/// Online, a GUI table equal to the device table counts as DeviceValue when the data came
		/// from the device and as DBValue otherwise. Offline, data from the database is always
		/// Modified, and other sources compare with the factory defaults.
		/// </summary>
		public void SetValueType()
		{
			if (GlobalMainDTMBase.GlobalData.DTMState == DTMGlobalData.evviraState.Online)
			{
				if (GlobalMainDTMBase.GlobalData.DataSrcStrId == "MISC_Data_From_Device")
				{
					if(AreValuesEqual(this._GuiVal, this._DeviceVal))
					{
						this._valueType = eValueType.DeviceValue;
					}
					else
					{
						this._valueType = eValueType.Modified;
					}
				}
				else
				{
					if(AreValuesEqual(this._GuiVal, this._DeviceVal))
					{
						this._valueType = eValueType.DBValue;
					}
					else
					{
						this._valueType = eValueType.Modified;
					}
				}
			}
			else
			{
				if (GlobalMainDTMBase.GlobalData.DataSrcStrId == "MISC_Data_From_DB")
				{
					this._valueType = eValueType.Modified;
				}
				else
				{
					if(AreValuesEqual(this._GuiVal, this._FactoryDefault))
					{
						this._valueType = eValueType.ProgramDefault;
					}
					else
					{
						this._valueType = eValueType.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Both null counts as equal and one null as unequal; cells use ordinal string equality, so
		/// null and "" differ.
		/// </summary>
		private static bool AreValuesEqual(String[,] a, String[,] b)
		{
			if (a == null || b == null)
				return a == b;
			if (a.GetLength(0) != b.GetLength(0) || a.GetLength(1) != b.GetLength(1))
				return false;
			for (int i = 0; i < a.GetLength(0); i++)
				for (int j = 0; j < a.GetLength(1); j++)
					if (a[i, j] != b[i, j])
						return false;
			return true;
		}
	}
}
