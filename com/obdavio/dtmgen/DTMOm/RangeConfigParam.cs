/*
 * Keeps one bounded configuration parameter: its stored GUI value in storage units, the screen
 * text in display units, the device and database copies, default values and the minimum/maximum
 * bounds. Values read from the device or database go into the GUI value through
 * SetGuiValFromDeviceValOrDBVal. SetScreenValFromGuiVal then builds the screen text, converting it
 * through UserDTMConversion when a unit parameter is attached. Text typed in a control goes the
 * other way through SetScreenValFromControl, which checks range, length and characters before
 * SetGuiValFromScreenVal converts it back to storage units. SetValueType then classifies the
 * result from the global online state and data source. Listeners subscribe through
 * Register/UnRegister pairs to private multicast delegates, get the current value as soon as they
 * register, and are pushed display-unit strings by most setters.
 */
using System;
using System.Text;
using com.obdavio.dtmgen.DTMUtil;
namespace com.obdavio.dtmgen.DTMOm
{
    /// <summary>
    /// Class Name        :RangeConfigParam
    /// Description       :This Class has the Data members -MinValue, MaxValue        _defaultValue  _valueType  _ProgramDefault  _FactoryDefault
    ///                                                            _deviceVal  _SrceenVal  _GuiVal _DBcal. It provides
    ///                                                                        properties corrss to the Data members.
    /// </summary>
    public class RangeConfigParam : BaseConfigParam
    {
        /// <summary>
        /// Bounds kept as storage-unit strings; SetValueType and SetScreenValFromControl parse them
        /// with Convert.ToSingle on every check.
        /// </summary>
        private string _minValue;
        private string _maxValue;
        private string _defaultValue;
        /// <summary>
        /// Last classification of the GUI value. SetValueType recomputes it,
        /// SetScreenValFromControl sets it on validation failure, and the GUI setters read it to
        /// decide whether to report a change.
        /// </summary>
        private eValueType _valueType;
        /// <summary>
        /// Reference value for the ProgramDefault classification whenever the data source is
        /// neither device nor database (online), or is not the database (offline).
        /// </summary>
        private string _programDefault;
        /// <summary>
        /// Copied across instances by CopyOnlyValues and Clone and returned by GetFactoryDefault.
        /// </summary>
        public string _factoryDefault;
        /// <summary>
        /// Last value read from or committed to the device; compared with _guiVal to decide the
        /// +1/-1 change reports and the DeviceValue/DBValue classification.
        /// </summary>
        private string _deviceVal;
        /// <summary>
        /// Display-unit text shown to the user; built from _guiVal by SetScreenValFromGuiVal or
        /// taken as typed by SetScreenValFromControl.
        /// </summary>
        private string _screenVal;
        /// <summary>
        /// Working value in storage units; the source for the screen text and the value compared
        /// against the bounds and the device value.
        /// </summary>
        private string _guiVal;
        private string _DBval;
        /// <summary>
        /// Unit selector whose GuiVal is passed as the target unit to every conversion; while it is
        /// null every value is shown exactly as stored.
        /// </summary>
        private ListConfigParam unit;
        /// <summary>
        /// Each delegate below is a multicast list filled by a Register method and emptied by the
        /// matching UnRegister method; every invocation is guarded by a null check because an empty
        /// list is null.
        /// </summary>
        private delegate void RangeValueChangedDelegate(BaseVar caller, string range_value);
        private RangeValueChangedDelegate range_value_changed_Delegate = null;
        private delegate void MinValueChangedDelegate(BaseVar caller, string range_value);
        private MinValueChangedDelegate min_value_changed_Delegate = null;
        private delegate void MaxValueChangedDelegate(BaseVar caller, string range_value);
        private MaxValueChangedDelegate max_value_changed_Delegate = null;
        private delegate void ParamValueChangedDelegate(BaseVar caller, string param_value);
        private ParamValueChangedDelegate param_value_changed_Delegate = null;
        private delegate void ValueTypeChangedDelegate(eValueType value_);
        private ValueTypeChangedDelegate value_type_changed_Delegate = null;
        private delegate void UnitChangedDelegate(string str_current_unit);
        private UnitChangedDelegate unit_changed_Delegate = null;
        private delegate void DefaultValueChangedDelegate(BaseVar caller, string str_current_unit);
        private DefaultValueChangedDelegate default_value_changed_Delegate = null;
        /// <summary>
        /// Separate from the listener delegates; only SetScreenValFromGuiVal invokes it, so grid
        /// cells follow GUI-driven screen changes but not text typed into a control.
        /// </summary>
        private delegate void NotifyDataGridDelegate(BaseConfigParam callerObj, string value_to_be_displayed);
        private NotifyDataGridDelegate notify_data_grid_delegate = null;


        /// <summary>
        /// All string values start empty rather than null, so the equality comparisons and string
        /// operations later on never see null. With no unit, values are shown as stored.
        /// </summary>
        public RangeConfigParam()
        {
            _minValue = string.Empty;
            _maxValue = string.Empty;
            _defaultValue = string.Empty;
            _valueType = eValueType.None;
            _programDefault = string.Empty;
            _factoryDefault = string.Empty;
            _deviceVal = string.Empty;
            _screenVal = string.Empty;
            _guiVal = string.Empty;
            _DBval = string.Empty;
            unit = null;
        }

