using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMUtil;
using System.Threading;

namespace com.obdavio.dtmgen.DTMCommunicator
{
	/// <summary>
	/// Every member here is empty or returns a fixed value, and a derived communicator overrides
	/// what it supports. The two flags and the mutex are the state shared by all communicators.
	/// </summary>
	public abstract class DTMBaseCommunicator
	{
		//-- To synchronously execute the foreground commands

		protected bool _IsForegroundCmdWaiting=false;
    
		//-- To interrupt any current executing long transactional commands (ex: Active Scanning)
		protected bool _IsBulkCmdInterrupt=false;

		//-- To synchronously execute the background commands
		protected Mutex _SyncCmdsMutext=null;

		/// <summary>
		/// Constructor
		/// </summary>
		public DTMBaseCommunicator()
		{
			//-- Initialize the Mutex
			_SyncCmdsMutext = new Mutex();
		}

		public virtual void UpdateDeviceStatus(string invokeId, string Response)
		{
		
		}
		//Methodsto support synchronization of the commands
		public virtual void getLock()
		{
   
		}

		/// <summary>
		/// This is empty like getLock, so override both together to make sure every lock taken is
		/// released.
		/// </summary>
		public virtual void releaseLock()
		{
    
		}     
		
		public virtual void stopCurrentCommand()
		{
    
		}     

		//-- Virtual method used to send the command to DTM Commuator Control
		public virtual bool SendCommand(DTMCommand Command)
		{
			// Unless overridden, every command is reported as not sent.
			return false;
		}


		//-- Virtual method used to get the transaction response to this DTM Commuator Control
		public virtual void OnTransactionResponse(string invokeId, string Response)
		{
			
		}

		//-- Virtual method used to get the connect response to this DTM Commuator Control
		public virtual void OnConnectResponse(string InvokeId, string Response)
		{
		}

		//-- Virtual method used to get the Disconnect response to this DTM Commuator Control
		public virtual void OnDisconnectResponse(string InvokeId, string Response)
		{
		}

		//-- Properties that needs to be defined in the derived communicator classes
		public virtual string ProtocolId
		{
			get
			{
				return "";
			}
		}

		//-- Property used to indicate the fore ground command waiting to be executed
		public bool IsForegroundCmdWaiting
		{
			set
			{
				// Only writes take the lock on this instance; the getter returns the field
				// directly.
				lock(this)
				{
					this._IsForegroundCmdWaiting = value;
				}
			}
			get
			{
				return _IsForegroundCmdWaiting;
			}
		}

		//-- Property that can be used to set the Interrupt for the current bulk commands
		public bool IsBulkCmdInterrupt
		{
			set
			{
				lock(this)
				{
					this._IsBulkCmdInterrupt = value;
				}
			}
			get
			{
				return this._IsBulkCmdInterrupt;
			}
		}

		//-- Property used to access the Sync Mutext
		public Mutex SyncCmdsMutext
		{
			get
			{
				// The constructor creates this, so it is non-null unless a derived class replaces
				// the protected field.
				return this._SyncCmdsMutext;
			}
		}
	}
}
