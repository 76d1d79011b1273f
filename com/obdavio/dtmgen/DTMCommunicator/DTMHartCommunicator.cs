/*
 * Sends HART commands through an FDT communication channel and turns the XML responses back into
 * device values. SendCommand and the bulk read and write methods build a hex payload from command
 * parameters. LowLevelSendCommand fills the request template loaded by InitDataExchangeRequest,
 * registers the command in GlobalData.RunningCommands under a fresh invoke id, passes it to
 * TransactionRequest and waits on that entry's event. When a response for that id arrives,
 * OnTransactionResponse parses it, sets the command's response code and success, decodes the
 * payload by command category, signals the event and usually drops the entry. Bulk transfers run a
 * start command, sequence-numbered actual commands and an end command, while a private lock, an
 * inherited mutex and foreground and interrupt flags decide which sequence runs and when loops
 * stop.
 */
using System;
using System.Xml;
using System.Threading;
using System.Windows.Forms;
using System.Collections;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMOm;
using System.Text;
namespace com.obdavio.dtmgen.DTMCommunicator
{
	/// <summary>
	/// Holds the communication reference received on connect and inserts it into every request it
	/// builds, so requests made before OnConnectResponse carry an empty reference.
	/// </summary>
	public class DTMHartCommunicator:DTMBaseCommunicator
	{
		/// <summary>
		/// Retry count given to start and actual bulk commands; the bulk loops also use it as the
		/// limit on consecutive sequence-number mismatches.
		/// </summary>
		private const int NUM_COMMAND_RETRIES = 6;
		/// <summary>
		/// Retry count for the end command that closes a bulk read or write.
		/// </summary>
		private const int NUM_COMMAND_RETRIES_FFFE = 2;
		private const int SLEEP_TIME_BEFORE_REPEAT_MS = 1000;
		/// <summary>
		/// Largest payload of one actual bulk write packet in bytes, which is 54 hex characters of
		/// the bundled input.
		/// </summary>
		private const int NO_OF_BYTES_PER_HART_PACKET = 27;
        public const int MAX_NO_RETRIES = 6;
        /// <summary>
        /// LowLevelSendCommand treats this response code like 0 or no response: it keeps retrying
        /// rather than stopping at once with FAILED.
        /// </summary>
        private const int DEVICE_BUSY = 32;
		/// <summary>
		/// Shared state: the connection state, the RunningCommands table keyed by uppercase invoke
		/// id, and the device status flags set by HandleDeviceStatus.
		/// </summary>
		DTMGlobalData _GlobalData;
		/// <summary>
		/// Empty until OnConnectResponse stores the value from the connect response, and emptied
		/// again by OnDisconnectResponse.
		/// </summary>
		private string _CommunicationReference = "";
		public DTMHartCommunicator()
		{ }
		/// <summary>
		/// GlobalData_.DTMInstalledPath must already be set, because InitDataExchangeRequest loads
		/// the template file here and any load failure propagates out of the constructor.
		/// </summary>
		public DTMHartCommunicator(ref DTMGlobalData GlobalData_, MainDTMBase MainDTM_)
		{
			_CommunicationReference = "";
			_GlobalData = GlobalData_;
			_MainDTM = MainDTM_;
			_protocolId = "036D1498-387B-11D4-86E1-00E0987270B9";
            InitDataExchangeRequest();
		}
		public override string ProtocolId
		{
			get
			{
				return _protocolId;
			}
		}
		/// <summary>
		/// Parsed template, kept only so its serialized text can be copied into _commandXML.
		/// </summary>
		private XmlDocument DataExchangeXmlDoc = null;
		private XmlNamespaceManager _dataExchangeXmlNsmgr = null;
		private MainDTMBase _MainDTM = null;
		private string _protocolId = null;
		/// <summary>
		/// Template text containing $(commandNumber), $(communicationReference) and $(byteArray);
		/// each request is a copy with those placeholders replaced.
		/// </summary>
		private string _commandXML= string.Empty;
		/// <summary>
		/// A separately allocated one-character string used only as the monitor in
		/// LowLevelSendCommand, so only one command per instance is in flight and concurrent
		/// senders queue.
		/// </summary>
		private string _lock = new string('L', 1);
        /// <summary>
        /// This method reads the HART data exchange request xml and gets its xml as string. For future references.
        /// </summary>
		public void InitDataExchangeRequest()
		{
			DataExchangeXmlDoc = new XmlDocument();
			_dataExchangeXmlNsmgr = new XmlNamespaceManager(DataExchangeXmlDoc.NameTable);
			_dataExchangeXmlNsmgr.AddNamespace("default", "x-schema:FDTHARTCommunicationSchema.xml");
			_dataExchangeXmlNsmgr.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");
			string dtmInstalledPath = _GlobalData.DTMInstalledPath;
			// The file is read from the XmlFiles folder under the install path; a missing or
			// malformed file throws from XmlDocument.Load.
			DataExchangeXmlDoc.Load(dtmInstalledPath + "/XmlFiles/HARTDataExchangeRequest.xml");
			// The serialized form is kept so that each request is produced by string replacement
			// instead of by editing the DOM.
			_commandXML = DataExchangeXmlDoc.InnerXml;
		}
		/// <summary>
		/// Uses plain string replacement of every occurrence of each placeholder with no XML
		/// escaping, so byteArray_ must already be hex text. For example, command 3 with payload
		/// "0A" yields the template with $(commandNumber) set to "3" and $(byteArray) set to "0A".
		/// </summary>
		public string ConstructDataExhangeRequest(int CommandNumber, string byteArray_)
		{
			string dataExchangeReq = _commandXML;
			dataExchangeReq = dataExchangeReq.Replace("$(commandNumber)", CommandNumber.ToString());
			dataExchangeReq = dataExchangeReq.Replace("$(communicationReference)", _CommunicationReference);
			dataExchangeReq = dataExchangeReq.Replace("$(byteArray)", byteArray_);
			return dataExchangeReq;
		}
		/// <summary>
		/// Only moves the state from CommSet to GoingOnline and sends nothing itself; it returns
		/// true in every state.
		/// </summary>
		public bool ConnectToDevice()
		{
			if (GlobalData.DTMState == DTMGlobalData.evviraState.CommSet)
				GlobalData.DTMState = DTMGlobalData.evviraState.GoingOnline;
			return true;
		}

		/// <summary>
		/// Blocks for at most 3000 ms on the entry's event. A timeout and a missing entry both
		/// return silently, so the caller must inspect the command afterwards; the key is
		/// uppercased to match how entries are stored.
		/// </summary>
		public void WaitOnInvokeId(string invokeId)
		{
			invokeId = invokeId.ToUpper();
			RunningCommandsInformation rc = (RunningCommandsInformation)GlobalData.RunningCommands[invokeId];
			if (rc != null)
			{
				ManualResetEvent eventFlag = rc.EventFlag;
				eventFlag.WaitOne(3000, true);
			}
		}

