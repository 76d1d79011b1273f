/*
 * Holds one configuration parameter whose value must be a code from a fixed list, and keeps that
 * value's device, database, GUI and screen copies in step. Init, or later
 * UpdateHashTableForDropDownList, pulls a code-to-string-id table through an injected delegate and
 * builds a ComboMember list sorted by string id. Each value setter copies the GUI value to the
 * screen, notifies registered listeners through multicast delegates, and reclassifies the value as
 * OutOfRange, None, DeviceValue, DBValue, ProgramDefault or Modified. When the parameter is a
 * unit, it also tells each parameter in ParametersWithThisUnit to refresh. SetHashtable,
 * SetStringId and SetString must run before Init and before any conversion, because those
 * delegates are invoked without null checks.
 */
using System;
using System.Collections;
using com.obdavio.dtmgen.DTMUtil;
using System.Windows.Forms;
using System.Text;

namespace com.obdavio.dtmgen.DTMOm
{
	public class ListConfigParam : BaseConfigParam
	{
		/// <summary>
		/// Lookups injected from outside: the table of codes for a transmitter, a code's display
		/// string, and the text for a string id.
		/// </summary>
		public delegate Hashtable HashtableDelegate(String transmitterId);
		public delegate String StringIdDelegate(String transmitterId, String code);
		public delegate String StringDelegate(String stringId);

		/// <summary>
		/// Private signatures that match listener methods; the multicast fields below fan each
		/// change out to every subscribed control.
		/// </summary>
		private delegate void DefaultValueChangedDelegate(BaseVar caller, string str_current_unit);
		private delegate void DropDownListChangedDelegate(BaseConfigParam caller, ArrayList list_of_items);
		private delegate void NotifyDataGridDelegate(BaseConfigParam caller_obj, string value_to_be_displayed);
		private delegate void ParamValueChangedDelegate(BaseVar caller, string param_value);
		private delegate void UnitChangedDelegate(string unitStr);
		private delegate void ValueTypeChangedDelegate(eValueType valueType);

		/// <summary>
		/// Stays null until IsUnit is set true, and every loop over it runs only when _isUnit is
		/// true. Entries are cast to BaseConfigParam when refreshed.
		/// </summary>
		public ArrayList ParametersWithThisUnit = null;

        private bool _isUnit = false;
        private string _defaultValue;
		private string _StorageUnitForTableUnit = ""; 
		private eValueType _valueType;
		public string _programDefault;
		public string _factoryDefault;
		private string _deviceVal;
		private string _screenVal; 
		private string _guiVal;
		private String _DBval;
		/// <summary>
		/// The unit parameter this value is measured in; RegisterCallBacks reads its GUI value to
		/// show the unit label.
		/// </summary>
		ListConfigParam unit = null;
		/// <summary>
		/// Filled by Init without clearing first, so a second Init on the same instance throws
		/// ArgumentException at the first repeated code.
		/// </summary>
		Hashtable code_to_stringId_mapping = null;

		/// <summary>
		/// ComboMember list sorted by raw string id; Clone shares this list by reference with the
		/// source.
		/// </summary>
		public ArrayList combo_data_source = null;
		/// <summary>
		/// Passed to dependents when IsTableUnit is true so they can pick the matching table
		/// column.
		/// </summary>
		public int _TableUnitIndex = -1;
		public bool IsTableUnit = false;


		/// <summary>
		/// Each stays null until a listener subscribes, which is why every invocation checks for
		/// null first.
		/// </summary>
		DropDownListChangedDelegate list_changed_Delegate = null;
		ParamValueChangedDelegate param_value_changed_Delegate = null;
		ValueTypeChangedDelegate value_type_changed_Delegate = null;
		DefaultValueChangedDelegate default_value_changed_Delegate = null;
		UnitChangedDelegate	  UnitChanged = null;
		NotifyDataGridDelegate notify_data_grid_delegate = null;

		private HashtableDelegate _GetHashtableDelegate;
		private StringIdDelegate _GetStringIdDelegate;
		private StringDelegate _GetStringDelegate;

