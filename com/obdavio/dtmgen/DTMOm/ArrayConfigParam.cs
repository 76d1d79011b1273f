/*
 * Holds a fixed-length array of string values for one configuration parameter, kept in four
 * parallel arrays: GUI, device, database and factory-default values. NumberOfElements must be set
 * before Init, which allocates all four arrays at that length and seeds the device and GUI entries
 * with "0". Later changes to NumberOfElements do not resize the arrays. Device and database writes
 * also update the matching GUI entry, while GUI-driven writes update only their own array.
 * Per-index setters ignore null values and indices at or past NumberOfElements, and per-index
 * getters turn null entries into empty strings.
 */
using System;
using System.Text;
namespace com.obdavio.dtmgen.DTMOm
{
	/// <summary>
	/// Summary description for ArrayConfigParam.
	/// </summary>
	public class ArrayConfigParam : BaseConfigParam
	{
		#region Data Members
		/// <summary>
		/// Length used to allocate and bound all four value arrays; it defaults to 1.
		/// </summary>
		private    int    _NumberOfElements;
		private    int    _LogicalSet;
		private string[] _GuiVal;
		private string[] _DeviceVal;
		private string[] _DBVal;
		private string[] _FactoryDefault;
		/// <summary>
		/// Another parameter attached as this one's unit; in this class only ToString reads it.
		/// </summary>
		private BaseConfigParam _HasUnit;

		#endregion Data Members
		
		public ArrayConfigParam()
		{
			_NumberOfElements= 1;
			_LogicalSet		=1;
			_GuiVal			= null;
			_DeviceVal		=null;
			_DBVal			= null;
			_FactoryDefault = null;
			_HasUnit		= null;
		}

		#region CustomUnit
		public int NumberOfElements
		{
			get{return this._NumberOfElements;}
			set{this._NumberOfElements = value;}
		}

		public int LogicalSet
		{
			get{return this._LogicalSet;}
			set{this._LogicalSet = value;}
		}

		public BaseConfigParam HasUnit
		{
			get {return this._HasUnit;}
			set {this._HasUnit = value;}

		}


		#endregion Display Type Needs


		#region DeviceValue

		public string[] DeviceVal
		{
			get
			{
				return _DeviceVal;
			}
		} 
		#endregion DeviceValue


		#region Type Needs
		public override ParamType GetParamType()
		{
			return ParamType.ArrayConfigParam;
		}

		/// <summary>
		/// Concatenates with no separators between fields. For 2 elements, logical set 1 and GUI
		/// values a and b, the text starts "21a,b". Null arrays and a null unit contribute nothing.
		/// </summary>
		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append(this._NumberOfElements.ToString());
			strBuilder.Append(this._LogicalSet.ToString());
			strBuilder.Append(this._GuiVal != null ? String.Join(",", this._GuiVal) : String.Empty);
			strBuilder.Append(this._DeviceVal != null ? String.Join(",", this._DeviceVal) : String.Empty);
			strBuilder.Append(this._DBVal != null ? String.Join(",", this._DBVal) : String.Empty);
			strBuilder.Append(this._FactoryDefault != null ? String.Join(",", this._FactoryDefault) : String.Empty);
			strBuilder.Append(this._HasUnit != null ? this._HasUnit.ToString() : String.Empty);
			return strBuilder.ToString();
		}
		#endregion Type Needs
		#region APIS for device communication
		/// <summary>
		/// Needs Init to have allocated the arrays. Sets every entry of all four arrays to an empty
		/// string rather than null, so the getters return "" either way.
		/// </summary>
		public override void ClearOnlyValues()
		{
			for (int i = 0 ; i < this._NumberOfElements ;i++)
			{
				this._GuiVal[i] = String.Empty;
				this._DeviceVal[i] = String.Empty;
				this._DBVal[i] = String.Empty;
				this._FactoryDefault[i] = String.Empty;
			}
		}
		/// <summary>
		/// Copies only indices below both lengths. With 5 elements here and 3 in the source,
		/// indices 0 to 2 are overwritten and indices 3 and 4 keep their values.
		/// </summary>
		public override void CopyOnlyValues(BaseConfigParam obj)
		{
			if (obj != null)
			{
				ArrayConfigParam arrayConfigParam = null;
				try 
				{
					// A source of another BaseConfigParam type makes the cast throw; the error is
					// logged and nothing is copied.
					arrayConfigParam = (ArrayConfigParam) obj;
				}
				catch(Exception ex)
				{
					DTMUtil.DTMPrintMessage.LogError("", ex.Message);
					return;
				}

				for (int i = 0 ; i < this._NumberOfElements ; i++)
				{
					if (i < arrayConfigParam.NumberOfElements)
					{
						if (arrayConfigParam.GetGuiVal(i) != null)
						{
							this._GuiVal[i] = arrayConfigParam.GetGuiVal(i);
						}
						if (arrayConfigParam.GetDeviceVal(i) != null)
						{
							this._DeviceVal[i] = arrayConfigParam.GetDeviceVal(i);
						}
						if (arrayConfigParam.GetDBVal(i) != null)
						{
							this._DBVal[i] = arrayConfigParam.GetDBVal(i); 	
						}
						if (arrayConfigParam.GetFactoryDefault(i) != null)
						{
							this._FactoryDefault[i] = arrayConfigParam.GetFactoryDefault(i); 
						}
					}
				}
			}
		}

