/*
 * Carries a method name, an optional invoke id and a ManualResetEvent from one thread to another.
 * Every field is read-only after construction.
 */
using System.Threading;

namespace com.obdavio.dtmgen.csguilib
{
	public class DTMInterThreadData
	{
		private string _MethodName = null;
		private string _InvokeId = null;
		private ManualResetEvent _mre = null;

		public DTMInterThreadData() {
			_MethodName = null;
			_InvokeId = null;
			_mre = null;
		}

		public DTMInterThreadData(string MethodName_, string InvokeId_, ManualResetEvent mre_) {
			_MethodName = MethodName_;
			_InvokeId = InvokeId_;
			_mre = mre_;
		}

		/// <summary>
		/// With this overload, InvokeId stays null.
		/// </summary>
		public DTMInterThreadData(string MethodName_, ManualResetEvent mre_) {
			_MethodName = MethodName_;
			_mre = mre_;
		}

		public string MethodName{ get{ return _MethodName; } }
		public string  InvokeId { get { return _InvokeId; }  }
		public ManualResetEvent mre { get{ return _mre; }  }
	}
}