        /// <summary>
        /// Plain assignment; nothing is reconverted here, so UpdateParameterWhenUnitHasChanged has
        /// to be called afterwards to refresh the screen text and listeners.
        /// </summary>
        public ListConfigParam Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        public string ProgramDefault
        {
            get { return _programDefault; }
            set { _programDefault = value; }
        }

        /// <summary>
        /// The setter notifies only when the text really changes, but it always reruns
        /// SetValueType, so assigning the same bound still reclassifies the current GUI value.
        /// </summary>
        public string MinimumValue
        {
            get { return _minValue; }
            set
            {
                if (_minValue != value)
                {
                    _minValue = value;
                    string str_val = _minValue;
                    if (unit != null)
                    {
                        // Listeners get the bound in the current display unit, while the field
                        // keeps the storage-unit text.
                        str_val = UserDTMConversion.ConvertToDisplayUnit(_minValue, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor);
                    }
                    if (min_value_changed_Delegate != null)
                    {
                        min_value_changed_Delegate(this, str_val);
                    }
                    // The combined "min - max" listeners are refreshed too, since changing one
                    // bound changes that string.
                    NotifyRangeChanged();
                }
                SetValueType();
            }
        }

        /// <summary>
        /// Same pattern as MinimumValue: notify only on a real change, and always reclassify
        /// against the new bound.
        /// </summary>
        public string MaximumValue
        {
            get { return _maxValue; }
            set
            {
                if (_maxValue != value)
                {
                    _maxValue = value;
                    string str_val = _maxValue;
                    if (unit != null)
                    {
                        str_val = UserDTMConversion.ConvertToDisplayUnit(_maxValue, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor);
                    }
                    if (max_value_changed_Delegate != null)
                    {
                        max_value_changed_Delegate(this, str_val);
                    }
                    NotifyRangeChanged();
                }
                SetValueType();
            }
        }


        /// <summary>
        /// Unlike the bounds, a new default is only pushed to listeners in display units;
        /// SetValueType is not run, because the classification never reads _defaultValue.
        /// </summary>
        public string DefaultValue
        {
            get { return _defaultValue; }
            set
            {
                if (_defaultValue != value)
                {
                    _defaultValue = value;
                    string str_val = _defaultValue;
                    if (unit != null)
                    {
                        str_val = UserDTMConversion.ConvertToDisplayUnit(_defaultValue, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor); ;
                    }
                    if (default_value_changed_Delegate != null)
                    {
                        default_value_changed_Delegate(this, str_val);
                    }
                }
            }
        }

        /// <summary>
        /// Reports a change with +1 when the GUI value first departs from the device value, and
        /// with -1 when it returns to it. Example: device "10", GUI "10", new value "12" reports
        /// +1; setting "10" again reports -1. No report is made while the parameter is a dummy, or
        /// for a departure while it is already OutOfRange.
        /// </summary>
        public string GuiVal
        {
            get { return _guiVal; }
            set
            {

                if (!IsDummy)
                {
                    if ((_guiVal != _deviceVal) && (value == _deviceVal))
                    {
                        _ParamChangedDelegate(-1);
                    }
                    else if ((_guiVal == _deviceVal) && (value != _deviceVal) && (_valueType != eValueType.OutOfRange))
                    {
                        _ParamChangedDelegate(1);
                    }
                }
                // The field has to be assigned before SetScreenValFromGuiVal, which converts the
                // field's value and pushes it to listeners and the grid.
                _guiVal = value;
                SetScreenValFromGuiVal(_guiVal);
                SetValueType();
            }
        }