		/// <summary>
		/// Behaves exactly like CopyOnlyValues; metadata such as NumberOfElements, LogicalSet and
		/// HasUnit is not copied.
		/// </summary>
		public override void Clone(BaseConfigParam obj)
		{
			CopyOnlyValues(obj);
		}
		public override void Init()
		{
			this._GuiVal		= new string[this._NumberOfElements];
			this._DeviceVal		= new string[this._NumberOfElements];
			this._DBVal			= new string[this._NumberOfElements];
			this._FactoryDefault= new string[this._NumberOfElements];
			for (int i = 0 ; i < this._NumberOfElements ; i++)
			{
				// Goes through SetDeviceValFromDevice so the GUI entry also becomes "0"; the
				// database and factory-default entries stay null.
				this.SetDeviceValFromDevice(i,"0");
			}
		}
		/// <summary>
		/// A very special getter function to return the complete array.This is called normally by the NotifyListeners functions from the DTMArray class
		/// </summary>
		/// <param name="str"></param>
		public override void GetGuiVal(out string[] str)
		{
			// The caller receives this object's own array, not a copy, so writes through it change
			// the parameter directly.
			str = this._GuiVal;
		}
		/// <summary>
		/// A very special getter function to return the complete array.This is called normally by the NotifyListeners functions from the DTMArray class
		/// </summary>
		/// <param name="str"></param>
		public override void GetDBVal(out string[] str)
		{
			str = this._DBVal;
		}
		/// <summary>
		/// A very special getter function to return the complete array.This is called normally by the NotifyListeners functions from the DTMArray class
		/// </summary>
		/// <param name="str"></param>
		public override void GetDeviceVal(out string[] str)
		{
			str = this._DeviceVal;
		}
		/// <summary>
		/// A very special getter function to return the complete array.This is called normally by the NotifyListeners functions from the DTMArray class
		/// </summary>
		/// <param name="str"></param>
		public override void GetFactoryDefault(out string[] str)
		{
			str = this._FactoryDefault;
		}
		

		/// <summary>
		/// No range check here, so index must lie inside the allocated array. A null entry, such as
		/// a database value never set after Init, comes back as "".
		/// </summary>
		public override string GetDeviceVal(int index)
		{
			if (_DeviceVal[index] != null)
			{
				return this._DeviceVal[index];
			}
			else
			{
				return "";
			}
		}

		public override string GetGuiVal(int index)
		{
			if (_GuiVal[index] != null)
			{
				return this._GuiVal[index];
			}
			else
			{
				return "";
			}
		}
		public override string GetDBVal(int index)
		{
			if (_DBVal[index] != null)
			{
				return this._DBVal[index];
			}
			else
			{
				return "";
			}
		}
		