		/// <summary>
		/// Every string starts empty and the type starts at None, so ToString and SetValueType work
		/// before Init; the lookup delegates stay unset.
		/// </summary>
		public ListConfigParam()
			: base()
		{
			_defaultValue = string.Empty;
			_programDefault = string.Empty;
			_factoryDefault = string.Empty;
			_deviceVal = string.Empty;
			_screenVal = string.Empty;
			_guiVal = string.Empty;
			_DBval = string.Empty;
			_valueType = eValueType.None;

			code_to_stringId_mapping = new Hashtable();
			combo_data_source = new ArrayList();
		}

		public override void Init()
		{
			// Every table entry becomes both a mapping entry and a ComboMember that resolves its
			// text lazily through _GetStringDelegate.
			Hashtable h = _GetHashtableDelegate(_TransmitterId);
			if (h != null)
			{
				IDictionaryEnumerator myEnumerator = h.GetEnumerator();
				ComboMember c = null;
                while (myEnumerator.MoveNext())
				{
					string _code = (string)myEnumerator.Key;
					string _string_id = (string)myEnumerator.Value;
					code_to_stringId_mapping.Add(_code, _string_id);
					c = new ComboMember(_GetStringDelegate);
					c.code = _code;
					c.string_value = _string_id;
					combo_data_source.Add(c);
				}
				if (combo_data_source != null)
				{
					// Ordered by string id, not by the resolved display text; ids "B","A" end up
					// as "A","B" whatever their texts are.
					MySort s = new MySort();
					combo_data_source.Sort(s);
				}
			}
		}


		public string StorageUnitForTableUnit
		{
			get{return _StorageUnitForTableUnit;}
			set{_StorageUnitForTableUnit = value;}
		}

		public override eValueType ValueType
		{
			get
			{
				return _valueType;
			}
		}

		/// <summary>
		/// Whatever is passed is sent with _TransmitterId to the string-id delegate, so both raw
		/// codes and unit values go through here.
		/// </summary>
		public string Convert_from_code_to_display_string(string code)
		{
			string val = _GetStringIdDelegate(_TransmitterId, code);
			return val;
		}

		/// <summary>
		/// Dependents are refreshed only on a real change and only when this parameter is a custom
		/// unit; table units pass _TableUnitIndex.
		/// </summary>
		public override float CustomUnitFactor
		{
			get
			{
				return _CustomUnitFactor;
			}
			set
			{
				if (_CustomUnitFactor != value)
				{
					_CustomUnitFactor = value;
					if (_isUnit && IsCustomUnit)
					{
						if (IsTableUnit)
						{
							for (int i = 0; i < ParametersWithThisUnit.Count; i++)
								((BaseConfigParam)ParametersWithThisUnit[i]).UpdateParameterWhenUnitHasChanged(_TableUnitIndex);
						}
						else
						{
							for (int i = 0; i < ParametersWithThisUnit.Count; i++)
								((BaseConfigParam)ParametersWithThisUnit[i]).UpdateParameterWhenUnitHasChanged();
						}
					}
				}
			}
		}

		/// <summary>
		/// Same rule as CustomUnitFactor: a renamed custom unit refreshes every parameter that uses
		/// it.
		/// </summary>
		public override string CustomUnitName
		{
			get
			{
				return _CustomUnitName;
			}
			set
			{
				if (_CustomUnitName != value)
				{
					_CustomUnitName = value;
					if (_isUnit && IsCustomUnit)
					{
						if (IsTableUnit)
						{
							for (int i = 0; i < ParametersWithThisUnit.Count; i++)
								((BaseConfigParam)ParametersWithThisUnit[i]).UpdateParameterWhenUnitHasChanged(_TableUnitIndex);
						}
						else
						{
							for (int i = 0; i < ParametersWithThisUnit.Count; i++)
								((BaseConfigParam)ParametersWithThisUnit[i]).UpdateParameterWhenUnitHasChanged();
						}
					}
				}
			}
		}

		public ListConfigParam Unit
		{
			get
			{
				return unit;
			}
			set
			{
				unit = value;
			}
		}

