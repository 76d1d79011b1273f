/*
 * A WinForms user control shows a connected device's error log in a four-column DataGrid and can
 * clear that log on the device. A Refresh or Clear Log click starts a worker thread that runs
 * SendCommand. Refresh bulk-reads the log into a new LogData, then sends message 1030 to the
 * control's own handle; WndProc answers it with UpdateTable, which sizes, numbers, sorts and fills
 * the table from that LogData. Clear Log sends cmd_164 and empties the table on success. The
 * threads share buttonNum, which picks the action, and IsCommandRunning, which StopRunndingCommand
 * checks during UnInit so it can stop an unfinished command.
 */
using System;
using com.obdavio.dtmgen.csguilib;
using System.Data;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.DTMGraphManager;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace SELTEVAN
{
	/// <summary>
	/// Summary description for ErrorRecords.
	/// </summary>
	public class ErrorRecords : com.obdavio.dtmgen.csguilib.UdBase
	{

		/// <summary>
		/// Host screen, set by Init; most methods reach the communicator, command objects and
		/// colour scheme through it, so Init must run before them.
		/// </summary>
		private com.obdavio.dtmgen.csguilib.McIntParent _Parent;
		private DataTable _dataTable1; 
		private DataSet _dataSet1;
		/// <summary>
		/// Result of the latest Refresh bulk read; it stays null until the first Refresh, and the
		/// sorts, table filling and tooltips index into its LogArray.
		/// </summary>
		private LogData log;
		/// <summary>
		/// Record count taken from log.NoOfStructs by AddRowsToTable; NumberRows numbers exactly
		/// this many rows.
		/// </summary>
		private int NumRows;
		/// <summary>
		/// Action for the next SendCommand: 4 clears the log, any other value refreshes.
		/// SendCommand sets it back to 2 after a clear.
		/// </summary>
		private int buttonNum = 2;
		/// <summary>
		/// Set while a device command holds the communicator lock, so StopRunndingCommand knows
		/// whether a command needs stopping.
		/// </summary>
		private bool IsCommandRunning = false;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button4;
		private ToolTip toolTip;
		private System.ComponentModel.Container components = null;

		public ErrorRecords()
		{
			// Must run first, as the calls below set text and fonts on the labels and buttons it
			// creates.
			InitializeComponent();
			IsCommandRunning=false;
			// _Parent is still null here, so this sets only label and button text and skips the
			// table update.
			UpdateDisplayText();
			UpdateFonts();
		}


		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit Dispose, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public void SetFlag()
		{
			IsCommandRunning=true;
		}

		public void ResetFlag()
		{
			IsCommandRunning=false;
		}

		/// <summary>
		/// Binds an empty DataTable named "UserDataTable" to the grid and gives the grid a style
		/// keyed to that table name. It colours the buttons and enables Clear Log only for access
		/// levels 2 and 3. _Parent is assigned first because every colour lookup below goes through
		/// it.
		/// </summary>
		public override void Init(McIntParent Parent, System.String ScreenTitle)
		{
			this._Parent=Parent;
			this._ScreenTitle = ScreenTitle;
			this.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;

			//Initializing data source
			_dataTable1 = new DataTable("UserDataTable");
			_dataSet1 = new DataSet("MyDataSet");
			_dataSet1.Tables.Add(_dataTable1);
			// The table style added below must use this same table name as its MappingName, or the
			// grid ignores the style.
			dataGrid1.SetDataBinding(_dataSet1, "UserDataTable");
			toolTip = new ToolTip();
			
			_dataTable1.Columns.Add("Sr. No.");
			_dataTable1.Columns.Add("Message Type");
			_dataTable1.Columns.Add("Message Text");
			_dataTable1.Columns.Add("Timestamp");

			// Serial numbers are read-only to the grid user; NumberRows clears this flag briefly
			// so it can write them.
			DataColumn col = _dataTable1.Columns["Sr. No."];
			if(col != null)
			{
				col.ReadOnly = true;
			}
			

			
			dataGrid1.CaptionVisible = false;
			dataGrid1.RowHeadersVisible = false;
			dataGrid1.ColumnHeadersVisible = false;

			// Needs _Parent set, as it reads the button colours from the host's scheme.
			SetButtonProperties();

			// Creating Table Style for Placeholders
			System.Windows.Forms.DataGridTableStyle placeholdersTabStyle = new System.Windows.Forms.DataGridTableStyle();
			// Each column style's MappingName below matches a DataColumn name added above; a
			// mismatch would leave that column out of the grid.
			placeholdersTabStyle.MappingName = "UserDataTable";
			placeholdersTabStyle.RowHeadersVisible = false;
			placeholdersTabStyle.AllowSorting = false;
			
			// Sr. No
			System.Windows.Forms.DataGridTextBoxColumn SrNoColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			SrNoColumn.MappingName = "Sr. No.";
			SrNoColumn.HeaderText = GlobalHashTable.GetString("CL_Sr_No");
			SrNoColumn.ReadOnly=true;
			SrNoColumn.Width = 50;
			SrNoColumn.Alignment = HorizontalAlignment.Center;
			placeholdersTabStyle.GridColumnStyles.Add(SrNoColumn);

			//Message Type
			System.Windows.Forms.DataGridTextBoxColumn MessageTypeColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			MessageTypeColumn.MappingName = "Message Type";
			MessageTypeColumn.HeaderText = GlobalHashTable.GetString("CL_Message_Type");
			MessageTypeColumn.ReadOnly=true;
			MessageTypeColumn.Width = 100;
			MessageTypeColumn.Alignment = HorizontalAlignment.Left;
			placeholdersTabStyle.GridColumnStyles.Add(MessageTypeColumn);
			
			// Message Text
			System.Windows.Forms.DataGridTextBoxColumn MesageTextColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			MesageTextColumn.MappingName = "Message Text";
			MesageTextColumn.HeaderText = GlobalHashTable.GetString("CL_Message_Text");
			MesageTextColumn.ReadOnly=true;
			MesageTextColumn.Width = 230;
			MesageTextColumn.Alignment = HorizontalAlignment.Left;
			placeholdersTabStyle.GridColumnStyles.Add(MesageTextColumn);
			
			//Timestamp
			System.Windows.Forms.DataGridTextBoxColumn TimestampColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			TimestampColumn.MappingName = "Timestamp";
			TimestampColumn.HeaderText = GlobalHashTable.GetString("CL_Timestamp");
			TimestampColumn.ReadOnly=true;
			TimestampColumn.Width = 100;
			TimestampColumn.Alignment = HorizontalAlignment.Left;
			placeholdersTabStyle.GridColumnStyles.Add(TimestampColumn);
			

			// placeholdersTabStyle
			// creating tablestyle for placeholders
			this.dataGrid1.TableStyles.Clear();
			
			this.dataGrid1.TableStyles.Add(placeholdersTabStyle);
			// to hide the header column of datagrid
			this.dataGrid1.RowHeadersVisible = false;
			// A 40-pixel row height lets longer message text fit in the row.
			this.dataGrid1.PreferredRowHeight = 40;

			_Parent.SetHelpKeyword(this, GlobalHashTable.GetString("MT_Error_records"));
			// Disable "Clear Log" button for  ViewOnly/OperatorLevel 
			if(_Parent.MainDTMObject.GlobalData.UserAccessLevel == 2 || _Parent.MainDTMObject.GlobalData.UserAccessLevel == 3 )
			{
				this.button4.Enabled=true;
				this.button4.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
				this.button4.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
			}
			else
			{
				this.button4.Enabled=false;
				this.button4.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledBackColor;
				this.button4.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonDisabledForeColor;
			}
		}
	
		/// <summary>
		/// Enables Clear Log for access levels 2 and 3 and disables it otherwise, using the
		/// parameter-button colours, where Init uses the wizard-button colours. Off the window's
		/// thread, it re-runs itself there through Invoke.
		/// </summary>
		private void EnableDisableClearLog()
		{
			// On the window's own thread, as the screen's command thread calls it
			if (InvokeRequired && IsHandleCreated)
			{
				Invoke(new MethodInvoker(EnableDisableClearLog));
				return;
			}
			if(_Parent.MainDTMObject.GlobalData.UserAccessLevel == 2 || _Parent.MainDTMObject.GlobalData.UserAccessLevel == 3 )
			{
				this.button4.Enabled=true;
				this.button4.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
				this.button4.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
			}
			else
			{
				this.button4.Enabled=false;
				this.button4.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledBackColor;
				this.button4.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledForeColor;
			}
		}
	
		/// <summary>
		/// Reapplies localized text. The table is refreshed only once a host is set, and label5's
		/// text follows the same GlobalVar.NewDependencies flag that UpdateTable uses to pick the
		/// sort order.
		/// </summary>
		public override void UpdateDisplayText()
		{
			if(_Parent != null)
			{
				_Parent.SetHelpKeyword(this, GlobalHashTable.GetString("MT_Error_records"));
				UpdateTable();
			}
			
			label1.Text = GlobalHashTable.GetString("CL_Sr_No");
			label2.Text = GlobalHashTable.GetString("CL_Message_Type");
			label3.Text = GlobalHashTable.GetString("CL_Message_Text");
			label4.Text = GlobalHashTable.GetString("CL_Timestamp");
			button1.Text = GlobalHashTable.GetString("BL_Refresh");
			button4.Text = GlobalHashTable.GetString("BL_Clear_Log");

			if(GlobalVar.NewDependencies)
			{
				label5.Text = GlobalHashTable.GetString("NewStrategy_Timestamp_information");
			}
			else
			{
				label5.Text = GlobalHashTable.GetString("OldStrategy_Timestamp_information");
			}
		}	
		
		/// <summary>
		/// Sets a 10-point Arial font on the grid and the four header labels.
		/// </summary>
		void UpdateFonts()
		{
			dataGrid1.Font = new System.Drawing.Font("Arial", 10.0F, System.Drawing.FontStyle.Regular);
			label1.Font = new System.Drawing.Font("Arial", 10.0F, System.Drawing.FontStyle.Regular);
			label2.Font = new System.Drawing.Font("Arial", 10.0F, System.Drawing.FontStyle.Regular);
			label3.Font = new System.Drawing.Font("Arial", 10.0F, System.Drawing.FontStyle.Regular);
			label4.Font = new System.Drawing.Font("Arial", 10.0F, System.Drawing.FontStyle.Regular);
		}

		/// <summary>
		/// Styles both buttons and hooks the press and release handlers that swap their colours.
		/// Each call adds the handlers again.
		/// </summary>
		public void SetButtonProperties()
		{
			button1.Text = GlobalHashTable.GetString("BL_Refresh");
			button1.Font = new System.Drawing.Font("Arial", 10.0F, System.Drawing.FontStyle.Regular);
			button1.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
			button1.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
			button1.Height = 23;
			button1.Width = 130;
			button1.MouseDown += new MouseEventHandler(this.ProcessMouseDown);
			button1.MouseUp += new MouseEventHandler(this.ProcessMouseUp);
			button1.KeyDown += new KeyEventHandler(this.ProcessKeyDown);
			button1.KeyUp += new KeyEventHandler(this.ProcessKeyUp);

			button4.Text = GlobalHashTable.GetString("BL_Clear_Log");
			button4.Font = new System.Drawing.Font("Arial", 10.0F, System.Drawing.FontStyle.Regular);
			button4.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
			button4.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
			button4.Height = 23;
			button4.Width = 130;
			button4.MouseDown += new MouseEventHandler(this.ProcessMouseDown);
			button4.MouseUp += new MouseEventHandler(this.ProcessMouseUp);
			button4.KeyDown += new KeyEventHandler(this.ProcessKeyDown);
			button4.KeyUp += new KeyEventHandler(this.ProcessKeyUp);
		}
		
		/// <summary>
		/// Runs on the UI thread. Only button4 changes buttonNum, so a Refresh click keeps the
		/// default 2 that SendCommand resets to after a clear.
		/// </summary>
		public void ProcessButtonClick (Object sender, System.EventArgs e) 	
		{
			if(sender.Equals(this.button4))
			{
				buttonNum=4;
			}

			// The command runs on its own thread so the device exchange does not block the window.
			// It is added to the host's thread list before it starts.
			System.Threading.Thread t=new System.Threading.Thread(new System.Threading.ThreadStart(SendCommand));
			_Parent.MainDTMObject.GlobalData.ThreadPool.Add(t);
			t.Start();
		}

		
		/// <summary>
		/// Shows a tooltip for the Message Text cell under the pointer. Tooltip text longer than 50
		/// characters is wrapped onto several lines.
		/// </summary>
		public void ProcessMouseMove(object sender, MouseEventArgs e)
		{
			int maxLen=50;
			int strLen=0;
			int longestWordLen=0;
			int count=0;
			string MsgNum = null;
			try
			{
				if(dataGrid1 != null && _dataTable1 != null)
				{
					System.Windows.Forms.DataGrid.HitTestInfo myHitTest = dataGrid1.HitTest(e.X, e.Y);
					// Column 2 is Message Text. Grid row n shows log.LogArray[n] after
					// UpdateTable's sort, so the row index selects the record directly.
					if (myHitTest.Type == System.Windows.Forms.DataGrid.HitTestType.Cell && myHitTest.Column==2)
					{
						MsgNum = log.LogArray[myHitTest.Row].ucMessageNumber.ToString();
						
						string msg=GetMessageToolTip(MsgNum);
						if(msg != null)
						{
							//break long tooltips into lines
							if(msg.Length>maxLen)
							{
								string[] strWords=msg.Split(" ".ToCharArray());
								while(strLen<msg.Length)
								{
									strLen+=strWords[count].Length;
									longestWordLen+=strWords[count].Length;

									if(longestWordLen >= maxLen)
									{
										msg=msg.Insert(strLen,"\n".ToString());
										// Steps past the inserted newline so later positions still
										// land at word ends.
										strLen++;
										longestWordLen=0;
									}
									else
									{
										longestWordLen++;
									}
									strLen++;
									count++;
				
								}//while(strLen<msg.Length)
							}//if(msg.Length>maxLen)
							

							toolTip.SetToolTip(dataGrid1,msg);
							toolTip.Site=dataGrid1.Site;
							toolTip.ShowAlways=false;
							toolTip.Active = true;
						}//if(msg != null)
					}
					else
					{
						// Any point outside a Message Text cell hides the tooltip.
						toolTip.Active = false;
					}
				}
				
			}
			catch(Exception)
			{
				// Any failure, such as a lookup before the first Refresh while log is still null,
				// just hides the tooltip.
				toolTip.Active = false;
			}
		}
		

		
		/// <summary>
		/// Called from the thread that UnInit starts. It first updates Clear Log, then, only if a
		/// command is marked running, asks the communicator to stop it and re-enables Refresh on
		/// the UI thread.
		/// </summary>
		public void StopRunndingCommand()
		{
			EnableDisableClearLog();
			if(IsCommandRunning)
			{
				DTMHartCommunicator oobject = (DTMHartCommunicator)_Parent.MainDTMObject.Communicator;
				oobject.stopCurrentCommand();
				this.IsCommandRunning=false;
				if (InvokeRequired && IsHandleCreated)
				{
					Invoke(new MethodInvoker(delegate { button1.Enabled=true; }));
				}
				else
				{
					button1.Enabled=true;
				}
			}
		}

		/// <summary>
		/// Runs only if Init set a host. It disposes the tooltip and stops any running command on a
		/// separate thread, so UnInit does not wait on the communicator.
		/// </summary>
		public override void UnInit()
		{
			if(_Parent != null)
			{
				if(toolTip !=null)
				{
					toolTip.Dispose();
					toolTip = null;
				}
				
				System.Threading.Thread t=new System.Threading.Thread(new System.Threading.ThreadStart(StopRunndingCommand));
				_Parent.MainDTMObject.GlobalData.ThreadPool.Add(t);
				t.Start();
			}
		}


		/// <summary>
		/// Worker-thread body started by ProcessButtonClick; every control change goes through
		/// Invoke. Both buttons are disabled for the whole run. Refresh is re-enabled at the end,
		/// and Clear Log is set again by access level.
		/// </summary>
		public void SendCommand()
		{
			Invoke(new MethodInvoker(delegate
			{
				button1.Enabled=false;
				button4.Enabled=false;
				button1.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledBackColor;
				button1.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledForeColor;
				button4.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledBackColor;
				button4.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonDisabledForeColor;
			}));

			if(buttonNum==4)
			{
				// When the connection status is "MISC_Offline", the device is not contacted; the
				// user sees an error and the buttons are restored.
				if(_Parent.MainDTMObject.GlobalData.ConnStatusStrId == "MISC_Offline")
				{
					DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_Off_NoClearLog"), (MainDTM)_Parent.MainDTMObject);
					EnableDisableClearLog();
					buttonNum=2;
				}
				else
				{
							
					try
					{
						Invoke(new MethodInvoker(delegate { Cursor=System.Windows.Forms.Cursors.WaitCursor; }));
						IsCommandRunning=true;
						((DTMHartCommunicator)_Parent.MainDTMObject.Communicator).getLock();
						DTMHartCommand cmdCommand=(DTMHartCommand)_Parent.MainDTMObject.GlobalAppDataMngr.getCmdObject("cmd_164");
						// cmd_164 is given six retries before its response code is read.
						cmdCommand.NoOfRetries=6;
						//Send the command to clear the log
						_Parent.MainDTMObject.Communicator.SendCommand(cmdCommand);
						// Response code 0 counts as success and empties the table; any other code
						// leaves the rows and shows an error.
						if(cmdCommand.CurrentResponseCode==0)
						{
							Invoke(new MethodInvoker(delegate { _dataTable1.Clear(); }));
						}
						else
						{
							DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("MISC_NoClearLog"), (MainDTM)_Parent.MainDTMObject);
						}
					}
					finally
					{
						((DTMHartCommunicator)_Parent.MainDTMObject.Communicator).releaseLock();
						// The finally block releases the lock, resets the flags and restores the
						// cursor even if sending throws. Resetting buttonNum to 2 makes the next
						// Refresh click read the log.
						IsCommandRunning=false;
						Invoke(new MethodInvoker(delegate { Cursor=System.Windows.Forms.Cursors.Default; }));
						buttonNum=2;
					}
				}
			}
			else
			{
				DTMHartCommand cmdStartBulk   = (DTMHartCommand)_Parent.MainDTMObject.GlobalAppDataMngr.getCmdObject("cmd_194_start_bulk");
				DTMHartCommand cmdActualBulk  = (DTMHartCommand)_Parent.MainDTMObject.GlobalAppDataMngr.getCmdObject("cmd_194_actual_bulk");    
				DTMHartCommand cmdTerminateBulk = (DTMHartCommand)_Parent.MainDTMObject.GlobalAppDataMngr.getCmdObject("cmd_194_terminate_bulk");
				BaseVar pVar3 = (BaseVar)_Parent.MainDTMObject.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "NumberOfBytes");
				BaseVar pVar4= (BaseVar)_Parent.MainDTMObject.GlobalAppDataMngr.retrieveFieldFirstLevel("DTMVariableData", "NumberOfErrors");
				// A new LogData is made on each refresh, so the grid never shows records from an
				// earlier read.
				log = new LogData();
					
				Invoke(new MethodInvoker(delegate { Cursor=System.Windows.Forms.Cursors.WaitCursor; }));
				// The bulk read runs only when all three cmd_194 commands and the NumberOfBytes
				// variable exist. Otherwise the table is rebuilt from the empty LogData.
				if(cmdStartBulk != null && cmdActualBulk != null && cmdTerminateBulk != null && pVar3 != null)
				{
					IsCommandRunning=true;
					((DTMHartCommunicator)_Parent.MainDTMObject.Communicator).getLock();
					DTMHartCommunicator oobject=(DTMHartCommunicator)_Parent.MainDTMObject.Communicator;
					oobject.BulkReadFromDevice( cmdStartBulk, cmdActualBulk, cmdTerminateBulk, log, false, pVar3, true, null, "Upload Log File");
					((DTMHartCommunicator)_Parent.MainDTMObject.Communicator).releaseLock();
					IsCommandRunning=false;
				}
				IsCommandRunning=true;
				// Message 1030 sent to this control's handle is handled by WndProc, which runs
				// UpdateTable with the new log.
				MDIPanelForm.SendMessage(this.Handle, 1030, new System.IntPtr(System.Convert.ToInt32(false)), System.IntPtr.Zero);
				Invoke(new MethodInvoker(delegate { Cursor=System.Windows.Forms.Cursors.Default; }));
			}//if(buttonNum==4)
			
			Invoke(new MethodInvoker(delegate
			{
				button1.Enabled=true;
				button1.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveBackColor;
				button1.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterButtonActiveForeColor;
			}));

			EnableDisableClearLog();
		}


		/// <summary>
		/// A left mouse press shows the pressed colours on whichever of the two buttons was
		/// clicked; ProcessMouseUp restores the active colours.
		/// </summary>
		public void ProcessMouseDown(object sender, MouseEventArgs margs)
		{
			if (margs.Button == MouseButtons.Left)
			{
				if(sender.Equals(this.button1))
				{
					button1.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
					button1.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
				}
				if(sender.Equals(this.button4))
				{
					button4.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
					button4.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
				}
			}
		}

		public void ProcessMouseUp(object sender, MouseEventArgs margs)
		{
			if (margs.Button == MouseButtons.Left)
			{
				if(sender.Equals(this.button1))
				{
					button1.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
					button1.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
				}
				if(sender.Equals(this.button4))
				{
					button4.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
					button4.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
				}
			}
		}

		/// <summary>
		/// The space key presses a focused button, so the same colour swap runs on Space down and
		/// up.
		/// </summary>
		public void ProcessKeyDown(Object sender, KeyEventArgs kargs)
		{
			if (kargs.KeyCode == Keys.Space)
			{
				if(sender.Equals(this.button1))
				{
					button1.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
					button1.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
				}
				if(sender.Equals(this.button4))
				{
					button4.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedBackColor;
					button4.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonPressedForeColor;
				}
			}
		}

		public void ProcessKeyUp(Object sender, KeyEventArgs kargs)
		{
			if (kargs.KeyCode == Keys.Space)
			{
				if(sender.Equals(this.button1))
				{
					button1.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
					button1.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
				}
				if(sender.Equals(this.button4))
				{
					button4.BackColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveBackColor;
					button4.ForeColor = ((OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).WizardButtonActiveForeColor;
				}
			}
		}
		
		/// <summary>
		/// Numbering the DataTable
		/// </summary>
		public void NumberRows()
		{
			// Writes 1 to NumRows down the rows by position. Records are later sorted in LogArray,
			// not by moving rows, so the numbers stay 1..N from top to bottom.
			DataColumn col = _dataTable1.Columns["Sr. No."];
			if(col != null)
			{
				col.ReadOnly = false;
				for(int i=0; i<NumRows; i++)
				{
					_dataTable1.Rows[i][col] = i+1;
				}
				col.ReadOnly = true;
			}
		}

		/// <summary>
		/// Add rows to the DataTable
		/// </summary>
		public void AddRowsToTable()
		{
			// Grows or shrinks the table to log.NoOfStructs rows and keeps existing rows for
			// reuse. For example, 3 rows and 5 records adds 2 blank rows; 5 rows and 3 records
			// deletes the last 2.
			NumRows = log.NoOfStructs; 
			int RowCount=0;

			RowCount = _dataTable1.Rows.Count;
			if(NumRows > RowCount)	// add rows if necessary
			{
				int numToAdd = (NumRows - RowCount);
				for(int i=0; i<numToAdd; i++)
				{
					DataRow newRow = _dataTable1.NewRow();
					if(newRow != null)
					{
						_dataTable1.Rows.Add(newRow);
					}
				}
			}
			else if(NumRows < RowCount)	// delete rows if necessary
			{
				int numToDelete = (RowCount - NumRows);
				for(int i=0; i<numToDelete; i++)
				{
					// The collection is read again on every pass, so each Delete removes the row
					// that is currently last.
					DataRowCollection _dataRows = _dataTable1.Rows;

					if(_dataRows != null)
					{
						_dataRows[_dataRows.Count - 1].Delete();
					}
				}		// for(int i=0; i<numToDelete; i++)
			}			// else if(NumRows < RowCount)
		}
		
		/// <summary>
		/// Maps a module id string to a display name, and returns the input unchanged when no case
		/// matches. "0xFF" matches only that exact text.
		/// </summary>
		public string GetModuleName(string _moduleId)
		{
			string ModuleIDNum;
			
			ModuleIDNum = _moduleId;


			switch (ModuleIDNum)
			{
				case "-1":
				{
					return "Unknown Module";
				}
				case "1":
				{
					return "GDC Bus Manager";
				}
				case "3":
				{
					return "Configuration Manager";
				}
				case "4":
				{
					return "System Controller";
				}
				case "5":
				{
					return "Companion CPU Input Manager";
				}
				case "6":
				{
					return "Upgrade Manager";
				}
				case "7":
				{
					return "Self Test Manager";
				}
				case "8":
				{
					return "Current Output Manager";
				}
				case "9":
				{
					return "HART Manager";
				}
				case "10":
				{
					return "Log Manager";
				}
				case "11":
				{
					return "HMI module";
				}
				case "12":
				{
					return "Sensor module";
				}
				case "13":
				{
					return "Timer Module";
				}
				case "0xFF":
				{
					return "Default Task";
				}


			}
            return _moduleId;
		}
		

		/// <summary>
		/// Repeats passes of neighbour swaps on LogArray by ulTimeStamp until a pass makes no swap.
		/// For timestamps 30, 10, 20, pass one gives 10, 20, 30 and pass two makes no swap, so the
		/// loop stops. Only as many entries as the table has rows are compared.
		/// </summary>
		public void QuickSortFunctionAscendingOrder()
		{
			bool sorted=true;
			while(sorted)
			{
				sorted=false;
				for(int i=0;i<(_dataTable1.Rows.Count-1);i++)
				{
					if(log.LogArray[i].ulTimeStamp > log.LogArray[i+1].ulTimeStamp)
					{
						SwapRaw(i,i+1);
						sorted=true;
					}
				}
			}
		}

		/// <summary>
		/// Same pass-until-no-swap loop as the ascending sort, with the comparison reversed so the
		/// newest timestamp comes first.
		/// </summary>
		public void QuickSortFunctionDescendingOrder()
		{
			bool sorted=true;
			
			while(sorted)
			{
				sorted=false;
				for(int i=0;i<(_dataTable1.Rows.Count-1);i++)
				{
					if(log.LogArray[i].ulTimeStamp < log.LogArray[(i+1)].ulTimeStamp)
					{
						SwapRaw(i,(i+1));
						sorted=true;
					}
				}
			}
		}

		/// <summary>
		/// Swaps two LogArray entries; the DataTable rows are untouched until PopulateTable copies
		/// the sorted order in.
		/// </summary>
		void SwapRaw(int line1,int line2)
		{
			LogDataStruct tempArray=log.LogArray[line1];
			log.LogArray[line1]=log.LogArray[line2];
			log.LogArray[line2]=tempArray;
		}

		/// <summary>
		/// populate the _datatable1
		/// </summary>
		public void PopulateTable()
		{
			string ModuleSrc = string.Empty;
			string MessageNo = string.Empty;
			string MessageDetails = string.Empty;
			string MessageType = string.Empty;
			string Timestamp = string.Empty;

			// Fills row i from LogArray[i]. Message type "1" shows as Error and any other value as
			// Warning; the text and time come from the message-number and timestamp lookups.
			for(int i=0;i<_dataTable1.Rows.Count;i++)
			{
				ModuleSrc=log.LogArray[i].MessageTypeSourceBits.ModuleName.ToString();
				MessageNo=log.LogArray[i].ucMessageNumber.ToString();
				MessageType=log.LogArray[i].MessageTypeSourceBits.MessageType.ToString();
				Timestamp=log.LogArray[i].ulTimeStamp.ToString();
			
				MessageDetails=GetMessageText(MessageNo);

				if(MessageType=="1")
				{
					_dataTable1.Rows[i]["Message Type"]=GlobalHashTable.GetString("GL_Error");
				}
				else
				{
					_dataTable1.Rows[i]["Message Type"]=GlobalHashTable.GetString("GL_Warning");
				}
			
				_dataTable1.Rows[i]["Message Text"] = GetMessageText(MessageNo);
				_dataTable1.Rows[i]["Timestamp"] = GetTimeStamp(Timestamp); 
			}
		}

		/// <summary>
		/// Splits a count of seconds into zero-padded days, hours, minutes and seconds. For
		/// example, 90061 gives 1 day, 3661 left, then 1 hour, 61 left, then 1 minute and 1 second,
		/// so "0001:01:01:01". Text that is not a number in UInt32 range makes Convert.ToUInt32
		/// throw.
		/// </summary>
		public string GetTimeStamp(string TimeStamp)
		{
			long Days=0;
			long Hours=0;
			long Minutes=0;
			long Seconds = 0;
			string DaysString=string.Empty;
			string HoursString=string.Empty;
			string MinutesString=string.Empty;
			string SecondsString = string.Empty;

			//splitting the timestamp
			//timestamp is in seconds
			UInt32 TimeStampVal = System.Convert.ToUInt32(TimeStamp);
			long RemainderTimeStamp=TimeStampVal;
			
			if(TimeStampVal>=86400)//86400=24*60*60
			{
				Days=TimeStampVal/(24*60*60);
				//get rid of days in timestamp
				RemainderTimeStamp=TimeStampVal-(Days*24*60*60);
			}
			
			if(RemainderTimeStamp>=3600)//3600=60*60
			{
				Hours=RemainderTimeStamp/(60*60);
				//get rid of hours in timestamp
				RemainderTimeStamp=TimeStampVal-(Days*24*60*60)-(Hours*60*60);
			}

			if(RemainderTimeStamp>=60)//60
			{
				Minutes=RemainderTimeStamp/(60);
				//get rid of minutes in timestamp
				RemainderTimeStamp=TimeStampVal-(Days*24*60*60)-(Hours*60*60)-(Minutes*60);
			}

			if(RemainderTimeStamp > 0)
			{
				Seconds = RemainderTimeStamp;
			}

			//convert to string and add leading zeros
			DaysString=Days.ToString().PadLeft(4, '0');
			HoursString=Hours.ToString().PadLeft(2, '0');
			MinutesString=Minutes.ToString().PadLeft(2, '0');
			SecondsString = Seconds.ToString().PadLeft(2,'0');
			string TimestampDataString=DaysString+":"+HoursString+":"+MinutesString+":"+SecondsString;
			return TimestampDataString;
		}

		/// <summary>
		/// Looks up the message text under the key "EL_TDR_" plus the message number, for example
		/// "EL_TDR_12".
		/// </summary>
		public string GetMessageText(String msgNo)
		{
			msgNo="EL_TDR_"+msgNo;
			string errStrId=msgNo;
			return GlobalHashTable.GetString(errStrId);
		}

		/// <summary>
		/// Tooltip text uses the key prefix "ELT_TDR_" on the same message number that
		/// GetMessageText uses.
		/// </summary>
		public string GetMessageToolTip(String MsgNo)
		{
			MsgNo="ELT_TDR_"+MsgNo;
			string toolTip=MsgNo;
			return GlobalHashTable.GetString(toolTip);
		}

		/// <summary>
		/// These overrides and SetIsWizardChild have empty bodies, so calls to them do nothing
		/// here.
		/// </summary>
		public override void paint()
		{
		}

		public override void udClose()
		{
		}

		public void SetIsWizardChild(Boolean wizardChild)
		{
		}

		public override void UnRegisterCallBacks()
		{
			// Enable "Clear Log" button for  ViewOnly/OperatorLevel 
			EnableDisableClearLog();
		}

		/// <summary>
		/// Table rebuild order: size the rows, number them, sort LogArray, then fill the row
		/// columns. Any exception, for example from a timestamp conversion, ends the rebuild
		/// silently and leaves the rows filled as far as they got.
		/// </summary>
		public void UpdateTable()
		{
			
			try
			{
				AddRowsToTable();
				NumberRows(); 
				
				//if the strategy is based on dependency based then sorts based on ascending order 
				//else sorts based on descending order as per the findings
				if(GlobalVar.NewDependencies)
				{
					QuickSortFunctionAscendingOrder();
				}
				else
				{
					QuickSortFunctionDescendingOrder();
				}
				PopulateTable(); 
			}
			catch
			{
			}
		}

		/// <summary>
		/// Message 1030 is handled here alone and is not passed to the base window procedure.
		/// </summary>
		protected override void WndProc(ref Message message) 
		{
			if(1030 == message.Msg)
			{
				UpdateTable();
			}
			else
			{
				base.WndProc (ref message);
			}
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Designer layout. Both buttons share ProcessButtonClick, and grid pointer moves go to
		/// ProcessMouseMove.
		/// </summary>
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(120, 352);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(88, 20);
			this.button1.TabIndex = 1;
			this.button1.Text = "button1";
			this.button1.Click += new System.EventHandler(this.ProcessButtonClick);
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(288, 352);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(88, 20);
			this.button4.TabIndex = 4;
			this.button4.Text = "button4";
			this.button4.Click += new System.EventHandler(this.ProcessButtonClick);
			// 
			// dataGrid1
			// 
			this.dataGrid1.DataMember = "";
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(21, 44);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(488, 247);
			this.dataGrid1.TabIndex = 4;
			this.dataGrid1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ProcessMouseMove);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(21, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 16);
			this.label1.TabIndex = 5;
			this.label1.Text = "Sl. No";
			this.label1.Click += new System.EventHandler(this.label1_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(71, 21);
			this.label2.Name = "label2";
			this.label2.TabIndex = 6;
			this.label2.Text = "MessageType";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(171, 21);
			this.label3.Name = "label3";
			this.label3.TabIndex = 7;
			this.label3.Text = "Message";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(401, 21);
			this.label4.Name = "label4";
			this.label4.TabIndex = 8;
			this.label4.Text = "TimeStamp";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(24, 304);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(488, 24);
			this.label5.TabIndex = 9;
			this.label5.Text = "";
			// 
			// ErrorRecords
			// 
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dataGrid1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button4);
			this.Name = "ErrorRecords";
			this.Size = new System.Drawing.Size(624, 440);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Click handler for label1 that InitializeComponent attaches; the body is empty.
		/// </summary>
		private void label1_Click(object sender, EventArgs e)
		{

		}
	}
}
