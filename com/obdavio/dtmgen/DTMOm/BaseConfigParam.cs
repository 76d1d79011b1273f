/*
 * Base for all configuration parameters. It carries the metadata shared by every kind: access
 * level, flags, description, tips, storage and custom units, transmitter id, and the enabled,
 * valid and mandatory flags. It also defines the value-handling API as virtual methods that do
 * nothing or return null. Subclasses override whichever single-value, indexed or row/column
 * variants fit their shape, plus the register methods that wire listeners. The eValueType enum
 * tags where a displayed value came from, and two static lookups map a tag to an image file name
 * and a tooltip id. IsAccessible and Validate depend on GlobalMainDTMBase and the dependency
 * delegate being assigned from outside.
 */
using System;
using com.obdavio.dtmgen.DTMUtil;
using System.Text;
namespace com.obdavio.dtmgen.DTMOm
{
	/// <summary>
	/// Summary description for BaseConfigParam.
	/// </summary>
	public class BaseConfigParam : BaseVar
	{
		#region Data Members

		/// <summary>
		/// Minimum access level a user needs to reach this parameter; IsAccessible compares against
		/// it, and the constructor sets it to 3.
		/// </summary>
		protected byte	  _UserLevel;
		
		/// <summary>
		/// The constructor sets this to -1.
		/// </summary>
		protected int    _userFlags;
		
		protected string _domainType;
		
		protected string _ActualDesc;
		
		com.obdavio.dtmgen.DTMCommunicator.BundleDataCategory bundle_category;


		/// <summary>
		/// Tags the origin or state of a value, and is used to choose an icon and a tooltip for it.
		/// </summary>
		public enum eValueType
		{
			DeviceValue,
			GuiValue,
			DBValue,
			Invalid,
			OutOfRange,
			ProgramDefault,
			Modified,
			None,
			Locked //Containers are made locked for enable of the grids at run time
		};

		/// <summary>
		/// Starts at 1.0, with IsCustomUnit false and an empty CustomUnitName.
		/// </summary>
		protected float  _CustomUnitFactor;
		protected string _CustomUnitName;
		protected bool _IsCustomUnit;
		protected bool _IsTableType;
		private   string _shortTip;
		private   string _longTip;
		private   bool _hasGui;
		private   DTMUtil.DTMConversion _DTMConversion;
		private   string _storageUnit;
		protected string _TransmitterId;
		protected bool   _IsDummy;



		#region Validations Data members
		/// <summary>
		/// Gives access to global data. IsAccessible dereferences it, so it must be set before that
		/// property is read.
		/// </summary>
		csguilib.MainDTMBase _MainDTMBase;
		#endregion Validations

		#endregion Data Members

		/// <summary>
		/// This function return the image name correspoinding a particular ValueType
		/// </summary>
		public static string GetImageName(eValueType ValueType)
		{
			// GuiValue and None have no case, so they fall through and give an empty name.
			string imageName = "";

			switch (ValueType)
			{
				case eValueType.ProgramDefault:
					imageName = "Default.bmp";
					break;
				case eValueType.Modified:
					imageName = "Modified.bmp";
					break;
				case eValueType.DeviceValue:
					imageName = "DeviceVal.bmp";
					break;
				case eValueType.OutOfRange:
					imageName ="OutOfRange.bmp";
					break;
				case eValueType.DBValue:
					imageName = "DBValue.bmp";
					break;
				case eValueType.Invalid:
					imageName = "Invalid.bmp";
					break;
				case eValueType.Locked:			//Containers only
					imageName = "Locked.bmp";	//Containers only
					break;						//Containers only
			}
			return imageName;
		}


		/// <summary>
		/// This function return the tip correspoinding a particular ValueType
		/// </summary>
		public static string GetToolTipText(eValueType ValueType)
		{
			// Starts null, so GuiValue and None return null rather than an id, and callers must
			// handle that.
			string tipId = null;
			switch (ValueType)
			{
				case eValueType.ProgramDefault:
					tipId = "MISC_ValueType_Default";
					break;
				case eValueType.Modified:
					tipId = "MISC_ValueType_Modified";
					break;
				case eValueType.DeviceValue:
					tipId = "MISC_ValueType_Device";
					break;
				case eValueType.OutOfRange:
					tipId = "MISC_ValueType_OutOfRange";
					break;
				case eValueType.DBValue:
					tipId = "MISC_ValueType_DBValue";
					break;
				case eValueType.Invalid:
					tipId = "MISC_ValueType_Invalid";
					break;
				case eValueType.Locked:			//Containers only
					tipId = "MISC_ValueType_Locked";//Containers only
					break;						//Containers only
			}
			return tipId;
		}


