/*
 * Holds one plain string that serves as both the GUI and the device value, and pushes device
 * updates to registered listeners. RegisterCallBacks subscribes a listener's two methods and
 * immediately replays any existing value. SetDeviceValFromDevice then stores each new value and
 * notifies subscribers, tagging it as a device value. SetGuiVal stores a value without notifying
 * anyone.
 */
namespace com.obdavio.dtmgen.DTMOm
{
	/// <summary>
	/// Summary description for DTMVariable.
	/// </summary>
	public class DTMVariable : BaseVar 
	{
		#region Datamembers
		private string  _domainType;
		private string _ActualDesc;
		/// <summary>
		/// Single backing value returned by every getter; it stays null until first set.
		/// </summary>
		private string    _Value;
		#endregion


		#region Delegates
		public delegate void NotifyControlDelegate(BaseVar caller,string _value);
		public delegate void SetValueTypeDelegate(BaseConfigParam.eValueType val);
		private NotifyControlDelegate NotifyControl = null;
		private SetValueTypeDelegate  SetValueType  = null;
		#endregion

		public DTMVariable()
		{
			_domainType = string.Empty;
			_ActualDesc = string.Empty;
			_Value      = null;
		}

		public void RegisterCallBacks(ParamValueListenerForDTMVariable c)
		{
			if(c != null)
			{								
				NotifyControl   += new NotifyControlDelegate(c.SetControlValue);
				SetValueType    += new SetValueTypeDelegate(c.SetValueType);
				// A listener that registers late still sees the current value, marked as coming
				// from the device.
				if (this._Value != null)
				{
					c.SetControlValue(this,_Value);											
					c.SetValueType(BaseConfigParam.eValueType.DeviceValue);
				}

			}
		}

		public void UnRegisterCallBacks(ParamValueListenerForDTMVariable c)
		{
			// Removing a newly created delegate works because delegate equality compares target
			// and method.
			NotifyControl   -= new NotifyControlDelegate(c.SetControlValue);
			SetValueType    -= new SetValueTypeDelegate(c.SetValueType);
		}

		#region Type Needs
		public override ParamType GetParamType()
		{
			return ParamType.DTMVariable;
		}

		#endregion Type Needs
		#region APIS for device communication


		public override void GetGuiVal(out string str)
		{	
			str = this._Value;
		}
		public override void SetGuiVal(string _value)
		{
			this._Value = _value;
		}
		public override void GetDeviceVal(out string str)
		{
			str = _Value;
		}
		public override void SetDeviceValFromDevice(string str)
		{			
			this._Value = str;

			// The two delegates are only added and removed together, so SetValueType is non-null
			// whenever NotifyControl is.
			if(NotifyControl != null)
			{
				NotifyControl(this,_Value);								
				SetValueType(BaseConfigParam.eValueType.DeviceValue);
			}



		}
		#endregion APIS for device communication

		public string ActualDesc
		{
			get {return _ActualDesc;}
			set {_ActualDesc = value;}
		}

		public string DomainType
		{
			get{return _domainType;}
			set{_domainType = value;}
		}

		#region GetMethods
		public string GuiVal
		{
			get
			{
				return this._Value;
			}
		}

		public string DeviceValue
		{
			get
			{
				return this._Value ;
			}
		}
		#endregion GetMethods
	}
}
