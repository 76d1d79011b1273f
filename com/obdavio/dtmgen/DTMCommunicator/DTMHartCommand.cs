using System;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using System.Collections;



namespace com.obdavio.dtmgen.DTMCommunicator
{
	
	/// <summary>
	/// DTM HART Command Framework, which encapsulates the Command number, I/O type, Response Codes,
	/// Input and Output Parameters
	/// </summary>
	public class DTMHartCommand:DTMCommand
	{
		int _CommandNumber = -1;
		DTMGlobalData.CommandIOType _IOType = DTMGlobalData.CommandIOType.WRITE;

		ArrayList _InputParameterList=null;
		ArrayList _OutputParameterList=null;

		Hashtable _ResponseCodesList=null;

		//-- public member attributes
		public int NoOfRetries;

		//-- Status Flag
		public Boolean IsSuccess ;

		DTMGlobalData.CommandCategoryType _CommandCategory;
		//-- Property to tell whether the given command is a Dynamic Var/Device command/Bulk command
		public DTMGlobalData.CommandCategoryType CommandCategory
		{
			set
			{
				_CommandCategory = value;
			}
			get
			{
				return _CommandCategory;
			}
		}

		public DTMHartCommand()
		{
			this._CommandNumber=-1;
			_InputParameterList = new ArrayList(5);//just an initial size guess
			_OutputParameterList = new ArrayList(5);//just an initial size guess
			_ResponseCodesList = new Hashtable(5);
			_IOType = DTMGlobalData.CommandIOType.WRITE;

			//--Attach Common Response Codes
			AttachResponseCode(new DTMHartResponseCode(32, "Busy—The device is performing a function that cannot be interrupted by this command.", DTMHartResponseCode.DisplayOption.ErrorMessage));
			AttachResponseCode(new DTMHartResponseCode(64, "Command Not Implemented—The command was not defined for this device", DTMHartResponseCode.DisplayOption.ErrorMessage));

			//-- Retry once
			this.NoOfRetries = 1;

			//-- Mark the current response code as not yet received
			this.CurrentResponseCode = Int32.MinValue;
			IsSuccess  = false;
		}

		//Properties
		public DTMGlobalData.CommandIOType IOType
		{
			get
			{
				return _IOType;
			}
			set
			{
				_IOType = value;
			}
		}

		public int CommandNumber
		{
			get
			{
				return _CommandNumber;
			}
			set
			{
				this._CommandNumber = value;
			}
		}

		public ArrayList InputParameterList
		{
			get
			{
				return _InputParameterList;
			}
			set
			{
				this._InputParameterList.AddRange(value);
			}
		}

		public ArrayList OutputParameterList
		{
			get
			{
				return this._OutputParameterList;
			}
			set
			{
				this._OutputParameterList.AddRange(value);
			}
		}

		//methods
		/// <summary>
		/// Attach input variable to the current command
		/// </summary>
		/// <param name="var"></param>
		/// <returns></returns>
		public int AttachInputParameters(BaseVar var)
		{
			return _InputParameterList.Add(new DTMCommandParameter(-1,var));
		}

		/// <summary>
		/// Attach output variable to the current command
		/// </summary>
		/// <param name="var"></param>
		/// <returns></returns>
		public int AttachOutputParameters(BaseVar var)
		{
			return _OutputParameterList.Add(new DTMCommandParameter(-1,var));
		}

		/// <summary>
		/// Attach Input wrapper variable to the current command
		/// </summary>
		/// <param name="var"></param>
		/// <returns></returns>
		public int AttachInputParameters(DTMCommandParameter var)
		{
			return _InputParameterList.Add(var);
		}

		/// <summary>
		/// Attach Output wrapper variable to the current command
		/// </summary>
		/// <param name="var"></param>
		/// <returns></returns>
		public int AttachOutputParameters(DTMCommandParameter var)
		{
			return _OutputParameterList.Add(var);
		}

		public void AttachResponseCode(DTMHartResponseCode RespCode)
		{
			this._ResponseCodesList[RespCode.CodeNumber] = RespCode;
		}

		public DTMHartResponseCode GetResponseCode(int RespCode)
		{
			return (DTMHartResponseCode)this._ResponseCodesList[RespCode];
		}

		public void DetachInputParameters(BaseVar var)
		{
			foreach (DTMCommandParameter param in _InputParameterList)
			{
				if (param.ActualParameter == var)
				{
					_InputParameterList.Remove(param);
					break;
				}
			}
		}

		public void DetachAllInputParameters()
		{
			_InputParameterList.Clear();
		}

		public void DetachOutputParameters(BaseVar var)
		{
			foreach (DTMCommandParameter param in _OutputParameterList)
			{
				if (param.ActualParameter == var)
				{
					_OutputParameterList.Remove(param);
					break;
				}
			}
		}

		public void DetachAllOutputParameters()
		{
			_OutputParameterList.Clear();
		}

		public void DetachResponseCode(DTMResponseCode var)
		{
			DTMHartResponseCode hartCode = (object)var as DTMHartResponseCode;
			if (hartCode != null) _ResponseCodesList.Remove(hartCode.CodeNumber);
		}
	}
}