		public string ProgramDefault
		{
			get
			{
				return _programDefault;
			}
			set
			{
				_programDefault = value;
			}
		}

		/// <summary>
		/// Stores the raw code, but default listeners receive the converted display string.
		/// </summary>
		public string DefaultValue
		{
			get
			{
				return _defaultValue;
			}
			set
			{
				_defaultValue = value;
				string tmp = Convert_from_code_to_display_string(_defaultValue);
				if (default_value_changed_Delegate != null)
					default_value_changed_Delegate(this, tmp);
			}
		}


		public string DeviceVal
		{
			get
			{
				return _deviceVal;
			}
		}

		public string GuiVal
		{
			get
			{
				return _guiVal;
			}
			set
			{
				//To perform data dependency check, use GuiValWithDependency
				if (!IsDummy)
				{
					// Counts pending edits: -1 when the value returns to the device value, +1 when
					// it leaves it. With device "3": "3"→"5" gives +1, "5"→"3" gives -1, "5"→"7"
					// gives nothing. Dummy parameters are not counted.
					if ((_guiVal != _deviceVal) && (value == _deviceVal))
					{
						_ParamChangedDelegate(-1);
					}
					else if ((_guiVal == _deviceVal) && (value != _deviceVal))
					{
						_ParamChangedDelegate(1);
					}
				}

				// Order is store, classify, push to screen and listeners, then refresh dependents,
				// so dependents see the new value.
				_guiVal = value;
				SetValueType();
				SetScreenValFromGuiVal(_guiVal);

				if (_isUnit)
				{
					if (IsTableUnit)
					{
						for (int i = 0; i < ParametersWithThisUnit.Count; i++)
							((BaseConfigParam)ParametersWithThisUnit[i]).UpdateParameterWhenUnitHasChanged(_TableUnitIndex);
					}
					else
					{
						for (int i = 0; i < ParametersWithThisUnit.Count; i++)
							((BaseConfigParam)ParametersWithThisUnit[i]).UpdateParameterWhenUnitHasChanged();
					}
				}
			}
		}

		/// <summary>
		/// Write-only variant of GuiVal that also fires _ActualDelegate after storing the value and
		/// before classification.
		/// </summary>
		public string GuiValWithDependency
		{
			set
			{
				if (!IsDummy)
				{
					if ((_guiVal != _deviceVal) && (value == _deviceVal))
					{
						_ParamChangedDelegate(-1);
					}
					else if ((_guiVal == _deviceVal) && (value != _deviceVal))
					{
						_ParamChangedDelegate(1);
					}
				}

				_guiVal = value;
				
				if (_ActualDelegate != null)				
					_ActualDelegate();
				
				SetValueType();
				SetScreenValFromGuiVal(_guiVal);

				if (_isUnit)
				{
					if (IsTableUnit)
					{
						for (int i = 0; i < ParametersWithThisUnit.Count; i++)
							((BaseConfigParam)ParametersWithThisUnit[i]).UpdateParameterWhenUnitHasChanged(_TableUnitIndex);
					}
					else
					{
						for (int i = 0; i < ParametersWithThisUnit.Count; i++)
							((BaseConfigParam)ParametersWithThisUnit[i]).UpdateParameterWhenUnitHasChanged();
					}
				}
			}
		}

		public override string ScreenVal
		{
			get
			{
				return _screenVal;
			}
		}

		/// <summary>
		/// Setting true creates the dependent list once; setting false keeps the existing list.
		/// </summary>
		public bool IsUnit
		{
			get
			{
				return _isUnit;
			}
			set
			{
				_isUnit = value;
				if ((_isUnit == true) && (ParametersWithThisUnit == null))
				{
					ParametersWithThisUnit = new ArrayList();
				}
			}
		}
		public int TableUnitIndex
		{
			get{return _TableUnitIndex;}
			set{_TableUnitIndex = value;}
		}

		public string DBValue
		{
			get
			{
				return _DBval;
			}
			set
			{
				_DBval = value;
			}
		}

