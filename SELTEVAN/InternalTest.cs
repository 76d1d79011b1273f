/*
 * Runs a two-step device command sequence from a worker thread and shows the decoded per-module
 * results in a nine-row grid. Clicking Start calls Send_41_48 on a new thread. It sends "cmd_41",
 * waits, then sends "cmd_48" under the communicator lock. It then sends message 1030 to this
 * control's handle, and WndProc answers by calling UpdateTable. UpdateTable reads the
 * "Transmitter_Status" variable as hex text and splits three bytes into 2-bit codes, one per row.
 * Init must be called before any button event, because every handler reads colours and services
 * through _Parent. IsCommandRunning is shared between the worker and the stop path used by UnInit.
 */
using System;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMCommunicator;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMGraphManager;

using System.Windows;
using System.Drawing;
using System.Threading;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace SELTEVAN
{
	public class InternalTest : UdBase 
	{
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
				
		/// <summary>
		/// Set only by Init. It stays null during construction, which is why UpdateDisplayText
		/// skips UpdateTable when called from the constructor.
		/// </summary>
		private McIntParent _Parent;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// The name "dtSelfTest" must match the binding member passed to SetDataBinding and the
		/// table style MappingName, or the grid shows neither the rows nor the styled columns.
		/// </summary>
		public System.Data.DataTable selfTestTable= new System.Data.DataTable("dtSelfTest");
		public System.Data.DataSet selfTestDataSet= new System.Data.DataSet("dsSelfTest");
		
		/// <summary>
		/// Prefix added to every module name and result text so that the grid cells have a small
		/// left indent.
		/// </summary>
		protected string spaces = "   ";
		/// <summary>
		/// True only while a SendCommand call is in progress. StopRunndingCommand calls
		/// stopCurrentCommand only when it finds this set.
		/// </summary>
		private bool IsCommandRunning = false;

		/// <summary>
		/// The order matters: the table must be in the data set before SetDataBinding names
		/// "dtSelfTest", and the columns and rows are created afterwards by
		/// PopulateInitialTableValues. UpdateDisplayText runs here with _Parent still null, so it
		/// only sets label text.
		/// </summary>
		public InternalTest()
		{
			InitializeComponent();
			UpdateDisplayText();
		    UpdateFonts();
			IsCommandRunning = false;
			selfTestDataSet.Tables.Add(selfTestTable);

			dataGrid1.SetDataBinding(selfTestDataSet, "dtSelfTest");
			
			PopulateInitialTableValues();
		}
		/// <summary>
		/// Called from Init because the colours come from _Parent. It attaches the press and
		/// release handlers that switch button1 between its pressed and active colours.
		/// </summary>
		private void SetButtonProperties()
		{

			button1.Font =new System.Drawing.Font("Arial",10);
			button1.MouseDown +=new MouseEventHandler(ProcessMouseDown);
			button1.MouseUp +=new MouseEventHandler(ProcessMouseUp);
			button1.KeyDown +=new KeyEventHandler(ProcessKeyDown);
			button1.KeyUp +=new KeyEventHandler(ProcessKeyUp);
			//Set the button colour
            button1.BackColor =_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonActiveBackColor;
			button1.ForeColor =_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonActiveForeColor;
		}
        /// <summary>
        /// A left press shows the pressed colours; any other mouse button leaves the colours
        /// unchanged.
        /// </summary>
        public void ProcessMouseDown(object sender ,MouseEventArgs margs)
        {

            if(margs.Button == System.Windows.Forms.MouseButtons.Left)
            {
                ((Button)sender).BackColor =
                    _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonPressedBackColor;
                ((Button)sender).ForeColor =
                    _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonPressedForeColor;
            }
            
        }
        public void ProcessMouseUp(object sender ,MouseEventArgs margs)
        {
            // The active colours come back only if this control is still enabled. Otherwise the
            // button keeps its pressed colours after the release.
            if(margs.Button == System.Windows.Forms.MouseButtons.Left && this.Enabled)
            {
                ((Button)sender).BackColor =
                    _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonActiveBackColor;
                ((Button)sender).ForeColor =
                    _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonActiveForeColor;
            }
           }
        public void ProcessKeyDown(object sender ,KeyEventArgs kargs)
        {
            
            // Space is the keyboard equivalent of a button press, so it gets the same pressed
            // colours as a left click.
            if(kargs.KeyCode == System.Windows.Forms.Keys.Space)
            {
                ((Button)sender).BackColor =
                    _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonPressedBackColor;
                ((Button)sender).ForeColor =
                    _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonPressedForeColor;
            }
        }
        public void ProcessKeyUp(object sender ,KeyEventArgs kargs)
        {
            if(kargs.KeyCode == System.Windows.Forms.Keys.Space && this.Enabled)
            {
                ((Button)sender).BackColor =
                    _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonActiveBackColor;
                ((Button)sender).ForeColor =
                    _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonActiveForeColor;
            }
        }

		/// <summary>
		/// Must run before the user can press Start, since SetButtonProperties and every event
		/// handler dereference _Parent.
		/// </summary>
		public override void Init(McIntParent Parent ,string ScreenTitle)
        {
			_Parent = Parent;

			_ScreenTitle = ScreenTitle;
            //Set the background colour
			BackColor = _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterAreaColor;

            SetButtonProperties();
			// Set help keyword for this control
			_Parent.SetHelpKeyword(this,GlobalHashTable.GetString("MT_Internal_test"));
		}
		/// <summary>
		/// Cancels a command only if one is in flight. It then re-enables Start with its active
		/// colours, undoing the disabled state set by Send_41_48. When nothing is running it does
		/// nothing.
		/// </summary>
		public void StopRunndingCommand()
		{
			if(IsCommandRunning)
			{
				DTMHartCommunicator communicator = (DTMHartCommunicator) _Parent.MainDTMObject.Communicator;
				communicator.stopCurrentCommand();
				IsCommandRunning = false;
				button1.Enabled = true;
                button1.BackColor =
                    _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonActiveBackColor;
                button1.ForeColor =
                    _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonActiveForeColor;
			}
		}
		
		public override void UnInit()
        {
			if(_Parent !=null)
            {                
                             
				// The stop request runs on its own thread, registered in the shared ThreadPool
				// list like the command worker. This way UnInit returns without waiting for the
				// communicator.
				Thread oThread = new Thread(new ThreadStart(StopRunndingCommand));
                _Parent.MainDTMObject.GlobalData.ThreadPool.Add(oThread);
                oThread.Start();
			}
        }
		public void SetFlag()
		{
			IsCommandRunning = true;
		}
		public void ResetFlag()
		{
			IsCommandRunning = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.button1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.button1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.button1.Location = new System.Drawing.Point(297, 52);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 23);
			this.button1.TabIndex = 2;
			this.button1.Text = "Start";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// dataGrid1
			// 
			this.dataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGrid1.DataMember = "";
			this.dataGrid1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(21, 120);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.ReadOnly = true;
			this.dataGrid1.Size = new System.Drawing.Size(358, 178);
			this.dataGrid1.TabIndex = 23;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(21, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(355, 21);
			this.label1.TabIndex = 21;
			this.label1.Text = "An internal hardware self test will be performed..";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(32, 93);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(152, 21);
			this.label3.TabIndex = 24;
			this.label3.Text = "Module Name";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(220, 93);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(153, 21);
			this.label4.TabIndex = 25;
			this.label4.Text = "Self Test Result";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.label2.BackColor = System.Drawing.SystemColors.Window;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(21, 46);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(259, 34);
			this.label2.TabIndex = 22;
			this.label2.Text = "Start Hardware Test ";
			// 
			// InternalTest
			// 
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.label4,
																		  this.label3,
																		  this.dataGrid1,
																		  this.label2,
																		  this.label1,
																		  this.button1});
			this.Name = "InternalTest";
			this.Size = new System.Drawing.Size(560, 440);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);

		}

        /// <summary>
        /// Reloads the localized label and button texts. Once Init has set _Parent, it also
        /// re-decodes the results so their texts follow the current language.
        /// </summary>
        public override void UpdateDisplayText()
        {

            label1.Text = GlobalHashTable.GetString("P_Internal_Test_01");
            label2.Text = GlobalHashTable.GetString("P_Internal_Test_02");
            label3.Text = GlobalHashTable.GetString("P_Internal_Test_03");
            label4.Text = GlobalHashTable.GetString("P_Internal_Test_04");
            button1.Text = GlobalHashTable.GetString("MISC_Start");

            if(_Parent != null)
            {
                UpdateTable();	
            }

        }
        private void UpdateFonts()
        {
            label1.Font = new System.Drawing.Font("Arial",10 );
            label2.Font = new System.Drawing.Font("Arial",10 );
            label3.Font = new System.Drawing.Font("Arial",10 );
            label4.Font = new System.Drawing.Font("Arial",10 );
            button1.Font = new System.Drawing.Font("Arial",10 );
        }
     
		/// <summary>
		/// Runs on a worker thread, so every control change goes through Invoke onto the UI thread.
		/// Start stays disabled until the whole sequence ends, whether the commands succeed or
		/// fail, and the finally block always releases the lock taken by getLock.
		/// </summary>
		private void Send_41_48()
		{
			// initially disabled the start button when command execution is going on.
			Invoke(new MethodInvoker(delegate
			{
				button1.Enabled = false;
                button1.BackColor =
                    _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonDisabledBackColor;
                button1.ForeColor =
                    _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonDisabledForeColor;
			}));
			try
			{
				// set the pointer to hour grass
				Invoke(new MethodInvoker(delegate { Cursor = Cursors.WaitCursor; }));

				// Acquire Communication Lock
				_Parent.MainDTMObject.Communicator.getLock();

				// create command 41 object and execute command.
				DTMHartCommand cmd = (DTMHartCommand) _Parent.MainDTMObject.GlobalAppDataMngr.getCmdObject("cmd_41");
				cmd.NoOfRetries = 6;
				// Raising the flag around each send lets StopRunndingCommand, running on another
				// thread, cancel exactly the command that is blocking here.
				IsCommandRunning = true;
				_Parent.MainDTMObject.Communicator.SendCommand(cmd);
				IsCommandRunning = false;
				
				// if command 41 returs response code as '0' the proceed with command 48.
				if( cmd.CurrentResponseCode == 0)
				{
					// Command 48 is sent only if command 41 answered with response code 0, and
					// only after a ten-second pause. The communicator lock stays held during the
					// pause.
					Thread.Sleep(10000);
					// create command 48 object and execute command.
					DTMHartCommand internalTest = (DTMHartCommand) _Parent.MainDTMObject.GlobalAppDataMngr.getCmdObject("cmd_48");
					internalTest.NoOfRetries = 6;
					IsCommandRunning = true;
					_Parent.MainDTMObject.Communicator.SendCommand(internalTest);
					IsCommandRunning = false;

					// if cmd 48 executes successfully send the device change message.
					if ( internalTest.CurrentResponseCode == 0)
					{
						// Message 1030 goes to this control's own handle with a zero wParam,
						// because Convert.ToInt32(false) is 0. WndProc catches it and refreshes
						// the table, so results are decoded only after command 48 returns response
						// code 0.
						MDIPanelForm.SendMessage(this.Handle, 1030, new IntPtr(Convert.ToInt32( false)), IntPtr.Zero);
					} 
				} 
			}
			finally
			{
				// releases communication layer lock.
				_Parent.MainDTMObject.Communicator.releaseLock();

				// restore back the the pointer to normal
				Invoke(new MethodInvoker(delegate { Cursor = Cursors.Default; }));
			}
			// once command execution completes enable the start button
			Invoke(new MethodInvoker(delegate
			{
				button1.Enabled = true;
                button1.BackColor =
                    _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonActiveBackColor;
                button1.ForeColor =
                    _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj.ParameterButtonActiveForeColor;
			}));
		}

		/// <summary>
		/// Builds the two columns, the grid style and the nine rows. It relies on the table being
		/// empty: adding a "ModuleName" column a second time to the same DataTable throws.
		/// </summary>
		public void PopulateInitialTableValues()
		{
			// set up given table
			DataColumn dcol = new DataColumn("ModuleName");
			selfTestTable.Columns.Add(dcol);

			dcol = new DataColumn("SelfTestResult");
			selfTestTable.Columns.Add(dcol);

			dataGrid1.CaptionVisible = false;
			dataGrid1.RowHeadersVisible = false;

			// set up table style
			DataGridTableStyle dgtStyle = new DataGridTableStyle();
			dgtStyle.MappingName = "dtSelfTest";
			dgtStyle.RowHeadersVisible = false;
			dgtStyle.AllowSorting = false;

			// set up column styles
			DataGridTextBoxColumn textBoxColumn = new DataGridTextBoxColumn();
			textBoxColumn.MappingName = "ModuleName";
			textBoxColumn.HeaderText = GlobalHashTable.GetString("P_Internal_Test_03");
			textBoxColumn.Width = 190;
			textBoxColumn.Alignment = HorizontalAlignment.Left;
			dgtStyle.GridColumnStyles.Add(textBoxColumn);

			//create column datagrid 
			textBoxColumn = new DataGridTextBoxColumn();
			textBoxColumn.MappingName = "SelfTestResult";
			textBoxColumn.HeaderText = GlobalHashTable.GetString("P_Internal_Test_04");
			textBoxColumn.ReadOnly = true;
			textBoxColumn.Width = 160;
			textBoxColumn.Alignment = HorizontalAlignment.Left;
			dgtStyle.GridColumnStyles.Add(textBoxColumn);
			// Clearing first leaves this style as the only mapping for "dtSelfTest", so the grid
			// shows just these two columns at widths of 190 and 160.
			dataGrid1.TableStyles.Clear();
			dataGrid1.TableStyles.Add(dgtStyle);
			dataGrid1.RowHeadersVisible = false;
			dataGrid1.ColumnHeadersVisible = false;

			// AddRows must come first, because AddColValues writes to Rows[0] through Rows[8] and
			// fails if fewer rows exist.
			AddRows();
			AddColValues();
		}

		protected void AddRows()
		{
			// Exactly nine rows are created, one per module. AddColValues and UpdateTable both
			// index rows 0 to 8.
			for(int i=0; i<9; i++)
			{
				DataRow newRow1 = selfTestTable.NewRow();
				if (newRow1 != null)
				{
					selfTestTable.Rows.Add(newRow1);
				}
			}
		}

		/// <summary>
		/// Fills each module name from its localized key and clears every result cell, so the grid
		/// shows names with blank results until the first successful decode.
		/// </summary>
		protected void AddColValues()
		{
			selfTestTable.Rows[0]["ModuleName"] = spaces + GlobalHashTable.GetString("P_Internal_Test_Tab_Col_00");
			selfTestTable.Rows[1]["ModuleName"] = spaces + GlobalHashTable.GetString("P_Internal_Test_Tab_Col_01");
			selfTestTable.Rows[2]["ModuleName"] = spaces + GlobalHashTable.GetString("P_Internal_Test_Tab_Col_02");
			selfTestTable.Rows[3]["ModuleName"] = spaces + GlobalHashTable.GetString("P_Internal_Test_Tab_Col_03");
			selfTestTable.Rows[4]["ModuleName"] = spaces + GlobalHashTable.GetString("P_Internal_Test_Tab_Col_04");
			selfTestTable.Rows[5]["ModuleName"] = spaces + GlobalHashTable.GetString("P_Internal_Test_Tab_Col_05");
			selfTestTable.Rows[6]["ModuleName"] = spaces + GlobalHashTable.GetString("P_Internal_Test_Tab_Col_06");
			selfTestTable.Rows[7]["ModuleName"] = spaces + GlobalHashTable.GetString("P_Internal_Test_Tab_Col_07");
			selfTestTable.Rows[8]["ModuleName"] = spaces + GlobalHashTable.GetString("P_Internal_Test_Tab_Col_08");

			// initially "self test result" will be empty
			selfTestTable.Rows[0]["SelfTestResult"] = string.Empty;
			selfTestTable.Rows[1]["SelfTestResult"] = string.Empty;
			selfTestTable.Rows[2]["SelfTestResult"] = string.Empty;
			selfTestTable.Rows[3]["SelfTestResult"] = string.Empty;
			selfTestTable.Rows[4]["SelfTestResult"] = string.Empty;
			selfTestTable.Rows[5]["SelfTestResult"] = string.Empty;
			selfTestTable.Rows[6]["SelfTestResult"] = string.Empty;
			selfTestTable.Rows[7]["SelfTestResult"] = string.Empty;
			selfTestTable.Rows[8]["SelfTestResult"] = string.Empty;
		}

		protected override void WndProc( ref Message message )
		{
			// Message 1030 is handled here and not passed to the base class. Every other message
			// goes through normal processing.
			if (message.Msg == 1030)
			{
				UpdateTable();
			}
			else
			{
				base.WndProc(ref message);
			}
		}
		/// <summary>
		/// Each byte is two hex characters, so byte n starts at offset 2n: byte 14 is at 28 and
		/// byte 16 at 32. The text must therefore be at least 34 characters long. Any failure is
		/// swallowed, and rows already written keep their new values.
		/// </summary>
		public void UpdateTable()
		{
			try
			{
				DTMVariable var = (DTMVariable) _Parent.retrieveFieldFirstLevel("DTMVariableData", "Transmitter_Status");
				string txt = string.Empty;
				var.GetGuiVal(out txt);

				// internal electronics test result resides in byte 14, 15 & 16.
				byte result14 = byte.Parse(txt.Substring( 28, 2),System.Globalization.NumberStyles.HexNumber);
				byte result15 = byte.Parse(txt.Substring( 30, 2),System.Globalization.NumberStyles.HexNumber);
				byte result16 = byte.Parse(txt.Substring( 32, 2),System.Globalization.NumberStyles.HexNumber);

				// Byte 14 feeds only row 0, from its lowest two bits. Bytes 15 and 16 each feed
				// four rows, from bit pairs taken lowest first.
				selfTestTable.Rows[0]["SelfTestResult"] = GetStringFromID((result14 & 0x03));
				selfTestTable.Rows[1]["SelfTestResult"] = GetStringFromID((result15 & 0x03));
				// Example: if result15 is 0x9C, rows 1 to 4 get codes 0, 3, 1 and 2. Code 2 maps
				// to an empty string in GetStringFromID, so row 4 shows blank.
				selfTestTable.Rows[2]["SelfTestResult"] = GetStringFromID((result15 & 0x0C) >> 2);
				selfTestTable.Rows[3]["SelfTestResult"] = GetStringFromID((result15 & 0x30) >> 4);
				selfTestTable.Rows[4]["SelfTestResult"] = GetStringFromID((result15 & 0xC0) >> 6);
				selfTestTable.Rows[5]["SelfTestResult"] = GetStringFromID((result16 & 0x03));
				selfTestTable.Rows[6]["SelfTestResult"] = GetStringFromID((result16 & 0x0C) >> 2);
				selfTestTable.Rows[7]["SelfTestResult"] = GetStringFromID((result16 & 0x30) >> 4);
				selfTestTable.Rows[8]["SelfTestResult"] = GetStringFromID((result16 & 0xC0) >> 6);
			}
			catch
			{
			}
		}

		/// <summary>
		/// overridden container class method to take some action when this class is first instantiated.
		/// </summary>
		public override void paint()
		{}

		/// <summary>
		/// overridden container class method to take some action when this class is about to close.
		/// </summary>
		public override void udClose()
		{}

		/// <summary>
		/// overridden container class method to unregister its callback function from UDD Event handling 
		/// methods such as open, updateData, delete etc
		/// </summary>
		public override void UnRegisterCallBacks()
		{}
		
		/// <summary>
		/// The sequence runs off the UI thread so that the ten-second pause and the command round
		/// trips do not freeze the control. The thread is added to the shared ThreadPool list
		/// before it starts.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			Thread oThread= new Thread(new ThreadStart(Send_41_48));
            _Parent.MainDTMObject.GlobalData.ThreadPool.Add(oThread);
            oThread.Start();
		}
		/// <summary>
		/// Only codes 0, 1 and 3 have texts. Code 2 or any other value returns an empty string,
		/// which leaves that result cell blank.
		/// </summary>
		protected string GetStringFromID(int TestResult)
		{
			string returntext = string.Empty;
			switch (TestResult)
			{
				case 0:
					returntext = spaces + GlobalHashTable.GetString("P_Internal_Test_05");
					break;
				case 1:
					returntext = spaces + GlobalHashTable.GetString("P_Internal_Test_06");
					break;
				case 3:
					returntext = spaces + GlobalHashTable.GetString("P_Internal_Test_07");
					break;
			}
			return returntext;
		}

		private void label1_Click(object sender, System.EventArgs e)
		{
		}
	}
}