		/// <summary>
		/// Sends one command with retries and returns a summary. Callers that reuse a command must
		/// reset IsSuccess first, as the bulk loops do, because a true value left from an earlier
		/// run ends the loop after one attempt and yields SUCCESS. invoke_id receives the id of the
		/// last attempt, which bulk callers use to read the RunningCommands entry that
		/// OnTransactionResponse keeps for start and actual bulk commands.
		/// </summary>
		public DTMGlobalData.CommandResponse LowLevelSendCommand(DTMHartCommand Cmd, string _byteArray, out string invoke_id)
		{
			// Serialises sends on this instance, so the response fields of a shared command can't
			// be overwritten by a parallel send.
			lock (_lock)
			{
				// int.MinValue marks that no response code has arrived yet, because
				// OnTransactionResponse writes CurrentResponseCode only once a code is parsed.
				Cmd.CurrentResponseCode = int.MinValue;
				string dataExchangeReq = ConstructDataExhangeRequest(Cmd.CommandNumber, _byteArray);
				string invokeId = string.Empty;
				int sendCount = 0;
				do
				{
					// Each attempt uses a new uppercase GUID and a new RunningCommands entry, so a
					// response is matched to the attempt that produced it.
					invokeId = Guid.NewGuid().ToString().ToUpper();
					GlobalData.RunningCommands[invokeId] = new RunningCommandsInformation(Cmd);
					GlobalData.FDTCommunication.TransactionRequest(invokeId, dataExchangeReq);
					invoke_id = invokeId;
					sendCount++;
					// If nothing arrives within 3 s, CurrentResponseCode stays int.MinValue and
					// IsSuccess stays unchanged, so the loop sends again.
					WaitOnInvokeId(invokeId);
					// A definite non-zero code other than DEVICE_BUSY, for example 5, ends
					// retrying immediately and is reported as FAILED below.
					if (Cmd.CurrentResponseCode != 0 && Cmd.CurrentResponseCode != int.MinValue && Cmd.CurrentResponseCode != DEVICE_BUSY)
						break;
				} while (sendCount < Cmd.NoOfRetries && !Cmd.IsSuccess && !_IsBulkCmdInterrupt && !IsForegroundCmdWaiting);

				// Interruption is checked first, so an interrupted command reports INTERRUPTED
				// even if its last response succeeded.
				if (_IsBulkCmdInterrupt || IsForegroundCmdWaiting)
					return DTMGlobalData.CommandResponse.INTERRUPTED;
				if (Cmd.CurrentResponseCode != 0 && Cmd.CurrentResponseCode != int.MinValue && Cmd.CurrentResponseCode != DEVICE_BUSY)
					return DTMGlobalData.CommandResponse.FAILED;
				if (Cmd.CommandNumber == 135 && Cmd.CurrentResponseCode == DEVICE_BUSY)
					return DTMGlobalData.CommandResponse.ERROR;
				// Busy, timed-out and exhausted attempts end here. For example, with NoOfRetries 6
				// and a device that answers 32 every time, HandleResponseCode rejects each answer,
				// so IsSuccess is false after six sends and the result is ERROR.
				if (!Cmd.IsSuccess)
					return DTMGlobalData.CommandResponse.ERROR;
				return DTMGlobalData.CommandResponse.SUCCESS;
			}
		}