        /// <summary>
        /// Write-only variant of GuiVal that also invokes _ActualDelegate, so code hooked to this
        /// parameter's value can react.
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
                    else if ((_guiVal == _deviceVal) && (value != _deviceVal) && (_valueType != eValueType.OutOfRange))
                    {
                        _ParamChangedDelegate(1);
                    }
                }
                _guiVal = value;
                // Classified first so _ActualDelegate handlers see an up-to-date value type;
                // SetValueType runs again after the screen text is rebuilt.
                SetValueType();
                if (_ActualDelegate != null)
                {
                    _ActualDelegate();
                }
                SetScreenValFromGuiVal(_guiVal);
                SetValueType();
            }

        }
        public override eValueType ValueType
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
        /// Read-only here; screen text changes only through SetScreenValFromGuiVal,
        /// SetScreenValFromControl, Clone and UpdateParameterWhenUnitHasChanged.
        /// </summary>
        public override string ScreenVal
        {
            get { return _screenVal; }
        }

        public string DeviceVal
        {
            get { return _deviceVal; }
        }

        /// <summary>
        /// Plain assignment; unlike SetDBValFromDB, it leaves the GUI value untouched.
        /// </summary>
        public string DBValue
        {
            get { return _DBval; }
            set { _DBval = value; }
        }

        /// <summary>
        /// Listeners are re-sent the current screen text so they can redraw in the new enabled
        /// state. When disabling, SetValueType returns at once, so the last value type stays as it
        /// was.
        /// </summary>
        public override bool IsEnabled
        {
            get { return isEnabled; }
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
        /// The Get*Val methods hand back the raw fields through out parameters, with no unit
        /// conversion.
        /// </summary>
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

        #region ************     Callback methods    **************

        /// <summary>
        /// Rebuilds everything shown in display units after the unit parameter changes: the screen
        /// text, the unit label, the value, the bounds and the default. Without a unit, _screenVal
        /// is left as it was and only the notifications run.
        /// </summary>
        public override void UpdateParameterWhenUnitHasChanged()
        {
            string str = _guiVal;
            if (unit != null)
            {
                str = UserDTMConversion.ConvertToDisplayUnit(_guiVal, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor);
                _screenVal = str;
            }
            // A custom unit is labelled by its own name; otherwise the unit code in unit.GuiVal is
            // turned into display text.
            if (unit_changed_Delegate != null && unit != null)
            {
                if (unit.IsCustomUnit)
                {
                    unit_changed_Delegate(unit.CustomUnitName);
                }
                else
                {
                    unit_changed_Delegate(unit.Convert_from_code_to_display_string(unit.GuiVal));
                }
            }
            if (param_value_changed_Delegate != null)
            {
                param_value_changed_Delegate(this, _screenVal);
            }
            // The range and default listeners also need the values converted into the new unit.
            UpdateRangeWhenUnitHasChanged();
            UpdateDefaultValueWhenUnitHasChanged();
        }
        /// <summary>
        /// Sends the separate min and max listeners their converted bounds, then the combined range
        /// string.
        /// </summary>
        private void UpdateRangeWhenUnitHasChanged()
        {
            string str_min = _minValue;
            string str_max = _maxValue;
            if (unit != null)
            {
                str_min = UserDTMConversion.ConvertToDisplayUnit(_minValue, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor);
                str_max = UserDTMConversion.ConvertToDisplayUnit(_maxValue, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor);
            }
            if (min_value_changed_Delegate != null)
            {
                min_value_changed_Delegate(this, str_min);
            }
            if (max_value_changed_Delegate != null)
            {
                max_value_changed_Delegate(this, str_max);
            }
            NotifyRangeChanged();
        }
        /// <summary>
        /// Returns early when nobody listens, which skips the two conversions. Example: bounds "0"
        /// and "100" with no unit send "0 - 100".
        /// </summary>
        private void NotifyRangeChanged()
        {
            if (range_value_changed_Delegate == null)
            {
                return;
            }
            string str_min = _minValue;
            string str_max = _maxValue;
            if (unit != null)
            {
                str_min = UserDTMConversion.ConvertToDisplayUnit(_minValue, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor);
                str_max = UserDTMConversion.ConvertToDisplayUnit(_maxValue, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor);
            }
            range_value_changed_Delegate(this, str_min + " - " + str_max);
        }
        private void UpdateDefaultValueWhenUnitHasChanged()
        {
            string str_val = _defaultValue;
            if (unit != null)
            {
                str_val = UserDTMConversion.ConvertToDisplayUnit(_defaultValue, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor);
            }
            if (default_value_changed_Delegate != null)
            {
                default_value_changed_Delegate(this, str_val);
            }
        }

        /// <summary>
        /// Subscribes the listener and immediately pushes the current minimum to that listener
        /// alone, so a newly bound control never waits for the next change.
        /// </summary>
        public override void RegisterCallBacksForMin(ListenerInterface c)
        {
            if (c != null)
            {
                min_value_changed_Delegate += new MinValueChangedDelegate(c.SetControlValue);
                string str_val = _minValue;
                if (unit != null)
                {
                    str_val = UserDTMConversion.ConvertToDisplayUnit(_minValue, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor);
                }
                c.SetControlValue(this, str_val);
            }
        }
        /// <summary>
        /// Same as RegisterCallBacksForMin, but for the maximum bound.
        /// </summary>
        public override void RegisterCallBacksForMax(ListenerInterface c)
        {
            if (c != null)
            {
                max_value_changed_Delegate += new MaxValueChangedDelegate(c.SetControlValue);
                string str_val = _maxValue;
                if (unit != null)
                {
                    str_val = UserDTMConversion.ConvertToDisplayUnit(_maxValue, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor);
                }
                c.SetControlValue(this, str_val);
            }
        }
        /// <summary>
        /// The initial push uses the same "min - max" format as NotifyRangeChanged, so the first
        /// value matches later updates.
        /// </summary>
        public override void RegisterCallBacksForRange(ListenerInterface c)
        {
            if (c != null)
            {
                range_value_changed_Delegate += new RangeValueChangedDelegate(c.SetControlValue);
                string str_val = _minValue;
                string str_maxval = _maxValue;
                if (unit != null)
                {
                    str_val = UserDTMConversion.ConvertToDisplayUnit(_minValue, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor);
                    str_maxval = UserDTMConversion.ConvertToDisplayUnit(_maxValue, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor);
                }
                c.SetControlValue(this, str_val + " - " + str_maxval);
            }
        }
        /// <summary>
        /// Subscribes and immediately pushes the current default in display units to this listener.
        /// </summary>
        public override void RegisterCallBacksForDefault(ListenerInterface c)
        {
            if (c != null)
            {
                default_value_changed_Delegate += new DefaultValueChangedDelegate(c.SetControlValue);
                string str_val = _defaultValue;
                
                if (unit != null)
                {
                    str_val = UserDTMConversion.ConvertToDisplayUnit(_defaultValue, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor);
                }
                c.SetControlValue(this, str_val);
            }
        }

        /// <summary>
        /// Removal works with a new delegate instance because delegates compare equal when they
        /// share the same target and method.
        /// </summary>
        public override void UnRegisterCallBacksForDefault(ListenerInterface c)
        {
            default_value_changed_Delegate -= new DefaultValueChangedDelegate(c.SetControlValue);
        }
        public override void UnRegisterCallBacksForRange(ListenerInterface c)
        {
            range_value_changed_Delegate -= new RangeValueChangedDelegate(c.SetControlValue);
        }
        public override void UnRegisterCallBacksForMin(ListenerInterface c)
        {
            min_value_changed_Delegate -= new MinValueChangedDelegate(c.SetControlValue);
        }
        public override void UnRegisterCallBacksForMax(ListenerInterface c)
        {
            max_value_changed_Delegate -= new MaxValueChangedDelegate(c.SetControlValue);
        }
        /// <summary>
        /// Subscribes one listener to value, value-type and unit changes, then sends the current
        /// unit label to that listener only.
        /// </summary>
        public void RegisterCallBacksForValue(ParamValueListener c)
        {
            if (c != null)
            {
                param_value_changed_Delegate += new ParamValueChangedDelegate(c.SetControlValue);
                value_type_changed_Delegate += new ValueTypeChangedDelegate(c.SetValueType);
                unit_changed_Delegate += new UnitChangedDelegate(c.SetUnitChanged);

                if (unit != null)
                {
                    if (unit.IsCustomUnit)
                    {
                        c.SetUnitChanged(unit.CustomUnitName);
                    }
                    else
                    {
                        c.SetUnitChanged(unit.Convert_from_code_to_display_string(unit.GuiVal));
                    }
                }
                // This invokes the whole multicast list, so every registered value listener, not
                // just c, receives the current screen text again.
                param_value_changed_Delegate(this, _screenVal);
                // The value type goes out only while the parameter is accessible, the same gate
                // used everywhere value-type notifications are sent.
                if ((value_type_changed_Delegate != null) && (IsAccessible == true))
                {
                    value_type_changed_Delegate(_valueType);
                }
            }
        }
        /// <summary>
        /// Removes all three subscriptions made by the ParamValueListener overload of
        /// RegisterCallBacksForValue.
        /// </summary>
        public void UnRegisterCallBackForValue(ParamValueListener c)
        {
            param_value_changed_Delegate -= new ParamValueChangedDelegate(c.SetControlValue);
            value_type_changed_Delegate -= new ValueTypeChangedDelegate(c.SetValueType);
            unit_changed_Delegate -= new UnitChangedDelegate(c.SetUnitChanged);
        }
        public void UnRegisterCallBackForValue(ListenerInterface c)
        {
            param_value_changed_Delegate -= new ParamValueChangedDelegate(c.SetControlValue);
        }
        /// <summary>
        /// Value-only subscription. Unlike the ParamValueListener overload, the initial push goes
        /// to c alone and no value type or unit is sent.
        /// </summary>
        public void RegisterCallBacksForValue(ListenerInterface c)
        {
            if (c != null)
            {
                param_value_changed_Delegate += new ParamValueChangedDelegate(c.SetControlValue);
                c.SetControlValue(this, _screenVal);
            }
        }

        /// <summary>
        /// Subscribes a unit-label listener and sends the current label when a unit is attached.
        /// </summary>
        public void RegisterCallBacksForUnit(RangeConfigParamUnitListenerInterface c)
        {
            if (c != null)
            {
                unit_changed_Delegate += new UnitChangedDelegate(c.SetUnitChanged);
                if (unit != null)
                {
                    if (unit.IsCustomUnit)
                    {
                        // The whole unit delegate list is invoked here, so every unit subscriber
                        // is re-sent the label, not only c.
                        unit_changed_Delegate(unit.CustomUnitName);
                    }
                    else
                    {
                        unit_changed_Delegate(unit.Convert_from_code_to_display_string(unit.GuiVal));
                    }
                }
            }
        }
        public void UnRegisterCallBacksForUnit(RangeConfigParamUnitListenerInterface c)
        {
            unit_changed_Delegate -= new UnitChangedDelegate(c.SetUnitChanged);
        }
        /// <summary>
        /// Subscribes a grid and fills its cell with the current screen text at once.
        /// </summary>
        public void RegisterCallbackForDataGrid(DataGridInterface c)
        {
            if (c != null)
            {
                notify_data_grid_delegate += new NotifyDataGridDelegate(c.SetCellValue);
                c.SetCellValue(this, _screenVal);
            }

        }
        public void UnRegisterCallbackForDataGrid(DataGridInterface c)
        {
            notify_data_grid_delegate -= new NotifyDataGridDelegate(c.SetCellValue);
        }
        /// <summary>
        /// The direct cast throws InvalidCastException for a listener that does not implement
        /// RangeConfigParamListenerInterface; a null listener casts to null and is skipped.
        /// </summary>
        public override void RegisterCallBacks(ListenerInterface BaseListener)
        {
            RangeConfigParamListenerInterface objListener = (RangeConfigParamListenerInterface)BaseListener;
            if (objListener != null)
            {
                unit_changed_Delegate += new UnitChangedDelegate(objListener.SetUnitChanged);
                param_value_changed_Delegate += new ParamValueChangedDelegate(objListener.SetControlValue);
                value_type_changed_Delegate += new ValueTypeChangedDelegate(objListener.SetValueType);
                if (unit != null)
                {
                    if (unit.IsCustomUnit)
                    {
                        objListener.SetUnitChanged(unit.CustomUnitName);
                    }
                    else
                    {
                        objListener.SetUnitChanged(unit.Convert_from_code_to_display_string(unit.GuiVal));
                    }
                }
                // Unit, value and value type are pushed to this listener alone. Unlike
                // RegisterCallBacksForValue, the value type is sent even when the parameter is not
                // accessible.
                objListener.SetControlValue(this, _screenVal);
                objListener.SetValueType(_valueType);
            }
        }
        /// <summary>
        /// Removes the three subscriptions made by RegisterCallBacks; it uses the same cast, so it
        /// has the same type requirement.
        /// </summary>
        public override void UnRegisterCallBacks(ListenerInterface BaseListener)
        {
            RangeConfigParamListenerInterface objListener = (RangeConfigParamListenerInterface)BaseListener;
            unit_changed_Delegate -= new UnitChangedDelegate(objListener.SetUnitChanged);
            param_value_changed_Delegate -= new ParamValueChangedDelegate(objListener.SetControlValue);
            value_type_changed_Delegate -= new ValueTypeChangedDelegate(objListener.SetValueType);
        }
#endregion

        //
        //         Overridden Methods
        //

        public override BaseVar.ParamType GetParamType()
        {
            return BaseVar.ParamType.RangeConfigParam;
        }

        /// <summary>
        /// Fields are joined without separators, so bounds "0" and "100" come out as "0100" after
        /// the base text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            str.Append(base.ToString());
            str.Append(_minValue);
            str.Append(_maxValue);
            str.Append(_defaultValue);
            str.Append(_valueType.ToString());
            str.Append(_programDefault);
            str.Append(_factoryDefault);
            str.Append(_deviceVal);
            str.Append(_screenVal);
            str.Append(_guiVal);
            str.Append(_DBval);
            return str.ToString();
        }

        /// <summary>
        /// Clears only the device and database copies; the GUI value, screen text and value type
        /// stay, so the display is unchanged.
        /// </summary>
        public override void ClearOnlyValues()
        {
           _deviceVal = string.Empty;
            _DBval = string.Empty;
        }

        /// <summary>
        /// Copies the value state of another RangeConfigParam but not its bounds, and keeps this
        /// instance's own listeners.
        /// </summary>
        public override void CopyOnlyValues(BaseConfigParam obj)
        {
            if (obj != null)
            {
                // The GUI value is applied first, which converts it, notifies listeners and runs
                // SetValueType against this instance's old device value. The copied value type
                // below then overwrites that result.
                SetGuiValFromDeviceValOrDBVal((obj as RangeConfigParam).GuiVal);
                _DBval = (obj as RangeConfigParam).DBValue;
                _deviceVal = (obj as RangeConfigParam).DeviceVal;
                _factoryDefault = (obj as RangeConfigParam)._factoryDefault;
                _valueType = (obj as RangeConfigParam).ValueType;
                isEnabled = (obj as RangeConfigParam).isEnabled;
            }
                
        }

        /// <summary>
        /// Copies fields directly, bounds included, with no conversion, notification or
        /// reclassification. The screen text is taken as is, so both instances are assumed to share
        /// a unit.
        /// </summary>
        public override void Clone(BaseConfigParam obj)
        {
            if (obj != null)
            {
                _guiVal = (obj as RangeConfigParam).GuiVal;
                _maxValue = (obj as RangeConfigParam).MaximumValue;
                _minValue = (obj as RangeConfigParam).MinimumValue;
                _screenVal = (obj as RangeConfigParam).ScreenVal;
                _DBval = (obj as RangeConfigParam).DBValue;
                _deviceVal = (obj as RangeConfigParam).DeviceVal;
                _factoryDefault = (obj as RangeConfigParam)._factoryDefault;
                _valueType = (obj as RangeConfigParam).ValueType;
            }
        }

        /// <summary>
        /// Stores the database value and makes it the working GUI value, which refreshes the screen
        /// text, classification and dependants.
        /// </summary>
        public override void SetDBValFromDB(string value_from_DB)
        {
            _DBval = value_from_DB;
            SetGuiValFromDeviceValOrDBVal(_DBval);
        }

        /// <summary>
        /// Stores the device value and makes it the working GUI value. Because the two then match,
        /// no +1/-1 change report is made.
        /// </summary>
        public override void SetDeviceValFromDevice(string value_from_device)
        {
            _deviceVal = value_from_device;
            SetGuiValFromDeviceValOrDBVal(_deviceVal);
        }

        /// <summary>
        /// Updates only the device copy; the GUI value and screen text are left alone.
        /// </summary>
        public override void SetDeviceValFromDB(string value_from_db)
        {
            _deviceVal = value_from_db;
        }

        /// <summary>
        /// Commits the current GUI value as the device value, so later comparisons treat it as
        /// unmodified.
        /// </summary>
        public override void SetDeviceValFromGuiVal(string _value)
        {
            _deviceVal = _guiVal;
        }

        public void SetDeviceValFromGuiVal()
        {
            _deviceVal = _guiVal;
        }

        /// <summary>
        /// Commits the current GUI value as the database value.
        /// </summary>
        public override void SetDBValFromGuiVal(string _value)
        {
            _DBval = _guiVal;
        }

        /// <summary>
        /// Assigns the GUI value without the change report made by the GuiVal setter, then rebuilds
        /// the screen text, reclassifies and notifies dependants through _ActualDelegate.
        /// </summary>
        public override void SetGuiValFromDeviceValOrDBVal(string device_val)
        {
            _guiVal = device_val;
            SetScreenValFromGuiVal(_guiVal);
            SetValueType();
            if (_ActualDelegate != null)
            {
                _ActualDelegate();
            }
        }

        /// <summary>
        /// Converts the current screen text back to storage units and makes it the GUI value. The
        /// screen text stays exactly as typed and is not pushed back to listeners.
        /// </summary>
        public override void SetGuiValFromScreenVal(string screen_val)
        {
            string str_gui = _screenVal;
            if (unit != null)
            {
                str_gui = UserDTMConversion.ConvertToStorageUnit(_screenVal, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor);
            }
            // Same +1/-1 change rule as the GuiVal setter, applied to the converted value before
            // it replaces _guiVal.
            if (!IsDummy)
            {
                if ((_guiVal != _deviceVal) && (str_gui == _deviceVal))
                {
                    _ParamChangedDelegate(-1);
                }
                else if ((_guiVal == _deviceVal) && (str_gui != _deviceVal) && (_valueType != eValueType.OutOfRange))
                {
                    _ParamChangedDelegate(1);
                }
            }
            // SetValueType runs after the assignment so the classification and listeners reflect
            // the new value before _ActualDelegate handlers run.
            _guiVal = str_gui;
            SetValueType();
            if (_ActualDelegate != null)
            {
                _ActualDelegate();
            }
        }
        /// <summary>
        /// Converts a storage-unit value to display text, stores it, then tells value listeners and
        /// grid cells.
        /// </summary>
        public override void SetScreenValFromGuiVal(string gui_val)
        {
            string str_screen_val = gui_val;
            if (unit != null)
            {
                str_screen_val = UserDTMConversion.ConvertToDisplayUnit(gui_val, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor);
            }
            _screenVal = str_screen_val;
            // SetValueType is only rerun when value listeners are registered; without listeners
            // the classification left by the caller stands.
            if (param_value_changed_Delegate != null)
            {
                param_value_changed_Delegate(this, _screenVal);
                SetValueType();
            }
            if (notify_data_grid_delegate != null)
            {
                notify_data_grid_delegate(this, _screenVal);
            }
        }

        /// <summary>
        /// Entry point for text typed into a control. It validates the text and only passes it on
        /// to the GUI value when it passes; rejected text stays in _screenVal while _guiVal keeps
        /// its old value.
        /// </summary>
        public override void SetScreenValFromControl(string value_from_control)
        {
            _screenVal = value_from_control;
            if (_domainType == "NUMBER")
            {
                try
                {
                    string str_temp_gui = value_from_control;
                    if (unit != null)
                    {
                        // With the "##" unit format the text may contain '#' and '/', which are
                        // stripped and trimmed so the number parses.
                        if (unit.Format == "##")
                        {
                            str_temp_gui = value_from_control.Replace("#", "").Replace("/", "");
                            str_temp_gui = str_temp_gui.Trim();
                        }
                    }
                    // This parse only checks that the typed text is numeric; with a unit, the
                    // value compared to the bounds is the converted one below. Example: bounds
                    // 0–100 and typed "150" without a unit gives 150 > 100, so OutOfRange.
                    float flt = System.Convert.ToSingle(str_temp_gui);
                    string str_gui_val = string.Empty;
                    // Bounds that were never set are empty strings; Convert.ToSingle then throws
                    // FormatException and the value is marked Invalid.
                    float minimum = System.Convert.ToSingle(_minValue);
                    float maximum = System.Convert.ToSingle(_maxValue);
                    if (unit != null)
                    {
                        // The bounds are kept in storage units, so the typed display text is
                        // converted before the comparison.
                        str_gui_val = UserDTMConversion.ConvertToStorageUnit(_screenVal, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor);
                        flt = System.Convert.ToSingle(str_gui_val);
                    }
                    if ((flt < minimum) || (flt > maximum))
                    {
                        // Reports a new difference from the device value only if the GUI value
                        // still matches it and the parameter was not already OutOfRange, so
                        // repeated bad entries report +1 once.
                        if ((IsDummy == false) && (_guiVal == _deviceVal) && (_valueType != eValueType.OutOfRange))
                        {
                            _ParamChangedDelegate(1);
                        }
                        _valueType = eValueType.OutOfRange;
                        // This return still passes through the finally block, so listeners receive
                        // the OutOfRange state.
                        return;
                    }
                }
                catch (OverflowException ex)
                {
                    // A number too large for float counts as out of range, not invalid.
                    _valueType = eValueType.OutOfRange;
                    DTMPrintMessage.LogWarning("", ex.Message);
                    return;
                }
                catch (FormatException ex)
                {
                    _valueType = eValueType.Invalid;
                    DTMPrintMessage.LogWarning("", ex.Message);
                    return;
                }
                catch (Exception ex)
                {
                    _valueType = eValueType.Invalid;
                    DTMPrintMessage.LogWarning("", ex.Message);
                    return;
                }
                finally
                {
                    // Runs on every path through the try, including the in-range case; there it
                    // sends the old value type, which SetGuiValFromScreenVal then recomputes.
                    if ((value_type_changed_Delegate != null) && (IsAccessible == true))
                    {
                        value_type_changed_Delegate(_valueType);
                    }
                }
            }

           else if (DataType == "string")
           {
                bool invalid = false;
                // Text-type values are upper-cased before the character check, and the stored
                // screen text keeps the upper-cased form.
                _screenVal = _screenVal.ToUpper();
                CharEnumerator chrnum = _screenVal.GetEnumerator();
                while (chrnum.MoveNext())
                {
                    // The two excluded ranges together let through only character codes 32 to 95
                    // inclusive; any other character marks the text invalid.
                    if ((chrnum.Current < 32 || chrnum.Current > 63) && (chrnum.Current < 64 || chrnum.Current > 95))
                    {
                        invalid = true;
                    }
                }
                // Length is checked before characters, so text that is both too long and has bad
                // characters is reported as OutOfRange.
                if (_screenVal.Length > DataLength)
                {
                    _valueType = eValueType.OutOfRange;
                    if ((value_type_changed_Delegate != null) && (IsAccessible == true))
                    {
                        value_type_changed_Delegate(_valueType);
                    }
                    return;
                }
                else if (invalid)
                {
                    _valueType = eValueType.Invalid;
                    if ((value_type_changed_Delegate != null) && (IsAccessible == true))
                    {
                        value_type_changed_Delegate(_valueType);
                    }
                    return;
                }         
            }      
            // Reached for valid text and for domains other than NUMBER and string types, which are
            // passed on without checks.
            SetGuiValFromScreenVal(_screenVal);
        }

        

        /// <summary>
        /// Reclassifies the GUI value and reports the result to value-type listeners when
        /// accessible. An empty GUI value or a disabled parameter leaves the value type unchanged.
        /// </summary>
        public void SetValueType()
        {
            if (_guiVal == "" || _guiVal == string.Empty || !isEnabled)
            {
                return;
            }
            if (_domainType == "NUMBER")
            {
                try
                {
                    // A value already flagged OutOfRange or Invalid is checked again from the
                    // screen text, which is where the rejected entry remains.
                    if (_valueType == eValueType.OutOfRange || _valueType == eValueType.Invalid)
                    {
                        string str_temp_gui = _screenVal;
                        if (unit != null)
                        {
                            if (unit.Format == "##")
                            {
                                str_temp_gui = str_temp_gui.Replace("#", "").Replace("/", "");
                                str_temp_gui = str_temp_gui.Trim();
                            }
                        }
                        // As in SetScreenValFromControl, the bounds check uses the storage-unit
                        // value when a unit is attached.
                        float flt = System.Convert.ToSingle(str_temp_gui);
                        string str_gui_val = string.Empty;
                        float minimum = System.Convert.ToSingle(_minValue);
                        float maximum = System.Convert.ToSingle(_maxValue);
                        if (unit != null)
                        {
                            str_gui_val = UserDTMConversion.ConvertToStorageUnit(_screenVal, StorageUnit, unit.GuiVal, _format, unit.CustomUnitFactor);
                            flt = System.Convert.ToSingle(str_gui_val);
                        }
                        if ((flt < minimum) || (flt > maximum))
                        {
                            _valueType = eValueType.OutOfRange;
                        }
                        else
                        {
                            _valueType = eValueType.None;
                            // Once the screen text is back in range, it becomes the GUI value.
                            // That call runs SetValueType again, now with None, so the normal
                            // classification below completes without looping.
                            SetGuiValFromScreenVal(_screenVal);
                        }
                        return;
                    }
                    // Normal path: the GUI value is already in storage units, so it is compared
                    // with the bounds directly. Example: min "0", max "100", GUI "150" gives
                    // OutOfRange.
                    float obj_flt = System.Convert.ToSingle(_guiVal);
                    float min = System.Convert.ToSingle(_minValue);
                    float max = System.Convert.ToSingle(_maxValue);
                    if ((obj_flt < min) || (obj_flt > max))
                    {
                        _valueType = eValueType.OutOfRange;
                        if ((value_type_changed_Delegate != null) && (IsAccessible == true))
                        {
                            value_type_changed_Delegate(_valueType);
                        }
                        return;
                    }
                }
                catch (OverflowException ex)
                {
                    _valueType = eValueType.OutOfRange;
                    if ((value_type_changed_Delegate != null) && (IsAccessible == true))
                    {
                        value_type_changed_Delegate(_valueType);
                    }
                    DTMPrintMessage.LogWarning("", ex.Message);
                    return;
                }
                catch (FormatException ex)
                {
                    _valueType = eValueType.Invalid;
                    if ((value_type_changed_Delegate != null) && (IsAccessible == true))
                    {
                        value_type_changed_Delegate(_valueType);
                    }
                    DTMPrintMessage.LogWarning("", ex.Message);
                    return;
                }

                catch (Exception ex)
                {
                    _valueType = eValueType.Invalid;
                    if ((value_type_changed_Delegate != null) && (IsAccessible == true))
                    {
                        value_type_changed_Delegate(_valueType);
                    }
                    DTMPrintMessage.LogWarning("", ex.Message);
                    return;
                }
            }
            else if (DataType == "string")
            {
                // For text values only the length is checked here; characters were already checked
                // on entry.
                if (_guiVal.Length > DataLength)
                {
                    _valueType = eValueType.OutOfRange;
                    if ((value_type_changed_Delegate != null) && (IsAccessible == true))
                    {
                        value_type_changed_Delegate(_valueType);
                    }
                    return;
                }
            }    
            // The classification compares strings, not numbers, so GUI "50.0" against device "50"
            // counts as Modified.
            if (GlobalMainDTMBase.GlobalData.DTMState == DTMGlobalData.evviraState.Online)
            {
                if (GlobalMainDTMBase.GlobalData.DataSrcStrId == "MISC_Data_From_Device")
                {
                    // Online with the device as data source: a GUI value equal to the last device
                    // value is DeviceValue, any other value is Modified.
                    if (_guiVal == _deviceVal)
                    {
                        _valueType = eValueType.DeviceValue;
                    }
                    else
                    {
                        _valueType = eValueType.Modified;
                    }
                }
                else if (GlobalMainDTMBase.GlobalData.DataSrcStrId == "MISC_Data_From_DB")
                {
                    // Online with the database as data source, the GUI value is still compared
                    // with _deviceVal, and a match is classed as DBValue.
                    if (_guiVal == _deviceVal)
                    {
                        _valueType = eValueType.DBValue;
                    }
                    else
                    {
                        _valueType = eValueType.Modified;
                    }
                }
                else
                {
                    if (_guiVal == _programDefault)
                    {
                        _valueType = eValueType.ProgramDefault;
                    }
                    else
                    {
                        _valueType = eValueType.Modified;
                    }
                }
                if ((value_type_changed_Delegate != null) && (IsAccessible == true))
                {
                    value_type_changed_Delegate(_valueType);
                }
                return;
            }
            else
            {
                // Offline with the database as data source, every value is classed Modified;
                // otherwise it is compared with the program default.
                if (GlobalMainDTMBase.GlobalData.DataSrcStrId == "MISC_Data_From_DB")
                {
                    _valueType = eValueType.Modified;
                }
                else
                {
                    if (_guiVal == _programDefault)
                    {
                        _valueType = eValueType.ProgramDefault;
                    }
                    else
                    {
                        _valueType = eValueType.Modified;
                    }
                }
                if ((value_type_changed_Delegate != null) && (IsAccessible == true))
                {
                    value_type_changed_Delegate(_valueType);
                }
                return;
            }
        }
        /// <summary>
        /// Replays an undone entry through full validation, then re-sends the resulting screen
        /// text. That validation path does not send it itself, and for text values the result may
        /// be the upper-cased form.
        /// </summary>
        public override void SetScreenValForUndo(string _value)
        {
            SetScreenValFromControl(_value);
            if (param_value_changed_Delegate != null)
            {
                param_value_changed_Delegate(this, _screenVal);
            }
        }



        /// <summary>
        /// Sets the GUI value, and the device value too when requested, with no +1/-1 change
        /// report. Reclassification happens only through SetScreenValFromGuiVal, which runs
        /// SetValueType only when value listeners are registered.
        /// </summary>
        public override void SetDeviceValAndGuiVal(string value_from_device, bool setDeviceVal)
        {
            _guiVal = value_from_device;
            if (setDeviceVal)
            {
                _deviceVal = value_from_device;
            }
            SetScreenValFromGuiVal(_guiVal);
        }

    }

}
