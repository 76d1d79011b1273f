/*
 * Edits a linearization table of distance pairs: a row-count box (dtmSle1), a grid
 * (dtmTableControl1) whose columns 1 and 2 hold the pair values, and a graph (_TableGraph) that
 * plots those pairs. Init links the "ConfigData" fields Number_LinearTabEntry, LinearizationTable
 * and Table_LengthUnit on _Parent to these controls, styles the grid and attaches the event
 * handlers. Cell edits are checked for strictly rising order in ProcessColumnChanged and written
 * through _Parent.updateField. Row-count changes arrive through ProcessTextChangedSle or the
 * message path UpdateControl → WndProc → ChangeTableRows. Hiding the control lets ProcessLeaveGrid
 * write complete rows back. Init must run first, since every other method reads _Parent or the
 * controls Init adds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using NS_DTMGraphControl;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMUtil;
namespace SELTEVAN
{
	public partial class LinearizationControl : System.Windows.Forms.UserControl,com.obdavio.dtmgen.DTMOm.IHandPaintedControlInterface,com.obdavio.dtmgen.DTMOm.IParamScreenInterface
	{
		

		/// <summary>
		/// Does nothing; the callbacks registered in Init are removed by UnRegisterCallBacks
		/// instead.
		/// </summary>
		public void UnInit()
		{}

		#region private methods


		/// <summary>
		/// Rebuilds the captions so the column headers and the Y axis show the current length unit.
		/// </summary>
		private void LengthUnitChanged( Object o, EventArgs e)
		{
			UpdateDisplayText();
		}


		#endregion private methods

		#region VCfgenerated Code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose releases the designer container; finalizer calls skip it
			// and go straight to the base class.
			if( disposing )
			{
				if (components != null) 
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LinearizationControl));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this._TableGraph = new NS_DTMGraphControl.DTMGraphControl();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(584, 368);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(16, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(539, 48);
            this.label6.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(48, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 23);
            this.label3.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(48, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 23);
            this.label2.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(21, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(183, 24);
            this.label1.TabIndex = 0;
            // 
            // _TableGraph
            // 
            this._TableGraph.BackColor = System.Drawing.SystemColors.Control;
            this._TableGraph.BackGroundColor = System.Drawing.SystemColors.Control;
            this._TableGraph.IsZoomEnabled = false;
            this._TableGraph.Location = new System.Drawing.Point(326, 192);
            this._TableGraph.Name = "_TableGraph";
            this._TableGraph.Repaint = true;
            this._TableGraph.Size = new System.Drawing.Size(234, 184);
            this._TableGraph.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(56, 191);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 30);
            this.label5.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(24, 191);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 30);
            this.label4.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(181, 191);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(135, 30);
            this.label7.TabIndex = 18;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(16, 80);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.TabIndex = 134;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(16, 56);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 133;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(16, 88);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 135;
            this.pictureBox1.TabStop = false;
            // 
            // LinearizationControl
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._TableGraph);
            this.Name = "LinearizationControl";
            this.Size = new System.Drawing.Size(584, 476);
            this.ResumeLayout(false);

        }
		#endregion
		#endregion

		/// <summary>
		/// Resource key for the screen; GlobalHashTable.GetString turns it into the help keyword in
		/// Init and UpdateDisplayText.
		/// </summary>
		private string _ScreenTitle  ;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private ExternalControls.DTMSle dtmSle1;
		private ExternalControls.DTMTableControl dtmTableControl1;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Source of every configuration parameter this control reads or writes; set in Init and
		/// null until then.
		/// </summary>
		private McIntParent        _Parent;
		private DTMGraphControl _TableGraph;
		private ExternalControls.DTMLabel dtmLabel1;
		private ExternalControls.DTMLabel dtmLabel2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private ExternalControls.DTMLabel dtmLabel3;
		private ExternalControls.DTMLabel dtmLabel4;
		/// <summary>
		/// Table_LengthUnit parameter, assigned in Init; UpdateDisplayText adds unit suffixes only
		/// once this is set.
		/// </summary>
		ListConfigParam len;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.MenuItem InsertRowMenu;
		private System.Windows.Forms.MenuItem DeleteRowMenu;
		/// <summary>
		/// Grid row found by the last context-menu hit test; an insert outside a cell reuses the
		/// previous value.
		/// </summary>
		int RowNumber;
		/// <summary>
		/// Grid coordinates of the last mouse-up, which the context-menu handlers hit-test because
		/// the menu click carries no position.
		/// </summary>
		PointF dp=new PointF();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		#region IParamScreenInterface Methods

		/// <summary>
		/// Explicit interface implementation
		/// </summary>
		public void Init(com.obdavio.dtmgen.csguilib.McIntParent Parent,string ScreenTitle)
		{
			// Kept hidden while the controls are wired and set visible again near the end of Init;
			// ProcessLeaveGrid acts only when Visible is false, so that change does nothing.
			Visible = false;
			_ScreenTitle = ScreenTitle;

            // The row-count box, unit/min/max labels and grid are added here rather than in
            // InitializeComponent.
            Controls.AddRange(new System.Windows.Forms.Control[] { this.dtmLabel1, this.dtmLabel2, this.dtmLabel3, this.dtmLabel4, this.dtmSle1, this.dtmTableControl1 });
			_Parent = Parent; 
			// The OEM customization object supplies the parameter-area and graph background
			// colours.
			this.BackColor = ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).ParameterAreaColor;
			_TableGraph.BackColor=((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).GraphBkgndColor;
			_TableGraph.BackGroundColor= ((OEMCustomizations) _Parent.MainDTMObject.GlobalData.OEMCustomizationsObj).GraphBkgndColor;
			dtmSle1.Init(_Parent,new com.obdavio.dtmgen.DTMOm.ListConfigParam.StringDelegate(GlobalHashTable.GetString));	
			dtmLabel3.Init(_Parent,new com.obdavio.dtmgen.DTMOm.ListConfigParam.StringDelegate(GlobalHashTable.GetString));	

			// The row-count parameter may be missing; every use of param3 below is guarded.
			RangeConfigParam param3 =(RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","Number_LinearTabEntry");
			if (param3!=null)
			{
				param3.RegisterCallBacksForValue(this.dtmSle1);
				param3.RegisterCallBacksForMin(this.dtmLabel1);
				param3.RegisterCallBacksForMax(this.dtmLabel2);
			}

			// The row count is applied only after the box passes validation, not on every
			// keystroke.
			this.dtmSle1.Validated+=new EventHandler(ProcessTextChangedSle);
			dtmTableControl1.Init(Parent, new com.obdavio.dtmgen.DTMOm.ListConfigParam.StringDelegate(GlobalHashTable.GetString));

			// Both value columns carry the caption "Distance"; the trailing space in the third
			// keeps the column names distinct.
			dtmTableControl1.AddColumn("Sr. No.","Sr. No.");
			dtmTableControl1.AddColumn("Distance","Distance");
			dtmTableControl1.AddColumn("Distance ","Distance ");			
			dtmTableControl1.HasNumberColumn = true;
			
			BaseConfigParam param2 =(BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","LinearizationTable");
			
			if(param3!=null)
			{
				string temp;
				param3.GetGuiVal(out temp);
				// The grid starts with as many rows as the stored row count; a non-numeric GuiVal
				// throws here.
				dtmTableControl1.AddRows(System.Convert.ToInt32(param3.GuiVal));
				dtmTableControl1.NumberRows("Sr. No.");
				dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
			}
			if(param2!=null)
			{
				param2.RegisterCallBacks(dtmTableControl1);
			}
			this.DrawGraphForTableValues();
			
			// Edit and delete handlers are attached only after the initial rows exist and are
			// numbered.
			dtmTableControl1.DataTable1.ColumnChanged+= new System.Data.DataColumnChangeEventHandler(ProcessColumnChanged);
			dtmTableControl1.DataTable1.RowDeleted+= new System.Data.DataRowChangeEventHandler(ProcessRowDeleted);			
			

			this.VisibleChanged += new System.EventHandler( ProcessLeaveGrid );

		

			len=(ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","Table_LengthUnit");			
			len.RegisterCallBacksForValue(this.dtmLabel3);

			
			// A DataGrid applies a table style only when MappingName matches the bound table's
			// name.
			DataGridTableStyle newGridStyle  = new DataGridTableStyle();
			newGridStyle.MappingName = "UserDataTable";

			// define its column style
			DataGridTextBoxColumn newCol;

			newCol  = new DataGridTextBoxColumn();
			newCol.MappingName = "Sr. No.";
			newCol.ReadOnly = true;
			newCol.Width = 35;
			newCol.Alignment = HorizontalAlignment.Center;
			newGridStyle.GridColumnStyles.Add(newCol);


			newCol = new DataGridTextBoxColumn();
			// Columns 1 and 2 are mapped by caption so the style follows the two value columns
			// added above.
			newCol.MappingName = dtmTableControl1.GetColumns()[1].Caption;
			newCol.Width = 120;
			newCol.Alignment = HorizontalAlignment.Right;
			newGridStyle.GridColumnStyles.Add(newCol);


			newCol = new DataGridTextBoxColumn();
			newCol.MappingName =dtmTableControl1.GetColumns()[2].Caption;
			newCol.Width = 121;
			newCol.Alignment = HorizontalAlignment.Right;
			newGridStyle.RowHeadersVisible = false;
			newGridStyle.GridColumnStyles.Add(newCol);


			// Clearing first leaves this style as the only one the grid can use.
			dtmTableControl1.getDataGrid().TableStyles.Clear();
			dtmTableControl1.getDataGrid().TableStyles.Add(newGridStyle);
			dtmTableControl1.getDataGrid().RowHeadersVisible=false;
			UpdateForUserLevel();
			
			// Both menu items act on the row under the point saved by ProcessMouseUp.
			ContextMenu  menu =new ContextMenu();			          
			this.InsertRowMenu  = new MenuItem("&Insert Row");
			this.DeleteRowMenu  = new MenuItem("&Delete Row");
			dtmTableControl1.ContextMenu=menu;
			dtmTableControl1.ContextMenu.MenuItems.Add(InsertRowMenu);    
			InsertRowMenu.Click+=new System.EventHandler(ProcessInsertMenuClick);												
			dtmTableControl1.ContextMenu.MenuItems.Add(DeleteRowMenu);
			DeleteRowMenu.Click+=new System.EventHandler(ProcessDeleteMenuClick);						
			dtmTableControl1.DataGrid1.MouseUp+=new System.Windows.Forms.MouseEventHandler(ProcessMouseUp);
			Visible=true;
            if (param3 != null)
            {
                param3.RegisterCallbackForDataGrid(dtmTableControl1);
            }
			_Parent.SetHelpKeyword(this,  GlobalHashTable.GetString(_ScreenTitle));
			// Runs after len is assigned so the unit suffixes can be filled in.
			UpdateDisplayText();


		}
		public void ProcessMouseUp(object sender ,System.Windows.Forms.MouseEventArgs mArgs)
		{
			dp.X=mArgs.X ;
			dp.Y=mArgs.Y ;
		}

		public void ProcessDeleteMenuClick(object sender,System.EventArgs e)
		{
			// Only a hit on a cell selects a row; a click elsewhere deletes nothing.
			System.Windows.Forms.DataGrid.HitTestInfo hObj = dtmTableControl1.DataGrid1.HitTest ( (int)dp.X , (int)dp.Y ) ;
			if ( hObj.Type == System.Windows.Forms.DataGrid.HitTestType.Cell )
			{
				RowNumber = ( int ) hObj.Row;
			}
			else
			{
				return;
			}
			System.Data.DataRowCollection newrows = dtmTableControl1.DataTable1.Rows;
			// Guards against a hit on a row index the table does not have.
			if (newrows!=null && RowNumber < newrows.Count)
			{
				// Delete raises RowDeleted, so ProcessRowDeleted renumbers the rows and syncs the
				// stored table before the graph is redrawn.
				newrows[RowNumber].Delete();
				DrawGraphForTableValues();	
			}
		}
		public void ProcessInsertMenuClick(object sender,System.EventArgs e)
		{
			System.Windows.Forms.DataGrid.HitTestInfo hObj = dtmTableControl1.DataGrid1.HitTest ( (int)dp.X , (int)dp.Y ) ;
			if ( hObj.Type == System.Windows.Forms.DataGrid.HitTestType.Cell )
			{
				RowNumber = ( int ) hObj.Row;
			}

			// Detached so that adding and renumbering rows skips cell validation; it is reattached
			// at the end of the method.
			dtmTableControl1.DataTable1.ColumnChanged-= new System.Data.DataColumnChangeEventHandler(ProcessColumnChanged);

			RangeConfigParam param5 =(RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","Number_LinearTabEntry");
      
			if (param5!=null)
			{
				int count = dtmTableControl1.DataTable1.Rows.Count;

				int i1 = -1;
				try
				{
					 // If MaximumValue is not an integer, i1 stays -1, so the count check below
					 // always allows an insert.
					 i1= System.Convert.ToInt32(  param5.MaximumValue);
				}
				catch (System.Exception k)
				{
            
					DTMPrintMessage.LogError("",k.Message);
				}				

		
				// No row is added once the grid holds exactly the maximum; for example, 32 rows
				// with a maximum of 32 does nothing.
				if(count!=i1)
				{
					// The grid gains a row at its end and is renumbered, while the stored table
					// gets a row inserted at RowNumber.
					this.dtmTableControl1.AddRows(1);	
				
					dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
					dtmTableControl1.NumberRows("Sr. No.");
					dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
					count=dtmTableControl1.DataTable1.Rows.Count;
					// The new row count is stored back into Number_LinearTabEntry.
					param5.GuiValWithDependency =count.ToString();

					TableTypeConfigParam param4 =(TableTypeConfigParam) _Parent.retrieveFieldFirstLevel("ConfigData","LinearizationTable");
					if(param4!=null)
					{
						param4.AddRowInBetween(RowNumber);
						DrawGraphForTableValues();					
					}
				}			
			}
			dtmTableControl1.DataTable1.ColumnChanged+= new System.Data.DataColumnChangeEventHandler(ProcessColumnChanged);
			

		}
		private void DrawGraphForTableValues()
		{
			// Rebuilds the series from the grid's filled rows and rescales both axes to the
			// largest values.
			RangeConfigParam param5 =(RangeConfigParam)this._Parent.retrieveFieldFirstLevel("ConfigData","Number_LinearTabEntry");						
			ListConfigParam lenunit =(ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","Table_LengthUnit");
			ListConfigParam lenunit1 =(ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","LinearTableUnit");	
			// The stored row count sizes the point array that holds the packed rows.
			int count =System.Convert.ToInt32(param5.GuiVal);
			PointD[] temp=new PointD[count];
			// The staging buffer has room for 50 rows of column 1 (X) and column 2 (Y) text.
			string [,] buffer=new string[50,2];
			string length =lenunit.GuiVal;
			string lengthunit1 =lenunit1.GuiVal;

			int k=0;
			foreach(System.Data.DataRow row in dtmTableControl1.GetRows())
			{
				buffer[k,0]=((System.Data.DataRow)row)[1].ToString();
				buffer[k,1]=((System.Data.DataRow)row)[2].ToString();
				k=k+1;
			}
			
			if(buffer!=null)
			{
				int i,j;
				k=0;
				double max=0,min=0;


				// Rows with both cells filled are packed from index 0 and counted in k. For
				// example, ("10","5"), ("","3"), ("20","9") gives (10,5), (20,9) and k=2. If a
				// value fails to convert, it stays 0 but is still counted.
				for(i=0;i<50;i++)
				{
					if((buffer[i,0]!=null)&&(buffer[i,0]!="")&&(buffer[i,0]!=System.String.Empty)&&(buffer[i,1]!=null)&&(buffer[i,1]!="")&&(buffer[i,1]!=System.String.Empty))
					{
						try
						{
							temp[k].X=System.Convert.ToDouble(buffer[i,0]);
							
							temp[k].Y=System.Convert.ToDouble(buffer[i,1]);
						}
						catch(Exception by)
						{
							com.obdavio.dtmgen.DTMUtil.DTMPrintMessage.LogError("",by.Message);
						}
						k++;
					}
				}
				// Finds the largest Y (kept in max) and the largest X (kept in min) among the
				// stored-count entries. Both start at 0, so negative values never raise them. The
				// example above gives max=9 and min=20.
				for(i=0,max=0,min=0;i<count;i++)
					{
						if(max<temp[i].Y)
						{
							max=(double)temp[i].Y;
						}
						if(min<temp[i].X)
						{
							min=(double)temp[i].X;
						}
					}
					NS_DTMGraphControl.DTMChartAxis Xaxis = this._TableGraph.AxisCollection["X"] ;
					Xaxis.Min = 0;
					// An all-zero or empty column still gets an axis from 0 to 1.
					if ( min == 0 )
					{
						Xaxis.Max =1;
					}
					else
					{
						Xaxis.Max =min;
					}
					
					// With a maximum X of 20, precision is 0 and the tick is Round(20/6, 0) = 3;
					// below 6, two decimals are kept.
					if ( Xaxis.Max < 6 )
					{
						Xaxis.Precision = 2;
					}
					else
						Xaxis.Precision = 0;

					Xaxis.TickInterval = (double)System.Math.Round ( Xaxis.Max/6 , Xaxis.Precision);

					NS_DTMGraphControl.DTMChartAxis Yaxis = this._TableGraph.AxisCollection["Y"];
					Yaxis.Min = 0;

					if ( max == 0 )
					{
						Yaxis.Max =1;
					}
					else
					{
						Yaxis.Max =max;
					}

					// With a maximum Y of 9, precision is 2 and the tick is Round(9/10, 2) = 0.9;
					// from 10 up, whole-number ticks are used.
					if ( Yaxis.Max < 10 )
					{
						Yaxis.Precision = 2;
					}
					else
						Yaxis.Precision = 0;

					Yaxis.TickInterval = (double)System.Math.Round ( Yaxis.Max/10 , Yaxis.Precision);
					
					// call the draw graph function
					
					
					PointD[] temp1=new PointD[k];
					int l;
					for(l=0;l<k;l++)
					{
						temp1[l].X=temp[l].X;
						temp1[l].Y=temp[l].Y;

					}
					// The first draw creates the series; later draws only replace its points.
					if(this._TableGraph.SeriesCollection["Linearization"]==null)
					{
						this._TableGraph.DrawSeries("Linearization", temp1, System.Drawing.Color.Blue, 1,LinePatternEnum.Solid, GroupNumberEnum.ONE, false); 
					}
					else
					{
						this._TableGraph.SeriesCollection["Linearization"].DataArray=temp1;
					}
			}
			else
			{
				if(this._TableGraph.SeriesCollection["Linearization"]!=null)
				{
					this._TableGraph.SeriesCollection.Clear();
				}
			}
			
		}
		public void ProcessColumnChanged(Object sender,System.Data.DataColumnChangeEventArgs e)
		{

			// Column 0 holds the serial number, which renumbering rewrites; those changes are
			// ignored.
			if (e.Column.Ordinal==0)
				return;
			System.Data.DataColumn column=e.Column;
			System.Data.DataRow row=e.Row;
			// ProposedValue holds the text just typed; it is checked against its neighbours before
			// being stored.
			string newValue=e.ProposedValue.ToString();
			string height1=String.Empty;
			string tbo1=String.Empty;
			string refof1=String.Empty;
			bool insert=false;
			
			ListConfigParam lenunit =(ListConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","Length_Unit");

			// The tank height, TBO and reference offset are only test-converted; their single
			// effect is a log entry when one is not numeric.
			BaseConfigParam param6 =(BaseConfigParam) _Parent.retrieveFieldFirstLevel("ConfigData","TankHeight");
			if (param6!=null)
			{
				param6.GetGuiVal(out height1);
				if(height1!= null && height1!= "" && height1!= String.Empty)
				{
					try
					{
						System.Convert.ToSingle(height1);
					}
					catch(System.Exception h)
					{
						com.obdavio.dtmgen.DTMUtil.DTMPrintMessage.LogError("",h.Source + " " + h.Message);
					}
				}					
			}

			BaseConfigParam param7 =(BaseConfigParam) _Parent.retrieveFieldFirstLevel("ConfigData","TBO");

			if (param7!=null)
			{
				param7.GetGuiVal(out tbo1);
				if(tbo1!= null && tbo1!= "" && tbo1!= String.Empty)
				{
					try
					{
						System.Convert.ToSingle(tbo1);
					}
					catch(System.Exception h)
					{
						com.obdavio.dtmgen.DTMUtil.DTMPrintMessage.LogError("",h.Source + " " + h.Message);
					}
				}					
			}

			BaseConfigParam param8 =(BaseConfigParam) _Parent.retrieveFieldFirstLevel("ConfigData","ReferenceOffset");

			if (param8!=null)
			{
				param8.GetGuiVal(out refof1);
				if(refof1!= null && refof1!= "" && refof1!= String.Empty)
				{
					try
					{
						System.Convert.ToSingle(refof1);
					}
					catch(System.Exception h)
					{
						com.obdavio.dtmgen.DTMUtil.DTMPrintMessage.LogError("",h.Source + " " + h.Message);
					}
				}					
			}

			
			int temp;
			string lb=string.Empty;
			string la=string.Empty;	
			float fa=0;
			float fb=0;

			System.Data.DataRowCollection rows=dtmTableControl1.GetRows();

			#region add new row if value is entered in the empty row
			// A detached row is the grid's blank new-row line the user typed into, not yet in the
			// table.
			if(row.RowState==System.Data.DataRowState.Detached)
			{
				string number=dtmSle1.GetText();

				
				if(number!= null && number!= "" && number!= String.Empty)
				{
					try
					{
						System.Convert.ToInt32(number);
					}
					catch (System.Exception h)
					{
						com.obdavio.dtmgen.DTMUtil.DTMPrintMessage.LogError("",h.Source + " " + h.Message);
					}
				

					RangeConfigParam param5 =(RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","Number_LinearTabEntry");

					// A new row is accepted only while its position stays below the maximum. With
					// a maximum of 32, 30 existing rows gives 31 < 32 and the row is accepted;
					// with 31 rows, the typed value is cleared instead.
					if((rows.Count+1)< System.Convert.ToInt32(param5.MaximumValue ))
					{
						if(param5!=null)
						{
							int k=rows.Count+1;
							param5.GuiValWithDependency =k.ToString();
							dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);

							row[0]=rows.Count+1;
							dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
							// insert keeps the loop running one pass past the last table row, so
							// that pass reaches the detached row.
							insert=true;
						}
					}
					else
					{
							if(newValue != null && newValue!="" && newValue!=String.Empty)
							{
								row[column.Ordinal]="";
							}	
					}
				}
			}
			temp=0;
			#endregion

			// Walks the rows until it reaches the edited one, keeping the previous row's value in
			// the same column for the order check.
			for(;((temp<rows.Count)||(insert));temp++)
			{
				
				
				System.Data.DataRow temprow;
				// Past the last attached row, the detached new row takes the place of a table row.
				if (((row.RowState==System.Data.DataRowState.Detached)&&(temp>rows.Count-1)))
				{
					temprow=row;
				}
				else
				{
					temprow=rows[temp];	
				}
				
				if(temp!=0)
				{
					lb=dtmTableControl1.GetRows()[temp-1][column.Ordinal].ToString().Trim();
			
				}
				else
				{
					lb="";
				}
				// fa is updated only when the previous cell is non-blank; the order check below
				// also requires lb to be non-blank, so a stale fa is never compared.
				if(lb!= null && lb!= "" && lb!= String.Empty)
				{
					try
					{
						fa=System.Convert.ToSingle(lb);
					}
					catch (System.Exception h)
					{
						com.obdavio.dtmgen.DTMUtil.DTMPrintMessage.LogError("",h.Source + " " + h.Message);
					}
				}
				if(temprow.Equals(row))
				{
					int l;
					try
					{
						// Non-numeric input shows error Conv_table_3 and clears the cell.
						// Assigning the cell raises ColumnChanged again with a blank value. The
						// method then returns without storing the input or redrawing.
						if(newValue!= null && newValue!= "" && newValue!= String.Empty)
						{
							System.Convert.ToSingle(newValue);
						}
					}
					catch (System.Exception h)
					{
						DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("Conv_table_3"),_Parent.MainDTMObject);
						row[column.Ordinal]="";
						com.obdavio.dtmgen.DTMUtil.DTMPrintMessage.LogError("",h.Source + " " + h.Message);
						return;
					}

					TableTypeConfigParam param4 =  (TableTypeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","LinearizationTable");
					if(newValue!= null && newValue!= "" && newValue!= String.Empty)
					{
						try
						{
							if(param4!=null)
							{
								// HasUnit is indexed by table column (grid column minus 1). The
								// storage-unit conversion is only test-parsed, and a failure is
								// just logged.
								ListConfigParam temp1=(ListConfigParam)param4.HasUnit[column.Ordinal-1];
								if(temp1!=null)
								{
									string t=string.Empty;
									temp1.GetGuiVal(out t);
									string temp2=param4.UserDTMConversion.ConvertToStorageUnit(newValue,temp1.StorageUnitForTableUnit,t,param4.Format,param4.CustomUnitFactor);
									System.Convert.ToSingle(temp2);
								}
							}
						}
						catch(System.Exception h)
						{
							com.obdavio.dtmgen.DTMUtil.DTMPrintMessage.LogError("",h.Source + " " + h.Message);
						}
					}

					float l_fb=0;
					if((newValue!= null)&&(newValue!="")&&(newValue!=System.String.Empty))
					{
						l_fb=System.Convert.ToSingle(newValue);			
					
						if (temp!=0)
						{					
							// A value must be strictly greater than the non-blank cell above it;
							// for example, 10 above and 10 typed shows error Conv_table_1 and
							// clears the cell.
							if((l_fb <= fa)&&	(newValue != null && newValue!="" && newValue!=String.Empty)&& (lb != null && lb!="" && lb!=String.Empty) )
							{
								DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("Conv_table_1"),_Parent.MainDTMObject);
								row[column.Ordinal]="";
								return;
							}
						}
						l=temp+1;
						// Blank cells are skipped up to the first non-blank later value, which
						// must be strictly greater than the new one. For example, rows 10, _, 25
						// with 30 typed in the middle are rejected with Conv_table_2. A later cell
						// that does not parse is logged and skipped.
						for(;l<rows.Count;l++)
						{

							la =dtmTableControl1.GetRows()[l][column.Ordinal].ToString().Trim();

							if(la!= null && la!= "" && la!= String.Empty)
							{
								try
								{
									fb=System.Convert.ToSingle(la);
									if (fb <= l_fb)
									{
										DTMPrintMessage.ShowErrorFDTUserDialog(GlobalHashTable.GetString("Conv_table_2"),_Parent.MainDTMObject);
										row[column.Ordinal]="";
						
										return;
									}
									break;
								}
								catch (System.Exception h)
								{
									com.obdavio.dtmgen.DTMUtil.DTMPrintMessage.LogError("",h.Source + " " + h.Message);
									
								}
							
							}
						}
					}
					// Grid columns 1 and 2 map to stored columns 0 and 1 at the same row index;
					// blank values are written as well.
					_Parent.updateField(temp,column.Ordinal-1,"ConfigData","LinearizationTable",newValue);
					insert=false;
					break;
				}
				
			}
			DrawGraphForTableValues();	
		}
		public void ProcessLeaveGrid(Object sender,System.EventArgs e)
		{	

			TableTypeConfigParam param4 = (TableTypeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","LinearizationTable"); 

			// Acts only as the control becomes hidden, writing the grid back to the stored table.
			if (Visible==false)
			{
				Boolean checko=true;
				int p=0;
				for(int i=0;i<dtmTableControl1.GetRows().Count;i++)
				{	
					// Rows with either cell blank are skipped whether one or both are empty.
					if (((dtmTableControl1.GetRows()[i][1].ToString().Trim()=="")||(dtmTableControl1.GetRows()[i][2].ToString().Trim()=="")))
					{


						if (((dtmTableControl1.GetRows()[i][1].ToString().Trim()!="")&&(dtmTableControl1.GetRows()[i][2].ToString().Trim()=="")) ||((dtmTableControl1.GetRows()[i][1].ToString().Trim()=="")&&(dtmTableControl1.GetRows()[i][2].ToString().Trim()!="")))
						{
							if(checko==true)
							{
		
								continue;
							}
						}
						continue;
					}
					else
					{
						if(param4 == null)
						{
							continue;
						}
						else
						{
						// Complete rows are stored packed from index 0; for example, (1,2), (,5),
						// (3,4) land at indexes 0 and 1, and the count becomes 2.
						param4.SetScreenValFromControl(p,0,dtmTableControl1.GetRows()[i][1].ToString().Trim());
						param4.SetScreenValFromControl(p,1,dtmTableControl1.GetRows()[i][2].ToString().Trim());
			
						p++;
						}
					}
				}
				RangeConfigParam param5 = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","Number_LinearTabEntry"); 
				if(param5!=null)
				{

					param5.SetScreenValFromControl(p.ToString());
				}
			}
			
		}
		public void ProcessRowDeleted(Object sender,System.Data.DataRowChangeEventArgs e)
		{
			// Only delete actions renumber and resync; other row changes pass through.
			if (e.Action==System.Data.DataRowAction.Delete)
			{         
				System.Data.DataRow row =e.Row;
				// The serial-number column is unlocked only long enough to renumber it.
				dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
        
				dtmTableControl1.NumberRows("Sr. No.");
				dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
				UpdateConfigTable();
			}
		}

		public void UpdateConfigTable()
		{
			int temp2=0;
			int temp6,k;
			TableTypeConfigParam param4 = (TableTypeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","LinearizationTable"); 
			RangeConfigParam param5 = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","Number_LinearTabEntry");
			if (param4 != null)
			{
				// Every grid row, blank or not, is copied to the same index in the stored table.
				for (temp2=0;temp2<dtmTableControl1.GetRows().Count;temp2++)
				{
				
					param4.SetScreenValFromControl (temp2,0,dtmTableControl1.GetRows()[temp2][1].ToString() ) ;
				
					param4.SetScreenValFromControl (temp2,1,dtmTableControl1.GetRows()[temp2][2].ToString() ) ;
				
                }
                temp6=0;
				try
				{
					// The previous stored count is read before it is overwritten below; if it does
					// not parse, it stays 0.
					temp6=System.Convert.ToInt32(param5.GuiVal);
				}
				catch(System.Exception h)
				{
					com.obdavio.dtmgen.DTMUtil.DTMPrintMessage.LogError("",h.Source + " " + h.Message);
				}
		

				// Clears stale entries beyond the grid; for example, 4 grid rows with a previous
				// count of 5 clears 1 entry starting at index 4.
				param4.ClearOnlyValues(temp2,temp6-temp2);
			}
			if(param5!=null)
			{
				k=dtmTableControl1.GetRows().Count;
				param5.GuiValWithDependency =k.ToString();
			}
		}
		public void ProcessTextChangedSle( Object sender , System.EventArgs e)
		{
			// Applies a typed row count: checks its range, stores it, then grows or shrinks the
			// grid and redraws.
			dtmTableControl1.AutoFitDataGridContent();
			RangeConfigParam param5 = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","Number_LinearTabEntry");
			string temp1;
			if (param5!=null)
			{
                temp1 = param5.MaximumValue;
				// A blank count or a missing maximum returns without resizing anything.
				if ((this.dtmSle1.GetText() != null) && (this.dtmSle1.GetText() != "") && (temp1 != "") && (temp1 != null))
				{
					int temp3=0;
					try
					{
						temp3 = System.Convert.ToInt32(this.dtmSle1.GetText());
						string temp2 = this.dtmSle1.GetText();
						// Counts above the maximum or below 0 become the maximum, and the box is
						// reset; for example, 40 with a maximum of 32 becomes 32.
						if(temp3>System.Convert.ToInt32(temp1) || temp3<0)
						{
							temp2=temp1;
							BaseConfigParam baseconfigparam = new BaseConfigParam() ;
							dtmSle1.SetControlValue(baseconfigparam,temp2);
						}
						param5.GuiValWithDependency=temp2;

						// Added for FDT enabling
						BaseConfigParam baseconfigparam2 =  (BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","Number_LinearTabEntry");
						if(baseconfigparam2!=null)
						{
							baseconfigparam2.SetScreenValFromGuiVal(temp2);
						}

						
					}
					catch(System.Exception r)
					{
						// On a non-numeric count, the raw text goes to updateField and nothing is
						// resized.
						_Parent.updateField("ConfigData","Number_LinearTabEntry",this.dtmSle1.GetText());
						com.obdavio.dtmgen.DTMUtil.DTMPrintMessage.LogError("",r.Message);
						return;
					}
				}
				else
					return;
			}



			param5 = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","Number_LinearTabEntry");
			if (param5!=null)
			{
				// If the stored count is still out of range after the update, it is forced to the
				// maximum.
				if (param5.ValueType == BaseConfigParam.eValueType.OutOfRange)
				{
                    temp1 = param5.MaximumValue;
					param5.GuiValWithDependency =temp1;

					BaseConfigParam baseconfigparam2 =  (BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","Number_LinearTabEntry");
					if(baseconfigparam2!=null)
					{
						baseconfigparam2.SetScreenValFromGuiVal(temp1);
					}
				}
				// A locked count leaves the grid unchanged.
				if (param5.ValueType == BaseConfigParam.eValueType.Locked)
				{
					return;
				}
			}
			System.Data.DataRowCollection col =dtmTableControl1.GetRows();
			int temp=col.Count;
			int k;
			// Increment the table

			if (System.Convert.ToInt32(this.dtmSle1.GetText()) > temp)
			{
				k=System.Convert.ToInt32(this.dtmSle1.GetText()) -temp;
				dtmTableControl1.AddRows(k);
				dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
			
				dtmTableControl1.NumberRows("Sr. No.");
				dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
			}
			// Decrement the table
			if (System.Convert.ToInt32(this.dtmSle1.GetText()) < temp)
			{
				k = temp - System.Convert.ToInt32(this.dtmSle1.GetText());
				this.dtmTableControl1.DeleteRows(k);
				dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
			
				dtmTableControl1.NumberRows("Sr. No.");
				dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
				TableTypeConfigParam param1 =(TableTypeConfigParam) _Parent.retrieveFieldFirstLevel("ConfigData","LinearizationTable");
				param1.ClearOnlyValues(System.Convert.ToInt32(this.dtmSle1.GetText()),temp - System.Convert.ToInt32(this.dtmSle1.GetText()));	
			}
			DrawGraphForTableValues();
		}
		

		public void UpdateTable()
		{		
			// Throws if the box does not hold an integer.
			string temp = this.dtmSle1.GetText();
			int temp2 = System.Convert.ToInt32(temp);

            // Empties the grid and detaches it while rebuilding; it then gets temp2-1 fresh rows,
            // renumbered.
            dtmTableControl1.DeleteRows(this.dtmTableControl1.GetRows().Count);
            this.Controls.Remove(this.dtmTableControl1);
			this.dtmTableControl1.AddRows(temp2-1);
			this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
			
			this.dtmTableControl1.NumberRows("Sr. No.");
			this.dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
			this.Controls.Add(this.dtmTableControl1);
			
			TableTypeConfigParam param2 =  (TableTypeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","LinearizationTable");


			if(param2!=null)
			{
				// The array is sized from the parameter's element and column counts before
				// GetScreenVal assigns its values.
				string[,] scr=new System.String[param2.NumberOfElements,param2.NumOfCols];

				param2.GetScreenVal(out scr);

				dtmTableControl1.PopulateTable(scr);
			}
			
		}
		
		/// <summary>
		/// Resizes the grid to the count in the box, the same way as the end of
		/// ProcessTextChangedSle, but without range checks or a redraw.
		/// </summary>
		public void ChangeTableRows()
		{
			dtmTableControl1.AutoFitDataGridContent();
			System.Data.DataRowCollection col =dtmTableControl1.GetRows();
			int temp=col.Count;
			// Increment the table

			if (System.Convert.ToInt32(this.dtmSle1.GetText()) > temp)
			{
				int k=System.Convert.ToInt32(this.dtmSle1.GetText()) -temp;
				dtmTableControl1.AddRows(k);
				dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
			
				dtmTableControl1.NumberRows("Sr. No.");
				dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
			}
			// Decrement the table
			if (System.Convert.ToInt32(this.dtmSle1.GetText()) < temp)
			{
				int k = temp - System.Convert.ToInt32(this.dtmSle1.GetText());
				this.dtmTableControl1.DeleteRows(k);
				dtmTableControl1.SetColumnAsReadOnly("Sr. No.",false);
			
				dtmTableControl1.NumberRows("Sr. No.");
				dtmTableControl1.SetColumnAsReadOnly("Sr. No.",true);
				TableTypeConfigParam param1 =(TableTypeConfigParam) _Parent.retrieveFieldFirstLevel("ConfigData","LinearizationTable");
				param1.ClearOnlyValues(System.Convert.ToInt32(this.dtmSle1.GetText()),temp - System.Convert.ToInt32(this.dtmSle1.GetText()));
			}
		}
		protected override void WndProc(ref System.Windows.Forms.Message message)
		{
			// Message 1032 is handled here and not passed on to the base window procedure.
			if (message.Msg == 1032)
			{
				ChangeTableRows();
				return;
			}
			base.WndProc(ref message);
		}

        public void UpdateControl(Object sender)
        {
            RangeConfigParam param5 = (RangeConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData", "Number_LinearTabEntry");
            if (param5 != null)
            {
                // Only changes to the row-count parameter trigger a resize, delivered as message
                // 1032 to this control's own handle so that WndProc runs ChangeTableRows.
                if (sender.Equals(param5))
                {
                    com.obdavio.dtmgen.DTMGraphManager.MDIPanelForm.SendMessage(this.Handle, 1032, new IntPtr(System.Convert.ToInt32(false)), IntPtr.Zero);
                }
            }
        }
		
		public void UpdateDisplayText()
		{
			groupBox1.Text = GlobalHashTable.GetString("P_PROC_STP_LINEAR_TAB_01");
			label6.Text=GlobalHashTable.GetString("P_PROC_STP_LINEAR_TAB_02");      
			label3.Text=GlobalHashTable.GetString("MISC_to");
			label2.Text=GlobalHashTable.GetString("MISC_from");
			label1.Text=GlobalHashTable.GetString("MISC_No_Entries");
			label4.Text=GlobalHashTable.GetString("MISC_SLNo");

			// Before Init assigns len, the unit-dependent captions are left unchanged.
			if(len != null)				
			{
				// For the unit value "242", a non-blank custom unit name is shown; otherwise the
				// localized PV_7_3807_242 text is used.
				if(len.GuiVal=="242")
				{
					if(len.CustomUnitName.Trim().Length == 0)
					{
							label5.Text=GlobalHashTable.GetString("LinearizationTable_Col1") + " (" + GlobalHashTable.GetString("PV_7_3807_242") +")";
							label7.Text=GlobalHashTable.GetString("LinearizationTable_Col2") + " (" + GlobalHashTable.GetString("PV_7_3807_242") +")";
							// The graph may lack a Y axis, so the caption is set only when the
							// axis exists.
							if ( _TableGraph.AxisCollection["Y"] != null)
								_TableGraph.AxisCollection["Y"].Text =GlobalHashTable.GetString("LinearizationTable_Yaxis") + " (" + GlobalHashTable.GetString("PV_7_3807_242")+")";
					}

					else
					{
							label5.Text=GlobalHashTable.GetString("LinearizationTable_Col1") + " (" + len.CustomUnitName +")";
							label7.Text=GlobalHashTable.GetString("LinearizationTable_Col2") + " (" + len.CustomUnitName +")";
							if ( _TableGraph.AxisCollection["Y"] != null)
								_TableGraph.AxisCollection["Y"].Text =GlobalHashTable.GetString("LinearizationTable_Yaxis") + " (" + len.CustomUnitName+")";
					}
					
						
				}
				else
				{
					// For any other unit, the text in dtmLabel3 is used; that label is bound to
					// len in Init.
					label5.Text=GlobalHashTable.GetString("LinearizationTable_Col1") + " (" + dtmLabel3.Text +")";
					label7.Text=GlobalHashTable.GetString("LinearizationTable_Col2") + " (" + dtmLabel3.Text +")";
					if ( _TableGraph.AxisCollection["Y"] != null)
						_TableGraph.AxisCollection["Y"].Text =GlobalHashTable.GetString("LinearizationTable_Yaxis") + " (" + dtmLabel3.Text+")";



				}
			}	

			if ( _TableGraph.AxisCollection["X"] != null)
				_TableGraph.AxisCollection["X"].Text =GlobalHashTable.GetString("LinearizationTable_Xaxis");
			_Parent.SetHelpKeyword(this,  GlobalHashTable.GetString(_ScreenTitle));		

			dtmSle1.SetShortToolTipText(GlobalHashTable.GetString("PT_A015"));
			dtmTableControl1.SetShortToolTipText(GlobalHashTable.GetString("PT_5C08")); 


		}
		public void UpdateForUserLevel()
		{
			BaseConfigParam param7 =(BaseConfigParam) _Parent.retrieveFieldFirstLevel("ConfigData","Number_LinearTabEntry");
			if(param7!=null)
			{
				// Accessible parameters stay editable with their own value type; others become
				// read-only and Locked.
				if(param7.IsAccessible == true)
				{
					this.dtmSle1.SetReadOnly(false);
					dtmSle1.SetValueType(param7.ValueType);
				}
				else
				{
					this.dtmSle1.SetReadOnly(true);
					dtmSle1.SetValueType(BaseConfigParam.eValueType.Locked);
				}
				
			}
			BaseConfigParam param8 =(BaseConfigParam)_Parent.retrieveFieldFirstLevel("ConfigData","LinearizationTable");
			if(param8!=null)
			{
				// The grid's read-only state follows the access of the LinearizationTable
				// parameter.
				if(param8.IsAccessible == true)
				{
					this.dtmTableControl1.SetReadOnly(false);
				}
				else
				{
					this.dtmTableControl1.SetReadOnly(true);
				}
				
			}
		}
		private void UpdateFonts()
		{
			// Sets fixed Arial fonts: 13 pt bold for label1 and 10 pt regular for the other labels
			// and the box.
			this.dtmLabel1.Font = new System.Drawing.Font("Arial" , 10 , FontStyle.Regular);
			this.dtmLabel2.Font  = new System.Drawing.Font("Arial" , 10 , System.Drawing.FontStyle.Regular);
			this.dtmLabel3.Font =new System.Drawing.Font("Arial" , 10 , System.Drawing.FontStyle.Regular);
			this.dtmLabel4.Font =new System.Drawing.Font("Arial" , 10, System.Drawing.FontStyle.Regular);
			this.label1.Font = new System.Drawing.Font("Arial" , 13 , System.Drawing.FontStyle.Bold);
			this.label2.Font = new System.Drawing.Font("Arial" , 10 , System.Drawing.FontStyle.Regular);
			this.label3.Font = new System.Drawing.Font("Arial" , 10 , System.Drawing.FontStyle.Regular);
			this.label4.Font = new System.Drawing.Font("Arial" , 10 , System.Drawing.FontStyle.Regular);
			this.label5.Font = new System.Drawing.Font("Arial" ,10 ,System.Drawing.FontStyle.Regular);
			this.label6.Font = new System.Drawing.Font("Arial" , 10 ,System.Drawing.FontStyle.Regular);
			this.label7.Font = new System.Drawing.Font("Arial" , 10 ,System.Drawing.FontStyle.Regular);
			this.dtmSle1.Font=new System.Drawing.Font("Arial" , 10 , System.Drawing.FontStyle.Regular);
		}
		public void UnRegisterCallBacks()
		{

			// Skipped when Init never ran, so nothing registered needs removing.
			if (this._Parent!=null)
			{
				BaseConfigParam param2 =  (BaseConfigParam) _Parent.retrieveFieldFirstLevel("ConfigData","LinearizationTable");
				if(param2!=null)
				{
					param2.UnRegisterCallBacks(this.dtmTableControl1);
				}

				RangeConfigParam param3 =(RangeConfigParam)this._Parent.retrieveFieldFirstLevel("ConfigData","Number_LinearTabEntry");
				

				if(param3!=null)
				{
					// Removes the four row-count registrations that Init added.
					param3.UnRegisterCallBackForValue(dtmSle1);
					param3.UnRegisterCallBacksForMin(this.dtmLabel1);
					param3.UnRegisterCallBacksForMax(this.dtmLabel2);
					param3.UnRegisterCallbackForDataGrid( dtmTableControl1 );
				}
				// Undoes the unit-label binding made in Init.
				len.UnRegisterCallBackForValue(dtmLabel3);
			}
		}
		#endregion
		
	}
}