		/// <summary>
		/// Builds the payload from the input list in order. An input with a transaction number
		/// other than -1 adds that number as one byte, and any other input adds its GUI value as
		/// encoded by AppendGuiVal. Returns false when CheckDeviceConnectionStatus refuses or when
		/// LowLevelSendCommand returns anything but SUCCESS, and exceptions reach the caller.
		/// </summary>
		public override bool SendCommand(DTMCommand Cmd)
		{
			try
			{
				DTMHartCommand hCmd = (DTMHartCommand)Cmd;
                if (CheckDeviceConnectionStatus() == false)
                    return false;
				ArrayList CmdInputList = hCmd.InputParameterList;
				System.Text.StringBuilder _byteArray = new System.Text.StringBuilder();
				DTMPrintMessage.LogInfo("", "Sending Command With Number - " + hCmd.CommandNumber + " Name - " + Cmd.ToString());
				int TransactionNumber = 0;
				foreach (DTMCommandParameter Input in CmdInputList)
				{
					TransactionNumber = Input.TransactionNumber;
					if (TransactionNumber != -1) ///It means that the value is for a transaction
					{
						DTMPrintMessage.LogInfo("", "Parameter is transaction with number " + TransactionNumber);
						_byteArray.Append(DataFormatHandling.int_to_hex(TransactionNumber, 1));
					}
					else
					{
						BaseVar Var = Input.ActualParameter;
						AppendGuiVal(_byteArray, Var);
					}
				}
				DTMPrintMessage.LogInfo("", "Total Byte Array is " + _byteArray);
				string invoke_id = null;
				DTMGlobalData.CommandResponse responseStatus = LowLevelSendCommand(hCmd, _byteArray.ToString(), out invoke_id);
                if (responseStatus != DTMGlobalData.CommandResponse.SUCCESS)
                {
                    return false;
                }
				return true;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// Order matters: IsSuccess is set to false before the event is set, so the waiting
		/// LowLevelSendCommand sees the failure. Because that stops SUCCESS from being returned,
		/// bulk callers never look up the entry removed here.
		/// </summary>
		private void SetCommandError(RunningCommandsInformation rci, string invoke_id)
		{
			rci.AssoicatedCommand.IsSuccess = false;
			rci.EventFlag.Set();
			rci.AssoicatedCommand.NotifyCommandCompleted(rci.AssoicatedCommand.CommandNumber.ToString());
			GlobalData.RunningCommands.Remove(invoke_id);
		}
        /// <summary>
        /// Applies only the deviceStatus byte of a response for an invoke id that is still
        /// registered. A response that CheckForCommunicationError rejects is ignored, and the
        /// command, its event and its entry are left untouched.
        /// </summary>
        public override void UpdateDeviceStatus(string invokeId, string Response)
        {
            invokeId = invokeId.ToUpper();
            RunningCommandsInformation rc = (RunningCommandsInformation)GlobalData.RunningCommands[invokeId];
            if (rc != null)
            {
                if (!_GlobalData.GlobalXmlUtil.CheckForCommunicationError(Response))
                {
                    return;
                }
                XmlDocument doc = new XmlDocument();
                // A null resolver keeps XmlDocument from resolving any external resource while it
                // loads the response.
                doc.XmlResolver = null;
                XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);

                ns.AddNamespace("default", "x-schema:FDTHARTCommunicationSchema.xml");
                ns.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");
                doc.LoadXml(Response);
                XmlNode rootNode = doc.DocumentElement;
                XmlNode deviceAttributes = rootNode.SelectSingleNode("./default:DataExchangeResponse/default:Status/@deviceStatus", ns);
                string deviceStatus = string.Empty;
                if (deviceAttributes != null)
                {
                    deviceStatus = deviceAttributes.Value;
                    HandleDeviceStatus(deviceStatus);
                }
            }
        }
		/// <summary>
		/// Completes a pending command from its response. The byteArray, deviceStatus and
		/// CommandResponse attributes must all be present, and if any is missing the command fails
		/// through SetCommandError. A response code is accepted only when the command defines it
		/// and HandleResponseCode returns true for it. After that, the payload is decoded by
		/// category, the waiter is woken and the entry is removed, except for start and actual bulk
		/// commands, whose entries the bulk loops still need.
		/// </summary>
		public override void OnTransactionResponse(string invokeId, string Response)
		{
			
			invokeId = invokeId.ToUpper();
			RunningCommandsInformation rc = (RunningCommandsInformation)GlobalData.RunningCommands[invokeId];
			if (rc != null)
			{
				DTMHartCommand Cmd = rc.AssoicatedCommand;
				// A response that CheckForCommunicationError rejects fails the command at once,
				// before any parsing.
				if(!_GlobalData.GlobalXmlUtil.CheckForCommunicationError(Response))
				{
					SetCommandError(rc,invokeId);
					return;
				}

				 
                _GlobalData.IsResponseReceived = true;
				// Success is set provisionally here; every later failure path calls
				// SetCommandError, which sets it back to false.
				Cmd.IsSuccess = true;

				bool hasCommunicationData = false;
				DTMPrintMessage.LogInfo("", "Response Arrived For InvokeId " + invokeId);
				DTMPrintMessage.LogInfo("", "Command Number is " + Cmd.CommandNumber);
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
				ns.AddNamespace("default", "x-schema:FDTHARTCommunicationSchema.xml");
				ns.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");
				doc.LoadXml(Response);
				XmlNode rootNode = doc.DocumentElement;
				// The hex payload of the device answer, which every decoder below reads by
				// character offset.
				XmlNode communicationData = rootNode.SelectSingleNode("./default:DataExchangeResponse/fdt:CommunicationData/@byteArray", ns);
				string response = "";
				if (communicationData != null)
				{
					response = communicationData.Value;
					hasCommunicationData = true;
				}
				else
				{
					SetCommandError(rc, invokeId);
					return;
				}
				DTMPrintMessage.LogInfo("", "Response is  " + response);

				// The status byte is applied to the global flags before the response code is
				// checked, so the flags also change for rejected commands.
				XmlNode deviceAttributes = rootNode.SelectSingleNode("./default:DataExchangeResponse/default:Status/@deviceStatus", ns);
				string deviceStatus = string.Empty;
				if (deviceAttributes != null)
				{
					deviceStatus = deviceAttributes.Value;
					HandleDeviceStatus(deviceStatus);
				}
				else
				{
					SetCommandError(rc,invokeId);
					return;
				}

				XmlNode AssocCmdResp = rootNode.SelectSingleNode("./default:DataExchangeResponse/default:Status/default:CommandResponse/@value", ns);
				string CmdResp = string.Empty;
				if (AssocCmdResp != null)
				{
					CmdResp = AssocCmdResp.Value;
					if (CmdResp != string.Empty && CmdResp != null)
					{
						// LowLevelSendCommand reads this value to choose between retrying, FAILED
						// and ERROR, so it is stored before the code is validated.
						Cmd.CurrentResponseCode = Convert.ToInt32(CmdResp);
					}
					else
					{
						SetCommandError(rc, invokeId);
						return;
					}
					// A code with no definition on the command is treated as a failure, the same
					// as a rejected code.
					DTMHartResponseCode hrc = Cmd.GetResponseCode(Convert.ToInt32(CmdResp));
					if (hrc != null)
					{
						rc.ReponseCode = hrc;
						// HandleResponseCode accepts only code 0, so every other defined code
						// fails the command here.
						rc.Success = HandleResponseCode(hrc, response);
						if (rc.Success == false)
						{
							rc.HasCommunicationData = false;
							SetCommandError(rc,invokeId);
							return;
						}
						else
							rc.HasCommunicationData = hasCommunicationData;
					}
					else
					{
						SetCommandError(rc,invokeId);
						return;
					}
				}
				else
				{
					SetCommandError(rc, invokeId);
					return;
				}
				// Optional; stored for the caller when present and left unset otherwise.
				XmlNode communicationStatus = rootNode.SelectSingleNode("./default:DataExchangeResponse/default:Status/default:CommunicationStatus/@value", ns);
				string comStatus = null;
				if (communicationStatus != null)
				{
					comStatus = communicationStatus.Value;
					rc.CommunicationStatus = comStatus;
				}
				try
				{
					// Routes by category: read and write commands carry id-value pairs, bulk reads
					// carry a sequence number with data, bulk writes carry only an echoed sequence
					// number, and every other command is decoded by its output list.
					if (Cmd.CommandCategory == DTMGlobalData.CommandCategoryType.READ_VALUE ||
						Cmd.CommandCategory == DTMGlobalData.CommandCategoryType.WRITE_VALUE)
					{
						TR_ReadWriteIdValuePairsFromDevice(response, Cmd, rc);
					}
					else if (Cmd.CommandCategory == DTMGlobalData.CommandCategoryType.START_BULK_READ_VALUE ||
							Cmd.CommandCategory == DTMGlobalData.CommandCategoryType.ACTUAL_BULK_READ_VALUE ||
							Cmd.CommandCategory == DTMGlobalData.CommandCategoryType.END_BULK_READ_VALUE)
					{
						TR_BulkzReadFromDevice(response, Cmd, rc);
					}
					else if (Cmd.CommandCategory == DTMGlobalData.CommandCategoryType.START_BULK_WRITE_VALUE ||
							Cmd.CommandCategory == DTMGlobalData.CommandCategoryType.ACTUAL_BULK_WRITE_VALUE ||
							Cmd.CommandCategory == DTMGlobalData.CommandCategoryType.END_BULK_WRITE_VALUE)
					{
						TR_BulkWriteToDevice(response, Cmd, rc);
					}
					else //if OTCommand or non bulk command
					{
						// Outputs are read in order from offset 0. An output with a transaction
						// number skips two hex characters (one byte), and any other output is
						// consumed by PopulateDeviceVals, which advances ResponseIndex.
						int ResponseIndex = 0;
						int TransactionNumber = 0;
                        BaseVar Var;
						foreach (DTMCommandParameter Output in Cmd.OutputParameterList)
						{
							TransactionNumber = Output.TransactionNumber;
							if (TransactionNumber != -1)
							{
								ResponseIndex = ResponseIndex + 2;
								continue;
							}
							Var = Output.ActualParameter;
							PopulateDeviceVals(Var, response, ref ResponseIndex);
						}
					}
				}
				catch (DTMCommandException DTMEx)
				{
					// A DTMCommandException leaves the command marked successful; bulk callers
					// find it in DTMSpecificExcpection and report DATAERROR.
					rc.DTMSpecificExcpection = DTMEx;
				}
				catch (System.Exception e)
				{
					// Any other decoding failure fails the command; the finally block below still
					// runs.
					rc.GeneralException = e;
					SetCommandError(rc, invokeId);
				}
				finally
				{
					// The waiter is woken and completion is signalled in every case that reaches
					// the try block, decoding errors included.
					rc.EventFlag.Set();
					Cmd.NotifyCommandCompleted(Cmd.CommandNumber.ToString());

                    // Start and actual bulk entries are kept so that BulkReadFromDevice and
                    // BulkWriteToDevice can read the sequence number, byte count and data from
                    // them; the bulk methods remove those entries themselves.
                    if (rc.AssoicatedCommand.CommandCategory != DTMGlobalData.CommandCategoryType.ACTUAL_BULK_READ_VALUE &&
                        rc.AssoicatedCommand.CommandCategory != DTMGlobalData.CommandCategoryType.ACTUAL_BULK_WRITE_VALUE &&
                        rc.AssoicatedCommand.CommandCategory != DTMGlobalData.CommandCategoryType.START_BULK_READ_VALUE &&
                        rc.AssoicatedCommand.CommandCategory != DTMGlobalData.CommandCategoryType.START_BULK_WRITE_VALUE)
                        GlobalData.RunningCommands.Remove(invokeId);
				}
			}
			else
			{
				// Responses whose invoke id isn't in RunningCommands, including late answers to
				// entries already removed, are only logged.
				DTMPrintMessage.LogDeviceCommunication("Following response is for command not sent by this instance of the DTM");
				DTMPrintMessage.LogDeviceCommunication(Response);
			}
		}
		/// <summary>
		/// Acts only while going offline or offline: it raises the offline event and clears the
		/// reference, so later requests carry an empty reference. Responses that arrive in other
		/// states are ignored.
		/// </summary>
		public override void OnDisconnectResponse(string InvokeId, string Response)
		{
						
			if (GlobalData.DTMState == DTMGlobalData.evviraState.GoingOffline || GlobalData.DTMState == DTMGlobalData.evviraState.Offline)
			{
                GlobalData.DTMEvents.OnOnlineStateChanged(GlobalData.SystemTag, false);
				_CommunicationReference = string.Empty;
			}
		}

		/// <summary>
		/// Acts only while going online or online: it stores the communicationReference attribute
		/// for all later requests and raises the online event. It doesn't set DTMState itself.
		/// </summary>
		public override void OnConnectResponse(string InvokeId, string Response)
		{
						
			if (GlobalData.DTMState == DTMGlobalData.evviraState.GoingOnline || GlobalData.DTMState == DTMGlobalData.evviraState.Online)
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);

				ns.AddNamespace("default", "x-schema:FDTHARTCommunicationSchema.xml");
				ns.AddNamespace("fdt", "x-schema:FDTDataTypesSchema.xml");
				doc.LoadXml(Response); 
				XmlNode rootNode = doc.DocumentElement;
				XmlNode tempCommRef = rootNode.SelectSingleNode("./default:ConnectResponse/@communicationReference", ns);
				_CommunicationReference = tempCommRef.Value;
                GlobalData.DTMEvents.OnOnlineStateChanged(GlobalData.SystemTag, true);
			}
		}

