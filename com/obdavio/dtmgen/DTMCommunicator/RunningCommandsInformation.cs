using System;
using System.Threading;
using com.obdavio.dtmgen.DTMOm;

/// <summary>
/// This class acts as the DTM record holder
/// Each DTM object has a RCI class named after it
/// This class contains all the information pertaining to the DTM command including a Manual Reset Event to 
/// help in synchronous calls
/// </summary>
namespace com.obdavio.dtmgen.DTMCommunicator
{
	/// <summary>
	/// One record per running command. It holds the command, its send and receive state, and the
	/// event a synchronous caller waits on.
	/// </summary>
	public class RunningCommandsInformation
	{
		// private data members
		private DTMHartCommand _associatedCommand = null;
		private ManualResetEvent mre = null;
		private bool _HasCommunicationData = false;			// specifies whether the command recevied a  reply
		private string _CommuniocationStatus = null;			// specifies whether the communication succeded or failed
		private DTMBaseClass _ClassToPopulate = null;			// specifies the class which has to be populated in a async mode. This simulates the event handler model
		private int _NumberOfBytesReceived;				// specifies the number of bytes to be received for this command
		private int _NumberOfBytesSent;					// specifies the number of bytes being sent for this command
		private bool _CheckSumRequired;						// specifies if checksum is needed or not. Specific to serial communicator
		private DTMHartResponseCode _ReponseCode = null;		// specifies the response code from the device
		private int _BulkSequenceNumber;					// contains the bulk seqeunce number for a command. if this is greater than 0 then this command object is being used in BULK MODE
		private DTMCommandException _commandExpection;		// contains the specific exception if there was one generated during the CommandToBytes()
		private Exception _excpetion;						// contains the exception generated during the CommandToBytes()

		private string StrBuf = null;	// The holding buffer for bulk data received string
		/// <summary>
		/// Starts false, so a command reads as failed until something sets Success.
		/// </summary>
		private bool statusFlag = false;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="Command"></param>
		public RunningCommandsInformation(DTMHartCommand Command)
		{
			this._associatedCommand = Command;
			// Starts unsignaled, so a waiter blocks until the reply side calls Set. As a
			// manual-reset event, it releases every waiter once set and stays set until Reset, so
			// a record that is used again must be reset first.
			this.mre = new ManualResetEvent(false);
			this._CheckSumRequired = false;
			this._NumberOfBytesReceived = 0;
			this._NumberOfBytesSent = 0;
			// Starts at -1, outside the bulk range of greater than 0, so a new record is not in
			// bulk mode until a sequence number is assigned.
			this._BulkSequenceNumber = -1;
		}

		/// <summary>
		/// Gets or sets the specific exception if there was one generated during the CommandToBytes()
		/// </summary>
		public DTMCommandException DTMSpecificExcpection
		{
			get { return _commandExpection; }
			set { _commandExpection = value; }
		}

		/// <summary>
		/// Gets or sets the exception generated during the CommandToBytes()
		/// </summary>
		public Exception GeneralException
		{
			get { return _excpetion; }
			set { _excpetion = value; }
		}

		/// <summary>
		/// Gets or sets the bulk sequence number for a command
		/// </summary>
		public int BulkSequenceNumber
		{
			get { return _BulkSequenceNumber; }
			set { _BulkSequenceNumber = value; }
		}

		/// <summary>
		/// Gets or sets the command communication status
		/// </summary>
		public string CommunicationStatus
		{
			get { return _CommuniocationStatus; }
			set { _CommuniocationStatus = value; }
		}

		/// <summary>
		/// Gets or sets whethe ther is a response reived for this command
		/// </summary>
		public bool HasCommunicationData
		{
			get { return _HasCommunicationData; }
			set { this._HasCommunicationData = value; }
		}


		/// <summary>
		/// Gets or sets the response code for this command
		/// </summary>
		public DTMHartResponseCode ReponseCode
		{
			get { return this._ReponseCode; }
			set { _ReponseCode = value; }
		}

		/// <summary>
		/// Gets the reference to the DTM command
		/// </summary>
		public DTMHartCommand AssoicatedCommand
		{
			get { return _associatedCommand; }
		}

		/// <summary>
		/// Gets the reference to the Manual event
		/// </summary>
		public ManualResetEvent EventFlag
		{
			// Always the instance made in the constructor. It is never replaced, so every caller
			// waits on and signals the same event.
			get { return mre; }
		}

		/// <summary>
		/// Gets or sets the reference to the class to be populated
		/// </summary>
		public DTMBaseClass ClassToPopulate
		{
			get { return _ClassToPopulate; }
			set { _ClassToPopulate = value; }
		}


		/// <summary>
 		/// Gets or sets the number of bytes to be received for this command
 		/// </summary>
		public int BulkBytesReceivedNo
		{
			get { return _NumberOfBytesReceived; }
			set { _NumberOfBytesReceived = value; }
		}


		/// <summary>
 		/// Sets the number of bytes being sent for this command
 		/// </summary>
		public int BulkBytesSent
		{
			set { _NumberOfBytesSent = value; }
			get { return _NumberOfBytesSent; }
		}

		/// <summary>
 		/// Sets a flag if the command needs a checksum appended or not
 		/// </summary>
		public bool CheckSumRequired {
			get { return this._CheckSumRequired; }
			set { this._CheckSumRequired = value; }
		}

		/// <summary>
		/// Gets or sets The holding buffer for bulk data received string
		/// </summary>
		public string BulkByteArrayReceived
		{
			get { return StrBuf; }
			set { StrBuf = value; }
		}

		/// <summary>
		/// Gets or sets the status of the command (success or fail)
		/// </summary>
		public bool Success
		{
			get { return statusFlag; }
			set { statusFlag = value; }
		}

	}

}