		/// <summary>
		/// Resets the fields inherited from BaseVar (_dataType, _ActualName, _format,
		/// _varDataLength) along with this class's own fields.
		/// </summary>
		public BaseConfigParam()
		{
			_dataType		= String.Empty;
			_domainType     = String.Empty;
			_IsTableType    = false;
			_UserLevel      = 3;
			_userFlags      = -1;
			_ActualName	    = String.Empty;
			_ActualDesc     = String.Empty;
			_format			= String.Empty;
			_varDataLength  = 0;
			_shortTip		= String.Empty;
			_longTip        = String.Empty;
			_hasGui			= false;
			_storageUnit    = null;
			_ActualDelegate = null;
			_CustomUnitFactor= 1.0f;
			_CustomUnitName  = String.Empty;
			_IsCustomUnit    = false;
		}

		public string DomainType
		{
			get{return _domainType;}
			set{_domainType = value;}
		}

		public byte UserLevel
		{
			get{return _UserLevel;}
			set{_UserLevel = value;}
		}
		public int UserFlags
		{
			get{return _userFlags;}
			set{_userFlags = value;}
		}
		
		public string ActualDesc
		{
			get{return _ActualDesc;}
			set{_ActualDesc = value;}
		}
		public bool IsTableType
		{
			get{return this._IsTableType;}
			set{this._IsTableType = value;} 
		}


		public virtual float CustomUnitFactor
		{
			get {return this._CustomUnitFactor;}
			// Assigns only when the value differs; the property is virtual so subclasses can react
			// to a change.
			set { if (this._CustomUnitFactor != value)
				{
					this._CustomUnitFactor = value ;
				}
			  }
		}
		public virtual string CustomUnitName
		{
			get {return this._CustomUnitName;}
			set { if (this._CustomUnitName != value)
				{
					this._CustomUnitName = value;
				}
			  }
		}
		public bool IsCustomUnit
		{
			get { return this._IsCustomUnit;}
			set { this._IsCustomUnit = value; }

		}

		#region ActualDependency
		/// <summary>
		/// Callback with no arguments, run by Validate.
		/// </summary>
		public delegate void DependencyDelegate();
		
		/// <summary>
		/// The public field and set_ActualDelegate both assign the same delegate. Plain assignment
		/// replaces any earlier delegate, while += on the field would chain several.
		/// </summary>
		public DependencyDelegate _ActualDelegate;
		
		public void set_ActualDelegate(DependencyDelegate val)
		{
			this._ActualDelegate = val;
		}

		public string StorageUnit
		{
			get {return _storageUnit;}
			set {_storageUnit = value;}
		}

		public com.obdavio.dtmgen.DTMCommunicator.BundleDataCategory BundleCategory
		{
			get {return bundle_category;}
			set {bundle_category = value;}
		}
		public DTMUtil.DTMConversion UserDTMConversion
		{
			get {return _DTMConversion;}
			set {_DTMConversion = value;}
		}

		public csguilib.MainDTMBase GlobalMainDTMBase
		{
			get {return _MainDTMBase;}
			set {_MainDTMBase = value;}
		}

		public string ShortTip
		{
			get {return _shortTip;}
			set {_shortTip = value;}
		}
		public string LongTip
		{
			get {return _longTip;}
			set {_longTip = value;}
		}
		public bool HasGui
		{
			get {return _hasGui;}
			set {_hasGui = value;}
		}

		public string TransmitterId
		{
			get {return _TransmitterId;}
			set {_TransmitterId = value;}
		}

		public bool IsDummy
		{
			get {return this._IsDummy;}
			set {this._IsDummy = value;}
		}

		//whether a screen must mark the parameter as one the user has to fill in
		protected bool _Mandatory = false;
		public bool Mandatory
		{
			get {return this._Mandatory;}
			set {this._Mandatory = value;}
		}
		#endregion ActualDependency

		#region ParamChange
		/// <summary>
		/// Signature for change notifications carrying a reference count; this class stores the
		/// delegate but never raises it.
		/// </summary>
		public delegate void ParamChangedDelegate(int RefCount);
		protected ParamChangedDelegate _ParamChangedDelegate = null;
		#region ParamChange
		public ParamChangedDelegate ParamChanged
		{
			get
			{
				return _ParamChangedDelegate;
			}
			set
			{
				_ParamChangedDelegate = value;
			}
		}
		#endregion ParamChange
		#endregion ParamChange
		#region isAccessible
		/// <summary>
		/// True when the user's access level is at least UserLevel. With UserLevel 3, an access
		/// level of 2 gives false, while 3 or 4 gives true.
		/// </summary>
		public bool IsAccessible
		{
			get
			{
				if (this._UserLevel > this._MainDTMBase.GlobalData.UserAccessLevel)
				{
					return false;
				}
				
				return true;
			}
		}
		#endregion isAccessible