		/// <summary>
		/// Returns true only for code 0. For code 9 with the InformationMessage option, the payload
		/// is read as 4-character variable ids and their names are shown in one dialog. For
		/// example, "00120034" gives the two ids "0012" and "0034", and characters left over after
		/// the last full group of four are ignored. Every other code returns false without a
		/// dialog.
		/// </summary>
		public bool HandleResponseCode(DTMHartResponseCode rc, string Response)
		{
			if(rc.CodeNumber == 0)
				return true;
			if(rc.CodeNumber == 9 && rc.ResponseCodeDisplayOption == DTMHartResponseCode.DisplayOption.InformationMessage)
			{
				int cnt = 0;
				DTMBaseClass ConfigData=(DTMBaseClass)_MainDTM.GlobalAppDataMngr.getAppObject("ConfigData");
				string errMsg = string.Empty;
				for(int i=0; i < Response.Length/4 ; i++)
				{
					string variableId = Response.Substring(cnt,4);
					cnt = cnt + 4;
					BaseVar Var = ConfigData.GetParam(variableId);
					errMsg = errMsg + Var.ActualName + " ";
				}
				DTMPrintMessage.ShowErrorFDTUserDialog("Dependency Failure: " + errMsg, _MainDTM);
			}
			return false;
		}
		public bool ReadIdValuePairsFromDevice(string[] id, DTMHartCommand ReadCommand, int MaxCount,
				DTMBaseClass PopulateClass, RunningCommandsInformation CommandStatus, bool IsForeGround)
		{
            Exception e = new Exception("Not Implemented as per new disaster recovery mechanism");
            throw e;
		}


		public bool WriteIdValuePairsToDevice(string[] id,
												DTMHartCommand WriteCommand, int CommitCommandName, int MaxCount,
												DTMBaseClass PopulateClass,
												RunningCommandsInformation CommandStatus,bool IsForeGround)
		{
            Exception e = new Exception("Not Implemented as per new disaster recovery mechanism");
            throw e;
		}