		/// <summary>
		/// Re-sends the screen value and reclassifies, because a disabled value in the list is
		/// classified None.
		/// </summary>
		public override bool IsEnabled
		{
			get
			{
				return this.isEnabled;
			}
			set
			{
                isEnabled = value;
                if (param_value_changed_Delegate != null)
                {
                    param_value_changed_Delegate(this, _screenVal);
                }
                SetValueType();               
			}
		}

		/// <summary>
		/// Pushes the current screen value and type at once, so a new control starts in sync
		/// without waiting for a change.
		/// </summary>
		public void RegisterCallBacksForValue(ParamValueListener c)
		{
			if (c != null)
			{
				this.param_value_changed_Delegate += new ParamValueChangedDelegate(c.SetControlValue);
				this.value_type_changed_Delegate += new ValueTypeChangedDelegate(c.SetValueType);

				c.SetControlValue(this, _screenVal);
				c.SetValueType(_valueType);
			}
		}

		public void UnRegisterCallBackForValue(ParamValueListener c)
		{
			// Removal works with fresh delegate instances because delegate equality compares
			// target and method.
			this.param_value_changed_Delegate -= new ParamValueChangedDelegate(c.SetControlValue);
			this.value_type_changed_Delegate -= new ValueTypeChangedDelegate(c.SetValueType);

		}
		
		public void RegisterCallBacksForValue(ListenerInterface c)
		{
			if (c != null)
			{
				this.param_value_changed_Delegate += new ParamValueChangedDelegate(c.SetControlValue);
				c.SetControlValue(this, _screenVal);
			}
		}

		public void UnRegisterCallBackForValue(ListenerInterface c)
		{
			this.param_value_changed_Delegate -= new ParamValueChangedDelegate(c.SetControlValue);
		}

		/// <summary>
		/// Default listeners get the display string, not the raw code.
		/// </summary>
		public override void RegisterCallBacksForDefault(ListenerInterface c)
		{
			if (c != null)
			{
				this.default_value_changed_Delegate += new DefaultValueChangedDelegate(c.SetControlValue);
				
				string sDefault = Convert_from_code_to_display_string(_defaultValue);
				c.SetControlValue(this, sDefault);
			}
		}

		public override void UnRegisterCallBacksForDefault(ListenerInterface c)
		{
            this.default_value_changed_Delegate -= new DefaultValueChangedDelegate(c.SetControlValue);
		}

		public void RegisterCallBacksForListChange(ListChangeListenerInterface c)
		{
			if (c != null)
			{
				this.list_changed_Delegate += new DropDownListChangedDelegate(c.SetDropDownList);
				c.SetDropDownList(this, this.combo_data_source);
			}
		}

		public void UnRegisterCallBacksForListChange(ListChangeListenerInterface c)
		{
			this.list_changed_Delegate -= new DropDownListChangedDelegate(c.SetDropDownList);

		}

		/// <summary>
		/// The grid always receives the display string of the GUI value, both here and in
		/// SetScreenValFromGuiVal.
		/// </summary>
		public void RegisterCallbackForDataGrid(DataGridInterface c)
		{
			if (c != null)
			{
				this.notify_data_grid_delegate += new NotifyDataGridDelegate(c.SetCellValue);
				string CellString = Convert_from_code_to_display_string(_guiVal);
				c.SetCellValue(this, CellString);
			}
		}

		public void UnRegisterCallbackForDataGrid(DataGridInterface c)
		{
			this.notify_data_grid_delegate -= new NotifyDataGridDelegate(c.SetCellValue);
		}

		public override void RegisterCallBacks(ListenerInterface BaseListener)
		{
			// The explicit cast throws InvalidCastException for another listener type; a null
			// listener stays null and is skipped below.
			ListConfigParamInterface c = (ListConfigParamInterface)BaseListener;
			if (c != null)
			{
				this.list_changed_Delegate += new DropDownListChangedDelegate(c.SetDropDownList);
				this.param_value_changed_Delegate += new ParamValueChangedDelegate(c.SetControlValue);
				this.value_type_changed_Delegate += new ValueTypeChangedDelegate(c.SetValueType);
				this.UnitChanged += new UnitChangedDelegate(c.SetUnitChanged);

				//e.g.funcClass, pressure_unit
				c.SetDropDownList(this, this.combo_data_source);

				// The list is pushed before the value and type.
				c.SetControlValue(this, _screenVal);
				c.SetValueType(_valueType);
                // The unit label is resolved from the unit parameter's current GUI value.
                if (unit != null)
                {
                    string temp;
                    unit.GetGuiVal(out temp);
                    SetUnitInControl(temp);
                }
			}
		}