		#region isvalid
		protected bool _IsValid = true;
		public bool IsValid
		{
			get
			{
				return _IsValid;
			}
			set
			{
				_IsValid = value;
			}

		}
		#endregion isvalid
		/// <summary>
		/// The base class has no value tag: it always reads None and discards writes. Subclasses
		/// override it to track one.
		/// </summary>
		public virtual eValueType ValueType
		{
			get{return eValueType.None;}
			set{}
		}
		public virtual string ScreenVal
		{
			get{return String.Empty;}
		}

		/// <summary>
		/// Runs the dependency delegate if one is set and does nothing otherwise.
		/// </summary>
		public void Validate()
		{
			if (_ActualDelegate != null)
			{
				_ActualDelegate();
			}
		}

		#region Type Needs
		public override ParamType GetParamType()
		{
			return ParamType.BaseConfigParam;
		}
		/// <summary>
		/// Joins the fields with no separators, so the text cannot be split back into fields; a
		/// null StorageUnit appends nothing.
		/// </summary>
		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append(this._dataType);
			strBuilder.Append(this._domainType);
			strBuilder.Append(this._IsTableType.ToString());
			strBuilder.Append(this._UserLevel.ToString());
			strBuilder.Append(this._userFlags.ToString());
			strBuilder.Append(this._ActualName);
			strBuilder.Append(this._ActualDesc);
			strBuilder.Append(this._format);
			strBuilder.Append(this._varDataLength.ToString());
			strBuilder.Append(this._shortTip);
			strBuilder.Append(this._longTip);
			strBuilder.Append(this._hasGui.ToString());
			strBuilder.Append(this._storageUnit);
			strBuilder.Append(this._CustomUnitFactor.ToString());
			strBuilder.Append(this._CustomUnitName);
			strBuilder.Append(this._IsCustomUnit.ToString	());
			return strBuilder.ToString();
		}

		/// <summary>
		/// Backing flag for IsEnabled, true by default; _IsValid likewise starts true.
		/// </summary>
		protected bool isEnabled = true;//whether the param is enabled / disabled

		public virtual bool IsEnabled
		{
			get
			{
				return this.isEnabled;
			}
			set
			{
				this.isEnabled = value;
			}
		}


		#endregion Type Needs

		#region APIS for Device Communication
		/// <summary>
		/// The base value operations are empty so that calls on any parameter compile and run; a
		/// parameter kind acts only on the operations it overrides.
		/// </summary>
		public virtual void ClearOnlyValues()
		{
		}
		public virtual void CopyOnlyValues(BaseConfigParam obj)
		{
		}
		public virtual void Clone(BaseConfigParam obj)
		{
		}
		public virtual void Init()
		{
		}
		//this is to update only this param when its unit has changed.
		public virtual void UpdateParameterWhenUnitHasChanged()
		{
		}
		public virtual void UpdateParameterWhenUnitHasChanged(int TableUnitIndex)
		{
		}


		#region getvalue with index

		/// <summary>
		/// These getters return null, whereas ArrayConfigParam returns "" for a missing entry.
		/// </summary>
		public virtual string GetScreenVal(int index)
		{
			return null;
		}
		public virtual string GetGuiVal(int index)
		{
			return null;
		}
		public virtual string GetDeviceVal(int index)
		{
			return null;
		}
		public virtual string GetDBVal(int index)
		{
			return null;
		}
		public virtual string  GetFactoryDefault(int index)
		{
			return null;
		}
		#endregion getvalue with index
		#region getvalue with Row,Col
		/// <summary>
		/// Row and column variants, for parameters laid out as tables.
		/// </summary>
		public virtual string GetScreenVal(int nRow, int nCol)
		{
			return null;
		}
		public virtual string GetGuiVal(int nRow, int nCol)
		{
			return null;
		}
		public virtual string GetDeviceVal(int nRow, int nCol)
		{
			return null;
		}
		public virtual string GetDBVal(int nRow, int nCol)
		{
			return null;
		}
		public virtual string  GetFactoryDefault(int nRow, int nCol)
		{
			return null;
		}
		#endregion getvalue with Row,Col