		/// <summary>
		/// The payload starts with a one-byte pair count, followed by pairs of a 4-character
		/// variable id and that variable's value. For example, "02" + "0012" + value + "0034" +
		/// value fills two variables of rc.ClassToPopulate, each value using as many characters as
		/// PopulateDeviceVals takes for it.
		/// </summary>
		public void TR_ReadWriteIdValuePairsFromDevice(string response, DTMHartCommand Cmd, RunningCommandsInformation rc)
		{
			if (rc.HasCommunicationData)
			{
				int ResponseIndex = 0;
				DTMBaseClass PopulateClass = rc.ClassToPopulate;
				string noOfPairs = response.Substring(ResponseIndex, 2);
				ResponseIndex = ResponseIndex+2;
				int totalPairs = DataFormatHandling.hex_to_uchar_to_int(noOfPairs);
				for(int i=0; i < totalPairs ; i++)
				{
					string VarId = response.Substring(ResponseIndex, 4);
					ResponseIndex = ResponseIndex + 4;
                    BaseVar Var = PopulateClass.GetParam(VarId);
                    PopulateDeviceVals(Var, response, ref ResponseIndex);
				}
			}
		}
		/// <summary>
		/// Reads a block of device data in sequence-numbered chunks and then decodes it. The start
		/// command sends sequence 0 plus its inputs, each actual command asks for sequence 1, 2 and
		/// so on, and the end command closes the transfer even after a failed loop. Chunks are
		/// collected until the declared byte total is reached, and the result is either unbundled
		/// into PopulateClass or decoded through ActualCmd's outputs.
		/// </summary>
		public DTMGlobalData.CommandResponse BulkReadFromDevice(DTMHartCommand StartCmd, DTMHartCommand ActualCmd, DTMHartCommand EndCmd,
																DTMBaseClass PopulateClass, bool CheckSumReqd, BaseVar TotalNumberOfBytes, bool IsForeGround, DTMGlobalData.progressBarDelegate progDelegate, string operation_name)
		{
			// && binds tighter than ||, so a background call yields to a waiting foreground
			// command, while the interrupt flag stops foreground and background calls alike.
			if (!IsForeGround && _IsForegroundCmdWaiting || _IsBulkCmdInterrupt )
				return DTMGlobalData.CommandResponse.INTERRUPTED;

			DTMGlobalData.CommandResponse responseStatus = DTMGlobalData.CommandResponse.SUCCESS;
			try
			{
				if (CheckDeviceConnectionStatus() == false)
					return DTMGlobalData.CommandResponse.ERROR;
				int SeqNo = 1;
				int BytesReceived = 0;
				int ErrCnt = 0;
				int iTotalNumberOfBytes = 0;
				RunningCommandsInformation rc = null;
				string invoke_id;
				string seq = string.Empty;
				System.Text.StringBuilder totalByteArray = new System.Text.StringBuilder(0);
				// These categories make OnTransactionResponse route the answers to
				// TR_BulkzReadFromDevice and keep their entries for the lookups below.
				StartCmd.CommandCategory = DTMGlobalData.CommandCategoryType.START_BULK_READ_VALUE;
				System.Text.StringBuilder _byteArray = new System.Text.StringBuilder();
				_byteArray.Append(DataFormatHandling.int_to_hex(0, 4)); //4 bytes - X : Sequence Number (Sequence Number shall be 00 00 00 00 and all others will start from 00 00 00 01
				foreach (DTMCommandParameter Input in StartCmd.InputParameterList)
				{
					BaseVar Var = Input.ActualParameter;
					AppendGuiVal(_byteArray, Var);
				}
				DTMPrintMessage.LogInfo("", "Total Byte Array is " + _byteArray);
				StartCmd.NoOfRetries = NUM_COMMAND_RETRIES;

				DTMGlobalData.CommandResponse cmdResponse = LowLevelSendCommand(StartCmd, _byteArray.ToString(), out invoke_id);
				if (cmdResponse != DTMGlobalData.CommandResponse.SUCCESS)
				{
					responseStatus = cmdResponse;
					GlobalData.RunningCommands.Remove(invoke_id);
				}
				else
				{
					// The entry is still present because start entries aren't removed on response.
					rc = (RunningCommandsInformation)GlobalData.RunningCommands[invoke_id];
					// An exception raised while decoding the start answer counts as a data error,
					// and no chunk is requested.
					if (rc.GeneralException != null || rc.DTMSpecificExcpection != null)
					{
						GlobalData.RunningCommands.Remove(invoke_id);
						responseStatus = DTMGlobalData.CommandResponse.DATAERROR;
					}
					else
					{
						GlobalData.RunningCommands.Remove(invoke_id);
						ActualCmd.CommandCategory = DTMGlobalData.CommandCategoryType.ACTUAL_BULK_READ_VALUE;
						ActualCmd.NoOfRetries = NUM_COMMAND_RETRIES;
						string out_val;
						TotalNumberOfBytes.GetDeviceVal(out out_val);
						// The total comes from TotalNumberOfBytes's device value. Convert.ToInt16
						// throws for values above 32767, which ends the method with DTM_ERROR
						// before the end command is sent.
						iTotalNumberOfBytes = Convert.ToInt16(out_val);
						while (iTotalNumberOfBytes > BytesReceived && responseStatus == DTMGlobalData.CommandResponse.SUCCESS)
						{
							if (!IsForeGround && _IsForegroundCmdWaiting || _IsBulkCmdInterrupt )
							{
								responseStatus = DTMGlobalData.CommandResponse.INTERRUPTED;
								break;
							}
							seq = DataFormatHandling.int_to_hex(SeqNo, 4);
							// Reset because LowLevelSendCommand ends its retry loop as soon as
							// IsSuccess is true.
							ActualCmd.IsSuccess = false;

							cmdResponse = LowLevelSendCommand(ActualCmd, seq, out invoke_id);

							if (cmdResponse != DTMGlobalData.CommandResponse.SUCCESS)
							{
								responseStatus = cmdResponse;
								break;
							}
							rc = (RunningCommandsInformation)GlobalData.RunningCommands[invoke_id];
							if (rc.GeneralException != null || rc.DTMSpecificExcpection != null)
							{
								GlobalData.RunningCommands.Remove(invoke_id);
								responseStatus = DTMGlobalData.CommandResponse.DATAERROR;
								break;
							}

							// An answer carrying the wrong sequence number doesn't advance SeqNo,
							// so the same chunk is requested again. ErrCnt counts consecutive
							// mismatches, and the seventh in a row aborts with DATAERROR.
							if (rc.BulkSequenceNumber != SeqNo)
							{
								if (ErrCnt >= NUM_COMMAND_RETRIES)//Actual command exhausted, abort
								{
									GlobalData.RunningCommands.Remove(invoke_id);
									responseStatus = DTMGlobalData.CommandResponse.DATAERROR;
									break;
								}
								ErrCnt++;
							}
							else
							{
								ErrCnt = 0;
								// BytesReceived grows by the byte count the device reported, while
								// the appended text is the whole rest of the chunk payload.
								BytesReceived = BytesReceived + rc.BulkBytesReceivedNo;
								totalByteArray.Append(rc.BulkByteArrayReceived);
								SeqNo += 1;
							}
							
							// If the reported counts exceed the declared total, for example 27 +
							// 27 + 27 + 27 = 108 against 100, the transfer ends as DATAERROR.
							if (BytesReceived > iTotalNumberOfBytes)
							{
								GlobalData.RunningCommands.Remove(invoke_id);
								responseStatus = DTMGlobalData.CommandResponse.DATAERROR;
								break;
							}
							GlobalData.RunningCommands.Remove(invoke_id);
							if (IsForeGround && progDelegate!= null)
								progDelegate.Invoke(operation_name, 100 * BytesReceived / iTotalNumberOfBytes);
						}
					}
				}
				// Removes an entry that a break path left behind, so no bulk entry outlives the
				// loop.
				if (GlobalData.RunningCommands[invoke_id]!=null)
				{
					GlobalData.RunningCommands.Remove(invoke_id);
				}

				// The end command is sent after every loop outcome: FFFFFFFE after a failure or
				// interrupt and FFFFFFFF after success, with two attempts.
				EndCmd.CommandCategory = DTMGlobalData.CommandCategoryType.END_BULK_READ_VALUE;
				System.Text.StringBuilder endByteArray = new System.Text.StringBuilder();
				if (responseStatus != DTMGlobalData.CommandResponse.SUCCESS)
				{
					endByteArray.Append("FFFFFFFE");
				}
				else
				{
					endByteArray.Append("FFFFFFFF");
				}
				EndCmd.NoOfRetries = NUM_COMMAND_RETRIES_FFFE;

				cmdResponse = LowLevelSendCommand(EndCmd, endByteArray.ToString(), out invoke_id);
				// A loop failure takes precedence over the end command's result, and no data is
				// decoded in that case.
				if (responseStatus != DTMGlobalData.CommandResponse.SUCCESS)
					return responseStatus;
				if (cmdResponse != DTMGlobalData.CommandResponse.SUCCESS)
					return cmdResponse;
				responseStatus = cmdResponse;

				string populatingResponseData = totalByteArray.ToString();
				// Without outputs, the whole collected hex string goes to
				// PopulateClass.UnBundleData, and a null PopulateClass skips decoding.
				if (ActualCmd.OutputParameterList.Count == 0)
				{
					if (PopulateClass != null && !PopulateClass.UnBundleData(populatingResponseData))
						return DTMGlobalData.CommandResponse.ERROR;


				}
				else
				{
					int ResponseIndex = 0;
					int TransactionNumber = 0;
					// The output list is a record layout applied repeatedly until the index lands
					// exactly on the end of the data. A short last record makes Substring throw,
					// which is reported as DTM_ERROR.
					while (ResponseIndex != populatingResponseData.Length)
					{
						foreach (DTMCommandParameter Output in ActualCmd.OutputParameterList)
						{
							TransactionNumber = Output.TransactionNumber;
							if (TransactionNumber != -1)
							{
								ResponseIndex = ResponseIndex + 2;
								continue;
							}
							BaseVar Var = Output.ActualParameter;
							PopulateDeviceVals(Var, populatingResponseData, ref ResponseIndex);
						}
					}
				}
			}
			catch (Exception E)
			{
				// Every exception is logged and mapped to DTM_ERROR; if it happens before the end
				// command, that command isn't sent.
				DTMPrintMessage.LogDeviceCommunication(E.Source);
				DTMPrintMessage.LogDeviceCommunication(E.Message);
				DTMPrintMessage.LogDeviceCommunication(E.StackTrace);
				return DTMGlobalData.CommandResponse.DTM_ERROR;
			}
			return DTMGlobalData.CommandResponse.SUCCESS;

		}