		public override string GetFactoryDefault(int index)
		{
			if (_FactoryDefault[index] != null)
			{
				return this._FactoryDefault[index];
			}
			else
			{
				return "";
			}
		}		

		/// <summary>
		/// Silently ignores null values and indices at or above NumberOfElements.
		/// </summary>
		public override void SetGuiValFromDeviceValOrDBVal(int index, string _value)
		{
			if (_value != null && index < this._NumberOfElements)
			{
				this._GuiVal[index] = _value;
			}
		}
		public override void SetDeviceValFromGuiVal(int index, string _value)
		{
			if (_value != null && index < this._NumberOfElements)
			{
				this._DeviceVal[index] =  _value;
			}
		}
		/// <summary>
		/// Copies element by element and needs both arrays already allocated at NumberOfElements
		/// length.
		/// </summary>
		public void SetDeviceValFromGuiVal()
		{
			for(int i=0;i< this._NumberOfElements;i++)
			{
				this._DeviceVal[i]=this._GuiVal[i];
			}
		}
		public override void SetDeviceValFromDB(int index, string _value)
		{
			if (_value != null && index < this._NumberOfElements)
			{
				this._DeviceVal[index] =  _value;
			}
		}
		/// <summary>
		/// The GUI entry is always written and the device entry only when setDeviceVal is true. The
		/// value is then passed to SetScreenValFromGuiVal, which does nothing unless a subclass
		/// overrides it.
		/// </summary>
		public override void SetDeviceValAndGuiVal(int index, string _value,bool setDeviceVal)
		{
			if (index < this._NumberOfElements && _value != null)
			{
				this._GuiVal[index] =  _value;
				if (setDeviceVal)
				{
					this._DeviceVal[index] = _value;
				}
				SetScreenValFromGuiVal(index, _value);
			}			
		}
		public override void SetDeviceValFromDevice(int index, string _value)
		{
			if (index < this._NumberOfElements && _value != null)
			{
				this._DeviceVal[index] = _value;
				// Keeps the GUI entry in step with what the device reported.
				SetGuiValFromDeviceValOrDBVal(index,_value);
			}
		}
		/// <summary>
		/// Replaces the device array with a fresh one of NumberOfElements entries and copies as
		/// many items as fit. With 4 elements and a 2-item input, entries 2 and 3 become null and
		/// read back as "". The GUI array is then rebuilt the same way from the same input.
		/// </summary>
		public override void SetDeviceValFromDevice(string[] strArray)
		{
			if(strArray!=null)
			{
				this._DeviceVal = new string[this._NumberOfElements];
				Array.Copy(strArray, this._DeviceVal, Math.Min(strArray.Length, this._NumberOfElements));
				SetGuiValFromDeviceValOrDBVal(strArray);
			}
		}

		public override void SetGuiValFromDeviceValOrDBVal(string[] _value)
		{
			if(_value!=null)
			{
				this._GuiVal = new string[this._NumberOfElements];
				Array.Copy(_value, this._GuiVal, Math.Min(_value.Length, this._NumberOfElements));
			}
		}

		public override void SetDBValFromGuiVal(int index, string _value)
		{
			if (_value != null && index < this._NumberOfElements)
			{
				this._DBVal[index] =  _value;
			}
		}
		/// <summary>
		/// Database loads, like device reads, also refresh the GUI entry.
		/// </summary>
		public override void SetDBValFromDB(int index, string _value)
		{
			if (index < this._NumberOfElements && _value != null)
			{
				this._DBVal[index] = _value;
				SetGuiValFromDeviceValOrDBVal(index, _value);
			}
		}
		public override void SetFactoryDefault(int index, string _value)
		{
			if (_value != null && index < this._NumberOfElements)
			{
				this._FactoryDefault[index] =  _value;
			}
		}
		#endregion APIS for device communication
	}
}