		public override void UnRegisterCallBacks(ListenerInterface BaseListener)
		{
			ListConfigParamInterface c = (ListConfigParamInterface)BaseListener;
			this.list_changed_Delegate -= new DropDownListChangedDelegate(c.SetDropDownList);
			this.param_value_changed_Delegate -= new ParamValueChangedDelegate(c.SetControlValue);
			this.value_type_changed_Delegate -= new ValueTypeChangedDelegate(c.SetValueType);
			this.UnitChanged -= new UnitChangedDelegate(c.SetUnitChanged);
		}

		public override void GetScreenVal(out string str)
		{
			str = _screenVal;
		}

		public override void GetGuiVal(out string str)
		{
			str = _guiVal;
		}

		public override void GetDBVal(out string str)
		{
			str = _DBval;
		}

		public override void GetDeviceVal(out string str)
		{
			str = _deviceVal;
		}

		public override void GetFactoryDefault(out string str)
		{
			str = _factoryDefault;
		}

		public override BaseVar.ParamType GetParamType()
		{
			return ParamType.ListConfigParam;
		}
		
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(base.ToString());
			sb.Append(_defaultValue);
			sb.Append(_valueType.ToString());
			sb.Append(_programDefault);
			sb.Append(_factoryDefault);
			sb.Append(_deviceVal);
			sb.Append(_screenVal);
			sb.Append(_guiVal);
			sb.Append(_DBval);

			return sb.ToString();
		}

		/// <summary>
		/// Only the device and database copies are cleared; GUI and screen values remain.
		/// </summary>
		public override void ClearOnlyValues()
		{
			this._deviceVal = string.Empty;
			this._DBval = string.Empty;
		}

		/// <summary>
		/// The GUI value goes through SetGuiValFromDeviceValOrDBVal, so screen, dependents and
		/// listeners update, and that call classifies against the old _deviceVal. The source's type
		/// then overwrites that result.
		/// </summary>
		public override void CopyOnlyValues(BaseConfigParam obj)
		{
			if (obj != null)
			{
                SetGuiValFromDeviceValOrDBVal(((ListConfigParam)obj).GuiVal);
                this._DBval = ((ListConfigParam)obj).DBValue;
                this._deviceVal = ((ListConfigParam)obj).DeviceVal;
                this._factoryDefault = ((ListConfigParam)obj)._factoryDefault;
                this._valueType = ((ListConfigParam)obj).ValueType;
                this.isEnabled = ((ListConfigParam)obj).isEnabled;
			}
		}

		/// <summary>
		/// Plain field copies send no notifications until the IsEnabled setter at the end, which
		/// re-sends the screen value and reclassifies.
		/// </summary>
		public override void Clone(BaseConfigParam obj)
		{
			if (obj != null)
			{
				this._guiVal = ((ListConfigParam)obj).GuiVal;
				this._screenVal = ((ListConfigParam)obj).ScreenVal;
				this._DBval = ((ListConfigParam)obj).DBValue;
				this._deviceVal = ((ListConfigParam)obj).DeviceVal;
				this._factoryDefault = ((ListConfigParam)obj)._factoryDefault;		
				this._valueType = ((ListConfigParam)obj).ValueType;
				this.combo_data_source = ((ListConfigParam)obj).combo_data_source;
				this.IsEnabled = ((ListConfigParam)obj).IsEnabled;
			}
		}
		/// <summary>
		/// Exact, case-sensitive comparison on the raw code; returns false for an empty list.
		/// </summary>
		public bool IsValueExistsInList(string gui_value)
		{
            bool exist = false;

            if (combo_data_source != null)
            { 
                foreach (ComboMember c in combo_data_source)
		        {
			        if (c.code == gui_value)
                    {
				        exist = true;
                        break;
                    }
		        }
            }
			return exist;
		}