		#region set with index
		/// <summary>
		/// Single-value setters, for kinds that hold one value to override.
		/// </summary>
		public virtual void SetScreenValFromGuiVal(string _value)
		{
		}
		public virtual void SetScreenValFromControl(string _value)
		{
		}
		public virtual void SetScreenValForUndo(string _value)
		{
		}
		public virtual void SetGuiValFromScreenVal(string _value)
		{
		}
		public virtual void SetGuiValFromDeviceValOrDBVal(string _value)
		{
		}
		public virtual void SetGuiValFromDeviceValOrDBVal(string[] _value)
		{
		}
		public virtual void SetDeviceValFromGuiVal(string _value)
		{
		}
		public virtual void SetDeviceValFromDB(string _value)
		{
		}
		public virtual void SetDeviceValAndGuiVal(string value_from_device,bool setDeviceVal)
		{
		}
		public virtual void SetDBValFromGuiVal(string _value)
		{
		}
		public virtual void SetDBValFromDB(string _value)
		{
		}

		public virtual void SetFactoryDefault(string _value)
		{
		}

		/// <summary>
		/// Indexed setters, overridden by array kinds such as ArrayConfigParam.
		/// </summary>
		public virtual void SetScreenValFromGuiVal(int index, string _value)
		{
		}
		public virtual void SetScreenValFromControl(int index, string _value)
		{
		}

		public virtual void SetDeviceValAndGuiVal(int index, string _value,bool setDeviceVal)
		{
		}
		public virtual void SetGuiValFromScreenVal(int index, string _value)
		{
		}
		public virtual void SetGuiValFromDeviceValOrDBVal(int index, string _value)
		{
		}
		public virtual void SetDeviceValFromGuiVal(int index, string _value)
		{
		}
		public virtual void SetDeviceValFromDevice(int index, string _value)
		{
		}
		public virtual void SetDeviceValFromDB(int index, string _value)
		{
		}
		public virtual void SetDeviceVal(int index, string _value)
		{
		}
		public virtual void SetDBValFromGuiVal(int index, string _value)
		{
		}
		public virtual void SetDBValFromDB(int index, string _value)
		{
		}
		public virtual void SetFactoryDefault(int index, string _value)
		{
		}
		#endregion set with index

		#region set with Row, Col
		public virtual void SetScreenValFromGuiVal(int nRow, int nCol,string _value)
		{
		}
		public virtual void SetScreenValFromControl(int nRow, int nCol, string _value)
		{
		}
		public virtual void SetGuiValFromScreenVal(int nRow, int nCol, string _value)
		{
		}
		public virtual void SetGuiValFromDeviceValOrDBVal(int nRow, int nCol, string _value)
		{
		}
		public virtual void SetDeviceValFromGuiVal(int nRow, int nCol, string _value)
		{
		}
		public virtual void SetDeviceValFromDevice(int nRow, int nCol, string _value)
		{
		}
		public virtual void SetDeviceValAndGuiVal(int nRow, int nCol, string _value,bool setDeviceVal)
		{
		}
		public virtual void SetDeviceValFromDB(int nRow, int nCol, string _value)
		{
		}
		public virtual void SetDBValFromGuiVal(int nRow, int nCol, string _value)
		{
		}
		public virtual void SetDBValFromDB(int nRow, int nCol, string _value)
		{
		}
		public virtual void SetFactoryDefault(int nRow, int nCol, string _value)
		{
		}
		#endregion set with Row,Col

		#region register call backs

		/// <summary>
		/// Listener wiring hooks. The base registers nothing, so a listener on a kind that does not
		/// override these gets no callbacks.
		/// </summary>
		public virtual void RegisterCallBacks(ListenerInterface c)
		{
		}

		public virtual void RegisterCallBacksForRange(ListenerInterface c)
		{
		}
		public virtual void RegisterCallBacksForDefault(ListenerInterface c)
		{
		}
		public virtual void RegisterCallBacksForMin(ListenerInterface c)
		{
		}
		public virtual void RegisterCallBacksForMax(ListenerInterface c)
		{
		}

		public virtual void UnRegisterCallBacks(ListenerInterface c)
		{
		}

		public virtual void UnRegisterCallBacksForRange(ListenerInterface c)
		{
		}
		public virtual void UnRegisterCallBacksForDefault(ListenerInterface c)
		{
		}
		public virtual void UnRegisterCallBacksForMin(ListenerInterface c)
		{
		}
		public virtual void UnRegisterCallBacksForMax(ListenerInterface c)
		{
		}
		#endregion register call backs
		#endregion APIS for Device Communication


	}
}
