/*
 * Provides the editing screen for a conversion table that pairs a level with a volume, mass or
 * free-unit value, with an entries-count field and a graph of the table. Init binds the field, the
 * grid and four unit/limit labels to configuration parameters fetched through the parent, then
 * hooks the DataTable, visibility and context-menu events. Each cell edit goes through
 * ProcessColumnChanged, which rejects non-numeric or non-increasing values before writing the cell
 * to ConversionTable and redrawing the graph. The row count changes from the entries field, the
 * Insert/Delete menu, or a parameter callback that UpdateControl routes through WndProc to
 * ChangeTableRows. Hiding the control copies the filled rows back; UnRegisterCallBacks undoes
 * Init's registrations.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Text;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMUtil;
using com.obdavio.dtmgen.DTMGraphManager;
using System.Resources;
namespace SELTEVAN
{
	//---------------------------------------------------
	// Class name	: MassVolumeTable
	// Discription	: Implements the Mass/Volume table entry function
	//				  for DTM.
	//---------------------------------------------------
	//
	public partial class MassVolumeTable : System.Windows.Forms.UserControl , IHandPaintedControlInterface , IParamScreenInterface
	{
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Bound in Init to the value of Number_ConvTabEntry; its Validated event drives
		/// ProcessTextChangedSle.
		/// </summary>
		private ExternalControls.DTMSle dtmSle1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Grid whose DataTable uses column 0 for the serial number, 1 for level and 2 for the
		/// value; the handlers below index rows by these ordinals.
		/// </summary>
		private ExternalControls.DTMTableControl dtmTableControl1;
		/// <summary>
		/// Set by Init. Every configuration lookup goes through it, so no handler or update method
		/// can run before Init.
		/// </summary>
		private McIntParent _Parent=null; // Parent of this class
		private string _ScreenTitle;
		private NS_DTMGraphControl.DTMGraphControl TableGraph;
		/// <summary>
		/// dtmLabel1 and dtmLabel2 receive the minimum and maximum of Number_ConvTabEntry through
		/// callbacks registered in Init.
		/// </summary>
		private ExternalControls.DTMLabel dtmLabel1;
		private ExternalControls.DTMLabel dtmLabel2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// dtmLabel3 and dtmLabel4 receive the Table_LengthUnit and Table_ConversionUnit values;
		/// their TextChanged events rebuild the level and value captions.
		/// </summary>
		private ExternalControls.DTMLabel dtmLabel3;
		private ExternalControls.DTMLabel dtmLabel4;
		/// <summary>
		/// Held as fields so LengthUnitChanged, UpdateConversionUnit and UnRegisterCallBacks can
		/// reach the same parameter objects that Init registered with.
		/// </summary>
		private ListConfigParam len;
		private ListConfigParam vol;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		/// <summary>
		/// Both items are created and attached to the grid's context menu in Init.
		/// </summary>
		private System.Windows.Forms.MenuItem  InsertRowMenu;
        private System.Windows.Forms.MenuItem  DeleteRowMenu;
		/// <summary>
		/// Grid row under the last right-click, as found by a hit test; the insert handler keeps
		/// the previous value when the click was not on a cell.
		/// </summary>
		private int RowNumber;
		/// <summary>
		/// Last mouse-up position within DataGrid1, written by ProcessMouseUp and read by the menu
		/// handlers for their hit test.
		/// </summary>
		private System.Drawing.PointF dp;				 
		private System.ComponentModel.Container components = null;
		#region " Windows Code "
		public void UnInit()
		{
		}
		#region ListenerInterface Methods
		
		/// <summary>
		/// Runs when dtmLabel3's text changes, which happens when Table_LengthUnit pushes a new
		/// value, and rebuilds the level caption in label5.
		/// </summary>
		private void LengthUnitChanged(object o, EventArgs e)
		{
			if (this.len!=null)
			{
				// For GuiVal "242" the caption uses the parameter's custom unit name, or the
				// PV_7_3807_242 string when that name is blank; any other unit shows dtmLabel3's
				// text, e.g. "m" gives "<MISC_Level_Meter text> (m)".
				if (len.GuiVal=="242")
				{
					if(this.len.CustomUnitName.Trim().Length==0)
					{
						this.label5.Text=GlobalHashTable.GetString("MISC_Level_Meter")+" ("+GlobalHashTable.GetString("PV_7_3807_242")+")";					
					}
					else
					{
						this.label5.Text=GlobalHashTable.GetString("MISC_Level_Meter")+" ("+this.len.CustomUnitName+")";
					}
				}
				else
				{
					this.label5.Text=GlobalHashTable.GetString("MISC_Level_Meter")+" ("+this.dtmLabel3.Text+")";	
				}
			}
			// Keeps the graph's X axis title identical to the level caption.
			if(TableGraph.AxisCollection["X"]!=null)
			{
				TableGraph.AxisCollection["X"].Text=label5.Text;
			}
		}
		/// <summary>
		/// Runs when dtmLabel4's text changes; UpdateConversionUnit rebuilds label7 and the Y axis
		/// title.
		/// </summary>
		private void ConversionUnitChanged(object o, EventArgs e)
		{
			UpdateConversionUnit();
		}
		#endregion

		
		/// <summary>
		/// Constructor
		/// </summary>
		public MassVolumeTable()
		{			
			// Layout stays suspended while resources are applied and both initializers build the
			// controls.
			this.SuspendLayout();
			System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(this.GetType());
			resources.ApplyResources(this,"$this");
			InitializeComponent();
			InitializeDTMComponent();
			// Called after both initializers so every control it writes to has been constructed;
			// Init calls it again at its end.
			UpdateDisplayText();
			this.ResumeLayout();
			
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only on an explicit Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		    System.Resources.ResourceManager res=new System.Resources.ResourceManager(typeof(MassVolumeTable));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.TableGraph = new NS_DTMGraphControl.DTMGraphControl();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.White;
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(568, 400);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(21, 134);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(539, 48);
			this.label6.TabIndex = 8;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(45, 86);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(131, 23);
			this.label3.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(45, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(130, 23);
			this.label2.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(21, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(183, 24);
			this.label1.TabIndex = 1;
			// 
			// TableGraph
			// 
			this.TableGraph.BackColor = System.Drawing.SystemColors.Control;
			this.TableGraph.BackGroundColor = System.Drawing.SystemColors.Control;
			this.TableGraph.IsZoomEnabled = false;
			this.TableGraph.Location = new System.Drawing.Point(326, 202);
			this.TableGraph.Name = "TableGraph";
			this.TableGraph.Repaint = true;
			this.TableGraph.Size = new System.Drawing.Size(234, 174);
			this.TableGraph.TabIndex = 10;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 191);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(27, 30);
			this.label4.TabIndex = 13;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(56, 191);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(125, 30);
			this.label5.TabIndex = 14;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(181, 191);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(135, 30);
			this.label7.TabIndex = 15;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(res.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(22, 86);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(16, 16);
			this.pictureBox3.TabIndex = 134;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(res.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(22, 57);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(16, 16);
			this.pictureBox2.TabIndex = 133;
			this.pictureBox2.TabStop = false;
			// 
			// MassVolumeTable
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                       this.pictureBox3,
                                                                       this.pictureBox2,
                                                                       this.label7,
                                                                       this.label5,
                                                                       this.label4,
                                                                       this.label6,
                                                                       this.label3,
                                                                       this.label2,
                                                                       this.label1,
                                                                       this.TableGraph});
			this.Name = "MassVolumeTable";
			this.Size = new System.Drawing.Size(584, 476);
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

		#region IParamScreenInterface Methods
		public void Init( McIntParent Parent , string ScreenTitle)
		{
			// Hidden during setup. The VisibleChanged hook is added later, so this does not
			// trigger ProcessLeaveGrid.
			this.Visible=false;
			this._ScreenTitle=ScreenTitle;

			// The DTM controls are added here rather than in InitializeComponent.
			this.Controls.AddRange(new System.Windows.Forms.Control[] {																	  
																		  this.dtmLabel1,
																		  this.dtmLabel2,
																		  this.dtmLabel3,
																		  this.dtmLabel4,
																		  this.dtmSle1,
																		  this.dtmTableControl1});                                                

			this._Parent=Parent;

			// Screen and graph colours come from the OEM customisation object held in the parent's
			// global data.
			BackColor=((OEMCustomizations) Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			TableGraph.BackColor=((OEMCustomizations) Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).GraphBkgndColor; 
			TableGraph.BackGroundColor=((OEMCustomizations) Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).GraphBkgndColor;
			
			// Each DTM control gets the parent and the localisation lookup used for its texts.
			dtmSle1.Init(this._Parent,new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
			dtmLabel3.Init(this._Parent,new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
			dtmLabel4.Init(this._Parent,new ListConfigParam.StringDelegate(GlobalHashTable.GetString));

			// The entries-count parameter pushes its value to dtmSle1, its minimum to dtmLabel1
			// and its maximum to dtmLabel2.
			RangeConfigParam bvNumberOfEntriesInTable=(RangeConfigParam)
				(this._Parent.retrieveFieldFirstLevel("ConfigData","Number_ConvTabEntry"));
			
			if (bvNumberOfEntriesInTable!=null)
			{
				bvNumberOfEntriesInTable.RegisterCallBacksForValue(this.dtmSle1);
				bvNumberOfEntriesInTable.RegisterCallBacksForMin(this.dtmLabel1);
				bvNumberOfEntriesInTable.RegisterCallBacksForMax(this.dtmLabel2);

				
			}
			// Validated rather than TextChanged, so the table is resized only once the user leaves
			// the field with a value.
			dtmSle1.Validated +=new System.EventHandler(this.ProcessTextChangedSle);

			this.dtmTableControl1.Init(Parent,new ListConfigParam.StringDelegate(GlobalHashTable.GetString));
			
			// Column order fixes the ordinals the other methods rely on: 0 serial number, 1 level,
			// 2 value.
			this.dtmTableControl1.AddColumn("Sr. No.","Sr. No.");
			this.dtmTableControl1.AddColumn("Level","Level");
			this.dtmTableControl1.AddColumn("Volume","Volume");
			this.dtmTableControl1.HasNumberColumn=true;

			TableTypeConfigParam bvConversionTable=(TableTypeConfigParam)
			(this._Parent.retrieveFieldFirstLevel("ConfigData","ConversionTable"));
			
			// The grid starts with as many rows as GuiVal of the entries parameter states, e.g.
			// "5" gives five rows numbered 1 to 5 with a read-only serial column.
			if (bvNumberOfEntriesInTable!=null)
			{
				int iNumberOfRows;
				string sNumberOfRows;

				bvNumberOfEntriesInTable.GetGuiVal(out sNumberOfRows);
				iNumberOfRows = System.Convert.ToInt32(bvNumberOfEntriesInTable.GuiVal);
				this.dtmTableControl1.AddRows(iNumberOfRows);
				this.dtmTableControl1.NumberRows("Sr. No.");
				this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
			}

			if (bvConversionTable!=null)
			{
				bvConversionTable.RegisterCallBacks(this.dtmTableControl1);
			}
			// Draws the graph once from whatever the grid holds after binding.
			DrawGraphForTableValues();

			// Hooked only after the table has been filled, so values written before this point
			// never reach ProcessColumnChanged or ProcessRowDeleted.
			dtmTableControl1.DataTable1.ColumnChanged+=new DataColumnChangeEventHandler(this.ProcessColumnChanged); 
			dtmTableControl1.DataTable1.RowDeleted+=new DataRowChangeEventHandler(this.ProcessRowDeleted); 
			// Saving back to configuration is tied to the control becoming hidden; see
			// ProcessLeaveGrid.
			this.VisibleChanged +=new EventHandler(this.ProcessLeaveGrid);

			len = (ListConfigParam)(this._Parent.retrieveFieldFirstLevel("ConfigData","Table_LengthUnit")); 

			// The TextChanged handler is attached before registration, so a value that
			// registration writes into dtmLabel3 already updates label5.
			this.dtmLabel3.TextChanged +=new EventHandler(this.LengthUnitChanged);
			len.RegisterCallBacksForValue(this.dtmLabel3);
			
	

			vol = (ListConfigParam)(this._Parent.retrieveFieldFirstLevel("ConfigData","Table_ConversionUnit")); 

			// Same order as for the length unit, so a registration-time value reaches
			// ConversionUnitChanged.
			this.dtmLabel4.TextChanged +=new EventHandler(this.ConversionUnitChanged);
			vol.RegisterCallBacksForValue(this.dtmLabel4);																					  

			System.Windows.Forms.DataGridTableStyle style;
			System.Windows.Forms.DataGridTextBoxColumn ColStyle;
			
			// The style applies only to a DataTable named "UserDataTable": a 35-pixel centred
			// read-only serial column, and level and value columns matched by the captions of
			// columns 1 and 2.
			style = new System.Windows.Forms.DataGridTableStyle();
			style.MappingName = "UserDataTable";

			ColStyle = new System.Windows.Forms.DataGridTextBoxColumn(); 
			ColStyle.MappingName = "Sr. No.";
			ColStyle.ReadOnly=true;;
			ColStyle.Width = 35;
			ColStyle.Alignment=System.Windows.Forms.HorizontalAlignment.Center;
			style.GridColumnStyles.Add(ColStyle);

			ColStyle = new System.Windows.Forms.DataGridTextBoxColumn(); 
			ColStyle.MappingName = this.dtmTableControl1.GetColumns()[1].Caption;
			ColStyle.Width = 120;
			ColStyle.Alignment=System.Windows.Forms.HorizontalAlignment.Right;
			style.GridColumnStyles.Add(ColStyle);

			ColStyle = new System.Windows.Forms.DataGridTextBoxColumn(); 
			ColStyle.MappingName = this.dtmTableControl1.GetColumns()[2].Caption;
			ColStyle.Width = 121;
			ColStyle.Alignment=System.Windows.Forms.HorizontalAlignment.Right;
			style.RowHeadersVisible=false;
			style.GridColumnStyles.Add(ColStyle);

			// Existing styles are cleared so this one is the only style. Row and column headers
			// are hidden, leaving label4, label5 and label7 to carry the column names.
			this.dtmTableControl1.getDataGrid().TableStyles.Clear();
			this.dtmTableControl1.getDataGrid().TableStyles.Add(style);

			this.dtmTableControl1.getDataGrid().RowHeadersVisible=false;
			
			this.dtmTableControl1.getDataGrid().ColumnHeadersVisible=false;
			
			// Run after vol is assigned so label7 and the Y axis title can use it.
			this.UpdateConversionUnit();
			
			this.UpdateForUserLevel();
			#region addcontecxt menu
			// Insert and Delete act on the cell under the last mouse-up, which the MouseUp hook
			// records.
			System.Windows.Forms.ContextMenu tableContextMenu= new System.Windows.Forms.ContextMenu();
			InsertRowMenu =new MenuItem("&Insert Row");
			DeleteRowMenu =new MenuItem("&Delete Row");
			dtmTableControl1.ContextMenu=tableContextMenu;
			this.dtmTableControl1.ContextMenu.MenuItems.Add(InsertRowMenu);
			this.dtmTableControl1.ContextMenu.MenuItems.Add(DeleteRowMenu);
			
			InsertRowMenu.Click += new EventHandler(ProcessInsertMenuClick);
			DeleteRowMenu.Click += new EventHandler(ProcessDeleteMenuClick);
			dtmTableControl1.DataGrid1.MouseUp+=new System.Windows.Forms.MouseEventHandler(this.ProcessMouseUp);
			#endregion
			// Becoming visible raises VisibleChanged, but ProcessLeaveGrid acts only when the
			// control is hidden.
			this.Visible=true;
			if (bvNumberOfEntriesInTable!=null)
			{
				// This registration is made after the control is shown and is undone in
				// UnRegisterCallBacks.
				bvNumberOfEntriesInTable.RegisterCallbackForDataGrid(this.dtmTableControl1);
			}

			this._Parent.SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));

			this.UpdateDisplayText();
		}
		#endregion
		//
		//--------------------------------------------------------
		// Function Name	: ProcessMouseUp
		// Discription		: This Function is an event handler for MouseUp event
		//					  that occurs if the mouse pointer is over the control.
		//					  It stores the mouse position for the context menu.
		// Return Type		: void
		// Argument			: Object,MouseEventArgs
		//--------------------------------------------------------
		//
		public void ProcessMouseUp(object sender, MouseEventArgs mArgs) 
		{   
			// Coordinates are relative to DataGrid1, matching what its HitTest expects in the menu
			// handlers.
			dp.X=mArgs.X;dp.Y=mArgs.Y;   
		}
		//
		//--------------------------------------------------------
		// Function Name	: ProcessDeleteMenuClick
		// Discription		: This Function is an event handler for All Menus Delete Row
		//					  that occurs if the mouse pointer is over the control.
		//					  It deletes the selected row.
		// Return Type		: void
		// Argument			: Object,EventArgs
		//--------------------------------------------------------
		//
		public void ProcessDeleteMenuClick(object sender, EventArgs e)
		{ 
			// Nothing is deleted unless the last mouse-up landed on a data cell.
			System.Windows.Forms.DataGrid.HitTestInfo hti =dtmTableControl1.DataGrid1.HitTest((int)dp.X,(int)dp.Y);
			if (hti.Type==System.Windows.Forms.DataGrid. HitTestType.Cell)
			{
				this.RowNumber=hti.Row;	
			}
			else
			{
				return;
			}
			DataRowCollection dataRows = dtmTableControl1.DataTable1.Rows;
			// The bounds check keeps a stale hit-test row from indexing outside the current rows.
			if(dataRows !=null && RowNumber>=0 && RowNumber<dataRows.Count) 
			{
				// Delete raises RowDeleted, so ProcessRowDeleted renumbers the rows and rewrites
				// the configuration before the graph is redrawn.
				dataRows[RowNumber].Delete();
				DrawGraphForTableValues();
			}
		}
		//
		//--------------------------------------------------------
		// Function Name	: ProcessInsertMenuClick
		// Discription		: This Function is an event handler for All Menus Insert Row
		//					  that occurs if the mouse pointer is over the control.
		//					  It inserts a new row at the selected row.
		// Return Type		: void
		// Argument			: Object,EventArgs
		//--------------------------------------------------------
		//
		public void ProcessInsertMenuClick(object sender, EventArgs e)
		{ 
			// If the click missed a cell, RowNumber keeps whatever row an earlier menu action
			// stored.
			System.Windows.Forms.DataGrid.HitTestInfo hti =dtmTableControl1.DataGrid1.HitTest((int)dp.X,(int)dp.Y);
			if (hti.Type==System.Windows.Forms.DataGrid. HitTestType.Cell)
			{
				this.RowNumber=hti.Row;	
			}
			// While detached, the new row and the renumbering do not run the cell validation in
			// ProcessColumnChanged. It is re-attached at the end.
			dtmTableControl1.DataTable1.ColumnChanged-=new DataColumnChangeEventHandler(this.ProcessColumnChanged); 

			RangeConfigParam bvNumberOfEntriesInTable=(RangeConfigParam)
				(this._Parent.retrieveFieldFirstLevel("ConfigData","Number_ConvTabEntry"));
			if (bvNumberOfEntriesInTable!=null)
			{
				int iNoOfRows=this.dtmTableControl1.DataTable1.Rows.Count;
				int iMaxVal=-1;
				try
				{
					// If the maximum cannot be parsed, iMaxVal stays -1, which no row count
					// equals, so insertion is then not limited.
					iMaxVal=System.Convert.ToInt32(bvNumberOfEntriesInTable.MaximumValue);
				}
				catch(Exception ex)
				{
					DTMPrintMessage.LogError("",ex.Message);
				}
				// A row is added only while the count differs from the maximum, e.g. with maximum
				// 50 and 50 rows nothing happens.
				if(iNoOfRows!=iMaxVal)
				{
						
					dtmTableControl1.AddRows(1);
					dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
					dtmTableControl1.NumberRows("Sr. No.");
					dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
					iNoOfRows=this.dtmTableControl1.DataTable1.Rows.Count;
					// The entries parameter is given the new row count, e.g. 4 rows become "5"
					// after the insert.
					bvNumberOfEntriesInTable.GuiValWithDependency = iNoOfRows.ToString();
		
					TableTypeConfigParam bvConversionTable=(TableTypeConfigParam)
						(this._Parent.retrieveFieldFirstLevel("ConfigData","ConversionTable"));
					if (bvConversionTable!=null)
					{
						// The configuration table is asked to insert a row at RowNumber, then the
						// graph is redrawn.
						bvConversionTable.AddRowInBetween(RowNumber);
						DrawGraphForTableValues();
					}
				}
		
			}
			dtmTableControl1.DataTable1.ColumnChanged+=new DataColumnChangeEventHandler(this.ProcessColumnChanged); 
		}
		//
		//--------------------------------------------------------
		// Function Name	: ProcessLeaveGrid
		// Discription		: This Function is an event handler for VisibleChanged event.
		//					  When the control is hidden, it stores the complete
		//					  rows of the table and their count in the config data.
		// Return Type		: void
		// Argument			: Object,EventArgs
		//--------------------------------------------------------
		//
		public void ProcessLeaveGrid (object sender,EventArgs e)
		{
			
			// Runs only on hiding. Rows with both cells filled are packed into consecutive
			// configuration rows, and the packed count becomes the entry count.
			if(this.Visible==false)
			{	 
				TableTypeConfigParam bvConversionTable=(TableTypeConfigParam)this._Parent.retrieveFieldFirstLevel("ConfigData","ConversionTable");
				int index=0;
				for(int i=0;i<this.dtmTableControl1.GetRows().Count;i++)
				{
					// Example: grid rows (1,10), (blank,20), (3,30) give configuration rows 0 =
					// (1,10) and 1 = (3,30), and the count is written as "2".
					if(this.dtmTableControl1.GetRows()[i][1].ToString().Trim()!="" 
						&& this.dtmTableControl1.GetRows()[i][2].ToString().Trim()!="")
					{
						if(bvConversionTable!=null)
						{
							bvConversionTable.SetScreenValFromControl(index,0,this.dtmTableControl1.GetRows()[i][1].ToString().Trim());
							bvConversionTable.SetScreenValFromControl(index,1,this.dtmTableControl1.GetRows()[i][2].ToString().Trim());
						
							index++;
						}
					}
				}
				RangeConfigParam bvNumberOfEntriesInTable=(RangeConfigParam)
					(this._Parent.retrieveFieldFirstLevel("ConfigData","Number_ConvTabEntry"));
			
				if (bvNumberOfEntriesInTable!=null)
				{
					bvNumberOfEntriesInTable.SetScreenValFromControl(index.ToString());
				}
			}
			   
		}
		//
		//--------------------------------------------------------
		// Function Name	: ProcessRowDeleted
		// Discription		: This Function is an event handler for RowDeleted event .
		//					  It is called after a row is deleted.
		//					  It renumbers the rows.
		// Return Type		: void
		// Argument			: Object,DataRowChangeEventArgs
		//--------------------------------------------------------
		//
		public void ProcessRowDeleted(object sender, DataRowChangeEventArgs e) 
		{	
			// Only real deletions are handled; the serial column is made writable just long enough
			// to renumber.
			if(e.Action == DataRowAction.Delete)
			{	
				this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
				this.dtmTableControl1.NumberRows("Sr. No.");
				this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
				// Pushes the renumbered grid into configuration and sets the entry count to the
				// new row count.
				this.UpdateConfigTable();
			}			
		}
		//
		//--------------------------------------------------------
		// Function Name	: ProcessColumnChanged
		// Discription		: This Function is an event handler for All ColumnChanged event .
		//					  It is called after the table is changed.
		//					  It update the Config Table and
		//					  draws the Table Graph.
		// Return Type		: void
		// Argument			: Object,DataColumnChangeEventArgs
		//--------------------------------------------------------
		//
		public void ProcessColumnChanged(object sender, DataColumnChangeEventArgs e) 
		{
			// Changes to the serial column, such as from NumberRows, skip validation and are not
			// written to configuration.
			if(e.Column.Ordinal==0)
				return;
			DataColumn dca = e.Column;
			DataRow drOrig = e.Row;
			// The proposed text of the edited cell; every check below is made against it.
			string strVal=e.ProposedValue.ToString(); 
			string strHeight="",strTbo="",strOffset="";
			bool bFlag=false;
			ListConfigParam bvLengthUnit=(ListConfigParam)(this._Parent.retrieveFieldFirstLevel("ConfigData","Length_Unit"));
			
			BaseConfigParam bvTankHeight=(BaseConfigParam)this._Parent.retrieveFieldFirstLevel("ConfigData","TankHeight");
			if (bvTankHeight!=null)
			{
				bvTankHeight.GetGuiVal(out strHeight);
				if(strHeight!=null && strHeight!="" && strHeight!=string.Empty)
				{
					try
					{
						Convert.ToSingle(strHeight);			
					}
					catch(Exception ex)
					{
						DTMPrintMessage.LogError("",ex.Source+" "+ex.Message);
					}
				}
			}
			BaseConfigParam bvTbo=(BaseConfigParam)this._Parent.retrieveFieldFirstLevel("ConfigData","TBO");
			if (bvTbo!=null)
			{
				bvTbo.GetGuiVal(out strTbo);
				if(strTbo!=null && strTbo!="" && strTbo!=string.Empty)
				{
					try
					{
						Convert.ToSingle(strTbo);			
					}
					catch(Exception ex)
					{
						DTMPrintMessage.LogError("",ex.Source+" "+ex.Message);
					}
				}
			}
			BaseConfigParam bvOffset=(BaseConfigParam)this._Parent.retrieveFieldFirstLevel("ConfigData","ReferenceOffset");
			if (bvOffset!=null)
			{
				bvOffset.GetGuiVal(out strOffset);
				if(strOffset!=null && strOffset!="" && strOffset!=string.Empty)
				{
					try
					{
						Convert.ToSingle(strOffset);			
					}
					catch(Exception ex)
					{
						DTMPrintMessage.LogError("",ex.Source+" "+ex.Message);
					}
				}
			}


			// fPrevRow and fNextRow hold the neighbouring values in the edited column that the
			// increasing-order checks compare against.
			string strPrevRowVolume=string.Empty;
			string strNextRowVolume=string.Empty;
			float fPrevRow=0,fNextRow=0;
			DataRowCollection drCmp = this.dtmTableControl1.GetRows();

			// A detached row is the grid's new-row line being edited before it joins Rows; it is
			// handled as a row appended after the last one.
			if(drOrig.RowState==DataRowState.Detached)
			{
				string strNumOfRows=dtmSle1.GetText();
				if(strNumOfRows!=null && strNumOfRows!="" && strNumOfRows!= string.Empty)
				{
					try
					{
						Convert.ToInt32(strNumOfRows);
					}
					catch(Exception ex)
					{
						DTMPrintMessage.LogError("",ex.Source+" "+ex.Message);
					}
					RangeConfigParam bvNumberOfRows=(RangeConfigParam)
						(this._Parent.retrieveFieldFirstLevel("ConfigData","Number_ConvTabEntry"));
					//now no of rows are incresed by 1;
					if(dtmTableControl1.GetRows().Count+1<Convert.ToInt32(bvNumberOfRows.MaximumValue))
					{
						if (bvNumberOfRows!=null)
						{
							int iValue =  dtmTableControl1.GetRows().Count+1;
							bvNumberOfRows.GuiValWithDependency = iValue.ToString();
						
							dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);		
							// The accepted detached row gets serial number count+1, and bFlag
							// extends the loop below one index past the existing rows so it is
							// reached.
							drOrig[0]= dtmTableControl1.GetRows().Count+1;
							dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
							bFlag=true;
						}
					}
					else
					{
						if(strVal!=null && strVal!="" && strVal!= string.Empty)
						{
							drOrig[e.Column.Ordinal]="";
						}
					}
				}
			}
			int index=0;
			// Walks the rows until it reaches the edited one; if that row is never found, nothing
			// is written.
			for(; index<this.dtmTableControl1.GetRows().Count || bFlag==true;index++)
			{
				DataRow dataRow;
				// Past the last existing row, the detached row is the candidate, and its
				// predecessor is the last existing row.
				if(drOrig.RowState==DataRowState.Detached && index > this.dtmTableControl1.GetRows().Count-1)
				{
					dataRow=drOrig;
					if(index!=0)
					{
						strPrevRowVolume=this.dtmTableControl1.GetRows()[index-1][e.Column.Ordinal].ToString().Trim();
					}
					else
						strPrevRowVolume="";
				}
				else
				{
					dataRow=(this.dtmTableControl1.GetRows())[index];
					// At index 0 no predecessor is read, so strPrevRowVolume keeps its starting
					// value of empty.
					if(index>0)
					{
						strPrevRowVolume=this.dtmTableControl1.GetRows()[index-1][e.Column.Ordinal].ToString().Trim();
					}
				}
				// A previous value that fails to parse leaves fPrevRow as it was and is only
				// logged.
				if(strPrevRowVolume!=null && strPrevRowVolume!="" && strPrevRowVolume!= string.Empty )
				{
					try
					{
						fPrevRow=Convert.ToSingle(strPrevRowVolume);
					}
					catch(Exception ex)
					{
						DTMPrintMessage.LogError("",ex.Source+" "+ex.Message);
					}
					
				}
				
				// From here on only the edited row is processed, and every path leaves the loop.
				if( dataRow.Equals(drOrig))
				{
					#region Writing static value
						int i=0;
							try
							{
								// Non-numeric input shows the Conv_table_3 message, clears the
								// cell and returns without writing configuration or redrawing.
								if(strVal!=null&& strVal!="" && strVal!= string.Empty)
								{
									Convert.ToSingle(strVal);
								}
							}
							catch(Exception ex)
							{
								DTMPrintMessage.ShowErrorFDTUserDialog( GlobalHashTable.GetString("Conv_table_3") ,this._Parent.MainDTMObject);
								drOrig[e.Column.Ordinal]="";
								DTMPrintMessage.LogError("",ex.Source+" "+ex.Message);
								return;
							}
							TableTypeConfigParam bvConversionTable=(TableTypeConfigParam)
								(this._Parent.retrieveFieldFirstLevel("ConfigData","ConversionTable"));

							if(strVal!=null&& strVal!="" && strVal!= string.Empty)
							{
								try
								{

									if(bvConversionTable!=null)
									{
										// HasUnit is indexed by column ordinal minus one, so level
										// uses unit 0 and the value column unit 1; a conversion
										// failure here is only logged.
										ListConfigParam bvConversionUnit=(ListConfigParam)bvConversionTable.HasUnit[e.Column.Ordinal-1];
										if (bvConversionUnit!=null)
										{
											string strConvertedTank=string.Empty;
											string strConvUnit=string.Empty;
											bvConversionUnit.GetGuiVal(out strConvUnit);
											strConvertedTank = bvConversionTable.UserDTMConversion.ConvertToStorageUnit(
												strVal	,bvConversionUnit.StorageUnitForTableUnit ,	strConvUnit	,bvConversionTable.Format,bvConversionTable.CustomUnitFactor);

											Convert.ToSingle(strConvertedTank);	
										}
									}
								}
								catch(Exception ex)
								{
									DTMPrintMessage.LogError("",ex.Source+" "+ex.Message);
								}
							}
							float fCnvVal=0;
					if(strVal!=null&& strVal!="" && strVal!= string.Empty)
					{
							fCnvVal=Convert.ToSingle(strVal);
							if(index!=0)
							{
								// Values must rise strictly down the column: with previous 10,
								// entering 10 or 9 shows Conv_table_1 and clears the cell.
								if ( fCnvVal <= fPrevRow  && strVal!="" && strVal!=string.Empty && strVal!=null && strPrevRowVolume !="" && strPrevRowVolume!=string.Empty && strPrevRowVolume != null)
								{
									DTMPrintMessage.ShowErrorFDTUserDialog( GlobalHashTable.GetString("Conv_table_1") ,this._Parent.MainDTMObject);
									drOrig[e.Column.Ordinal]="";		
									return;
								}
							}
							i=index+1;
						
						// Looks for the first later row whose cell is non-blank and numeric;
						// non-numeric cells are skipped by continue. Example: later cells blank
						// then 30, new value 35, shows Conv_table_2.
						for(; i<this.dtmTableControl1.GetRows().Count;i++)
						{
							strNextRowVolume=this.dtmTableControl1.GetRows()[i][e.Column.Ordinal].ToString().Trim();							if(strNextRowVolume!=null && strNextRowVolume!="" && strNextRowVolume!= string.Empty)
							{
								try
								{
									fNextRow=Convert.ToSingle(strNextRowVolume);
									
									if(fNextRow <= fCnvVal )
									{
										DTMPrintMessage.ShowErrorFDTUserDialog( GlobalHashTable.GetString("Conv_table_2"),this._Parent.MainDTMObject);
										drOrig[e.Column.Ordinal]="";
										return;
									}
								}
								catch(Exception ex)
								{
									DTMPrintMessage.LogError("",ex.Source+" "+ex.Message);
									continue;
								}
								break;
							}
						}
					}
							// Writes the text to configuration row index, column ordinal minus
							// one, so level goes to column 0 and value to column 1. An empty value
							// is written too.
							this._Parent.updateField(index,e.Column.Ordinal-1,"ConfigData","ConversionTable",strVal);
							bFlag=false;
							break;
					#endregion
				}
			}
			// Reached only when no check rejected the value.
			this.DrawGraphForTableValues();
			
		}
		//
		//--------------------------------------------------------
		// Function Name	: UpdateTable.
		// Discription		: This Function update the data grid view using the
		//					  no of rows entered in sle.
		// Return Type		: void
		// Argument			: 
		//--------------------------------------------------------
		//
		//
		public void UpdateTable()
		{			
			// Convert.ToInt32 throws on non-numeric field text, and this method does not catch it.
			string strRows = this.dtmSle1.GetText();
			int iRows = Convert.ToInt32(strRows);
			this.dtmTableControl1.DeleteRows(this.dtmTableControl1.GetRows().Count);
			
			// The grid is taken out of Controls while its rows are rebuilt and renumbered, then
			// added back.
			base.Controls.Remove(this.dtmTableControl1);

			this.dtmTableControl1.AddRows(iRows - 1);

			this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
			this.dtmTableControl1.NumberRows("Sr. No.");
			this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
			base.Controls.Add(this.dtmTableControl1);		
			TableTypeConfigParam bvConversionTable=(TableTypeConfigParam)
				(this._Parent.retrieveFieldFirstLevel("ConfigData","ConversionTable"));

			if (bvConversionTable!=null)
			{
					// The grid is refilled from the screen values of ConversionTable, sized by its
					// element and column counts.
					string[,]  strTableArray=new string[bvConversionTable.NumberOfElements,bvConversionTable.NumOfCols]; 
					bvConversionTable.GetScreenVal(out strTableArray);
					dtmTableControl1.PopulateTable(strTableArray);
			}
		}		
		
		//
		//--------------------------------------------------------
		// Function Name	: UpdateConfigTable.
		// Discription		: This Function changes the config table when
		//					  an row is added or deleted form the table.
		// Return Type		: void
		// Argument			:
		//--------------------------------------------------------
		//
		public void UpdateConfigTable()
		{			
			// Unlike ProcessLeaveGrid, this copies every grid row, blank ones included, into the
			// matching configuration row.
			TableTypeConfigParam bvConversionTable=(TableTypeConfigParam)
				(this._Parent.retrieveFieldFirstLevel("ConfigData","ConversionTable"));
			RangeConfigParam bvNumberOfEntriesInTable=(RangeConfigParam)
				(this._Parent.retrieveFieldFirstLevel("ConfigData","Number_ConvTabEntry"));
		
			int iLoop=0,iVal=0;
			if (bvConversionTable!=null)
			{
				
				for(iLoop=0; iLoop<dtmTableControl1.GetRows().Count; iLoop++)
				{	
					bvConversionTable.SetScreenValFromControl(iLoop,0,this.dtmTableControl1.GetRows()[iLoop][1].ToString());
					bvConversionTable.SetScreenValFromControl(iLoop,1,this.dtmTableControl1.GetRows()[iLoop][2].ToString());
				}
				try
				{
					// The old entry count is read before the count update below overwrites it;
					// rows from the current count up to it are cleared, e.g. old 5 with 4 rows
					// clears 1 row at index 4.
					iVal=Convert.ToInt32(bvNumberOfEntriesInTable.GuiVal);
				}
				catch(Exception ex)
				{
					DTMPrintMessage.LogError("",ex.Source+" "+ex.Message);
				}
				bvConversionTable.ClearOnlyValues(iLoop,iVal-iLoop);				
			}
			if (bvNumberOfEntriesInTable!=null)
			{
				int iValue =  dtmTableControl1.GetRows().Count;
				// The entry count then becomes the grid's row count, with dependent parameters
				// updated.
				bvNumberOfEntriesInTable.GuiValWithDependency = iValue.ToString();
			}
		}

		//
		//--------------------------------------------------------
		// Function Name	: ProcessTextChangedSle.
		// Discription		: This Function is an event handler for ProcessTextChangedSle event .
		//					  It is called after the Numebr of Entries txt box is changed.
		//					  It adds or removes table rows accordingly.
		// Return Type		: void
		// Argument			: Object,EventArgs
		//--------------------------------------------------------
		public void ProcessTextChangedSle(object sender, EventArgs e)
		{			
			
			// Runs when the entries field is left. Empty field text or an empty maximum ends the
			// handler with no change.
			this.dtmTableControl1.AutoFitDataGridContent();
			RangeConfigParam bvNumberOfEntriesInTable=(RangeConfigParam)
				(this._Parent.retrieveFieldFirstLevel("ConfigData","Number_ConvTabEntry"));
			
			if (bvNumberOfEntriesInTable!=null)
			{
				string strMaxVal=bvNumberOfEntriesInTable.MaximumValue;
				if(this.dtmSle1.GetText()!=null && this.dtmSle1.GetText()!="" && 
					strMaxVal !="" && strMaxVal!=null)
				{
					int iVal=0;
					try
					{
						iVal=Convert.ToInt32(this.dtmSle1.GetText());
						// A number above the maximum is replaced by the maximum; otherwise the
						// typed text is written to Number_ConvTabEntry.
						if(iVal > Convert.ToInt32(strMaxVal))
						{	
							string strTempval = bvNumberOfEntriesInTable.MaximumValue;
							bvNumberOfEntriesInTable.GuiValWithDependency=strTempval;
						}
						else
						{
							this._Parent.updateField("ConfigData","Number_ConvTabEntry",this.dtmSle1.GetText());
						}	
					}
					catch(Exception ex)
					{
						// Text that does not parse is still passed to updateField, logged, and the
						// table is left unchanged.
						this._Parent.updateField("ConfigData","Number_ConvTabEntry",this.dtmSle1.GetText());
						DTMPrintMessage.LogError("",ex.Message);
						return;
					}	
				}
				else
					return ;
			}
			#region Quick fix for Tank 2 modification to make the number of entries to 50
			if (bvNumberOfEntriesInTable!=null)
			{
				// If the parameter reports OutOfRange after the update, it is set to "50"; if it
				// reports Locked, the rows are not touched.
				if(bvNumberOfEntriesInTable.ValueType==BaseConfigParam.eValueType.OutOfRange)
				{
					string num = "50";
					bvNumberOfEntriesInTable.GuiValWithDependency = num;
				}
				if(bvNumberOfEntriesInTable.ValueType==BaseConfigParam.eValueType.Locked)
				{
					return;
				}	
			}
			#endregion
			DataRowCollection drCmp = this.dtmTableControl1.GetRows();
			
			int iNoOfRows=drCmp.Count; 

			// The grid grows or shrinks to the field's value, e.g. 5 rows and field 8 add 3; field
			// 2 deletes 3 and clears configuration rows 2 to 4.
			if(Convert.ToInt32(this.dtmSle1.GetText()) >iNoOfRows)
			{
				this.dtmTableControl1.AddRows(Convert.ToInt32(this.dtmSle1.GetText()) - iNoOfRows);
				this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
				this.dtmTableControl1.NumberRows("Sr. No.");
				this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
			}
			if(Convert.ToInt32(this.dtmSle1.GetText()) < iNoOfRows)
			{
				this.dtmTableControl1.DeleteRows(iNoOfRows - Convert.ToInt32(this.dtmSle1.GetText()));
				this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
				this.dtmTableControl1.NumberRows("Sr. No.");
				this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);

				TableTypeConfigParam bvConversionTable=(TableTypeConfigParam)
					(this._Parent.retrieveFieldFirstLevel("ConfigData","ConversionTable"));
				bvConversionTable.ClearOnlyValues(Convert.ToInt32(this.dtmSle1.GetText()),iNoOfRows -Convert.ToInt32(this.dtmSle1.GetText()));
			}
			this.DrawGraphForTableValues();
		}

		//
		//--------------------------------------------------------
		// Function Name	: ChangeTableRows.
		// Discription		: This Function increases or decreases the table rows
		//					  depending upon the Number of Entries entered . 
		// Return Type		: void
		// Argument			: 
		//--------------------------------------------------------
		//
		public void ChangeTableRows()
		{
			// Same resize as in ProcessTextChangedSle, but without range checks or writing the
			// parameter; it is reached through WndProc when the entries parameter changes.
			this.dtmTableControl1.AutoFitDataGridContent();
			DataRowCollection drCmp = this.dtmTableControl1.GetRows();
			int iNoOfRows=drCmp.Count; 
			if(Convert.ToInt32(this.dtmSle1.GetText()) >iNoOfRows)
			{
				this.dtmTableControl1.AddRows(Convert.ToInt32(this.dtmSle1.GetText()) - iNoOfRows);
				this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
				this.dtmTableControl1.NumberRows("Sr. No.");
				this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
			}
			if(Convert.ToInt32(this.dtmSle1.GetText()) < iNoOfRows)
			{
				this.dtmTableControl1.DeleteRows(iNoOfRows - Convert.ToInt32(this.dtmSle1.GetText()));
				this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
				this.dtmTableControl1.NumberRows("Sr. No.");
				this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
				TableTypeConfigParam bvConversionTable=(TableTypeConfigParam)
					(this._Parent.retrieveFieldFirstLevel("ConfigData","ConversionTable"));
				bvConversionTable.ClearOnlyValues(Convert.ToInt32(this.dtmSle1.GetText()),iNoOfRows -Convert.ToInt32(this.dtmSle1.GetText()));
			}
		}
		//
		//--------------------------------------------------------
		// Function Name	: GetConversionType.
		// Discription		: This Function returns the Coversion unit types . 
		// Return Type		: String
		// Argument			:	BaseConfigParam bvTableConvUnit.
		//--------------------------------------------------------
		//
		private string GetConversionType(BaseConfigParam bvTableConvUnit)
		{			
			// A null parameter gives an empty string, as does any code outside the listed groups.
			if (bvTableConvUnit==null)
			{
				return "";
			}
			string guiVal ;
			bvTableConvUnit.GetGuiVal(out guiVal); 
						
			string sVolume = string.Empty;
			// The listed GuiVal codes map to "Volume", "Mass" or "Free unit".
			if  (guiVal =="43" || guiVal =="40" || guiVal =="42" || 
				guiVal =="112" || guiVal =="41" || guiVal =="46")
			{
				sVolume="Volume";
			}
			else if (guiVal =="61" || guiVal =="65" || guiVal =="64" || guiVal =="62")
			{
				sVolume="Mass";
			}
			else if (guiVal =="242")
			{
				sVolume="Free unit";
			}
			return sVolume;
		}
		//
		//--------------------------------------------------------
		// Function Name	: WndProc.
		// Discription		: This Function overrides the default method
		//					  messages to the window procedure.  
		// Return Type		: void
		// Argument			: Message.
		//--------------------------------------------------------
		//
		protected override void WndProc(ref Message message)
		{
			// Message 1031 is the one UpdateControl sends to this control; it resizes the rows and
			// is not passed on to the base class.
			if(message.Msg==1031) 
			{
				this.ChangeTableRows(); 
				return; 
			}
			base.WndProc(ref message);
		}			
		
		#region IHandPaintedControlInterface Methods

		/// <summary>
		/// Callback from the bound configuration parameters, with sender being the parameter that
		/// changed.
		/// </summary>
		public void UpdateControl(object sender) 
		{

			#region executed when number of entries in table is changed
			RangeConfigParam bvNumberOfEntriesInTable=(RangeConfigParam)
				(this._Parent.retrieveFieldFirstLevel("ConfigData","Number_ConvTabEntry"));

			if (bvNumberOfEntriesInTable!=null)
			{
				if(sender.Equals(bvNumberOfEntriesInTable))
				{
					// The resize runs through this control's own window procedure, so
					// ChangeTableRows executes inside WndProc.
					MDIPanelForm.SendMessage(this.Handle,1031,new IntPtr(Convert.ToInt32(false)),IntPtr.Zero);
				}
			}
			
			#endregion
			#region executed when the convesion type is changed(Volume,Mass,Free Unit)
			// Set by the table control when the conversion type changes; it is reset below once
			// the value column has been rebuilt.
			if(this.dtmTableControl1.ConvTypeChanged)
			{
				BaseConfigParam bvTableConvUnit = (BaseConfigParam)(this._Parent.retrieveFieldFirstLevel("ConfigData","Table_ConversionUnit"));
				TableTypeConfigParam bvConversionTable=(TableTypeConfigParam)
					(this._Parent.retrieveFieldFirstLevel("ConfigData","ConversionTable"));
				if (bvTableConvUnit!=null)
				{
					string currVal;
					bvTableConvUnit.GetScreenVal(out currVal);
					// The free-unit case replaces column 2 with a "free unit" column and uses the
					// parameter's custom unit name as its unit.
					if (currVal=="11" ||currVal =="free unit") //free units
					{
						this.dtmTableControl1.DeleteColumn(2);
						this.dtmTableControl1.AddColumn("free unit","free unit");
						
						bvConversionTable.SetUnitInControl(bvTableConvUnit.CustomUnitName,1);
						this.dtmTableControl1.SetConvTypeChanged(false);
						this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
						this.dtmTableControl1.NumberRows("Sr. No.");
						this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
					}
					else
					{
						// Screen values matched either as text or as codes pick a "Mass" or
						// "Volume" column; a value matching neither keeps the current column.
						if(currVal=="tons"||currVal=="kg"||currVal=="US tons"||currVal=="GB tons")
						{
							this.dtmTableControl1.DeleteColumn(2);
							this.dtmTableControl1.AddColumn("Mass","Mass");
						}
						if(currVal=="62"||currVal=="61"||currVal=="64"||currVal=="65")
						{
							this.dtmTableControl1.DeleteColumn(2);
							this.dtmTableControl1.AddColumn("Mass","Mass");
						}
						if(currVal=="m3"||currVal=="US Gal"||currVal=="GB Gal"||currVal=="L"||
							currVal=="ft3"||currVal=="bbl")
						{
							this.dtmTableControl1.DeleteColumn(2);
							this.dtmTableControl1.AddColumn("Volume","Volume");
						}
						if(currVal=="43"||currVal=="40"||currVal=="42"||currVal=="41"||
							currVal=="112"||currVal =="46")
						{
							this.dtmTableControl1.DeleteColumn(2);
							this.dtmTableControl1.AddColumn("Volume","Volume");
						}
						string strUnitVal;
						bvTableConvUnit.GetScreenVal(out strUnitVal);
						bvConversionTable.SetUnitInControl(strUnitVal,1);
						this.dtmTableControl1.SetConvTypeChanged(false);
						this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
						this.dtmTableControl1.NumberRows("Sr. No.");
						this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);

					}
					// After any type change the entry count is set to "0" and every grid row is
					// deleted, so the table restarts empty.
					string stra = "0";
					this._Parent.updateField("ConfigData","Number_ConvTabEntry",stra);

					DataRowCollection drCmp = this.dtmTableControl1.GetRows();
					int iNumOfRows = drCmp.Count;
					this.dtmTableControl1.DeleteRows(iNumOfRows);
				}
			}	
			#endregion
		}
		
		//--------------------------------------------------------
		// Function Name	: DrawGraphForTableValues.
		// Discription		: This Function draws the Table Graph depending upon the
		//					  volume and level entered in table.  
		// Return Type		: void
		// Argument			: 
		//--------------------------------------------------------
		private void DrawGraphForTableValues()
		{			
			int i;
			RangeConfigParam bvNumberOfEntriesInTable=(RangeConfigParam)
				(this._Parent.retrieveFieldFirstLevel("ConfigData","Number_ConvTabEntry"));
			
			BaseConfigParam tvVol=(BaseConfigParam)
				(this._Parent.retrieveFieldFirstLevel("ConfigData","Table_ConversionUnit"));
			BaseConfigParam tvLevel=(BaseConfigParam)
				(this._Parent.retrieveFieldFirstLevel("ConfigData","Table_LengthUnit"));

			string strNoOfEntries=String.Empty;
			// The entry count comes from the parameter; it sizes the point buffer and limits how
			// many grid rows are scanned.
			bvNumberOfEntriesInTable.GetGuiVal(out strNoOfEntries);
			int iNoOfEntries=Convert.ToInt32(strNoOfEntries);
			
			NS_DTMGraphControl.PointD[] pdConvTable  = new NS_DTMGraphControl.PointD[iNoOfEntries];
			// Grid text is copied into a fixed 50-row buffer before being scanned.
			string[,] table=new string[50,2];
			int in1 = 0;
			foreach(DataRow dr in dtmTableControl1.GetRows ())
			{
				table[in1,0] =dr[1].ToString();
				table[in1,1] =dr[2].ToString();
				in1++;
			}
			
			#region Finding volume and max level in table.
			int j=0;
			if (table!=null)
			{
				for(i=0;i<iNoOfEntries;i++)
				{
					// Only rows with both cells filled become points, packed from index 0, so j
					// ends as the number of plotted points.
					if(	table[i,0]!=null && table[i,0]!="" && table[i,0]!=string.Empty &&
						table[i,1]!=null && table[i,1]!="" && table[i,1]!=string.Empty)
					{
						try
						{
							pdConvTable[j].X = Convert.ToDouble(table[i,0]);
							pdConvTable[j].Y = Convert.ToDouble(table[i,1]);
						}
						catch(Exception ex)
						{
							DTMPrintMessage.LogError("",ex.Message);
						}
						j++;
					}
				}
				
			#endregion

				#region Setting values in Chart
				double tempMax = 0,tempMin = 0;
				if (j != 0) 
				{
					// Axis maxima come from the last point, the largest given the increasing order
					// ProcessColumnChanged enforces. Despite its name, tempMin holds the last
					// level.
					tempMax = pdConvTable[j-1].Y;
					tempMin = pdConvTable[j-1].X;
				}
					

				NS_DTMGraphControl.DTMChartAxis ax=TableGraph.AxisCollection["X"];
				
				ax.Min=0;

					// A zero maximum becomes 1. Example: last level 12 gives X max 12, precision
					// 0, tick 2; last value 4.5 gives Y max 4.5, precision 2, tick 0.45.
					if(tempMin==0)
						ax.Max=1;
					else
						ax.Max=tempMin;

					if(ax.Max<6)
						ax.Precision=2;
					else
						ax.Precision=0;
					ax.TickInterval=System.Math.Round((ax.Max/6),ax.Precision);

				ax.Text = GlobalHashTable.GetString("PV_0_1401_0") +
				 	"["+GlobalHashTable.GetString(GlobalHashTable.GetStringId(((ListConfigParam)tvLevel).TransmitterId,((ListConfigParam)tvLevel).GuiVal))+"]";

				NS_DTMGraphControl.DTMChartAxis axx=TableGraph.AxisCollection["Y"];
				axx.Min=0;
					if (tempMax == 0)
						axx.Max=1;
					else
						axx.Max=tempMax; 
					if(axx.Max<10)
						axx.Precision=2;
					else
						axx.Precision=0;
					axx.TickInterval=System.Math.Round((axx.Max/10),axx.Precision);
					GetConversionType(tvVol);
					string sConversionType = "";
					// Besides returning the caption prefix, this refreshes label7 and the Y axis
					// title.
					sConversionType = UpdateConversionUnit();
					axx.Text = sConversionType + 
						"["+GlobalHashTable.GetString(GlobalHashTable.GetStringId(tvVol.TransmitterId,((ListConfigParam)tvVol).GuiVal))+"]";
			
				// Only the j filled points are handed to the graph.
				NS_DTMGraphControl.PointD []pdtemp = new NS_DTMGraphControl.PointD[j];
				for(int inc=0;inc<j;inc++)
				{
					pdtemp[inc].X = pdConvTable[inc].X;
					pdtemp[inc].Y = pdConvTable[inc].Y;
				}

				// The series is created on the first draw and afterwards only gets new data.
				if (TableGraph.SeriesCollection["Conversion"]== null)
				{
					TableGraph.DrawSeries("Conversion",pdtemp, Color.Blue , 1, NS_DTMGraphControl.LinePatternEnum.Solid, NS_DTMGraphControl.GroupNumberEnum.ONE, false );
				}
				else
				{
					TableGraph.SeriesCollection["Conversion"].DataArray = pdtemp;
				}

			}
			else
			{
				if (TableGraph.SeriesCollection["Conversion"]!= null)
				{
					TableGraph.SeriesCollection.Clear();
				}
			}
			// These final assignments make the axis titles match label5 and label7, replacing the
			// titles built above.
			if (TableGraph.AxisCollection["X"]!=null)
			{
				TableGraph.AxisCollection["X"].Text=label5.Text;
			}
			if (TableGraph.AxisCollection["Y"]!=null)
			{
				TableGraph.AxisCollection["Y"].Text=label7.Text;
			}

				#endregion
		}

		/// <summary>
		/// Sets localised texts and tooltips; it runs in the constructor and again at the end of
		/// Init.
		/// </summary>
		public void UpdateDisplayText()
		{
			this.groupBox1.Text=GlobalHashTable.GetString("P_PROC_STP_CONV_TAB_01"); 
			this.label6.Text=GlobalHashTable.GetString("P_PROC_STP_CONV_TAB_02");
			this.label3.Text=GlobalHashTable.GetString("MISC_to");
			this.label2.Text=GlobalHashTable.GetString("MISC_from");
			this.label1.Text=GlobalHashTable.GetString("MISC_No_Entries"); 
			this.label4.Text=GlobalHashTable.GetString("MISC_SLNo");
			dtmSle1.SetShortToolTipText( GlobalHashTable.GetString("PT_A00D")  );
			dtmTableControl1.SetShortToolTipText( GlobalHashTable.GetString("PT_5C07")  );
		}

		//This function is added for accessing the controls through user level
		//--------------------------------------------------------
		// Function Name	: UpdateForUserLevel.
		// Discription		: This Function customises the Parameter Screen for different 
		//					  Security level. 
		// Return Type		: void
		// Argument			:
		//--------------------------------------------------------
		public  void UpdateForUserLevel()
		{
			// An accessible entries parameter keeps the field editable with the parameter's value
			// type; otherwise the field is read-only and shown as Locked.
			RangeConfigParam bvMaxNumberOfEntriesInTable=(RangeConfigParam)
				(this._Parent.retrieveFieldFirstLevel("ConfigData","Number_ConvTabEntry"));

			if (bvMaxNumberOfEntriesInTable!=null)
			{
				if(bvMaxNumberOfEntriesInTable.IsAccessible)	
				{
					dtmSle1.SetReadOnly(false);
					dtmSle1.SetValueType(bvMaxNumberOfEntriesInTable.ValueType);
				}
				else
				{
					dtmSle1.SetReadOnly(true);
					dtmSle1.SetValueType(BaseConfigParam.eValueType.Locked);
				}
			}
			TableTypeConfigParam bvReferenceTable=(TableTypeConfigParam)
				(this._Parent.retrieveFieldFirstLevel("ConfigData","ConversionTable"));

			if (bvReferenceTable!=null)
			{
				// The grid's read-only state follows the accessibility of ConversionTable.
				if(bvReferenceTable.IsAccessible)	
				{
					dtmTableControl1.SetReadOnly(false);
				}
				else
				{
					dtmTableControl1.SetReadOnly(true);
				}
			}
		}
		//--------------------------------------------------------
		// Function Name	: UpdateFonts.
		// Discription		: This Function updates the labels Font.
		// Return Type		: void
		// Argument			:
		//--------------------------------------------------------
		private void UpdateFonts()
		{
			// Each call creates new Font objects for the labels and the field.
			this.label1.Font = new Font("Arial", 13F, FontStyle.Bold);
			this.label2.Font = new Font("Arial", 10F, FontStyle.Regular);
			this.label3.Font = new Font("Arial", 10F, FontStyle.Regular);
			this.label6.Font = new Font("Arial", 10F, FontStyle.Regular);
			this.dtmLabel1.Font = new Font("Arial", 10F, FontStyle.Regular);
			this.dtmLabel2.Font = new Font("Arial", 10F, FontStyle.Regular);
			this.label7.Font = new Font("Arial", 10F, FontStyle.Regular);
			this.label4.Font = new Font("Arial", 10F, FontStyle.Regular);
			this.label5.Font = new Font("Arial", 10F, FontStyle.Regular);
			this.dtmSle1.Font = new Font("Arial", 10F, FontStyle.Regular);			
		}

		//
		//--------------------------------------------------------
		// Function Name	: UpdateConversionUnit.
		// Discription		: This Function updates the Label Volume/Mass for Convesion Unit.  
		// Return Type		: String
		// Argument			: 
		//--------------------------------------------------------
		//
		private  string UpdateConversionUnit()
		{
			// ConversionFlag GuiVal "0" or "2", "1" and "3" pick different localised prefixes; a
			// missing parameter or any other value gives an empty prefix.
			string strUnit = "";
			BaseConfigParam convFlag=(BaseConfigParam) (this._Parent.retrieveFieldFirstLevel("ConfigData","ConversionFlag"));
			if (convFlag!=null)
			{
				string str=string.Empty;
				convFlag.GetGuiVal(out str); 
				
				if(str=="0" || str=="2")
				{
					strUnit = GlobalHashTable.GetString("PV_A00E_0"); 
				}
				else if(str=="1")
				{
					strUnit= GlobalHashTable.GetString("PV_A00E_1"); 
				}
				else if(str=="3")
				{
					strUnit= GlobalHashTable.GetString("PV_7_3807_242"); 
				}
			}

			if (vol!=null)
			{					
				// label7 follows the same rules as label5 does for the length unit, e.g. dtmLabel4
				// text "m3" gives "<prefix> (m3)".
				if (vol.GuiVal=="242")
				{
					if(this.vol.CustomUnitName.Trim().Length==0)
					{
						this.label7.Text=strUnit+" ("+GlobalHashTable.GetString("PV_7_3807_242")+")";											
						
					}
					else
					{
						this.label7.Text=strUnit+" ("+this.vol.CustomUnitName+")";
					}
				}
				else
				{	
					this.label7.Text=strUnit+" ("+this.dtmLabel4.Text+")";						
				}
			}						
			if(TableGraph.AxisCollection["Y"]!=null)
			{
				TableGraph.AxisCollection["Y"].Text=label7.Text;
			}	

			// The prefix alone is returned for DrawGraphForTableValues to build the Y axis title.
			return strUnit;
		}

		//This function is added for Unregistering Callbacks

		public   void UnRegisterCallBacks()
		{
			// Does nothing before Init has set _Parent; otherwise it undoes the callback
			// registrations Init made.
			if(_Parent!=null)
			{
				TableTypeConfigParam bvConversionTable=(TableTypeConfigParam)
					(this._Parent.retrieveFieldFirstLevel("ConfigData","ConversionTable"));
				if (bvConversionTable!=null)
				{
					bvConversionTable.UnRegisterCallBacks(this.dtmTableControl1);
				}
				
				RangeConfigParam bvNumberOfEntriesInTable=(RangeConfigParam)
					(this._Parent.retrieveFieldFirstLevel("ConfigData","Number_ConvTabEntry"));
			
				if (bvNumberOfEntriesInTable!=null)
				{
				
					bvNumberOfEntriesInTable.UnRegisterCallBackForValue(this.dtmSle1);
					bvNumberOfEntriesInTable.UnRegisterCallBacksForMin(this.dtmLabel1);
					bvNumberOfEntriesInTable.UnRegisterCallBacksForMax(this.dtmLabel2);
					bvNumberOfEntriesInTable.UnRegisterCallbackForDataGrid(this.dtmTableControl1);
				}
				this.len.UnRegisterCallBackForValue(this.dtmLabel3);
				this.vol.UnRegisterCallBackForValue(this.dtmLabel4);
			}
		}
		#endregion
	}
}