		/// <summary>
		/// A new list is created rather than cleared, so a Clone or listener still holding the old
		/// list keeps it. A null h throws. Listeners are notified, but the current value is not
		/// reclassified.
		/// </summary>
		public void UpdateHashTableForDropDownList(Hashtable h)
		{
			code_to_stringId_mapping.Clear();
			combo_data_source = new ArrayList();
			IDictionaryEnumerator myEnumerator = h.GetEnumerator();
			ComboMember c = null;

			while (myEnumerator.MoveNext())
			{
				string _code = (string)myEnumerator.Key;
				string _string_id = (string)myEnumerator.Value;
				code_to_stringId_mapping.Add(_code, _string_id);
				c = new ComboMember(_GetStringDelegate);
				c.code = _code;
				c.string_value = _string_id;
				combo_data_source.Add(c);
			}
			if (combo_data_source != null)
			{
				MySort s = new MySort();
				combo_data_source.Sort(s);
			}
			if (list_changed_Delegate != null)
				list_changed_Delegate(this, combo_data_source);
		}

		/// <summary>
		/// The device value is stored first, so the GUI path below compares against it.
		/// </summary>
		public override void SetDeviceValFromDevice(string value_from_device)
		{
			this._deviceVal = value_from_device;
			SetGuiValFromDeviceValOrDBVal(_deviceVal);
		}

		/// <summary>
		/// Updates only the GUI and screen values and their listeners; it does not classify the
		/// value or refresh dependents.
		/// </summary>
		public override void SetDeviceValAndGuiVal(string value_from_device, bool setDeviceVal)
		{
			this._guiVal = value_from_device;
			if (setDeviceVal)
			{
				this._deviceVal = value_from_device;
			}
			SetScreenValFromGuiVal(_guiVal);
		}

		/// <summary>
		/// Sets only the device copy and notifies nobody; the online database branch of
		/// SetValueType compares against this copy.
		/// </summary>
		public override void SetDeviceValFromDB(string value_from_db)
		{
			this._deviceVal = value_from_db;
		}

		public override void SetDBValFromDB(string value_from_DB)
		{
			this._DBval = value_from_DB;
			SetGuiValFromDeviceValOrDBVal(_DBval);
		}

		/// <summary>
		/// The argument is ignored; the GUI value is always copied.
		/// </summary>
		public override void SetDeviceValFromGuiVal(string _value)
		{
			this._deviceVal = this._guiVal;
		}


		public void SetDeviceValFromGuiVal()
		{
			this._deviceVal = this._guiVal;
		}

		public override void SetDBValFromGuiVal(string _value)
		{
			this._DBval = this._guiVal;
		}
		

		/// <summary>
		/// Loaded values do not touch the change counter. The order is screen and listeners, then
		/// dependents, then classification, then _ActualDelegate.
		/// </summary>
		public override void SetGuiValFromDeviceValOrDBVal(string device_val)
		{
			//DEVICEVAL has arrived ...
			this._guiVal = device_val;

			SetScreenValFromGuiVal(_guiVal);
			if (_isUnit)
			{
				if (IsTableUnit)
				{
					for (int i = 0; i < ParametersWithThisUnit.Count; i++)
						((BaseConfigParam)ParametersWithThisUnit[i]).UpdateParameterWhenUnitHasChanged(_TableUnitIndex);
				}
				else
				{
					for (int i = 0; i < ParametersWithThisUnit.Count; i++)
						((BaseConfigParam)ParametersWithThisUnit[i]).UpdateParameterWhenUnitHasChanged();
				}
			}
			SetValueType();

			if (_ActualDelegate != null)				
				_ActualDelegate();
		}

