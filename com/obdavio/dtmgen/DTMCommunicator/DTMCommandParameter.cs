using com.obdavio.dtmgen.DTMOm;

namespace com.obdavio.dtmgen.DTMCommunicator
{
	/// <summary>
	/// Wrapper class used to declare the slot number for the input and output
	/// </summary>
	public class DTMCommandParameter
	{
		private int _TransactionNumber=-1;
		private BaseVar _ActualParameter=null;

		/// <summary>
		/// The arguments are stored unchecked, so ActualParameter may be null, and both properties
		/// can be reassigned later.
		/// </summary>
		public DTMCommandParameter(int TransactionNumber_, BaseVar ActualParameter_)
		{
			_TransactionNumber=TransactionNumber_;
			_ActualParameter=ActualParameter_;
		}

		public int TransactionNumber
		{
			set
			{
				_TransactionNumber=value;
			}
			get
			{
				return _TransactionNumber;
			}
		}

		public BaseVar ActualParameter
		{
			set
			{
				_ActualParameter=value;
			}
			get
			{
				return _ActualParameter;
			}
		}

	}
}