		/// <summary>
		/// The first 8 hex characters are the sequence number. FFFFFFFF and FFFFFFFE become -1 so
		/// they never match a positive requested sequence. For the start command, outputs are
		/// decoded from offset 8. For an actual chunk, offset 8 holds a one-byte count and the data
		/// runs from offset 10 to the end; for example, "00000003" + "1B" + data records sequence 3
		/// and 27 bytes.
		/// </summary>
		public bool TR_BulkzReadFromDevice(string response, DTMHartCommand Cmd, RunningCommandsInformation rc)
		{
			try
			{
					string BulkSeqNo = response.Substring(0, 8);
					if (BulkSeqNo != "FFFFFFFF" && BulkSeqNo != "FFFFFFFE")
					{
						
						rc.BulkSequenceNumber = Convert.ToInt32(UnBundleData(BulkSeqNo,"long",-1,""));
					}
					else
					{
						rc.BulkSequenceNumber = -1;
					}
					if(Cmd.CommandCategory == DTMGlobalData.CommandCategoryType.START_BULK_READ_VALUE)
					{
						int ResponseIndex = 8;
						int TransactionNumber = 0;
						foreach (DTMCommandParameter Output in Cmd.OutputParameterList)
						{
							TransactionNumber = Output.TransactionNumber;
							if (TransactionNumber != -1)
							{
								ResponseIndex = ResponseIndex + 2;
								continue;
							}
							BaseVar Var = Output.ActualParameter;
							PopulateDeviceVals(Var, response, ref ResponseIndex);
						}
					}
					else if (Cmd.CommandCategory == DTMGlobalData.CommandCategoryType.ACTUAL_BULK_READ_VALUE)
					{
						string numberOfBytesReceived = response.Substring(8, 2);
						rc.BulkBytesReceivedNo = Convert.ToInt32(UnBundleData(numberOfBytesReceived,"uchar",-1,""));
						if (rc.BulkBytesReceivedNo == 0)
							throw new Exception("Zero number of bytes received in bulk actual command");
						string dataToPopulate = response.Substring(10);
						rc.BulkByteArrayReceived = dataToPopulate;
					}
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return true;
		}


		/// <summary>
		/// Bundles ClassToBeWritten into hex and sends it in packets of at most 27 bytes, framed by
		/// a start and an end command. numBytes is half the hex length, and it is written into the
		/// NumberOfBytesToWrite variable so that the start command can send it when that variable
		/// is among its inputs.
		/// </summary>
		public DTMGlobalData.CommandResponse BulkWriteToDevice(DTMHartCommand StartCmd, DTMHartCommand ActualCmd, DTMHartCommand EndCmd, 
																DTMBaseClass ClassToBeWritten, BundleDataCategory bundle_category, bool IsForeGround, DTMGlobalData.progressBarDelegate progDelegate, string operation_name)
		{
			if (!IsForeGround && _IsForegroundCmdWaiting || _IsBulkCmdInterrupt)
				return DTMGlobalData.CommandResponse.INTERRUPTED;

            string projDataToWrite_ = string.Empty;
            string input = string.Empty;
            int inputLength = 0;
            int numBytes = 0;
			DTMGlobalData.CommandResponse responseStatus = DTMGlobalData.CommandResponse.SUCCESS;
            string seq = string.Empty;
			DTMGlobalData.CommandResponse bulkCmdResponse = DTMGlobalData.CommandResponse.SUCCESS;
			try
			{
				if (CheckDeviceConnectionStatus() == false)
					return DTMGlobalData.CommandResponse.ERROR;
 
				projDataToWrite_=ClassToBeWritten.BundleData(bundle_category);
				input = projDataToWrite_;
				inputLength= input.Length;
				numBytes= inputLength / 2;
				

				BaseVar TotalNumberOfBytes = (BaseVar)_MainDTM.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "NumberOfBytesToWrite");
				TotalNumberOfBytes.SetGuiVal(numBytes.ToString());


				StartCmd.CommandCategory = DTMGlobalData.CommandCategoryType.START_BULK_WRITE_VALUE;
				System.Text.StringBuilder _byteArray = new System.Text.StringBuilder();
				// Sequence 0 marks the start command, as in the bulk read.
				_byteArray.Append("00000000"); //4 bytes - X : Sequence Number (Sequence Number shall be 00 00 00 00 and all others will start from 00 00 00 01
				foreach (DTMCommandParameter Input in StartCmd.InputParameterList)
				{
					BaseVar Var = Input.ActualParameter;
					AppendGuiVal(_byteArray, Var);
				}
				
				string invoke_id;
				responseStatus = LowLevelSendCommand(StartCmd, _byteArray.ToString(), out invoke_id);
					if (responseStatus != DTMGlobalData.CommandResponse.SUCCESS)
					{
						bulkCmdResponse = responseStatus;
						GlobalData.RunningCommands.Remove(invoke_id);
					}
					else
					{
						// The start entry is still present because start bulk entries aren't
						// removed on response.
						RunningCommandsInformation rc = (RunningCommandsInformation)GlobalData.RunningCommands[invoke_id];
						if (rc.GeneralException != null || rc.DTMSpecificExcpection != null)
						{
							GlobalData.RunningCommands.Remove(invoke_id);
							bulkCmdResponse = DTMGlobalData.CommandResponse.DATAERROR; ;
						}
						else
						{
							GlobalData.RunningCommands.Remove(invoke_id);

							ActualCmd.CommandCategory = DTMGlobalData.CommandCategoryType.ACTUAL_BULK_WRITE_VALUE;
							ActualCmd.NoOfRetries = NUM_COMMAND_RETRIES;
							System.Text.StringBuilder BulkByte = new System.Text.StringBuilder();
							int index = 0;
							int seqNo = 1;
							int byteSize = 0;
							int ErrCnt = 0;
							RunningCommandsInformation actRC = null;
							
							// For example, 60 bytes go out as packets of 27, 27 and 6 bytes with
							// sequences 1, 2 and 3, and the progress values are 45, 90 and 100.
							while (index < numBytes && bulkCmdResponse == DTMGlobalData.CommandResponse.SUCCESS)
							{
								if (!IsForeGround && _IsForegroundCmdWaiting || _IsBulkCmdInterrupt)
								{
									bulkCmdResponse = DTMGlobalData.CommandResponse.INTERRUPTED;
									break;
								}
								// occupy seq. no 
								if (index + NO_OF_BYTES_PER_HART_PACKET > numBytes)
									byteSize = numBytes - index;
								else
									byteSize = NO_OF_BYTES_PER_HART_PACKET;

								seq = DataFormatHandling.int_to_hex(seqNo, 4);
								// Packet layout: a 4-byte sequence, a 1-byte size, and then
								// byteSize bytes taken from offset index * 2 of the hex input.
								BulkByte.Append(seq);
								BulkByte.Append(DataFormatHandling.int_to_hex(byteSize, 1));
								BulkByte.Append(input.Substring(index * 2, byteSize * 2));
								//transfer appropraite bytes to bulk command buffer according to number of bytes
								ActualCmd.IsSuccess = false;
								responseStatus = LowLevelSendCommand(ActualCmd, BulkByte.ToString(), out invoke_id);
								if (responseStatus != DTMGlobalData.CommandResponse.SUCCESS)
								{
									bulkCmdResponse = responseStatus;
									break;
								}
								actRC = (RunningCommandsInformation)GlobalData.RunningCommands[invoke_id];
								if (actRC.GeneralException != null || actRC.DTMSpecificExcpection != null)
								{
									GlobalData.RunningCommands.Remove(invoke_id);
									bulkCmdResponse = DTMGlobalData.CommandResponse.DATAERROR;
									break;
								}
								// The device answer must echo the packet's sequence number. On a
								// mismatch the same slice is sent again, and the seventh
								// consecutive mismatch aborts; the entry left behind is removed
								// after the loop.
								if (actRC.BulkSequenceNumber != seqNo)
								{
									if (ErrCnt >= NUM_COMMAND_RETRIES)//Abort
									{
										bulkCmdResponse = DTMGlobalData.CommandResponse.DATAERROR;
										break;
									}
									ErrCnt++;
								}
								else
								{
									ErrCnt = 0;
									index = index + byteSize;
									seqNo = seqNo + 1;
									
								}
								// Clears the packet buffer so the next packet starts from an empty
								// buffer.
								BulkByte.Remove(0, BulkByte.Length);
								GlobalData.RunningCommands.Remove(invoke_id);
								if (IsForeGround && progDelegate != null)
									progDelegate.Invoke(operation_name, 100 * index / numBytes);
							}
						}
					}
					if (GlobalData.RunningCommands[invoke_id] != null)
					{
						GlobalData.RunningCommands.Remove(invoke_id);
					}

					EndCmd.CommandCategory = DTMGlobalData.CommandCategoryType.END_BULK_READ_VALUE;
					System.Text.StringBuilder EndByte = new System.Text.StringBuilder();
					// As in the bulk read, FFFFFFFE tells the device the transfer failed or was
					// interrupted and FFFFFFFF that it completed; the end command is sent after
					// every loop outcome.
					if (bulkCmdResponse != DTMGlobalData.CommandResponse.SUCCESS)
					{
						EndByte.Append("FFFFFFFE");
					}
					else
					{
						EndByte.Append("FFFFFFFF");
					}
					EndCmd.NoOfRetries = NUM_COMMAND_RETRIES_FFFE;
					responseStatus=LowLevelSendCommand(EndCmd, EndByte.ToString(), out invoke_id );
					bulkCmdResponse = responseStatus;
					// The status returned here is that of the end command.
					if (bulkCmdResponse != DTMGlobalData.CommandResponse.SUCCESS)
					{
						return bulkCmdResponse;
					}
			}
			catch (Exception E)
			{
				DTMPrintMessage.LogDeviceCommunication(E.Source);
				DTMPrintMessage.LogDeviceCommunication(E.Message);
				DTMPrintMessage.LogDeviceCommunication(E.StackTrace);
				return DTMGlobalData.CommandResponse.DTM_ERROR;
			}
			return DTMGlobalData.CommandResponse.SUCCESS;
		}
		/// <summary>
		/// Only the echoed sequence number is extracted from the first 8 hex characters, with
		/// FFFFFFFF and FFFFFFFE mapped to -1; BulkWriteToDevice compares it with the packet
		/// sequence it sent.
		/// </summary>
		public bool TR_BulkWriteToDevice(string response, DTMHartCommand Cmd, RunningCommandsInformation rc)
		{
			try
			{
					string BulkSeqNo = response.Substring(0, 8);
					if (BulkSeqNo != "FFFFFFFF" && BulkSeqNo != "FFFFFFFE")
					{
						rc.BulkSequenceNumber = Convert.ToInt32(UnBundleData(BulkSeqNo, "long", -1, ""));
					}
					else
					{
						rc.BulkSequenceNumber = -1;
					}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return true;
		}

		public bool ReSendCommand(DTMHartCommand command)
		{
			return true;
		}


		/// <summary>
		/// Returns false only in the Configured state. In CommSet it asks the main DTM to send a
		/// connect request and returns true without waiting for the connection, and every other
		/// state returns true.
		/// </summary>
		public bool CheckDeviceConnectionStatus()
		{
			DTMPrintMessage.LogInfo("", "Starting Send Command");
			if (_GlobalData.DTMState == DTMGlobalData.evviraState.Configured)
			{
				DTMPrintMessage.LogError("", "Device Not Connected");
				return false;
			}
			else if (_GlobalData.DTMState == DTMGlobalData.evviraState.CommSet)
			{
				DTMPrintMessage.LogInfo("", "Sending Connect Request");
				_MainDTM.SendConnectRequest();
			}
			return true;
		}
		/// <summary>
		/// Encodes one GUI value as hex by data type, with empty input turned into zero. hex: empty
		/// gives 2 * length zeros, for example length 3 gives "000000", and other input passes
		/// through unchecked. long parses through double, so "12.6" gives 13. shortint and ushort
		/// truncate, so "-3.7" gives -3. string trims the input, writes two hex digits per
		/// character and pads with "20" up to the length, so "AB" with length 4 gives "41422020".
		/// Unknown types return the input unchanged.
		/// </summary>
		public string BundleData(string Input, string DataType, int VarDataLengh)
		{
			if (DataType == "hex")
			{
				return Input.Length == 0 ? new string('0', 2 * VarDataLengh) : Input;
			}
			else if (DataType == "uchar")
			{
				if (Input == "" || Input == string.Empty || Input == null)
				{
					return "00";
				}
                return DataFormatHandling.uchar_to_hex(Input);
			}
			else if (DataType == "float")
			{
				if (Input == "" || Input == string.Empty || Input == null)
				{
					Input = "0";
				}
				float conValue = Convert.ToSingle(Input);
				return DataFormatHandling.float_to_hex(conValue);
			}
			else if (DataType == "packed-ascii")
			{
				return (DataFormatHandling.ascii_to_packed_ascii(Input.ToUpper(), VarDataLengh));
			}
			else if (DataType == "long")
			{
				if (Input == "" || Input == string.Empty || Input == null)
				{
					Input = "0";
				}
				double dVar = Convert.ToDouble(Input);
				int num = Convert.ToInt32(dVar);
				return DataFormatHandling.int_to_hex(num, 4);
			}
			else if (DataType == "shortint")
			{
				if (Input == "" || Input == string.Empty || Input == null)
				{
					Input = "0";
				}
				short num = (short)Convert.ToSingle(Input);
				return DataFormatHandling.short_to_hex(num, 2);
			}
			else if (DataType == "ushort")
			{
				if (Input == "" || Input == string.Empty || Input == null)
				{
					Input = "0";
				}
				int num = (int)Convert.ToSingle(Input);
				return DataFormatHandling.int_to_hex(num, 2);
			}
			else if (DataType == "string")
			{
				int i = 0; string output = string.Empty;
				if (Input != null)
				{
					Input = Input.Trim();
					// Convert.ToByte throws for characters above 255, and input longer than
					// VarDataLengh isn't cut.
					for (; i < Input.Length; i++)
						output = output + Convert.ToByte(Input[i]).ToString("X2");
				}
				for (; i < VarDataLengh; i++)
					output = output + "20";
				return output;
			}
			return Input;
		}
		/// <summary>
		/// Decodes fixed-width hex into display text by data type; format matters only for float,
		/// and hex or unknown types return the input unchanged.
		/// </summary>
		public string UnBundleData(string Input, string DataType, int varDataLength, string format)
		{
			if (DataType == "uchar")
			{
				return DataFormatHandling.hex_to_uchar(Input);
			}
			else if (DataType == "float")
			{
				return DataFormatHandling.ascii_to_float(Input).ToString(format);
			}
			else if (DataType == "long")
			{
				return DataFormatHandling.hex_to_long(Input).ToString();
			}
			else if (DataType == "shortint")
			{
				return DataFormatHandling.hex_to_short(Input).ToString();
			}
			else if (DataType == "ushort")
			{
				return DataFormatHandling.hex_to_int(Input).ToString();
			}
			else if (DataType == "packed-ascii")
			{
				return DataFormatHandling.unpack_packed_ascii(Input);
			}
			else if (DataType == "string")
			{
				string result = DataFormatHandling.hex_to_ascii_string(Input);
				return result;
			}
			return Input;
		}
		/// <summary>
		/// Table that handles device status coming in the command response
		/// </summary>
		/// <param name="devStatus"></param>
		public void HandleDeviceStatus(string devStatus)
		{
			// devStatus is a decimal number from 0 to 255, and each of its eight bits sets or
			// clears one flag on every call. For example, "65" sets PVOutOfLimits and
			// ConfigurationChanged and clears the other six; a value above 255 throws.
			byte b = Convert.ToByte(devStatus);
			if ((b & 1) > 0)
				GlobalData.PVOutOfLimits = true;
			else
				GlobalData.PVOutOfLimits = false;
			if ((b & 2) > 0)
				GlobalData.NPVOutOfLimits = true;
			else
				GlobalData.NPVOutOfLimits = false;
			if ((b & 4) > 0)
				GlobalData.PVAnalogOutputSaturated = true;
			else
				GlobalData.PVAnalogOutputSaturated = false;
			if ((b & 8) > 0)
			{
				GlobalData.PVAnalogOutputFixed = true;
			}
			else 
				GlobalData.PVAnalogOutputFixed = false;
			if ((b & 16) > 0)
				GlobalData.MoreStatusAvailable = true;
			else
				GlobalData.MoreStatusAvailable = false;
			if ((b & 32) > 0)
				GlobalData.ColdStart =  true;
			else
				GlobalData.ColdStart =  false;
			if ((b & 64) > 0)
				GlobalData.ConfigurationChanged =  true;
			else
				GlobalData.ConfigurationChanged = false;
			if ((b & 128) > 0)
				GlobalData.FieldDeviceMalfunction = true;
			else
				GlobalData.FieldDeviceMalfunction = false; 
		}

		/// <summary>
		/// Numeric and hex arrays are encoded element by element, and tables row by row, with every
		/// element at the variable's DataLength. Null arrays and tables add nothing. packed-ascii
		/// and string values are always encoded as one value, and any other type, ushort included,
		/// adds nothing.
		/// </summary>
		private void AppendGuiVal(System.Text.StringBuilder _byteArray, BaseVar var)
		{
			string datatype = var.DataType;
			int irlen = var.DataLength;
			
			if (datatype == "uchar" || datatype == "float" || datatype == "long" || datatype == "shortint" || datatype == "hex")
			{
				switch (var.GetParamType())
				{
					case BaseVar.ParamType.ArrayConfigParam:
						string[] dataArray;
						var.GetGuiVal(out dataArray);
						if (dataArray == null)
							break;
						for (int i = 0; i < dataArray.Length; i++)
						{
							_byteArray.Append(BundleData(dataArray[i],datatype, irlen));
						}
						break;
					case BaseVar.ParamType.TableTypeConfigParam:
						int numOfElements = ((TableTypeConfigParam)var).NumberOfElements;
						int numOfCols = ((TableTypeConfigParam)var).NumOfCols;
						string[,] tableArray;
						var.GetGuiVal(out tableArray);
						if (tableArray == null)
							break;
						for (int i = 0; i < numOfElements; i++)
						{
							for (int j = 0; j < numOfCols; j++)
							{
								_byteArray.Append(BundleData(tableArray[i, j], datatype, irlen));
							}
						}
						break;
					default:
						string variableData;
						var.GetGuiVal(out variableData);
						_byteArray.Append(BundleData(variableData, datatype, irlen));
						break;

				}
			}
			else if (datatype == "packed-ascii" || datatype == "string")
			{
				string variableData;
				var.GetGuiVal(out variableData);
				_byteArray.Append(BundleData(variableData, datatype, irlen));
			}
		}

		/// <summary>
		/// The waiting flag stays set while this waits for the mutex, so background bulk loops and
		/// retry loops stop early and release it sooner. releaseLock must be called on the same
		/// thread, because a Mutex belongs to the thread that acquired it.
		/// </summary>
		public override void getLock()
		{
			IsForegroundCmdWaiting=true;
			SyncCmdsMutext.WaitOne();
			IsForegroundCmdWaiting = false;
		}

		public override void releaseLock()
		{
			SyncCmdsMutext.ReleaseMutex();
			// Sleep(0) gives up the rest of the time slice so that a waiting thread can take the
			// mutex.
			Thread.Sleep(0);
		}

		/// <summary>
		/// Sets the interrupt flag, waits until the current holder releases the mutex, then clears
		/// the flag and releases the mutex at once. The call therefore blocks until the running
		/// command sequence has stopped.
		/// </summary>
		public override void stopCurrentCommand()
		{
			try
			{
				IsBulkCmdInterrupt = true;
				SyncCmdsMutext.WaitOne();
				IsBulkCmdInterrupt = false;
			}
			finally
			{
				SyncCmdsMutext.ReleaseMutex();
				Thread.Sleep(0);
			}
		}
		/// <summary>
		/// Reads fixed-width hex at index and advances index past it, with each value taking
		/// DataLength * 2 characters. For example, a 4-byte float at index 10 reads characters 10
		/// to 17 and leaves index at 18. Arrays and tables fill a temporary array that is stored at
		/// once, hex is stored raw, and other types consume nothing.
		/// </summary>
		private void PopulateDeviceVals(BaseVar var, string response, ref int index)
		{
			string dataType = var.DataType;
			int varDataLength = -1;
			string format = "";
			string responseData = null;
            varDataLength = var.DataLength;
			
			if (dataType == "uchar" || dataType == "float" || dataType == "long" || dataType == "shortint")
			{
				switch (var.GetParamType())
				{
					case BaseVar.ParamType.ArrayConfigParam:
						int numOfElements = ((ArrayConfigParam)var).NumberOfElements;
						string[] data = new string[numOfElements];
						///populating device values into a temp array.
						for(int i=0;i<numOfElements;i++)
						{
							responseData = response.Substring(index, varDataLength * 2);
							data[i] = UnBundleData(responseData, dataType, varDataLength, format);
							index = index + (varDataLength * 2);
						}
						/////passing temp array to set the values onto the var
						var.SetDeviceValFromDevice(data);
						break;
					case BaseVar.ParamType.TableTypeConfigParam:
						int numRows = ((TableTypeConfigParam)var).NumberOfElements;
						int numCols = ((TableTypeConfigParam)var).NumOfCols;
						string[,] tabledata=new string[numRows,numCols];
						for(int i=0;i<numRows;i++)
						{
							for(int j=0;j<numCols;j++)
							{
								responseData = response.Substring(index, varDataLength * 2);
								tabledata[i,j] = UnBundleData(responseData, dataType, varDataLength, format);
								index = index + (varDataLength * 2);
							}
						}
						var.SetDeviceValFromDevice(tabledata);
						break;
					default:
						responseData = response.Substring(index, varDataLength * 2);
						responseData = UnBundleData(responseData, dataType, varDataLength, format);
						var.SetDeviceValFromDevice(responseData);
						index = index + (varDataLength * 2);
						break;
				}
			}
			else if(dataType == "hex")
			{
				responseData = response.Substring(index, varDataLength * 2);
				var.SetDeviceValFromDevice(responseData);
				index = index + (varDataLength * 2);
			}
		}

		/// <summary>
		/// The value inserted into each request built afterwards; setting it bypasses
		/// OnConnectResponse.
		/// </summary>
		public string CommunicationReference
		{
			get {return _CommunicationReference;}
			set {_CommunicationReference=value;}
		}
		/// <summary>
		/// The same object that was passed to the constructor, through which this class shares
		/// command and device state.
		/// </summary>
		public DTMGlobalData GlobalData
		{
			get { return _GlobalData; }
		}
	}
}