		public override void SetGuiValFromScreenVal(string screen_val)
		{
			// Counting runs before the early return. A value equal to the current GUI value
			// matches neither condition, so it is never counted.
			if (!IsDummy)
			{
				if ((_guiVal != _deviceVal) && (screen_val == _deviceVal))
				{
					_ParamChangedDelegate(-1);
				}
				else if ((_guiVal == _deviceVal) && (screen_val != _deviceVal))
				{
					_ParamChangedDelegate(1);
				}
			}

			if (this._guiVal == screen_val)
				return;

            
			this._guiVal = screen_val;

			if (_ActualDelegate != null)				
				_ActualDelegate();
			
			if (_isUnit)
			{
				if (IsTableUnit)
				{
					for (int i = 0; i < ParametersWithThisUnit.Count; i++)
					{
						// Mixed dependents: table-type parameters get the column index, the others
						// the plain refresh.
						if(((BaseConfigParam)ParametersWithThisUnit[i]).GetParamType() == ParamType.TableTypeConfigParam)
							((BaseConfigParam)ParametersWithThisUnit[i]).UpdateParameterWhenUnitHasChanged(_TableUnitIndex);
						else
							((BaseConfigParam)ParametersWithThisUnit[i]).UpdateParameterWhenUnitHasChanged();
					}
				}
				else
				{
					for (int i = 0; i < ParametersWithThisUnit.Count; i++)
						((BaseConfigParam)ParametersWithThisUnit[i]).UpdateParameterWhenUnitHasChanged();
				}
				// Value listeners are notified here only for units, and with the GUI value;
				// callers such as SetScreenValFromControl have already set _screenVal.
				if (param_value_changed_Delegate != null)
					param_value_changed_Delegate(this, _guiVal);
			}
			SetValueType();
		}

		/// <summary>
		/// Value listeners get the raw code, while the grid gets the code's display string.
		/// </summary>
		public override void SetScreenValFromGuiVal(string gui_val)
		{
			_screenVal = gui_val;
			if (param_value_changed_Delegate != null)
				param_value_changed_Delegate(this, _screenVal);
			if( notify_data_grid_delegate != null)
			{
				string CellString = Convert_from_code_to_display_string(_guiVal);
				notify_data_grid_delegate(this, CellString);
			}
		}

		public override void SetScreenValFromControl(string value_from_control)
		{
			// For a table unit in column 1, the old and new screen values go to IsConvTypeChange
			// before the old value is overwritten.
			if ((IsTableUnit)&&(_TableUnitIndex == 1))
			{
				UserDTMConversion.IsConvTypeChange(_screenVal, value_from_control);
			}
			_screenVal = value_from_control;
			// For NUMBER domains, text such as "abc" fails Convert.ToSingle. The type becomes
			// Invalid, the error is logged, and the GUI value is left unchanged while _screenVal
			// keeps the bad text.
			if (this._domainType == "NUMBER")
			{
				try
				{
					Convert.ToSingle(value_from_control);
				}
				catch (Exception e_invalid_string)
				{
					_valueType = eValueType.Invalid;
					if (value_type_changed_Delegate != null && IsAccessible)
						value_type_changed_Delegate(_valueType);
					DTMPrintMessage.LogError("", e_invalid_string.Message);
					return;
				}
			}
			SetGuiValFromScreenVal(_screenVal);
		}	

		public void SetDeviceValfromGuival(string gui_val)
		{
			_deviceVal = gui_val;
		}

		/// <summary>
		/// Translation uses Unit.TransmitterId, so Unit must be set whenever a non-null string
		/// arrives.
		/// </summary>
		public void SetUnitInControl(string UnitStr)
		{
			if (UnitStr != null)
			{
				string currUnit = (string)UnitStr;
				
				currUnit = _GetStringIdDelegate(Unit.TransmitterId, (string)UnitStr);
				if(UnitChanged != null)
					UnitChanged(currUnit);
			}
		}

