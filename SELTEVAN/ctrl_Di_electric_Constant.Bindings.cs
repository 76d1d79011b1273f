/*
 * Sets up the seven input rows of one panel inside udGroupBox0. Each row is driven by index i of
 * seven parallel arrays: an address, a role tag and per-row flags. A primary row (empty tag)
 * resolves its address with Constants.resolve, fetches a BaseConfigParam from the window parent,
 * binds it through setApp and setIndex, and registers callbacks on the control. Min and Max rows
 * add an icon and reuse the class and field that the nearest earlier primary row resolved, then
 * register min or max callbacks. The resolved pair in strClassFieldRes and the row counter
 * nCounter carry state from block to block, so the blocks must run in order.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using NS_DTMGraphControl;
using System.Data;


namespace SELTEVAN
{
    public partial class ctrl_Di_electric_Constant : com.obdavio.dtmgen.csguilib.UdBase
	{
	
		
		 		/// <summary>
		 		/// The body is seven nearly identical blocks, one per row control. Block i reads
		 		/// only index i of each parallel array, so the block order and the array order must
		 		/// stay in step. Each block casts getWindowParent() to WinBase and to gu_window. If
		 		/// the parent is not both types, the explicit casts throw InvalidCastException and
		 		/// the rows after that point are left unconfigured.
		 		/// </summary>
		 		public void setComponentProp() 
		{
			// One icon per row kind: bitmap1 for DefaultValue rows, img_range for Range rows,
			// img_from for Min rows and img_to for Max rows. The same Bitmap instance is shared by
			// every PictureBox of that kind.
			Bitmap bitmap1, img_to, img_from, img_range;
			// path is joined to the file name by plain concatenation, so it must already end with
			// a directory separator. A missing or unreadable file makes the Bitmap constructor
			// throw before any row is touched.
			bitmap1 = new Bitmap(path+"default_value.bmp");
			img_range=new Bitmap(path+"range.bmp");
			img_from=new Bitmap(path+"from_13px.bmp");
			img_to=new Bitmap(path+"to_13px.bmp");
			// Index shared by all seven blocks. Each block ends with nCounter++, so the blocks see
			// 0 through 6 in turn.
			int nCounter = 0;
			// Addresses in "Class::Field" form. Constants.resolve reads them only in the
			// primary-row branch, that is, for rows whose tag is not DefaultValue, Range, Min or
			// Max. Entries at Min and Max positions are never resolved.
			string[] arrObjAddresses = {    "ConfigData::Product_Er",
											"::",
											"::",
											"::",
											"ConfigData::Gas_Er",
											"::",
											"::",
												};
			// Role tag per row, which picks the branch in each block. Traced as written: 0 "" is
			// Product_Er primary, 1 Min, 2 Max, 3 "" is Product_Buffer primary, 4 "" is Gas_Er
			// primary, 5 Min, 6 Max. A non-empty tag that names no branch is written into the
			// control when address resolution fails.
			string[] arrObjAddresses1 = { "",
												"Min",
												"Max",
												"",
											    "",
												"Min",
												"Max",
												};

			// Passed to setApp as its fourth argument and used nowhere else. It is true for every
			// row.
			bool[] arrMode = {       true,true,true,true,true,true,true,
							};

			// Passed to setApp. When true, it also makes a block append "*" to its row label.
			// Every entry is false, so no label gets the asterisk.
			bool[] arrManMode = {    false,false,false,false,false,false,false,
							};

			// Passed unchanged to setApp as its fifth argument and not read elsewhere. It is true
			// for all seven rows.
			bool[] arrFlag = {       true,true,true,true,true,true,true,
							};
			// Passed to setApp and also negated into SetReadOnly at the end of each block. true
			// here therefore becomes SetReadOnly(false) for each of the seven rows.
			bool[] arrFlag1 = {       true,true,true,true,true,true,true,
							};
			// Flag strings made of "Key::Value;" pairs, passed verbatim to setApp. The seven
			// entries are identical, so every row sends the same string.
			string[] arrFlagStr= {   "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" ,
										 "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" ,
										 "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" ,
										 "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" ,
										 "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" ,
										 "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" ,
										 "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;" ,
							};


			nCounter = 0;

			// Resolved class name ([0]) and field name ([1]) of the most recent primary row. Only
			// primary branches assign it, and the DefaultValue, Range, Min and Max branches only
			// read it. It starts null, so a sub-row placed before any primary row is left unbound
			// because of the null checks.
			string [] strClassFieldRes =null;

            // Fixed x-position of 185 px for the row control. The primary branch below gives the
            // label a width of 164 px.
            udGroupBox0_wca_Product_Er.Left = 185;
            // The window parent is handed to the control before any lookup. The call is repeated
            // near the end of the block.
            this.udGroupBox0_wca_Product_Er.setWindowParent(getWindowParent());

            // Registers this panel as the control's owning panel. This happens before any binding
            // below, for every row kind.
            udGroupBox0_wca_Product_Er.setPanelParent(this);

            // Label text is read fresh from GlobalHashTable by the label's StringId on every call.
            // Because of this, the "*" added below does not pile up when setComponentProp runs
            // again.
            udGroupBox0_st_wca_Product_Er.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Product_Er.StringId);
           // Row-local parameter. It stays null when no branch binds or the lookup returns null,
           // and that null skips the tooltip step.
           BaseConfigParam vBaseConfigParam_wca_Product_Er = null;



			// A DefaultValue row takes its binding from the previous primary row's resolution and
			// registers default-value callbacks instead of normal ones.
			if(arrObjAddresses1[nCounter]=="DefaultValue")
			{
				PictureBox pictureBox1 = new PictureBox();
				// Icon placed 15×15 at x=4, level with the control's Top. DefaultValue and Range
				// icons sit at x=4, while Min and Max icons sit at x=19, one icon-width further
				// right.
				pictureBox1.SetBounds(4,udGroupBox0_wca_Product_Er.Top,15,15);
				udGroupBox0.Controls.Add(pictureBox1);
				pictureBox1.Image = bitmap1;
				// Sub-rows never resolve an address of their own. Without a prior resolved pair
				// there is nothing to bind, and the row gets only its icon.
				if(strClassFieldRes!=null)
				{
					
					// In wizard mode the lookup class is the resolved class name plus "_Setup".
					// For example, a resolved class "A" is looked up as "A_Setup". The field name
					// is used as resolved.
					if(_IsWizardChild)
					{						
						string appName_wca_Product_Er=strClassFieldRes[0]+"_"+ "Setup";
						// retrieveFieldFirstLevel looks up the field on the window. The explicit
						// cast to BaseConfigParam passes null through but throws if a non-null
						// object of another type comes back.
						vBaseConfigParam_wca_Product_Er  = (BaseConfigParam)
							((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Er,strClassFieldRes[1]);
						if(vBaseConfigParam_wca_Product_Er != null)
						{
							// setApp receives the lookup names, this row's four flags, its flag
							// string, the window's nCurrMode and the parameter. Its return value
							// becomes the control's index. This happens only when the lookup found
							// a parameter.
							udGroupBox0_wca_Product_Er.setIndex(setApp(appName_wca_Product_Er,strClassFieldRes[1],arrManMode[nCounter],
								arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
								((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er));
							// Attaches the control to the parameter's default-value callbacks.
							// Which Register method is called is the only thing that separates
							// DefaultValue, Range, Min, Max and primary rows bound to the same
							// parameter.
							vBaseConfigParam_wca_Product_Er.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Er);
						}
					}
					else
					{
						vBaseConfigParam_wca_Product_Er = (BaseConfigParam)
							((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

						if(vBaseConfigParam_wca_Product_Er != null)
						{
							udGroupBox0_wca_Product_Er.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
								arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
								((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er));
							vBaseConfigParam_wca_Product_Er.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Er);
						}

					}
					
				}
				// Sub-row labels get Arial 10 regular. A primary row gets Arial 13 bold, but only
				// when its address resolves.
				udGroupBox0_st_wca_Product_Er.Font = new Font( "Arial", 10,FontStyle.Regular);
			}
			else
			if(arrObjAddresses1[nCounter]=="Range")
			{
				// Range rows use the same x=4 icon slot as DefaultValue rows.
				PictureBox pictureBox1 = new PictureBox();
				pictureBox1.SetBounds(4,udGroupBox0_wca_Product_Er.Top,15,15);
				udGroupBox0.Controls.Add(pictureBox1);
				// img_range is the Bitmap loaded at the start of the method. It is shared with any
				// other Range row.
				pictureBox1.Image = img_range;
				if(strClassFieldRes!=null)
				{
					{
					
						if(_IsWizardChild)
						{						
							string appName_wca_Product_Er=strClassFieldRes[0]+"_"+ "Setup";
							vBaseConfigParam_wca_Product_Er  = (BaseConfigParam)
								((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Er,strClassFieldRes[1]);
							if(vBaseConfigParam_wca_Product_Er != null)
							{
								udGroupBox0_wca_Product_Er.setIndex(setApp(appName_wca_Product_Er,strClassFieldRes[1],arrManMode[nCounter],
									arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
									((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er));
								// Range callbacks are registered against the parameter of the
								// previous primary row, not a parameter of this row's own.
								vBaseConfigParam_wca_Product_Er.RegisterCallBacksForRange(udGroupBox0_wca_Product_Er);
							}
						}
						else
						{
							vBaseConfigParam_wca_Product_Er = (BaseConfigParam)
								((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

							if(vBaseConfigParam_wca_Product_Er != null)
							{
								udGroupBox0_wca_Product_Er.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
									arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
									((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er));
								vBaseConfigParam_wca_Product_Er.RegisterCallBacksForRange(udGroupBox0_wca_Product_Er);
							}

						}
					}
					
				}
				udGroupBox0_st_wca_Product_Er.Font = new Font( "Arial", 10,FontStyle.Regular);
			}

			else

				if(arrObjAddresses1[nCounter]=="Min")
				{
					PictureBox pictureBox1 = new PictureBox();
					// x=19 is 4 + 15. It puts the Min icon one icon-width to the right of where a
					// DefaultValue or Range icon would be.
					pictureBox1.SetBounds(19,udGroupBox0_wca_Product_Er.Top,15,15);
					udGroupBox0.Controls.Add(pictureBox1);
					// img_from is the Bitmap loaded at the start of the method. It is shared by
					// every Min row's PictureBox.
					pictureBox1.Image = img_from;
					// This branch is reached only when the row's tag is "Min". The pair reused
					// here is whatever the latest primary row resolved.
					if(strClassFieldRes!=null)
					{
						{
					
							if(_IsWizardChild)
							{						
								string appName_wca_Product_Er=strClassFieldRes[0]+"_"+ "Setup";
								vBaseConfigParam_wca_Product_Er  = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Er,strClassFieldRes[1]);
								if(vBaseConfigParam_wca_Product_Er != null)
								{
									udGroupBox0_wca_Product_Er.setIndex(setApp(appName_wca_Product_Er,strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er));
									// Same class, field and parameter object as the primary row
									// above. Only the Min registration tells them apart.
									vBaseConfigParam_wca_Product_Er.RegisterCallBacksForMin(udGroupBox0_wca_Product_Er);
								}
							}
							else
							{
								vBaseConfigParam_wca_Product_Er = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

								if(vBaseConfigParam_wca_Product_Er != null)
								{
									udGroupBox0_wca_Product_Er.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er));
									vBaseConfigParam_wca_Product_Er.RegisterCallBacksForMin(udGroupBox0_wca_Product_Er);
								}
							}
						}
					}
					// Sub-row font, smaller and regular, applied whether or not binding happened.
					udGroupBox0_st_wca_Product_Er.Font = new Font( "Arial", 10,FontStyle.Regular);
				}
				else
					if(arrObjAddresses1[nCounter]=="Max")
					{
						// Max rows share the x=19 slot with Min rows and differ only in the icon.
						PictureBox pictureBox1 = new PictureBox();
						pictureBox1.SetBounds(19,udGroupBox0_wca_Product_Er.Top,15,15);
						udGroupBox0.Controls.Add(pictureBox1);
						pictureBox1.Image = img_to;
						if(strClassFieldRes!=null)
						{
							{
					
								if(_IsWizardChild)
								{						
									string appName_wca_Product_Er=strClassFieldRes[0]+"_"+ "Setup";
									vBaseConfigParam_wca_Product_Er  = (BaseConfigParam)
										((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Er,strClassFieldRes[1]);
									if(vBaseConfigParam_wca_Product_Er != null)
									{
										udGroupBox0_wca_Product_Er.setIndex(setApp(appName_wca_Product_Er,strClassFieldRes[1],arrManMode[nCounter],
											arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
											((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er));
										// Max callbacks go onto the same parameter that the
										// preceding primary row and Min row were bound to.
										vBaseConfigParam_wca_Product_Er.RegisterCallBacksForMax(udGroupBox0_wca_Product_Er);
									}
								}
								else
								{
									vBaseConfigParam_wca_Product_Er = (BaseConfigParam)
										((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

									if(vBaseConfigParam_wca_Product_Er != null)
									{
										udGroupBox0_wca_Product_Er.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
											arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
											((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er));
										vBaseConfigParam_wca_Product_Er.RegisterCallBacksForMax(udGroupBox0_wca_Product_Er);
									}
								}
							}
						}
						udGroupBox0_st_wca_Product_Er.Font = new Font( "Arial", 10,FontStyle.Regular);
					}
					else
					{
						// If the control's thisType is one of the listed kinds, the window's help
						// keyword for this panel is set to the text of _ScreenTitle. Every
						// matching primary row sets the same keyword again, so the last matching
						// row changes nothing new.
						if((udGroupBox0_wca_Product_Er.thisType == "DTMTallSle" ||
							udGroupBox0_wca_Product_Er.thisType == "DTMSle_LongUnit"  ||
							udGroupBox0_wca_Product_Er.thisType == "DTMCombo" ||
							udGroupBox0_wca_Product_Er.thisType == "DTMComboLong" ||
							udGroupBox0_wca_Product_Er.thisType == "DTMSle" ||
							udGroupBox0_wca_Product_Er.thisType == "DTMComboWithUnit" ||
							udGroupBox0_wca_Product_Er.thisType == "DTMSle_Density" ||
							udGroupBox0_wca_Product_Er.thisType == "DTMSle_LongUnit" ||
							udGroupBox0_wca_Product_Er.thisType == "DTMSleApplicationMode" ||
							udGroupBox0_wca_Product_Er.thisType == "DTMTallCombo" ||
							udGroupBox0_wca_Product_Er.thisType == "DTMTallSle_LongUnit" 
							) )
						{
							((WinBase)this.getWindowParent()).SetHelpKeyword(this,
							GlobalHashTable.GetString(_ScreenTitle));							
						}
						// Replaces the shared pair, so the Min and Max rows that follow bind to
						// this row's class and field. The result must have at least two elements,
						// because [0] and [1] are indexed directly.
						strClassFieldRes = Constants.resolve(arrObjAddresses[nCounter]);

						// Binding proceeds only when both the class and the field parts are
						// non-null and non-empty. If either is missing, control falls to the
						// literal-value branch below.
						if(strClassFieldRes[0]!="" && strClassFieldRes[0] != null && 
							strClassFieldRes[0] != string.Empty && strClassFieldRes[1]!=""
							&& strClassFieldRes[1] != null && strClassFieldRes[1] != string.Empty) 
						{
						
							// The wizard and non-wizard paths differ only in the class name used
							// for lookup and stored on the control.
							if(_IsWizardChild)
							{						
								// With a resolved class "A", the wizard lookup and AppClassName
								// both become "A_Setup".
								string appName_wca_Product_Er=strClassFieldRes[0]+"_"+ "Setup";
								vBaseConfigParam_wca_Product_Er  = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Er,strClassFieldRes[1]);
								// AppClassName and AppFieldName are stored before the null check.
								// The control therefore keeps its binding names even when the
								// lookup finds no parameter.
								udGroupBox0_wca_Product_Er.AppClassName=appName_wca_Product_Er;
								udGroupBox0_wca_Product_Er.AppFieldName=strClassFieldRes[1];
								if(vBaseConfigParam_wca_Product_Er != null)
								{
									// Binding happens only for a found parameter. A null lookup
									// leaves the control unindexed and without callbacks, but with
									// the names set above.
									udGroupBox0_wca_Product_Er.setIndex(setApp(appName_wca_Product_Er,strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er));
									// Primary rows use the plain registration, unlike the Min,
									// Max, Default and Range variants.
									vBaseConfigParam_wca_Product_Er.RegisterCallBacks(udGroupBox0_wca_Product_Er);
								}
							}
							else
							{
								// Outside the wizard, the resolved class name is used as is, both
								// for lookup and for AppClassName.
								vBaseConfigParam_wca_Product_Er = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);
								// The same names that were passed to retrieveFieldFirstLevel are
								// recorded on the control.
								udGroupBox0_wca_Product_Er.AppClassName=strClassFieldRes[0];
								udGroupBox0_wca_Product_Er.AppFieldName=strClassFieldRes[1];
								if(vBaseConfigParam_wca_Product_Er != null)
								{
									udGroupBox0_wca_Product_Er.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er));
									vBaseConfigParam_wca_Product_Er.RegisterCallBacks(udGroupBox0_wca_Product_Er);
								}

							}

							// The bold 13-point font is applied only inside the resolved branch. A
							// row whose address fails to resolve keeps its previous font.
							udGroupBox0_st_wca_Product_Er.Font = new Font( "Arial", 13,FontStyle.Bold);
							// The label takes the control's height before that height may be
							// reduced below. For example, with a control 30 px tall and a Min row
							// next, the label stays 30 while the control becomes 22.
							udGroupBox0_st_wca_Product_Er.Height=udGroupBox0_wca_Product_Er.Height;
						
							// The label is given a fixed width of 164 px. The control itself was
							// placed at x=185.
							udGroupBox0_st_wca_Product_Er.Width = 164;
							// The first test keeps nCounter+1 within the array. For row 0: 0 < 6
							// and arrObjAddresses1[1] is "Min", so this row's control height is
							// adjusted.
							if(nCounter <( arrObjAddresses1.Length -1)&&arrObjAddresses1[nCounter+1]=="Min")
							{
								// DTMTallSle and DTMSle_LongUnit controls get 39 px, and every
								// other type gets 22 px. The change applies only to a primary row
								// that is followed by a Min row.
								if(udGroupBox0_wca_Product_Er.thisType == "DTMTallSle" || udGroupBox0_wca_Product_Er.thisType == "DTMSle_LongUnit")
								{
									udGroupBox0_wca_Product_Er.Height = 39;
								}
								else
								{
									udGroupBox0_wca_Product_Er.Height = 22;
								}
						
							}

 
						}
						else
						if(arrObjAddresses1[nCounter]!=""&&arrObjAddresses1[nCounter]!=string.Empty&&arrObjAddresses1[nCounter]!=null)
						{
							// The tag itself is written into the control as a value. For this row
							// the tag is "", so this branch does nothing.
							udGroupBox0_wca_Product_Er.SetControlValue(null,arrObjAddresses1[nCounter]);
						}
					}

			// The asterisk is added after the label text was set from the string table. Doing it
			// earlier would let that assignment overwrite it.
			if(arrManMode[nCounter])
			{
				// For example, a label reading "X" becomes "X*".
				string old_text=udGroupBox0_st_wca_Product_Er.Text;
				string new_text = old_text + "*" ;
				udGroupBox0_st_wca_Product_Er.Text =new_text;
			}
			
			// Tooltips come only from a parameter that was actually found. A row with no parameter
			// keeps the tooltips it already had.
			if(vBaseConfigParam_wca_Product_Er != null)
			{
				udGroupBox0_wca_Product_Er.SetLongToolTipText(vBaseConfigParam_wca_Product_Er.LongTip);
				udGroupBox0_wca_Product_Er.SetShortTipText(vBaseConfigParam_wca_Product_Er.ShortTip);
			}


			// The window parent is set a second time, after binding. This is the same value that
			// was given at the start of the block.
			udGroupBox0_wca_Product_Er.setWindowParent(getWindowParent());
			// arrFlag1[0] is true, so this becomes SetReadOnly(false).
			udGroupBox0_wca_Product_Er.SetReadOnly(!arrFlag1[nCounter]);



			// Moves to index 1 for the Product_Er_from block.
			nCounter++;
						
			// Same 185 px x-position as the primary row above it.
			udGroupBox0_wca_Product_Er_from.Left = 185;
            this.udGroupBox0_wca_Product_Er_from.setWindowParent(getWindowParent());

            udGroupBox0_wca_Product_Er_from.setPanelParent(this);

            // The label text is reset from the string table, which discards any "*" appended on an
            // earlier call.
            udGroupBox0_st_wca_Product_Er_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Product_Er_from.StringId);
           BaseConfigParam vBaseConfigParam_wca_Product_Er_from = null;



			// For index 1 the tag is "Min", so this DefaultValue test and the Range test below
			// fail and the Min branch runs.
			if(arrObjAddresses1[nCounter]=="DefaultValue")
			{
				PictureBox pictureBox1 = new PictureBox();
				pictureBox1.SetBounds(4,udGroupBox0_wca_Product_Er_from.Top,15,15);
				udGroupBox0.Controls.Add(pictureBox1);
				pictureBox1.Image = bitmap1;
				// Any sub-row branch here would reuse row 0's resolved pair, since no primary row
				// has run since then.
				if(strClassFieldRes!=null)
				{
					
					if(_IsWizardChild)
					{						
						string appName_wca_Product_Er_from=strClassFieldRes[0]+"_"+ "Setup";
						vBaseConfigParam_wca_Product_Er_from  = (BaseConfigParam)
							((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Er_from,strClassFieldRes[1]);
						if(vBaseConfigParam_wca_Product_Er_from != null)
						{
							udGroupBox0_wca_Product_Er_from.setIndex(setApp(appName_wca_Product_Er_from,strClassFieldRes[1],arrManMode[nCounter],
								arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
								((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_from));
							vBaseConfigParam_wca_Product_Er_from.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Er_from);
						}
					}
					else
					{
						vBaseConfigParam_wca_Product_Er_from = (BaseConfigParam)
							((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

						if(vBaseConfigParam_wca_Product_Er_from != null)
						{
							udGroupBox0_wca_Product_Er_from.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
								arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
								((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_from));
							vBaseConfigParam_wca_Product_Er_from.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Er_from);
						}

					}
					
				}
				udGroupBox0_st_wca_Product_Er_from.Font = new Font( "Arial", 10,FontStyle.Regular);
			}
			else
			if(arrObjAddresses1[nCounter]=="Range")
			{
				PictureBox pictureBox1 = new PictureBox();
				pictureBox1.SetBounds(4,udGroupBox0_wca_Product_Er_from.Top,15,15);
				udGroupBox0.Controls.Add(pictureBox1);
				pictureBox1.Image = img_range;
				if(strClassFieldRes!=null)
				{
					{
					
						if(_IsWizardChild)
						{						
							string appName_wca_Product_Er_from=strClassFieldRes[0]+"_"+ "Setup";
							vBaseConfigParam_wca_Product_Er_from  = (BaseConfigParam)
								((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Er_from,strClassFieldRes[1]);
							if(vBaseConfigParam_wca_Product_Er_from != null)
							{
								udGroupBox0_wca_Product_Er_from.setIndex(setApp(appName_wca_Product_Er_from,strClassFieldRes[1],arrManMode[nCounter],
									arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
									((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_from));
								vBaseConfigParam_wca_Product_Er_from.RegisterCallBacksForRange(udGroupBox0_wca_Product_Er_from);
							}
						}
						else
						{
							vBaseConfigParam_wca_Product_Er_from = (BaseConfigParam)
								((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

							if(vBaseConfigParam_wca_Product_Er_from != null)
							{
								udGroupBox0_wca_Product_Er_from.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
									arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
									((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_from));
								vBaseConfigParam_wca_Product_Er_from.RegisterCallBacksForRange(udGroupBox0_wca_Product_Er_from);
							}

						}
					}
					
				}
				udGroupBox0_st_wca_Product_Er_from.Font = new Font( "Arial", 10,FontStyle.Regular);
			}

			else

				if(arrObjAddresses1[nCounter]=="Min")
				{
					// Taken for index 1: the icon is img_from at x=19, aligned with this control's
					// Top.
					PictureBox pictureBox1 = new PictureBox();
					pictureBox1.SetBounds(19,udGroupBox0_wca_Product_Er_from.Top,15,15);
					udGroupBox0.Controls.Add(pictureBox1);
					pictureBox1.Image = img_from;
					// strClassFieldRes still holds row 0's resolution, so this control binds the
					// same class and field as Product_Er.
					if(strClassFieldRes!=null)
					{
						{
					
							if(_IsWizardChild)
							{						
								string appName_wca_Product_Er_from=strClassFieldRes[0]+"_"+ "Setup";
								vBaseConfigParam_wca_Product_Er_from  = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Er_from,strClassFieldRes[1]);
								if(vBaseConfigParam_wca_Product_Er_from != null)
								{
									udGroupBox0_wca_Product_Er_from.setIndex(setApp(appName_wca_Product_Er_from,strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_from));
									// In wizard mode the class looked up is row 0's class plus
									// "_Setup", the same lookup row 0 made.
									vBaseConfigParam_wca_Product_Er_from.RegisterCallBacksForMin(udGroupBox0_wca_Product_Er_from);
								}
							}
							else
							{
								vBaseConfigParam_wca_Product_Er_from = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

								if(vBaseConfigParam_wca_Product_Er_from != null)
								{
									udGroupBox0_wca_Product_Er_from.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_from));
									// The non-wizard path repeats row 0's lookup unchanged and
									// registers min callbacks instead.
									vBaseConfigParam_wca_Product_Er_from.RegisterCallBacksForMin(udGroupBox0_wca_Product_Er_from);
								}
							}
						}
					}
					// The smaller regular font marks this label as a sub-row.
					udGroupBox0_st_wca_Product_Er_from.Font = new Font( "Arial", 10,FontStyle.Regular);
				}
				else
					if(arrObjAddresses1[nCounter]=="Max")
					{
						// Not reached for index 1 because its tag is "Min". This row does not
						// register max callbacks.
						PictureBox pictureBox1 = new PictureBox();
						pictureBox1.SetBounds(19,udGroupBox0_wca_Product_Er_from.Top,15,15);
						udGroupBox0.Controls.Add(pictureBox1);
						pictureBox1.Image = img_to;
						if(strClassFieldRes!=null)
						{
							{
					
								if(_IsWizardChild)
								{						
									string appName_wca_Product_Er_from=strClassFieldRes[0]+"_"+ "Setup";
									vBaseConfigParam_wca_Product_Er_from  = (BaseConfigParam)
										((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Er_from,strClassFieldRes[1]);
									if(vBaseConfigParam_wca_Product_Er_from != null)
									{
										udGroupBox0_wca_Product_Er_from.setIndex(setApp(appName_wca_Product_Er_from,strClassFieldRes[1],arrManMode[nCounter],
											arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
											((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_from));
										// The Max registration for this control would only run if
										// its tag were "Max".
										vBaseConfigParam_wca_Product_Er_from.RegisterCallBacksForMax(udGroupBox0_wca_Product_Er_from);
									}
								}
								else
								{
									vBaseConfigParam_wca_Product_Er_from = (BaseConfigParam)
										((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

									if(vBaseConfigParam_wca_Product_Er_from != null)
									{
										udGroupBox0_wca_Product_Er_from.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
											arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
											((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_from));
										vBaseConfigParam_wca_Product_Er_from.RegisterCallBacksForMax(udGroupBox0_wca_Product_Er_from);
									}
								}
							}
						}
						udGroupBox0_st_wca_Product_Er_from.Font = new Font( "Arial", 10,FontStyle.Regular);
					}
					else
					{
						if((udGroupBox0_wca_Product_Er_from.thisType == "DTMTallSle" ||
							udGroupBox0_wca_Product_Er_from.thisType == "DTMSle_LongUnit"  ||
							udGroupBox0_wca_Product_Er_from.thisType == "DTMCombo" ||
							udGroupBox0_wca_Product_Er_from.thisType == "DTMComboLong" ||
							udGroupBox0_wca_Product_Er_from.thisType == "DTMSle" ||
							udGroupBox0_wca_Product_Er_from.thisType == "DTMComboWithUnit" ||
							udGroupBox0_wca_Product_Er_from.thisType == "DTMSle_Density" ||
							udGroupBox0_wca_Product_Er_from.thisType == "DTMSle_LongUnit" ||
							udGroupBox0_wca_Product_Er_from.thisType == "DTMSleApplicationMode" ||
							udGroupBox0_wca_Product_Er_from.thisType == "DTMTallCombo" ||
							udGroupBox0_wca_Product_Er_from.thisType == "DTMTallSle_LongUnit" 
							) )
						{
							((WinBase)this.getWindowParent()).SetHelpKeyword(this,
							GlobalHashTable.GetString(_ScreenTitle));							
						}
						// Index 1 has a tag, so this resolve of "::" does not run, and the shared
						// pair from row 0 survives for row 2.
						strClassFieldRes = Constants.resolve(arrObjAddresses[nCounter]);

						if(strClassFieldRes[0]!="" && strClassFieldRes[0] != null && 
							strClassFieldRes[0] != string.Empty && strClassFieldRes[1]!=""
							&& strClassFieldRes[1] != null && strClassFieldRes[1] != string.Empty) 
						{
						
							if(_IsWizardChild)
							{						
								string appName_wca_Product_Er_from=strClassFieldRes[0]+"_"+ "Setup";
								vBaseConfigParam_wca_Product_Er_from  = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Er_from,strClassFieldRes[1]);
								udGroupBox0_wca_Product_Er_from.AppClassName=appName_wca_Product_Er_from;
								udGroupBox0_wca_Product_Er_from.AppFieldName=strClassFieldRes[1];
								if(vBaseConfigParam_wca_Product_Er_from != null)
								{
									udGroupBox0_wca_Product_Er_from.setIndex(setApp(appName_wca_Product_Er_from,strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_from));
									vBaseConfigParam_wca_Product_Er_from.RegisterCallBacks(udGroupBox0_wca_Product_Er_from);
								}
							}
							else
							{
								vBaseConfigParam_wca_Product_Er_from = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);
								udGroupBox0_wca_Product_Er_from.AppClassName=strClassFieldRes[0];
								udGroupBox0_wca_Product_Er_from.AppFieldName=strClassFieldRes[1];
								if(vBaseConfigParam_wca_Product_Er_from != null)
								{
									udGroupBox0_wca_Product_Er_from.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_from));
									vBaseConfigParam_wca_Product_Er_from.RegisterCallBacks(udGroupBox0_wca_Product_Er_from);
								}

							}

							udGroupBox0_st_wca_Product_Er_from.Font = new Font( "Arial", 13,FontStyle.Bold);
							udGroupBox0_st_wca_Product_Er_from.Height=udGroupBox0_wca_Product_Er_from.Height;
						
							udGroupBox0_st_wca_Product_Er_from.Width = 164;
							// Even if reached, arrObjAddresses1[2] is "Max", not "Min", so the
							// height would be left alone.
							if(nCounter <( arrObjAddresses1.Length -1)&&arrObjAddresses1[nCounter+1]=="Min")
							{
								if(udGroupBox0_wca_Product_Er_from.thisType == "DTMTallSle" || udGroupBox0_wca_Product_Er_from.thisType == "DTMSle_LongUnit")
								{
									udGroupBox0_wca_Product_Er_from.Height = 39;
								}
								else
								{
									udGroupBox0_wca_Product_Er_from.Height = 22;
								}
						
							}

 
						}
						else
						if(arrObjAddresses1[nCounter]!=""&&arrObjAddresses1[nCounter]!=string.Empty&&arrObjAddresses1[nCounter]!=null)
						{
							udGroupBox0_wca_Product_Er_from.SetControlValue(null,arrObjAddresses1[nCounter]);
						}
					}

			// arrManMode[1] is false, so the label keeps the text from the string table.
			if(arrManMode[nCounter])
			{
				string old_text=udGroupBox0_st_wca_Product_Er_from.Text;
				string new_text = old_text + "*" ;
				udGroupBox0_st_wca_Product_Er_from.Text =new_text;
			}
			
			if(vBaseConfigParam_wca_Product_Er_from != null)
			{
				udGroupBox0_wca_Product_Er_from.SetLongToolTipText(vBaseConfigParam_wca_Product_Er_from.LongTip);
				udGroupBox0_wca_Product_Er_from.SetShortTipText(vBaseConfigParam_wca_Product_Er_from.ShortTip);
			}


			udGroupBox0_wca_Product_Er_from.setWindowParent(getWindowParent());
			// SetReadOnly(!true), so false, as for every row.
			udGroupBox0_wca_Product_Er_from.SetReadOnly(!arrFlag1[nCounter]);



			// Moves to index 2 for the Product_Er_to block.
			nCounter++;
						
			// The "to" control uses the same fixed x-position as the two rows above it.
			udGroupBox0_wca_Product_Er_to.Left = 185;
            this.udGroupBox0_wca_Product_Er_to.setWindowParent(getWindowParent());

            udGroupBox0_wca_Product_Er_to.setPanelParent(this);

            // Label text comes from the table entry for this label's StringId. No asterisk is
            // added, because arrManMode[2] is false.
            udGroupBox0_st_wca_Product_Er_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Product_Er_to.StringId);
           BaseConfigParam vBaseConfigParam_wca_Product_Er_to = null;



			// Index 2's tag is "Max". This test, the Range test and the Min test all fail before
			// the Max branch.
			if(arrObjAddresses1[nCounter]=="DefaultValue")
			{
				PictureBox pictureBox1 = new PictureBox();
				pictureBox1.SetBounds(4,udGroupBox0_wca_Product_Er_to.Top,15,15);
				udGroupBox0.Controls.Add(pictureBox1);
				pictureBox1.Image = bitmap1;
				if(strClassFieldRes!=null)
				{
					
					if(_IsWizardChild)
					{						
						string appName_wca_Product_Er_to=strClassFieldRes[0]+"_"+ "Setup";
						vBaseConfigParam_wca_Product_Er_to  = (BaseConfigParam)
							((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Er_to,strClassFieldRes[1]);
						if(vBaseConfigParam_wca_Product_Er_to != null)
						{
							udGroupBox0_wca_Product_Er_to.setIndex(setApp(appName_wca_Product_Er_to,strClassFieldRes[1],arrManMode[nCounter],
								arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
								((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_to));
							vBaseConfigParam_wca_Product_Er_to.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Er_to);
						}
					}
					else
					{
						vBaseConfigParam_wca_Product_Er_to = (BaseConfigParam)
							((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

						if(vBaseConfigParam_wca_Product_Er_to != null)
						{
							udGroupBox0_wca_Product_Er_to.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
								arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
								((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_to));
							vBaseConfigParam_wca_Product_Er_to.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Er_to);
						}

					}
					
				}
				udGroupBox0_st_wca_Product_Er_to.Font = new Font( "Arial", 10,FontStyle.Regular);
			}
			else
			if(arrObjAddresses1[nCounter]=="Range")
			{
				PictureBox pictureBox1 = new PictureBox();
				pictureBox1.SetBounds(4,udGroupBox0_wca_Product_Er_to.Top,15,15);
				udGroupBox0.Controls.Add(pictureBox1);
				pictureBox1.Image = img_range;
				if(strClassFieldRes!=null)
				{
					{
					
						if(_IsWizardChild)
						{						
							string appName_wca_Product_Er_to=strClassFieldRes[0]+"_"+ "Setup";
							vBaseConfigParam_wca_Product_Er_to  = (BaseConfigParam)
								((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Er_to,strClassFieldRes[1]);
							if(vBaseConfigParam_wca_Product_Er_to != null)
							{
								udGroupBox0_wca_Product_Er_to.setIndex(setApp(appName_wca_Product_Er_to,strClassFieldRes[1],arrManMode[nCounter],
									arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
									((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_to));
								vBaseConfigParam_wca_Product_Er_to.RegisterCallBacksForRange(udGroupBox0_wca_Product_Er_to);
							}
						}
						else
						{
							vBaseConfigParam_wca_Product_Er_to = (BaseConfigParam)
								((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

							if(vBaseConfigParam_wca_Product_Er_to != null)
							{
								udGroupBox0_wca_Product_Er_to.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
									arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
									((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_to));
								vBaseConfigParam_wca_Product_Er_to.RegisterCallBacksForRange(udGroupBox0_wca_Product_Er_to);
							}

						}
					}
					
				}
				udGroupBox0_st_wca_Product_Er_to.Font = new Font( "Arial", 10,FontStyle.Regular);
			}

			else

				if(arrObjAddresses1[nCounter]=="Min")
				{
					// The Min branch would give this row img_from. Its actual tag selects the Max
					// branch further down.
					PictureBox pictureBox1 = new PictureBox();
					pictureBox1.SetBounds(19,udGroupBox0_wca_Product_Er_to.Top,15,15);
					udGroupBox0.Controls.Add(pictureBox1);
					pictureBox1.Image = img_from;
					// The null check is the only guard on the reused pair. Its contents are not
					// checked for emptiness here.
					if(strClassFieldRes!=null)
					{
						{
					
							if(_IsWizardChild)
							{						
								string appName_wca_Product_Er_to=strClassFieldRes[0]+"_"+ "Setup";
								vBaseConfigParam_wca_Product_Er_to  = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Er_to,strClassFieldRes[1]);
								if(vBaseConfigParam_wca_Product_Er_to != null)
								{
									udGroupBox0_wca_Product_Er_to.setIndex(setApp(appName_wca_Product_Er_to,strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_to));
									vBaseConfigParam_wca_Product_Er_to.RegisterCallBacksForMin(udGroupBox0_wca_Product_Er_to);
								}
							}
							else
							{
								vBaseConfigParam_wca_Product_Er_to = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

								if(vBaseConfigParam_wca_Product_Er_to != null)
								{
									udGroupBox0_wca_Product_Er_to.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_to));
									vBaseConfigParam_wca_Product_Er_to.RegisterCallBacksForMin(udGroupBox0_wca_Product_Er_to);
								}
							}
						}
					}
					udGroupBox0_st_wca_Product_Er_to.Font = new Font( "Arial", 10,FontStyle.Regular);
				}
				else
					if(arrObjAddresses1[nCounter]=="Max")
					{
						// Taken for index 2: the icon is img_to at x=19.
						PictureBox pictureBox1 = new PictureBox();
						pictureBox1.SetBounds(19,udGroupBox0_wca_Product_Er_to.Top,15,15);
						udGroupBox0.Controls.Add(pictureBox1);
						pictureBox1.Image = img_to;
						// The pair is still row 0's, because rows 1 and 2 do not call
						// Constants.resolve.
						if(strClassFieldRes!=null)
						{
							{
					
								if(_IsWizardChild)
								{						
									string appName_wca_Product_Er_to=strClassFieldRes[0]+"_"+ "Setup";
									vBaseConfigParam_wca_Product_Er_to  = (BaseConfigParam)
										((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Er_to,strClassFieldRes[1]);
									if(vBaseConfigParam_wca_Product_Er_to != null)
									{
										udGroupBox0_wca_Product_Er_to.setIndex(setApp(appName_wca_Product_Er_to,strClassFieldRes[1],arrManMode[nCounter],
											arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
											((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_to));
										// This third control is attached to the Product_Er
										// parameter through the Max registration.
										vBaseConfigParam_wca_Product_Er_to.RegisterCallBacksForMax(udGroupBox0_wca_Product_Er_to);
									}
								}
								else
								{
									vBaseConfigParam_wca_Product_Er_to = (BaseConfigParam)
										((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

									if(vBaseConfigParam_wca_Product_Er_to != null)
									{
										udGroupBox0_wca_Product_Er_to.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
											arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
											((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_to));
										vBaseConfigParam_wca_Product_Er_to.RegisterCallBacksForMax(udGroupBox0_wca_Product_Er_to);
									}
								}
							}
						}
						udGroupBox0_st_wca_Product_Er_to.Font = new Font( "Arial", 10,FontStyle.Regular);
					}
					else
					{
						if((udGroupBox0_wca_Product_Er_to.thisType == "DTMTallSle" ||
							udGroupBox0_wca_Product_Er_to.thisType == "DTMSle_LongUnit"  ||
							udGroupBox0_wca_Product_Er_to.thisType == "DTMCombo" ||
							udGroupBox0_wca_Product_Er_to.thisType == "DTMComboLong" ||
							udGroupBox0_wca_Product_Er_to.thisType == "DTMSle" ||
							udGroupBox0_wca_Product_Er_to.thisType == "DTMComboWithUnit" ||
							udGroupBox0_wca_Product_Er_to.thisType == "DTMSle_Density" ||
							udGroupBox0_wca_Product_Er_to.thisType == "DTMSle_LongUnit" ||
							udGroupBox0_wca_Product_Er_to.thisType == "DTMSleApplicationMode" ||
							udGroupBox0_wca_Product_Er_to.thisType == "DTMTallCombo" ||
							udGroupBox0_wca_Product_Er_to.thisType == "DTMTallSle_LongUnit" 
							) )
						{
							((WinBase)this.getWindowParent()).SetHelpKeyword(this,
							GlobalHashTable.GetString(_ScreenTitle));							
						}
						// Only a row without a sub-row tag reaches this resolve, so index 2 leaves
						// strClassFieldRes untouched.
						strClassFieldRes = Constants.resolve(arrObjAddresses[nCounter]);

						if(strClassFieldRes[0]!="" && strClassFieldRes[0] != null && 
							strClassFieldRes[0] != string.Empty && strClassFieldRes[1]!=""
							&& strClassFieldRes[1] != null && strClassFieldRes[1] != string.Empty) 
						{
						
							if(_IsWizardChild)
							{						
								string appName_wca_Product_Er_to=strClassFieldRes[0]+"_"+ "Setup";
								vBaseConfigParam_wca_Product_Er_to  = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Er_to,strClassFieldRes[1]);
								udGroupBox0_wca_Product_Er_to.AppClassName=appName_wca_Product_Er_to;
								udGroupBox0_wca_Product_Er_to.AppFieldName=strClassFieldRes[1];
								if(vBaseConfigParam_wca_Product_Er_to != null)
								{
									udGroupBox0_wca_Product_Er_to.setIndex(setApp(appName_wca_Product_Er_to,strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_to));
									vBaseConfigParam_wca_Product_Er_to.RegisterCallBacks(udGroupBox0_wca_Product_Er_to);
								}
							}
							else
							{
								vBaseConfigParam_wca_Product_Er_to = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);
								udGroupBox0_wca_Product_Er_to.AppClassName=strClassFieldRes[0];
								udGroupBox0_wca_Product_Er_to.AppFieldName=strClassFieldRes[1];
								if(vBaseConfigParam_wca_Product_Er_to != null)
								{
									udGroupBox0_wca_Product_Er_to.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Er_to));
									vBaseConfigParam_wca_Product_Er_to.RegisterCallBacks(udGroupBox0_wca_Product_Er_to);
								}

							}

							udGroupBox0_st_wca_Product_Er_to.Font = new Font( "Arial", 13,FontStyle.Bold);
							udGroupBox0_st_wca_Product_Er_to.Height=udGroupBox0_wca_Product_Er_to.Height;
						
							udGroupBox0_st_wca_Product_Er_to.Width = 164;
							// For index 2 the check reads as 2 < 6 and arrObjAddresses1[3] is "",
							// so no height change would apply.
							if(nCounter <( arrObjAddresses1.Length -1)&&arrObjAddresses1[nCounter+1]=="Min")
							{
								if(udGroupBox0_wca_Product_Er_to.thisType == "DTMTallSle" || udGroupBox0_wca_Product_Er_to.thisType == "DTMSle_LongUnit")
								{
									udGroupBox0_wca_Product_Er_to.Height = 39;
								}
								else
								{
									udGroupBox0_wca_Product_Er_to.Height = 22;
								}
						
							}

 
						}
						else
						if(arrObjAddresses1[nCounter]!=""&&arrObjAddresses1[nCounter]!=string.Empty&&arrObjAddresses1[nCounter]!=null)
						{
							udGroupBox0_wca_Product_Er_to.SetControlValue(null,arrObjAddresses1[nCounter]);
						}
					}

			if(arrManMode[nCounter])
			{
				string old_text=udGroupBox0_st_wca_Product_Er_to.Text;
				string new_text = old_text + "*" ;
				udGroupBox0_st_wca_Product_Er_to.Text =new_text;
			}
			
			if(vBaseConfigParam_wca_Product_Er_to != null)
			{
				udGroupBox0_wca_Product_Er_to.SetLongToolTipText(vBaseConfigParam_wca_Product_Er_to.LongTip);
				udGroupBox0_wca_Product_Er_to.SetShortTipText(vBaseConfigParam_wca_Product_Er_to.ShortTip);
			}


			udGroupBox0_wca_Product_Er_to.setWindowParent(getWindowParent());
			// Editability comes from arrFlag1[2], which is true, so SetReadOnly(false).
			udGroupBox0_wca_Product_Er_to.SetReadOnly(!arrFlag1[nCounter]);



			// Moves to index 3, the Product_Buffer row.
			nCounter++;
						    

			// Unlike the other rows, this block sets no Left, label text, font, size, asterisk or
			// help keyword. It only parents, binds, sets tooltips and sets read-only.
			udGroupBox0_wca_Product_Buffer.setWindowParent(getWindowParent());

            // The panel parent is set before any binding, as in the other blocks.
            udGroupBox0_wca_Product_Buffer.setPanelParent(this);

           
           // Parameter for the buffer row. It is non-null only if "::" resolves to a non-empty
           // class and field and the lookup succeeds.
           BaseConfigParam vBaseConfigParam_wca_Product_Buffer = null;



			// Index 3's tag is "", so the four sub-row tests fail and the primary branch at the
			// end runs.
			if(arrObjAddresses1[nCounter]=="DefaultValue")
			{
				PictureBox pictureBox1 = new PictureBox();
				pictureBox1.SetBounds(4,udGroupBox0_wca_Product_Buffer.Top,15,15);
				udGroupBox0.Controls.Add(pictureBox1);
				pictureBox1.Image = bitmap1;
				if(strClassFieldRes!=null)
				{
					
					if(_IsWizardChild)
					{						
						string appName_wca_Product_Buffer=strClassFieldRes[0]+"_"+ "Setup";
						vBaseConfigParam_wca_Product_Buffer  = (BaseConfigParam)
							((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Buffer,strClassFieldRes[1]);
						if(vBaseConfigParam_wca_Product_Buffer != null)
						{
							udGroupBox0_wca_Product_Buffer.setIndex(setApp(appName_wca_Product_Buffer,strClassFieldRes[1],arrManMode[nCounter],
								arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
								((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Buffer));
							vBaseConfigParam_wca_Product_Buffer.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Buffer);
						}
					}
					else
					{
						vBaseConfigParam_wca_Product_Buffer = (BaseConfigParam)
							((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

						if(vBaseConfigParam_wca_Product_Buffer != null)
						{
							udGroupBox0_wca_Product_Buffer.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
								arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
								((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Buffer));
							vBaseConfigParam_wca_Product_Buffer.RegisterCallBacksForDefault(udGroupBox0_wca_Product_Buffer);
						}

					}
					
				}
			}
			else
			if(arrObjAddresses1[nCounter]=="Range")
			{
				PictureBox pictureBox1 = new PictureBox();
				pictureBox1.SetBounds(4,udGroupBox0_wca_Product_Buffer.Top,15,15);
				udGroupBox0.Controls.Add(pictureBox1);
				pictureBox1.Image = img_range;
				if(strClassFieldRes!=null)
				{
					{
					
						if(_IsWizardChild)
						{						
							string appName_wca_Product_Buffer=strClassFieldRes[0]+"_"+ "Setup";
							vBaseConfigParam_wca_Product_Buffer  = (BaseConfigParam)
								((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Buffer,strClassFieldRes[1]);
							if(vBaseConfigParam_wca_Product_Buffer != null)
							{
								udGroupBox0_wca_Product_Buffer.setIndex(setApp(appName_wca_Product_Buffer,strClassFieldRes[1],arrManMode[nCounter],
									arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
									((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Buffer));
								vBaseConfigParam_wca_Product_Buffer.RegisterCallBacksForRange(udGroupBox0_wca_Product_Buffer);
							}
						}
						else
						{
							vBaseConfigParam_wca_Product_Buffer = (BaseConfigParam)
								((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

							if(vBaseConfigParam_wca_Product_Buffer != null)
							{
								udGroupBox0_wca_Product_Buffer.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
									arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
									((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Buffer));
								vBaseConfigParam_wca_Product_Buffer.RegisterCallBacksForRange(udGroupBox0_wca_Product_Buffer);
							}

						}
					}
					
				}
			}

			else

				if(arrObjAddresses1[nCounter]=="Min")
				{
					PictureBox pictureBox1 = new PictureBox();
					pictureBox1.SetBounds(19,udGroupBox0_wca_Product_Buffer.Top,15,15);
					udGroupBox0.Controls.Add(pictureBox1);
					pictureBox1.Image = img_from;
					if(strClassFieldRes!=null)
					{
						{
					
							if(_IsWizardChild)
							{						
								string appName_wca_Product_Buffer=strClassFieldRes[0]+"_"+ "Setup";
								vBaseConfigParam_wca_Product_Buffer  = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Buffer,strClassFieldRes[1]);
								if(vBaseConfigParam_wca_Product_Buffer != null)
								{
									udGroupBox0_wca_Product_Buffer.setIndex(setApp(appName_wca_Product_Buffer,strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Buffer));
									vBaseConfigParam_wca_Product_Buffer.RegisterCallBacksForMin(udGroupBox0_wca_Product_Buffer);
								}
							}
							else
							{
								vBaseConfigParam_wca_Product_Buffer = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

								if(vBaseConfigParam_wca_Product_Buffer != null)
								{
									udGroupBox0_wca_Product_Buffer.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Buffer));
									vBaseConfigParam_wca_Product_Buffer.RegisterCallBacksForMin(udGroupBox0_wca_Product_Buffer);
								}
							}
						}
					}
				}
				else
					if(arrObjAddresses1[nCounter]=="Max")
					{
						PictureBox pictureBox1 = new PictureBox();
						pictureBox1.SetBounds(19,udGroupBox0_wca_Product_Buffer.Top,15,15);
						udGroupBox0.Controls.Add(pictureBox1);
						pictureBox1.Image = img_to;
						if(strClassFieldRes!=null)
						{
							{
					
								if(_IsWizardChild)
								{						
									string appName_wca_Product_Buffer=strClassFieldRes[0]+"_"+ "Setup";
									vBaseConfigParam_wca_Product_Buffer  = (BaseConfigParam)
										((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Buffer,strClassFieldRes[1]);
									if(vBaseConfigParam_wca_Product_Buffer != null)
									{
										udGroupBox0_wca_Product_Buffer.setIndex(setApp(appName_wca_Product_Buffer,strClassFieldRes[1],arrManMode[nCounter],
											arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
											((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Buffer));
										vBaseConfigParam_wca_Product_Buffer.RegisterCallBacksForMax(udGroupBox0_wca_Product_Buffer);
									}
								}
								else
								{
									vBaseConfigParam_wca_Product_Buffer = (BaseConfigParam)
										((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

									if(vBaseConfigParam_wca_Product_Buffer != null)
									{
										udGroupBox0_wca_Product_Buffer.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
											arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
											((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Buffer));
										vBaseConfigParam_wca_Product_Buffer.RegisterCallBacksForMax(udGroupBox0_wca_Product_Buffer);
									}
								}
							}
						}
					}
					else
					{
						// Resolves arrObjAddresses[3], which is "::", and overwrites the shared
						// pair that row 0 left. Rows after this one no longer see Product_Er's
						// names.
						strClassFieldRes = Constants.resolve(arrObjAddresses[nCounter]);

						// If "::" yields an empty class or field part, no lookup or binding is
						// done for this row.
						if(strClassFieldRes[0]!="" && strClassFieldRes[0] != null && 
							strClassFieldRes[0] != string.Empty && strClassFieldRes[1]!=""
							&& strClassFieldRes[1] != null && strClassFieldRes[1] != string.Empty) 
						{
						
							// The wizard path records the "_Setup" class name on the control
							// before the null check, as in the other primary rows.
							if(_IsWizardChild)
							{						
								string appName_wca_Product_Buffer=strClassFieldRes[0]+"_"+ "Setup";
								vBaseConfigParam_wca_Product_Buffer  = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Product_Buffer,strClassFieldRes[1]);
								// These names are stored even when the lookup returns null.
								udGroupBox0_wca_Product_Buffer.AppClassName=appName_wca_Product_Buffer;
								udGroupBox0_wca_Product_Buffer.AppFieldName=strClassFieldRes[1];
								if(vBaseConfigParam_wca_Product_Buffer != null)
								{
									udGroupBox0_wca_Product_Buffer.setIndex(setApp(appName_wca_Product_Buffer,strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Buffer));
									vBaseConfigParam_wca_Product_Buffer.RegisterCallBacks(udGroupBox0_wca_Product_Buffer);
								}
							}
							else
							{
								vBaseConfigParam_wca_Product_Buffer = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);
								// The non-wizard path stores the class name exactly as resolved.
								udGroupBox0_wca_Product_Buffer.AppClassName=strClassFieldRes[0];
								udGroupBox0_wca_Product_Buffer.AppFieldName=strClassFieldRes[1];
								if(vBaseConfigParam_wca_Product_Buffer != null)
								{
									udGroupBox0_wca_Product_Buffer.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Product_Buffer));
									vBaseConfigParam_wca_Product_Buffer.RegisterCallBacks(udGroupBox0_wca_Product_Buffer);
								}

							}

						} 
						else
						if(arrObjAddresses1[nCounter]!=""&&arrObjAddresses1[nCounter]!=string.Empty&&arrObjAddresses1[nCounter]!=null)
						{
							// The tag for index 3 is "", so no literal value is written when
							// resolution fails.
							udGroupBox0_wca_Product_Buffer.SetControlValue(null,arrObjAddresses1[nCounter]);
						}
					}
			
			// No label exists for this row in the code above, so only the control's tooltips are
			// set here.
			if(vBaseConfigParam_wca_Product_Buffer != null)
			{
				udGroupBox0_wca_Product_Buffer.SetLongToolTipText(vBaseConfigParam_wca_Product_Buffer.LongTip);
				udGroupBox0_wca_Product_Buffer.SetShortTipText(vBaseConfigParam_wca_Product_Buffer.ShortTip);
			}


			udGroupBox0_wca_Product_Buffer.setWindowParent(getWindowParent());
			// arrFlag1[3] is true, giving SetReadOnly(false).
			udGroupBox0_wca_Product_Buffer.SetReadOnly(!arrFlag1[nCounter]);



			// Moves to index 4, the Gas_Er primary row.
			nCounter++;
						
						
			// The Gas_Er row starts at x=185, matching the Product_Er rows.
			udGroupBox0_wca_Gas_Er.Left = 185;
            this.udGroupBox0_wca_Gas_Er.setWindowParent(getWindowParent());

            udGroupBox0_wca_Gas_Er.setPanelParent(this);

            // The label text is taken from the string table before the primary branch may make the
            // label bold.
            udGroupBox0_st_wca_Gas_Er.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gas_Er.StringId);
           BaseConfigParam vBaseConfigParam_wca_Gas_Er = null;



			if(arrObjAddresses1[nCounter]=="DefaultValue")
			{
				PictureBox pictureBox1 = new PictureBox();
				pictureBox1.SetBounds(4,udGroupBox0_wca_Gas_Er.Top,15,15);
				udGroupBox0.Controls.Add(pictureBox1);
				pictureBox1.Image = bitmap1;
				if(strClassFieldRes!=null)
				{
					
					if(_IsWizardChild)
					{						
						string appName_wca_Gas_Er=strClassFieldRes[0]+"_"+ "Setup";
						vBaseConfigParam_wca_Gas_Er  = (BaseConfigParam)
							((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Gas_Er,strClassFieldRes[1]);
						if(vBaseConfigParam_wca_Gas_Er != null)
						{
							udGroupBox0_wca_Gas_Er.setIndex(setApp(appName_wca_Gas_Er,strClassFieldRes[1],arrManMode[nCounter],
								arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
								((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er));
							vBaseConfigParam_wca_Gas_Er.RegisterCallBacksForDefault(udGroupBox0_wca_Gas_Er);
						}
					}
					else
					{
						vBaseConfigParam_wca_Gas_Er = (BaseConfigParam)
							((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

						if(vBaseConfigParam_wca_Gas_Er != null)
						{
							udGroupBox0_wca_Gas_Er.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
								arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
								((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er));
							vBaseConfigParam_wca_Gas_Er.RegisterCallBacksForDefault(udGroupBox0_wca_Gas_Er);
						}

					}
					
				}
				udGroupBox0_st_wca_Gas_Er.Font = new Font( "Arial", 10,FontStyle.Regular);
			}
			else
			if(arrObjAddresses1[nCounter]=="Range")
			{
				PictureBox pictureBox1 = new PictureBox();
				pictureBox1.SetBounds(4,udGroupBox0_wca_Gas_Er.Top,15,15);
				udGroupBox0.Controls.Add(pictureBox1);
				pictureBox1.Image = img_range;
				if(strClassFieldRes!=null)
				{
					{
					
						if(_IsWizardChild)
						{						
							string appName_wca_Gas_Er=strClassFieldRes[0]+"_"+ "Setup";
							vBaseConfigParam_wca_Gas_Er  = (BaseConfigParam)
								((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Gas_Er,strClassFieldRes[1]);
							if(vBaseConfigParam_wca_Gas_Er != null)
							{
								udGroupBox0_wca_Gas_Er.setIndex(setApp(appName_wca_Gas_Er,strClassFieldRes[1],arrManMode[nCounter],
									arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
									((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er));
								vBaseConfigParam_wca_Gas_Er.RegisterCallBacksForRange(udGroupBox0_wca_Gas_Er);
							}
						}
						else
						{
							vBaseConfigParam_wca_Gas_Er = (BaseConfigParam)
								((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

							if(vBaseConfigParam_wca_Gas_Er != null)
							{
								udGroupBox0_wca_Gas_Er.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
									arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
									((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er));
								vBaseConfigParam_wca_Gas_Er.RegisterCallBacksForRange(udGroupBox0_wca_Gas_Er);
							}

						}
					}
					
				}
				udGroupBox0_st_wca_Gas_Er.Font = new Font( "Arial", 10,FontStyle.Regular);
			}

			else

				if(arrObjAddresses1[nCounter]=="Min")
				{
					PictureBox pictureBox1 = new PictureBox();
					pictureBox1.SetBounds(19,udGroupBox0_wca_Gas_Er.Top,15,15);
					udGroupBox0.Controls.Add(pictureBox1);
					pictureBox1.Image = img_from;
					if(strClassFieldRes!=null)
					{
						{
					
							if(_IsWizardChild)
							{						
								string appName_wca_Gas_Er=strClassFieldRes[0]+"_"+ "Setup";
								vBaseConfigParam_wca_Gas_Er  = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Gas_Er,strClassFieldRes[1]);
								if(vBaseConfigParam_wca_Gas_Er != null)
								{
									udGroupBox0_wca_Gas_Er.setIndex(setApp(appName_wca_Gas_Er,strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er));
									vBaseConfigParam_wca_Gas_Er.RegisterCallBacksForMin(udGroupBox0_wca_Gas_Er);
								}
							}
							else
							{
								vBaseConfigParam_wca_Gas_Er = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

								if(vBaseConfigParam_wca_Gas_Er != null)
								{
									udGroupBox0_wca_Gas_Er.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er));
									vBaseConfigParam_wca_Gas_Er.RegisterCallBacksForMin(udGroupBox0_wca_Gas_Er);
								}
							}
						}
					}
					udGroupBox0_st_wca_Gas_Er.Font = new Font( "Arial", 10,FontStyle.Regular);
				}
				else
					if(arrObjAddresses1[nCounter]=="Max")
					{
						PictureBox pictureBox1 = new PictureBox();
						pictureBox1.SetBounds(19,udGroupBox0_wca_Gas_Er.Top,15,15);
						udGroupBox0.Controls.Add(pictureBox1);
						pictureBox1.Image = img_to;
						if(strClassFieldRes!=null)
						{
							{
					
								if(_IsWizardChild)
								{						
									string appName_wca_Gas_Er=strClassFieldRes[0]+"_"+ "Setup";
									vBaseConfigParam_wca_Gas_Er  = (BaseConfigParam)
										((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Gas_Er,strClassFieldRes[1]);
									if(vBaseConfigParam_wca_Gas_Er != null)
									{
										udGroupBox0_wca_Gas_Er.setIndex(setApp(appName_wca_Gas_Er,strClassFieldRes[1],arrManMode[nCounter],
											arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
											((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er));
										vBaseConfigParam_wca_Gas_Er.RegisterCallBacksForMax(udGroupBox0_wca_Gas_Er);
									}
								}
								else
								{
									vBaseConfigParam_wca_Gas_Er = (BaseConfigParam)
										((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

									if(vBaseConfigParam_wca_Gas_Er != null)
									{
										udGroupBox0_wca_Gas_Er.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
											arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
											((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er));
										vBaseConfigParam_wca_Gas_Er.RegisterCallBacksForMax(udGroupBox0_wca_Gas_Er);
									}
								}
							}
						}
						udGroupBox0_st_wca_Gas_Er.Font = new Font( "Arial", 10,FontStyle.Regular);
					}
					else
					{
						// The help-keyword check runs again for this row with the same
						// _ScreenTitle value as row 0.
						if((udGroupBox0_wca_Gas_Er.thisType == "DTMTallSle" ||
							udGroupBox0_wca_Gas_Er.thisType == "DTMSle_LongUnit"  ||
							udGroupBox0_wca_Gas_Er.thisType == "DTMCombo" ||
							udGroupBox0_wca_Gas_Er.thisType == "DTMComboLong" ||
							udGroupBox0_wca_Gas_Er.thisType == "DTMSle" ||
							udGroupBox0_wca_Gas_Er.thisType == "DTMComboWithUnit" ||
							udGroupBox0_wca_Gas_Er.thisType == "DTMSle_Density" ||
							udGroupBox0_wca_Gas_Er.thisType == "DTMSle_LongUnit" ||
							udGroupBox0_wca_Gas_Er.thisType == "DTMSleApplicationMode" ||
							udGroupBox0_wca_Gas_Er.thisType == "DTMTallCombo" ||
							udGroupBox0_wca_Gas_Er.thisType == "DTMTallSle_LongUnit" 
							) )
						{
							((WinBase)this.getWindowParent()).SetHelpKeyword(this,
							GlobalHashTable.GetString(_ScreenTitle));							
						}
						// Resolves arrObjAddresses[4] and replaces the buffer row's pair. Rows 5
						// and 6 below then bind to Gas_Er's class and field.
						strClassFieldRes = Constants.resolve(arrObjAddresses[nCounter]);

						// Both parts must be non-null and non-empty for the Gas_Er control to be
						// looked up and bound.
						if(strClassFieldRes[0]!="" && strClassFieldRes[0] != null && 
							strClassFieldRes[0] != string.Empty && strClassFieldRes[1]!=""
							&& strClassFieldRes[1] != null && strClassFieldRes[1] != string.Empty) 
						{
						
							if(_IsWizardChild)
							{						
								string appName_wca_Gas_Er=strClassFieldRes[0]+"_"+ "Setup";
								vBaseConfigParam_wca_Gas_Er  = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Gas_Er,strClassFieldRes[1]);
								udGroupBox0_wca_Gas_Er.AppClassName=appName_wca_Gas_Er;
								udGroupBox0_wca_Gas_Er.AppFieldName=strClassFieldRes[1];
								if(vBaseConfigParam_wca_Gas_Er != null)
								{
									udGroupBox0_wca_Gas_Er.setIndex(setApp(appName_wca_Gas_Er,strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er));
									vBaseConfigParam_wca_Gas_Er.RegisterCallBacks(udGroupBox0_wca_Gas_Er);
								}
							}
							else
							{
								vBaseConfigParam_wca_Gas_Er = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);
								udGroupBox0_wca_Gas_Er.AppClassName=strClassFieldRes[0];
								udGroupBox0_wca_Gas_Er.AppFieldName=strClassFieldRes[1];
								if(vBaseConfigParam_wca_Gas_Er != null)
								{
									udGroupBox0_wca_Gas_Er.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er));
									vBaseConfigParam_wca_Gas_Er.RegisterCallBacks(udGroupBox0_wca_Gas_Er);
								}

							}

							udGroupBox0_st_wca_Gas_Er.Font = new Font( "Arial", 13,FontStyle.Bold);
							udGroupBox0_st_wca_Gas_Er.Height=udGroupBox0_wca_Gas_Er.Height;
						
							udGroupBox0_st_wca_Gas_Er.Width = 164;
							// 4 < 6 and arrObjAddresses1[5] is "Min", so this control's height is
							// set to 39 or 22.
							if(nCounter <( arrObjAddresses1.Length -1)&&arrObjAddresses1[nCounter+1]=="Min")
							{
								// The tall 39 px height is kept only for the two listed types. Any
								// other control type is reduced to 22 px.
								if(udGroupBox0_wca_Gas_Er.thisType == "DTMTallSle" || udGroupBox0_wca_Gas_Er.thisType == "DTMSle_LongUnit")
								{
									udGroupBox0_wca_Gas_Er.Height = 39;
								}
								else
								{
									udGroupBox0_wca_Gas_Er.Height = 22;
								}
						
							}

 
						}
						else
						if(arrObjAddresses1[nCounter]!=""&&arrObjAddresses1[nCounter]!=string.Empty&&arrObjAddresses1[nCounter]!=null)
						{
							udGroupBox0_wca_Gas_Er.SetControlValue(null,arrObjAddresses1[nCounter]);
						}
					}

			// arrManMode[4] is false, so no "*" is added.
			if(arrManMode[nCounter])
			{
				string old_text=udGroupBox0_st_wca_Gas_Er.Text;
				string new_text = old_text + "*" ;
				udGroupBox0_st_wca_Gas_Er.Text =new_text;
			}
			
			if(vBaseConfigParam_wca_Gas_Er != null)
			{
				udGroupBox0_wca_Gas_Er.SetLongToolTipText(vBaseConfigParam_wca_Gas_Er.LongTip);
				udGroupBox0_wca_Gas_Er.SetShortTipText(vBaseConfigParam_wca_Gas_Er.ShortTip);
			}


			udGroupBox0_wca_Gas_Er.setWindowParent(getWindowParent());
			// SetReadOnly(!arrFlag1[4]), that is SetReadOnly(false).
			udGroupBox0_wca_Gas_Er.SetReadOnly(!arrFlag1[nCounter]);



			// Moves to index 5, the Gas_Er_from row.
			nCounter++;
						
			// Same x-position as the other Gas rows.
			udGroupBox0_wca_Gas_Er_from.Left = 185;
            this.udGroupBox0_wca_Gas_Er_from.setWindowParent(getWindowParent());

            udGroupBox0_wca_Gas_Er_from.setPanelParent(this);

            // This label text is reset on every call, just as the Product_Er_from label is.
            udGroupBox0_st_wca_Gas_Er_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gas_Er_from.StringId);
           BaseConfigParam vBaseConfigParam_wca_Gas_Er_from = null;



			// Index 5's tag is "Min", so control passes the DefaultValue and Range tests and
			// enters the Min branch.
			if(arrObjAddresses1[nCounter]=="DefaultValue")
			{
				PictureBox pictureBox1 = new PictureBox();
				pictureBox1.SetBounds(4,udGroupBox0_wca_Gas_Er_from.Top,15,15);
				udGroupBox0.Controls.Add(pictureBox1);
				pictureBox1.Image = bitmap1;
				if(strClassFieldRes!=null)
				{
					
					if(_IsWizardChild)
					{						
						string appName_wca_Gas_Er_from=strClassFieldRes[0]+"_"+ "Setup";
						vBaseConfigParam_wca_Gas_Er_from  = (BaseConfigParam)
							((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Gas_Er_from,strClassFieldRes[1]);
						if(vBaseConfigParam_wca_Gas_Er_from != null)
						{
							udGroupBox0_wca_Gas_Er_from.setIndex(setApp(appName_wca_Gas_Er_from,strClassFieldRes[1],arrManMode[nCounter],
								arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
								((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_from));
							vBaseConfigParam_wca_Gas_Er_from.RegisterCallBacksForDefault(udGroupBox0_wca_Gas_Er_from);
						}
					}
					else
					{
						vBaseConfigParam_wca_Gas_Er_from = (BaseConfigParam)
							((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

						if(vBaseConfigParam_wca_Gas_Er_from != null)
						{
							udGroupBox0_wca_Gas_Er_from.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
								arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
								((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_from));
							vBaseConfigParam_wca_Gas_Er_from.RegisterCallBacksForDefault(udGroupBox0_wca_Gas_Er_from);
						}

					}
					
				}
				udGroupBox0_st_wca_Gas_Er_from.Font = new Font( "Arial", 10,FontStyle.Regular);
			}
			else
			if(arrObjAddresses1[nCounter]=="Range")
			{
				PictureBox pictureBox1 = new PictureBox();
				pictureBox1.SetBounds(4,udGroupBox0_wca_Gas_Er_from.Top,15,15);
				udGroupBox0.Controls.Add(pictureBox1);
				pictureBox1.Image = img_range;
				if(strClassFieldRes!=null)
				{
					{
					
						if(_IsWizardChild)
						{						
							string appName_wca_Gas_Er_from=strClassFieldRes[0]+"_"+ "Setup";
							vBaseConfigParam_wca_Gas_Er_from  = (BaseConfigParam)
								((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Gas_Er_from,strClassFieldRes[1]);
							if(vBaseConfigParam_wca_Gas_Er_from != null)
							{
								udGroupBox0_wca_Gas_Er_from.setIndex(setApp(appName_wca_Gas_Er_from,strClassFieldRes[1],arrManMode[nCounter],
									arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
									((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_from));
								vBaseConfigParam_wca_Gas_Er_from.RegisterCallBacksForRange(udGroupBox0_wca_Gas_Er_from);
							}
						}
						else
						{
							vBaseConfigParam_wca_Gas_Er_from = (BaseConfigParam)
								((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

							if(vBaseConfigParam_wca_Gas_Er_from != null)
							{
								udGroupBox0_wca_Gas_Er_from.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
									arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
									((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_from));
								vBaseConfigParam_wca_Gas_Er_from.RegisterCallBacksForRange(udGroupBox0_wca_Gas_Er_from);
							}

						}
					}
					
				}
				udGroupBox0_st_wca_Gas_Er_from.Font = new Font( "Arial", 10,FontStyle.Regular);
			}

			else

				if(arrObjAddresses1[nCounter]=="Min")
				{
					// Taken for index 5: the Min icon is placed at x=19 on this row's Top.
					PictureBox pictureBox1 = new PictureBox();
					pictureBox1.SetBounds(19,udGroupBox0_wca_Gas_Er_from.Top,15,15);
					udGroupBox0.Controls.Add(pictureBox1);
					pictureBox1.Image = img_from;
					// The pair in use now comes from row 4 (Gas_Er), not row 0, because rows 3 and
					// 4 both resolved since then.
					if(strClassFieldRes!=null)
					{
						{
					
							if(_IsWizardChild)
							{						
								string appName_wca_Gas_Er_from=strClassFieldRes[0]+"_"+ "Setup";
								vBaseConfigParam_wca_Gas_Er_from  = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Gas_Er_from,strClassFieldRes[1]);
								if(vBaseConfigParam_wca_Gas_Er_from != null)
								{
									udGroupBox0_wca_Gas_Er_from.setIndex(setApp(appName_wca_Gas_Er_from,strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_from));
									// Min callbacks are registered on the Gas_Er parameter found
									// again through row 4's class and field.
									vBaseConfigParam_wca_Gas_Er_from.RegisterCallBacksForMin(udGroupBox0_wca_Gas_Er_from);
								}
							}
							else
							{
								vBaseConfigParam_wca_Gas_Er_from = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

								if(vBaseConfigParam_wca_Gas_Er_from != null)
								{
									udGroupBox0_wca_Gas_Er_from.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_from));
									vBaseConfigParam_wca_Gas_Er_from.RegisterCallBacksForMin(udGroupBox0_wca_Gas_Er_from);
								}
							}
						}
					}
					udGroupBox0_st_wca_Gas_Er_from.Font = new Font( "Arial", 10,FontStyle.Regular);
				}
				else
					if(arrObjAddresses1[nCounter]=="Max")
					{
						PictureBox pictureBox1 = new PictureBox();
						pictureBox1.SetBounds(19,udGroupBox0_wca_Gas_Er_from.Top,15,15);
						udGroupBox0.Controls.Add(pictureBox1);
						pictureBox1.Image = img_to;
						if(strClassFieldRes!=null)
						{
							{
					
								if(_IsWizardChild)
								{						
									string appName_wca_Gas_Er_from=strClassFieldRes[0]+"_"+ "Setup";
									vBaseConfigParam_wca_Gas_Er_from  = (BaseConfigParam)
										((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Gas_Er_from,strClassFieldRes[1]);
									if(vBaseConfigParam_wca_Gas_Er_from != null)
									{
										udGroupBox0_wca_Gas_Er_from.setIndex(setApp(appName_wca_Gas_Er_from,strClassFieldRes[1],arrManMode[nCounter],
											arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
											((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_from));
										vBaseConfigParam_wca_Gas_Er_from.RegisterCallBacksForMax(udGroupBox0_wca_Gas_Er_from);
									}
								}
								else
								{
									vBaseConfigParam_wca_Gas_Er_from = (BaseConfigParam)
										((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

									if(vBaseConfigParam_wca_Gas_Er_from != null)
									{
										udGroupBox0_wca_Gas_Er_from.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
											arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
											((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_from));
										vBaseConfigParam_wca_Gas_Er_from.RegisterCallBacksForMax(udGroupBox0_wca_Gas_Er_from);
									}
								}
							}
						}
						udGroupBox0_st_wca_Gas_Er_from.Font = new Font( "Arial", 10,FontStyle.Regular);
					}
					else
					{
						if((udGroupBox0_wca_Gas_Er_from.thisType == "DTMTallSle" ||
							udGroupBox0_wca_Gas_Er_from.thisType == "DTMSle_LongUnit"  ||
							udGroupBox0_wca_Gas_Er_from.thisType == "DTMCombo" ||
							udGroupBox0_wca_Gas_Er_from.thisType == "DTMComboLong" ||
							udGroupBox0_wca_Gas_Er_from.thisType == "DTMSle" ||
							udGroupBox0_wca_Gas_Er_from.thisType == "DTMComboWithUnit" ||
							udGroupBox0_wca_Gas_Er_from.thisType == "DTMSle_Density" ||
							udGroupBox0_wca_Gas_Er_from.thisType == "DTMSle_LongUnit" ||
							udGroupBox0_wca_Gas_Er_from.thisType == "DTMSleApplicationMode" ||
							udGroupBox0_wca_Gas_Er_from.thisType == "DTMTallCombo" ||
							udGroupBox0_wca_Gas_Er_from.thisType == "DTMTallSle_LongUnit" 
							) )
						{
							((WinBase)this.getWindowParent()).SetHelpKeyword(this,
							GlobalHashTable.GetString(_ScreenTitle));							
						}
						// Not reached for index 5. The resolved pair stays row 4's for the final
						// block.
						strClassFieldRes = Constants.resolve(arrObjAddresses[nCounter]);

						if(strClassFieldRes[0]!="" && strClassFieldRes[0] != null && 
							strClassFieldRes[0] != string.Empty && strClassFieldRes[1]!=""
							&& strClassFieldRes[1] != null && strClassFieldRes[1] != string.Empty) 
						{
						
							if(_IsWizardChild)
							{						
								string appName_wca_Gas_Er_from=strClassFieldRes[0]+"_"+ "Setup";
								vBaseConfigParam_wca_Gas_Er_from  = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Gas_Er_from,strClassFieldRes[1]);
								udGroupBox0_wca_Gas_Er_from.AppClassName=appName_wca_Gas_Er_from;
								udGroupBox0_wca_Gas_Er_from.AppFieldName=strClassFieldRes[1];
								if(vBaseConfigParam_wca_Gas_Er_from != null)
								{
									udGroupBox0_wca_Gas_Er_from.setIndex(setApp(appName_wca_Gas_Er_from,strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_from));
									vBaseConfigParam_wca_Gas_Er_from.RegisterCallBacks(udGroupBox0_wca_Gas_Er_from);
								}
							}
							else
							{
								vBaseConfigParam_wca_Gas_Er_from = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);
								udGroupBox0_wca_Gas_Er_from.AppClassName=strClassFieldRes[0];
								udGroupBox0_wca_Gas_Er_from.AppFieldName=strClassFieldRes[1];
								if(vBaseConfigParam_wca_Gas_Er_from != null)
								{
									udGroupBox0_wca_Gas_Er_from.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_from));
									vBaseConfigParam_wca_Gas_Er_from.RegisterCallBacks(udGroupBox0_wca_Gas_Er_from);
								}

							}

							udGroupBox0_st_wca_Gas_Er_from.Font = new Font( "Arial", 13,FontStyle.Bold);
							udGroupBox0_st_wca_Gas_Er_from.Height=udGroupBox0_wca_Gas_Er_from.Height;
						
							udGroupBox0_st_wca_Gas_Er_from.Width = 164;
							// Even if reached, arrObjAddresses1[6] is "Max", so the height would
							// not change.
							if(nCounter <( arrObjAddresses1.Length -1)&&arrObjAddresses1[nCounter+1]=="Min")
							{
								if(udGroupBox0_wca_Gas_Er_from.thisType == "DTMTallSle" || udGroupBox0_wca_Gas_Er_from.thisType == "DTMSle_LongUnit")
								{
									udGroupBox0_wca_Gas_Er_from.Height = 39;
								}
								else
								{
									udGroupBox0_wca_Gas_Er_from.Height = 22;
								}
						
							}

 
						}
						else
						if(arrObjAddresses1[nCounter]!=""&&arrObjAddresses1[nCounter]!=string.Empty&&arrObjAddresses1[nCounter]!=null)
						{
							udGroupBox0_wca_Gas_Er_from.SetControlValue(null,arrObjAddresses1[nCounter]);
						}
					}

			if(arrManMode[nCounter])
			{
				string old_text=udGroupBox0_st_wca_Gas_Er_from.Text;
				string new_text = old_text + "*" ;
				udGroupBox0_st_wca_Gas_Er_from.Text =new_text;
			}
			
			if(vBaseConfigParam_wca_Gas_Er_from != null)
			{
				udGroupBox0_wca_Gas_Er_from.SetLongToolTipText(vBaseConfigParam_wca_Gas_Er_from.LongTip);
				udGroupBox0_wca_Gas_Er_from.SetShortTipText(vBaseConfigParam_wca_Gas_Er_from.ShortTip);
			}


			udGroupBox0_wca_Gas_Er_from.setWindowParent(getWindowParent());
			udGroupBox0_wca_Gas_Er_from.SetReadOnly(!arrFlag1[nCounter]);



			// Moves to index 6, the last row.
			nCounter++;
						
				
			// The final row, Gas_Er_to, shares the x-position of the rows above.
			udGroupBox0_wca_Gas_Er_to.Left = 185;
            this.udGroupBox0_wca_Gas_Er_to.setWindowParent(getWindowParent());

            udGroupBox0_wca_Gas_Er_to.setPanelParent(this);

            // Label text is set before any font change, and no asterisk follows, since
            // arrManMode[6] is false.
            udGroupBox0_st_wca_Gas_Er_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gas_Er_to.StringId);
           BaseConfigParam vBaseConfigParam_wca_Gas_Er_to = null;



			if(arrObjAddresses1[nCounter]=="DefaultValue")
			{
				PictureBox pictureBox1 = new PictureBox();
				pictureBox1.SetBounds(4,udGroupBox0_wca_Gas_Er_to.Top,15,15);
				udGroupBox0.Controls.Add(pictureBox1);
				pictureBox1.Image = bitmap1;
				if(strClassFieldRes!=null)
				{
					
					if(_IsWizardChild)
					{						
						string appName_wca_Gas_Er_to=strClassFieldRes[0]+"_"+ "Setup";
						vBaseConfigParam_wca_Gas_Er_to  = (BaseConfigParam)
							((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Gas_Er_to,strClassFieldRes[1]);
						if(vBaseConfigParam_wca_Gas_Er_to != null)
						{
							udGroupBox0_wca_Gas_Er_to.setIndex(setApp(appName_wca_Gas_Er_to,strClassFieldRes[1],arrManMode[nCounter],
								arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
								((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_to));
							vBaseConfigParam_wca_Gas_Er_to.RegisterCallBacksForDefault(udGroupBox0_wca_Gas_Er_to);
						}
					}
					else
					{
						vBaseConfigParam_wca_Gas_Er_to = (BaseConfigParam)
							((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

						if(vBaseConfigParam_wca_Gas_Er_to != null)
						{
							udGroupBox0_wca_Gas_Er_to.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
								arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
								((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_to));
							vBaseConfigParam_wca_Gas_Er_to.RegisterCallBacksForDefault(udGroupBox0_wca_Gas_Er_to);
						}

					}
					
				}
				udGroupBox0_st_wca_Gas_Er_to.Font = new Font( "Arial", 10,FontStyle.Regular);
			}
			else
			if(arrObjAddresses1[nCounter]=="Range")
			{
				PictureBox pictureBox1 = new PictureBox();
				pictureBox1.SetBounds(4,udGroupBox0_wca_Gas_Er_to.Top,15,15);
				udGroupBox0.Controls.Add(pictureBox1);
				pictureBox1.Image = img_range;
				if(strClassFieldRes!=null)
				{
					{
					
						if(_IsWizardChild)
						{						
							string appName_wca_Gas_Er_to=strClassFieldRes[0]+"_"+ "Setup";
							vBaseConfigParam_wca_Gas_Er_to  = (BaseConfigParam)
								((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Gas_Er_to,strClassFieldRes[1]);
							if(vBaseConfigParam_wca_Gas_Er_to != null)
							{
								udGroupBox0_wca_Gas_Er_to.setIndex(setApp(appName_wca_Gas_Er_to,strClassFieldRes[1],arrManMode[nCounter],
									arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
									((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_to));
								vBaseConfigParam_wca_Gas_Er_to.RegisterCallBacksForRange(udGroupBox0_wca_Gas_Er_to);
							}
						}
						else
						{
							vBaseConfigParam_wca_Gas_Er_to = (BaseConfigParam)
								((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

							if(vBaseConfigParam_wca_Gas_Er_to != null)
							{
								udGroupBox0_wca_Gas_Er_to.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
									arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
									((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_to));
								vBaseConfigParam_wca_Gas_Er_to.RegisterCallBacksForRange(udGroupBox0_wca_Gas_Er_to);
							}

						}
					}
					
				}
				udGroupBox0_st_wca_Gas_Er_to.Font = new Font( "Arial", 10,FontStyle.Regular);
			}

			else

				if(arrObjAddresses1[nCounter]=="Min")
				{
					// Index 6 is tagged "Max", so this Min branch is skipped.
					PictureBox pictureBox1 = new PictureBox();
					pictureBox1.SetBounds(19,udGroupBox0_wca_Gas_Er_to.Top,15,15);
					udGroupBox0.Controls.Add(pictureBox1);
					pictureBox1.Image = img_from;
					// If it ran, it would reuse row 4's pair like the Gas_Er_from row does.
					if(strClassFieldRes!=null)
					{
						{
					
							if(_IsWizardChild)
							{						
								string appName_wca_Gas_Er_to=strClassFieldRes[0]+"_"+ "Setup";
								vBaseConfigParam_wca_Gas_Er_to  = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Gas_Er_to,strClassFieldRes[1]);
								if(vBaseConfigParam_wca_Gas_Er_to != null)
								{
									udGroupBox0_wca_Gas_Er_to.setIndex(setApp(appName_wca_Gas_Er_to,strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_to));
									vBaseConfigParam_wca_Gas_Er_to.RegisterCallBacksForMin(udGroupBox0_wca_Gas_Er_to);
								}
							}
							else
							{
								vBaseConfigParam_wca_Gas_Er_to = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

								if(vBaseConfigParam_wca_Gas_Er_to != null)
								{
									udGroupBox0_wca_Gas_Er_to.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_to));
									// The Min registration for this control would need a "Min" tag
									// at index 6.
									vBaseConfigParam_wca_Gas_Er_to.RegisterCallBacksForMin(udGroupBox0_wca_Gas_Er_to);
								}
							}
						}
					}
					udGroupBox0_st_wca_Gas_Er_to.Font = new Font( "Arial", 10,FontStyle.Regular);
				}
				else
					if(arrObjAddresses1[nCounter]=="Max")
					{
						// Taken for index 6: the icon is img_to at x=19.
						PictureBox pictureBox1 = new PictureBox();
						pictureBox1.SetBounds(19,udGroupBox0_wca_Gas_Er_to.Top,15,15);
						udGroupBox0.Controls.Add(pictureBox1);
						pictureBox1.Image = img_to;
						if(strClassFieldRes!=null)
						{
							{
					
								if(_IsWizardChild)
								{						
									string appName_wca_Gas_Er_to=strClassFieldRes[0]+"_"+ "Setup";
									vBaseConfigParam_wca_Gas_Er_to  = (BaseConfigParam)
										((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Gas_Er_to,strClassFieldRes[1]);
									if(vBaseConfigParam_wca_Gas_Er_to != null)
									{
										udGroupBox0_wca_Gas_Er_to.setIndex(setApp(appName_wca_Gas_Er_to,strClassFieldRes[1],arrManMode[nCounter],
											arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
											((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_to));
										vBaseConfigParam_wca_Gas_Er_to.RegisterCallBacksForMax(udGroupBox0_wca_Gas_Er_to);
									}
								}
								else
								{
									vBaseConfigParam_wca_Gas_Er_to = (BaseConfigParam)
										((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);

									if(vBaseConfigParam_wca_Gas_Er_to != null)
									{
										udGroupBox0_wca_Gas_Er_to.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
											arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
											((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_to));
										vBaseConfigParam_wca_Gas_Er_to.RegisterCallBacksForMax(udGroupBox0_wca_Gas_Er_to);
									}
								}
							}
						}
						udGroupBox0_st_wca_Gas_Er_to.Font = new Font( "Arial", 10,FontStyle.Regular);
					}
					else
					{
						if((udGroupBox0_wca_Gas_Er_to.thisType == "DTMTallSle" ||
							udGroupBox0_wca_Gas_Er_to.thisType == "DTMSle_LongUnit"  ||
							udGroupBox0_wca_Gas_Er_to.thisType == "DTMCombo" ||
							udGroupBox0_wca_Gas_Er_to.thisType == "DTMComboLong" ||
							udGroupBox0_wca_Gas_Er_to.thisType == "DTMSle" ||
							udGroupBox0_wca_Gas_Er_to.thisType == "DTMComboWithUnit" ||
							udGroupBox0_wca_Gas_Er_to.thisType == "DTMSle_Density" ||
							udGroupBox0_wca_Gas_Er_to.thisType == "DTMSle_LongUnit" ||
							udGroupBox0_wca_Gas_Er_to.thisType == "DTMSleApplicationMode" ||
							udGroupBox0_wca_Gas_Er_to.thisType == "DTMTallCombo" ||
							udGroupBox0_wca_Gas_Er_to.thisType == "DTMTallSle_LongUnit" 
							) )
						{
							((WinBase)this.getWindowParent()).SetHelpKeyword(this,
							GlobalHashTable.GetString(_ScreenTitle));							
						}
						// Index 6 never reaches this resolve, because its tag selects the Max
						// branch.
						strClassFieldRes = Constants.resolve(arrObjAddresses[nCounter]);

						if(strClassFieldRes[0]!="" && strClassFieldRes[0] != null && 
							strClassFieldRes[0] != string.Empty && strClassFieldRes[1]!=""
							&& strClassFieldRes[1] != null && strClassFieldRes[1] != string.Empty) 
						{
						
							if(_IsWizardChild)
							{						
								string appName_wca_Gas_Er_to=strClassFieldRes[0]+"_"+ "Setup";
								vBaseConfigParam_wca_Gas_Er_to  = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(appName_wca_Gas_Er_to,strClassFieldRes[1]);
								udGroupBox0_wca_Gas_Er_to.AppClassName=appName_wca_Gas_Er_to;
								udGroupBox0_wca_Gas_Er_to.AppFieldName=strClassFieldRes[1];
								if(vBaseConfigParam_wca_Gas_Er_to != null)
								{
									udGroupBox0_wca_Gas_Er_to.setIndex(setApp(appName_wca_Gas_Er_to,strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_to));
									vBaseConfigParam_wca_Gas_Er_to.RegisterCallBacks(udGroupBox0_wca_Gas_Er_to);
								}
							}
							else
							{
								vBaseConfigParam_wca_Gas_Er_to = (BaseConfigParam)
									((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(strClassFieldRes[0],strClassFieldRes[1]);
								udGroupBox0_wca_Gas_Er_to.AppClassName=strClassFieldRes[0];
								udGroupBox0_wca_Gas_Er_to.AppFieldName=strClassFieldRes[1];
								if(vBaseConfigParam_wca_Gas_Er_to != null)
								{
									udGroupBox0_wca_Gas_Er_to.setIndex(setApp(strClassFieldRes[0],strClassFieldRes[1],arrManMode[nCounter],
										arrMode[nCounter],arrFlag[nCounter], arrFlag1[nCounter],arrFlagStr[nCounter],
										((gu_window)this.getWindowParent()).nCurrMode, vBaseConfigParam_wca_Gas_Er_to));
									vBaseConfigParam_wca_Gas_Er_to.RegisterCallBacks(udGroupBox0_wca_Gas_Er_to);
								}

							}

							udGroupBox0_st_wca_Gas_Er_to.Font = new Font( "Arial", 13,FontStyle.Bold);
							udGroupBox0_st_wca_Gas_Er_to.Height=udGroupBox0_wca_Gas_Er_to.Height;
						
							udGroupBox0_st_wca_Gas_Er_to.Width = 164;
							// For index 6, 6 < 6 is false, so the && stops before reading
							// arrObjAddresses1[7], which would be out of range.
							if(nCounter <( arrObjAddresses1.Length -1)&&arrObjAddresses1[nCounter+1]=="Min")
							{
								if(udGroupBox0_wca_Gas_Er_to.thisType == "DTMTallSle" || udGroupBox0_wca_Gas_Er_to.thisType == "DTMSle_LongUnit")
								{
									udGroupBox0_wca_Gas_Er_to.Height = 39;
								}
								else
								{
									udGroupBox0_wca_Gas_Er_to.Height = 22;
								}
						
							}

 
						}
						else
						if(arrObjAddresses1[nCounter]!=""&&arrObjAddresses1[nCounter]!=string.Empty&&arrObjAddresses1[nCounter]!=null)
						{
							udGroupBox0_wca_Gas_Er_to.SetControlValue(null,arrObjAddresses1[nCounter]);
						}
					}

			if(arrManMode[nCounter])
			{
				string old_text=udGroupBox0_st_wca_Gas_Er_to.Text;
				string new_text = old_text + "*" ;
				udGroupBox0_st_wca_Gas_Er_to.Text =new_text;
			}
			
			if(vBaseConfigParam_wca_Gas_Er_to != null)
			{
				udGroupBox0_wca_Gas_Er_to.SetLongToolTipText(vBaseConfigParam_wca_Gas_Er_to.LongTip);
				udGroupBox0_wca_Gas_Er_to.SetShortTipText(vBaseConfigParam_wca_Gas_Er_to.ShortTip);
			}


			udGroupBox0_wca_Gas_Er_to.setWindowParent(getWindowParent());
			// arrFlag1[6] is true, so SetReadOnly(false) for the last row too.
			udGroupBox0_wca_Gas_Er_to.SetReadOnly(!arrFlag1[nCounter]);



			// nCounter ends at 7, one past the last array index, and is not read again.
			nCounter++;
						
		}
	}
	}