		/// <summary>
		/// Checks run in order: not in the list gives OutOfRange (even for an empty value), then
		/// empty or disabled gives None, then source and state decide. Online from device: gui "2"
		/// with device "2" gives DeviceValue, with device "4" it gives Modified. Offline from DB
		/// always gives Modified. Listeners hear only when IsAccessible.
		/// </summary>
		public void SetValueType()
		{
			bool is_present_in_combo = false; 
			foreach (object o in combo_data_source)
			{
				if (((ComboMember)o).code == _guiVal)
				{
					is_present_in_combo = true;
					break;
				}
			}

			if (is_present_in_combo == false)
			{
				_valueType = eValueType.OutOfRange;
				if (value_type_changed_Delegate != null && IsAccessible)
					value_type_changed_Delegate(_valueType);
				return;
			}

			if (_guiVal == "" || _guiVal == string.Empty || !(isEnabled))
			{
				_valueType = eValueType.None;
				if (value_type_changed_Delegate != null && IsAccessible)
					value_type_changed_Delegate(_valueType);
				return;
			}

			if (GlobalMainDTMBase.GlobalData.DTMState == DTMGlobalData.evviraState.Online)
			{
				if (GlobalMainDTMBase.GlobalData.DataSrcStrId == "MISC_Data_From_Device")
				{
					if (_guiVal == _deviceVal)
						_valueType = eValueType.DeviceValue;
					else
						_valueType = eValueType.Modified;
				}
				else if (GlobalMainDTMBase.GlobalData.DataSrcStrId == "MISC_Data_From_DB")
				{
					// The database case also compares against _deviceVal, which SetDeviceValFromDB
					// fills.
					if (_guiVal == _deviceVal)
					_valueType = eValueType.DBValue;	
					else
						_valueType = eValueType.Modified;
				}
				else
				{
					if (_guiVal == _programDefault)
						_valueType = eValueType.ProgramDefault;
					else
						_valueType = eValueType.Modified;
				}
				if (value_type_changed_Delegate != null && IsAccessible)
					value_type_changed_Delegate(_valueType);
			}
			else
			{
				if (GlobalMainDTMBase.GlobalData.DataSrcStrId == "MISC_Data_From_DB")
				{
					_valueType = eValueType.Modified;
				}
				else
				{
					if (_guiVal == _programDefault)
						_valueType = eValueType.ProgramDefault;
					else
						_valueType = eValueType.Modified;
				}
				if (value_type_changed_Delegate != null && IsAccessible)
					value_type_changed_Delegate(_valueType);
			}
		}

		/// <summary>
		/// Must be called before Init, which invokes this delegate unconditionally.
		/// </summary>
		public void SetHashtable(HashtableDelegate val)
		{
			this._GetHashtableDelegate = val;
		}

		public void SetStringId(StringIdDelegate val)
		{
			this._GetStringIdDelegate = val;
		}

		public void SetString(StringDelegate val)
		{
			this._GetStringDelegate = val;
		}
		
		/// <summary>
		/// Runs the normal control path, then notifies value listeners again with the screen value,
		/// even when the number check failed.
		/// </summary>
		public override void SetScreenValForUndo(string _value)
		{
			this.SetScreenValFromControl(_value);

			if (this.param_value_changed_Delegate != null)
				this.param_value_changed_Delegate(this, this._screenVal);
		}
	}

	/// <summary>
	/// Uses string.CompareTo on the raw ids; a member with a null id on the left side throws
	/// NullReferenceException.
	/// </summary>
	public class MySort : IComparer
	{
		public int Compare(object o1, object o2)
		{
			return ((ComboMember)o1).string_id.CompareTo(((ComboMember)o2).string_id);
		}
	}

	/// <summary>
	/// Keeps a raw code and string id; string_value sets the id but reads back the text looked up
	/// through the delegate on every get.
	/// </summary>
	public class ComboMember
	{
		private string _code;
		private string _string_id;

		private ListConfigParam.StringDelegate _GetStringDelegate;

		public ComboMember(ListConfigParam.StringDelegate GetStringDelegate)
		{
			_GetStringDelegate = GetStringDelegate;
		}

		public string string_value
		{
			get 
			{
				// Resolved on each read, so a changed lookup shows up without rebuilding the list.
				return _GetStringDelegate(_string_id);
			}
			set
			{
				_string_id = value;
			}
		}
		
		public string code
		{
			get 
			{
				return _code;
			}
			set
			{
				_code = value;
			}
		}

		public string string_id
		{
			get
			{
				return _string_id;
			}
		}
	}
}
