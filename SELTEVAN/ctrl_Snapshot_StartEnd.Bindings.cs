/*
 * Binds six controls on a snapshot start/end panel to configuration parameters, and sets their
 * icons, label fonts, tooltips and read-only state. setComponentProp walks parallel per-row tables
 * (app, im, md, vi, us, er, scrmod) with a cursor t that advances once per control block, so table
 * position t must match the t-th block. A row with an empty im tag resolves its app entry into a
 * class and field pair with Constants.resolve, fetches the parameter from the window parent and
 * registers general callbacks on it. Rows tagged Min or Max reuse that pair and register min or
 * max callbacks on the same parameter, beside an indented from or to icon. In a wizard child every
 * lookup uses the class name with _Setup appended.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	public partial class ctrl_Snapshot_StartEnd : UdBase
	{
		/// <summary>
		/// The blocks call methods on getWindowParent() and on the designer-created udGroupBox0
		/// controls, so those must exist before this runs. The six controls are configured in a
		/// fixed order that the tables follow: start, start-from, start-to, end, end-from, end-to.
		/// </summary>
		public void setComponentProp()
		{
			
			// path is joined to the file name with no separator, so it must already end with one.
			// All four bitmaps load before any control is touched, so a missing file stops the
			// whole method even if no row shows that icon. b marks DefaultValue rows, r Range
			// rows, f Min rows and t1 Max rows, and every PictureBox of one kind shares the same
			// Bitmap instance.
			Bitmap b = new Bitmap(path+"default_value.bmp");
			Bitmap r = new Bitmap(path+"range.bmp");
			Bitmap f = new Bitmap(path+"from_13px.bmp");
			Bitmap t1 = new Bitmap(path+"to_13px.bmp");

			// t is the row cursor into every per-row table. Each block reads index t and ends with
			// t++, so the six blocks use indices 0 to 5.
			int  t = 0;
					
			// Only a row that reaches the final else branch passes its entry to Constants.resolve.
			// With the im table below, those are rows 0 and 3, which name the start and end
			// parameters.
			string[] app = new string[]
							{
								"ConfigData::SnapshotStart",
								"::",
								"::",
								"ConfigData::SnapshotEnd",
								"::",
								"::"
							};
			// im selects each row's branch. DefaultValue, Range, Min and Max pick an icon branch,
			// and anything else resolves app[t]. Here rows 1 and 4 are Min and rows 2 and 5 are
			// Max, so each resolving row is followed by a from row and a to row bound to the same
			// parameter.
			string[] im = new string[]
							{	
								"",
								"Min",
								"Max",
								"",
								"Min",
								"Max"
							};

			// md[t] is passed to setApp, and when it is true an asterisk is appended to the row's
			// label. All six entries are false here, so every label keeps its text unchanged.
			bool[] md = new bool[] {false,false,false,false,false,false};
			// vi, us and er are forwarded to setApp for each row. er also drives
			// SetReadOnly(!er[t]), so the all-true values here leave every control editable.
			bool[] vi = new bool[] {true,true,true,true,true,true};
			bool[] us = new bool[] {true,true,true,true,true,true};
			bool[] er = new bool[] {true,true,true,true,true,true};

			// These mode strings are forwarded unchanged to setApp, row by row, together with the
			// parent's nCurrMode.
			string[] scrmod = new string[]
							{	
								"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
								"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
								"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
								"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
								"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
								"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
								"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
							};
            
			t = 0;
			// res carries the resolved class and field pair from one block to the next: a
			// resolving row sets it, and the Min and Max rows after it read it. It starts as null,
			// so a Min or Max row placed before any resolving row binds nothing and gets only its
			// icon and font.
			string[] res=null;
			
	
			
			

			// UDControl : wca_SnapshotStart
            udGroupBox0_wca_SnapshotStart.Left = 195;
            // Parameter rows sit at Left 195 and their from and to rows at Left 185, so the
            // parameter rows stand 10 pixels further right.
            udGroupBox0_wca_SnapshotStart.setWindowParent(getWindowParent());
            udGroupBox0_wca_SnapshotStart.setPanelParent(this);
            // The label text comes from GlobalHashTable by the label's StringId. It is set here so
            // that the md step near the end of the block appends its asterisk to the translated
            // text.
            udGroupBox0_st_wca_SnapshotStart.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SnapshotStart.StringId);
            // Holds this row's fetched parameter. It stays null if no lookup runs or the lookup
            // returns null, and a null value skips the tooltip step.
            BaseConfigParam retVwcaSA = null;

			// Branches on the row's im tag. For row 0 the tag is empty, so none of the four named
			// branches matches and control reaches the final else.
			if ( im[t] == "DefaultValue" )
			{
							
				PictureBox gfd_b_wca_SnapshotStart = new PictureBox();
				// DefaultValue and Range icons are 15 by 15 pixels at x 4, level with the
				// control's Top. They are added to udGroupBox0, not to the row control.
				gfd_b_wca_SnapshotStart.SetBounds(4 , udGroupBox0_wca_SnapshotStart.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_b_wca_SnapshotStart);
				gfd_b_wca_SnapshotStart.Image = b;
				
				
				// Icon branches never resolve names themselves. They bind only when res already
				// holds a pair from an earlier resolving row.
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						// In a wizard child, both the lookup and setApp use the resolved class
						// name with _Setup appended and the same field name. A resolved class X is
						// looked up as X_Setup.
						String retvalwcaSnapStartSetup = res[0]+"_Setup";
						// The returned object is cast to BaseConfigParam, so the lookup must
						// return that type or null.
						retVwcaSA = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapStartSetup,res[1]);

						if(retVwcaSA!=null)
						{
							// setApp gets the class and field names, this row's flags in the order
							// md, us, er, vi, the scrmod string, the parent's nCurrMode and the
							// parameter. Its return value is stored on the control with setIndex,
							// and callbacks are registered only after that.
							udGroupBox0_wca_SnapshotStart.setIndex(base.setApp(retvalwcaSnapStartSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSA));
							// DefaultValue rows use the default-specific registration. The Range,
							// Min, Max and resolving branches call RegisterCallBacksForRange,
							// RegisterCallBacksForMin, RegisterCallBacksForMax and
							// RegisterCallBacks respectively.
							retVwcaSA.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotStart);
						}
							
					}
					else
					{
						// Outside a wizard, the resolved class name is used unchanged.
						retVwcaSA = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSA!=null)
						{
							udGroupBox0_wca_SnapshotStart.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSA));
							retVwcaSA.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotStart);
						}
					}

				}

				// Icon rows get a 10 pt regular Arial label, while a resolving parameter row gets
				// 13 pt bold.
				udGroupBox0_st_wca_SnapshotStart.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
			
				
			else if ( im[t] == "Range" )
			{
							
				PictureBox gfd_a_wca_SnapshotStart = new PictureBox();
				gfd_a_wca_SnapshotStart.SetBounds(4 , udGroupBox0_wca_SnapshotStart.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_a_wca_SnapshotStart);
				// Range rows share the x 4 position of DefaultValue rows but show the range
				// bitmap.
				gfd_a_wca_SnapshotStart.Image = r;
				
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapStartSetup = res[0]+"_Setup";
						retVwcaSA = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapStartSetup,res[1]);

						if(retVwcaSA!=null)
						{
							udGroupBox0_wca_SnapshotStart.setIndex(base.setApp(retvalwcaSnapStartSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSA));
							// Range registration is the only difference from the DefaultValue path
							// above.
							retVwcaSA.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotStart);
						}
							
					}
					else
					{
						retVwcaSA = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSA!=null)
						{
							udGroupBox0_wca_SnapshotStart.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSA));
							retVwcaSA.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotStart);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotStart.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
				
			
				
			else if ( im[t] == "Min" )
			{
							
				PictureBox gfd_c_wca_SnapshotStart = new PictureBox();
				// Min and Max icons sit at x 19, which is 4 plus the 15-pixel icon width, so they
				// appear one icon further right than DefaultValue and Range icons.
				gfd_c_wca_SnapshotStart.SetBounds(19 , udGroupBox0_wca_SnapshotStart.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_c_wca_SnapshotStart);
				gfd_c_wca_SnapshotStart.Image = f;
				
				
				// For a Min row, res holds the pair from the nearest earlier resolving row, so the
				// from control binds to the same parameter as the row above it.
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapStartSetup = res[0]+"_Setup";
						retVwcaSA = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapStartSetup,res[1]);

						if(retVwcaSA!=null)
						{
							udGroupBox0_wca_SnapshotStart.setIndex(base.setApp(retvalwcaSnapStartSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSA));
							// Registers the Min-specific callbacks on the shared parameter instead
							// of the general ones.
							retVwcaSA.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotStart);
						}
							
					}
					else
					{
						retVwcaSA = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSA!=null)
						{
							udGroupBox0_wca_SnapshotStart.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSA));
							retVwcaSA.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotStart);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotStart.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
			
				
			else if ( im[t] == "Max" )
			{
				
				PictureBox gfd_st1_wca_SnapshotStart = new PictureBox();
				gfd_st1_wca_SnapshotStart.SetBounds(19 , udGroupBox0_wca_SnapshotStart.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_st1_wca_SnapshotStart);
				// Max rows show the to bitmap t1 at the same x 19 position as Min rows.
				gfd_st1_wca_SnapshotStart.Image = t1;
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapStartSetup = res[0]+"_Setup";
						retVwcaSA = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapStartSetup,res[1]);

						if(retVwcaSA!=null)
						{
							udGroupBox0_wca_SnapshotStart.setIndex(base.setApp(retvalwcaSnapStartSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSA));
							// Registers the Max-specific callbacks on the shared parameter.
							retVwcaSA.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotStart);
						}
							
					}
					else
					{
						retVwcaSA = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSA!=null)
						{
							udGroupBox0_wca_SnapshotStart.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSA));
							retVwcaSA.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotStart);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotStart.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
				
			else
			{
				// The screen's help keyword is set only when this control's thisType is in the
				// listed set; other types skip it.
				if(udGroupBox0_wca_SnapshotStart.thisType=="DTMTallSle" ||
					udGroupBox0_wca_SnapshotStart.thisType=="DTMSle_LongUnit" ||
					udGroupBox0_wca_SnapshotStart.thisType=="DTMCombo" ||
					udGroupBox0_wca_SnapshotStart.thisType=="DTMComboLong" ||
					udGroupBox0_wca_SnapshotStart.thisType=="DTMSle" ||
					udGroupBox0_wca_SnapshotStart.thisType=="DTMComboWithUnit" ||						
					udGroupBox0_wca_SnapshotStart.thisType=="DTMSle_Density" ||
					udGroupBox0_wca_SnapshotStart.thisType=="DTMSle_LongUnit" ||
					udGroupBox0_wca_SnapshotStart.thisType=="DTMSleApplicationMode" ||
					udGroupBox0_wca_SnapshotStart.thisType=="DTMTallCombo" ||
					udGroupBox0_wca_SnapshotStart.thisType=="DTMTallSle_LongUnit")
				{
					// The keyword depends only on _ScreenTitle, so every qualifying row sets the
					// same value.
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}

				// res is replaced before the emptiness check. A pair with an empty part therefore
				// still stays in res for the Min and Max rows that follow. For row 0 this resolves
				// app[0].
				res = Constants.resolve(app[t]);			
				
				// Both parts must be non-null and non-empty. Otherwise no lookup is done and the
				// row falls through to the im-value step below.
				if(res[0]!="" && res[0]!=null && res[0]!= string.Empty && res[1]!="" && res[1]!=null && res[1]!=string.Empty)
				{

					if(_IsWizardChild)
					{
						// The _Setup name is stored as the control's AppClassName as well as used
						// for the lookup, so in a wizard the control records the suffixed form.
						String retvalwcaSnapStartSetup = res[0]+"_Setup";
						retVwcaSA = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapStartSetup,res[1]);
						// AppClassName and AppFieldName are set before the null check, so the
						// control keeps these names even when the parameter is not found.
						udGroupBox0_wca_SnapshotStart.AppClassName = retvalwcaSnapStartSetup;
						udGroupBox0_wca_SnapshotStart.AppFieldName = res[1];

						if(retVwcaSA!=null)
						{
							udGroupBox0_wca_SnapshotStart.setIndex(base.setApp(retvalwcaSnapStartSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSA));
							// General callbacks, unlike the ForDefault, ForRange, ForMin and
							// ForMax variants used by the icon branches.
							retVwcaSA.RegisterCallBacks(udGroupBox0_wca_SnapshotStart);
						}
							
					}
					else
					{
						retVwcaSA = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);
						udGroupBox0_wca_SnapshotStart.AppClassName = res[0];
						udGroupBox0_wca_SnapshotStart.AppFieldName = res[1];

						if(retVwcaSA!=null)
						{
							udGroupBox0_wca_SnapshotStart.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSA));
							retVwcaSA.RegisterCallBacks(udGroupBox0_wca_SnapshotStart);
						}
					}

					// A resolving row gets a 13 pt bold label, against the 10 pt regular labels of
					// the icon rows.
					udGroupBox0_st_wca_SnapshotStart.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);				
					
					// The bounds test keeps im[t+1] inside the array on the last row. For row 0,
					// im[1] is Min, so the height is fixed: 39 for DTMTallSle and DTMSle_LongUnit,
					// and 22 for any other type.
					if(t < im.Length - 1 && im[t+1] == "Min")
					{
						if(udGroupBox0_wca_SnapshotStart.thisType=="DTMTallSle" || udGroupBox0_wca_SnapshotStart.thisType=="DTMSle_LongUnit")
						{
							udGroupBox0_wca_SnapshotStart.Height = 39;
						}
						else
						{
							udGroupBox0_wca_SnapshotStart.Height = 22;
						}
					}
					
				}
				else if(im[t] != "" && im[t] != String.Empty && im[t] != null)
				{
					// With no usable pair, a non-empty tag is written into the control as its
					// value. The four named tags never get here, because their own branches catch
					// them first.
					udGroupBox0_wca_SnapshotStart.SetControlValue(null,im[t]);
				}
			}
			

			// Appends an asterisk to the already translated label when md[t] is true.
			if(md[t])
			{
				string temp = udGroupBox0_st_wca_SnapshotStart.Text;
				string asterik = temp+"*";
				udGroupBox0_st_wca_SnapshotStart.Text = asterik;
			}

			// Tooltips come from the fetched parameter's LongTip and ShortTip, and only when a
			// parameter was found.
			if(retVwcaSA!=null)
			{
				udGroupBox0_wca_SnapshotStart.SetLongToolTipText(retVwcaSA.LongTip);				
				udGroupBox0_wca_SnapshotStart.SetShortTipText(retVwcaSA.ShortTip);
			}
			
			udGroupBox0_wca_SnapshotStart.setWindowParent(getWindowParent());
			// Read-only is the inverse of er[t], applied as the block's last setting.
			udGroupBox0_wca_SnapshotStart.SetReadOnly(!er[t]);
			// Moves to row 1, so the next block must be the control for index 1.
			t++;
			// UDControl : wca_SnapshotStart end


			// UDControl : wca_SnapshotStart_from
            udGroupBox0_wca_SnapshotStart_from.Left = 185;
            // Row 1 is the from control for the start parameter, at Left 185.
            udGroupBox0_wca_SnapshotStart_from.setWindowParent(getWindowParent());
            udGroupBox0_wca_SnapshotStart_from.setPanelParent(this);
            udGroupBox0_st_wca_SnapshotStart_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SnapshotStart_from.StringId);
            BaseConfigParam retVwcaSAf = null;

			// im[1] is Min, so this block takes the Min branch and reuses the pair that row 0
			// resolved.
			if ( im[t] == "DefaultValue" )
			{
							
				PictureBox gfd_b_wca_SnapshotStart_from = new PictureBox();
				gfd_b_wca_SnapshotStart_from.SetBounds(4 , udGroupBox0_wca_SnapshotStart_from.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_b_wca_SnapshotStart_from);
				// The DefaultValue, Range and Max branches of this block follow the same icon and
				// registration rules as row 0's block, using this control's own locals.
				gfd_b_wca_SnapshotStart_from.Image = b;
				
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapStartSetup = res[0]+"_Setup";
						retVwcaSAf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapStartSetup,res[1]);

						if(retVwcaSAf!=null)
						{
							udGroupBox0_wca_SnapshotStart_from.setIndex(base.setApp(retvalwcaSnapStartSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAf));
							retVwcaSAf.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotStart_from);
						}
							
					}
					else
					{
						retVwcaSAf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAf!=null)
						{
							udGroupBox0_wca_SnapshotStart_from.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAf));
							retVwcaSAf.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotStart_from);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotStart_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
			
				
			else if ( im[t] == "Range" )
			{
							
				PictureBox gfd_a_wca_SnapshotStart_from = new PictureBox();
				gfd_a_wca_SnapshotStart_from.SetBounds(4 , udGroupBox0_wca_SnapshotStart_from.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_a_wca_SnapshotStart_from);
				gfd_a_wca_SnapshotStart_from.Image = r;
				
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapStartSetup = res[0]+"_Setup";
						retVwcaSAf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapStartSetup,res[1]);

						if(retVwcaSAf!=null)
						{
							udGroupBox0_wca_SnapshotStart_from.setIndex(base.setApp(retvalwcaSnapStartSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAf));
							retVwcaSAf.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotStart_from);
						}
							
					}
					else
					{
						retVwcaSAf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAf!=null)
						{
							udGroupBox0_wca_SnapshotStart_from.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAf));
							retVwcaSAf.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotStart_from);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotStart_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
				
			
				
			else if ( im[t] == "Min" )
			{
							
				PictureBox gfd_c_wca_SnapshotStart_from = new PictureBox();
				gfd_c_wca_SnapshotStart_from.SetBounds(19 , udGroupBox0_wca_SnapshotStart_from.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_c_wca_SnapshotStart_from);
				// Shows the from bitmap f at the indented x 19 position.
				gfd_c_wca_SnapshotStart_from.Image = f;
				
				
				// res is non-null here, because row 0 always assigns it. A null result there would
				// already have thrown when res[0] was read.
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapStartSetup = res[0]+"_Setup";
						retVwcaSAf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapStartSetup,res[1]);

						if(retVwcaSAf!=null)
						{
							// In a wizard child, this binds to row 0's class name plus _Setup and
							// the same field, with Min callbacks.
							udGroupBox0_wca_SnapshotStart_from.setIndex(base.setApp(retvalwcaSnapStartSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAf));
							retVwcaSAf.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotStart_from);
						}
							
					}
					else
					{
						retVwcaSAf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAf!=null)
						{
							udGroupBox0_wca_SnapshotStart_from.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAf));
							// Outside a wizard, this binds to exactly row 0's parameter, so the
							// start row and this from row register on one BaseConfigParam.
							retVwcaSAf.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotStart_from);
						}
					}

				}

				// Indented rows use the 10 pt regular label font.
				udGroupBox0_st_wca_SnapshotStart_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
			
				
			else if ( im[t] == "Max" )
			{
				
				PictureBox gfd_st1_wca_SnapshotStart_from = new PictureBox();
				gfd_st1_wca_SnapshotStart_from.SetBounds(19 , udGroupBox0_wca_SnapshotStart_from.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_st1_wca_SnapshotStart_from);
				gfd_st1_wca_SnapshotStart_from.Image = t1;
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapStartSetup = res[0]+"_Setup";
						retVwcaSAf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapStartSetup,res[1]);

						if(retVwcaSAf!=null)
						{
							udGroupBox0_wca_SnapshotStart_from.setIndex(base.setApp(retvalwcaSnapStartSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAf));
							retVwcaSAf.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotStart_from);
						}
							
					}
					else
					{
						retVwcaSAf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAf!=null)
						{
							udGroupBox0_wca_SnapshotStart_from.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAf));
							retVwcaSAf.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotStart_from);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotStart_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
				
			else
			{
				if(udGroupBox0_wca_SnapshotStart_from.thisType=="DTMTallSle" ||
					udGroupBox0_wca_SnapshotStart_from.thisType=="DTMSle_LongUnit" ||
					udGroupBox0_wca_SnapshotStart_from.thisType=="DTMCombo" ||
					udGroupBox0_wca_SnapshotStart_from.thisType=="DTMComboLong" ||
					udGroupBox0_wca_SnapshotStart_from.thisType=="DTMSle" ||
					udGroupBox0_wca_SnapshotStart_from.thisType=="DTMComboWithUnit" ||						
					udGroupBox0_wca_SnapshotStart_from.thisType=="DTMSle_Density" ||
					udGroupBox0_wca_SnapshotStart_from.thisType=="DTMSle_LongUnit" ||
					udGroupBox0_wca_SnapshotStart_from.thisType=="DTMSleApplicationMode" ||
					udGroupBox0_wca_SnapshotStart_from.thisType=="DTMTallCombo" ||
					udGroupBox0_wca_SnapshotStart_from.thisType=="DTMTallSle_LongUnit")
				{
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}

				// This branch would resolve app[1] only if im[1] were not one of the four named
				// tags.
				res = Constants.resolve(app[t]);			
				
				if(res[0]!="" && res[0]!=null && res[0]!= string.Empty && res[1]!="" && res[1]!=null && res[1]!=string.Empty)
				{

					if(_IsWizardChild)
					{
						String retvalwcaSnapStartSetup = res[0]+"_Setup";
						retVwcaSAf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapStartSetup,res[1]);
						udGroupBox0_wca_SnapshotStart_from.AppClassName = retvalwcaSnapStartSetup;
						udGroupBox0_wca_SnapshotStart_from.AppFieldName = res[1];

						if(retVwcaSAf!=null)
						{
							udGroupBox0_wca_SnapshotStart_from.setIndex(base.setApp(retvalwcaSnapStartSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAf));
							retVwcaSAf.RegisterCallBacks(udGroupBox0_wca_SnapshotStart_from);
						}
							
					}
					else
					{
						retVwcaSAf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);
						udGroupBox0_wca_SnapshotStart_from.AppClassName = res[0];
						udGroupBox0_wca_SnapshotStart_from.AppFieldName = res[1];

						if(retVwcaSAf!=null)
						{
							udGroupBox0_wca_SnapshotStart_from.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAf));
							retVwcaSAf.RegisterCallBacks(udGroupBox0_wca_SnapshotStart_from);
						}
					}

					udGroupBox0_st_wca_SnapshotStart_from.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);	
					// Only the from and to blocks size their label here: the height copies the
					// control's height and the width is 170 pixels. The parameter-row blocks leave
					// the label size as designed.
					udGroupBox0_st_wca_SnapshotStart_from.Height = udGroupBox0_wca_SnapshotStart_from.Height;
					udGroupBox0_st_wca_SnapshotStart_from.Width = 170;
					
					// For row 1, im[2] is Max, not Min, so no height change follows even on this
					// path.
					if(t < im.Length - 1 && im[t+1] == "Min")
					{
						if(udGroupBox0_wca_SnapshotStart_from.thisType=="DTMTallSle" || udGroupBox0_wca_SnapshotStart_from.thisType=="DTMSle_LongUnit")
						{
							udGroupBox0_wca_SnapshotStart_from.Height = 39;
						}
						else
						{
							udGroupBox0_wca_SnapshotStart_from.Height = 22;
						}
					}
					
				}
				else if(im[t] != "" && im[t] != String.Empty && im[t] != null)
				{
					udGroupBox0_wca_SnapshotStart_from.SetControlValue(null,im[t]);
				}
			}
			

			// Same asterisk rule as row 0, driven by md[1].
			if(md[t])
			{
				string temp = udGroupBox0_st_wca_SnapshotStart_from.Text;
				string asterik = temp+"*";
				udGroupBox0_st_wca_SnapshotStart_from.Text = asterik;
			}

			// Tooltips come from retVwcaSAf, the parameter fetched in this block. It is non-null
			// only when the Min lookup found it.
			if(retVwcaSAf!=null)
			{
				udGroupBox0_wca_SnapshotStart_from.SetLongToolTipText(retVwcaSAf.LongTip);				
				udGroupBox0_wca_SnapshotStart_from.SetShortTipText(retVwcaSAf.ShortTip);
			}
			
			udGroupBox0_wca_SnapshotStart_from.setWindowParent(getWindowParent());
			// er[1] is true, so the from control stays editable.
			udGroupBox0_wca_SnapshotStart_from.SetReadOnly(!er[t]);
			// Moves to row 2, the to control.
			t++;
			// UDControl : wca_SnapshotStart_from end


			// UDControl : wca_SnapshotStart_to
            udGroupBox0_wca_SnapshotStart_to.Left = 185;
            // Row 2 is the to control for the start parameter, at Left 185.
            udGroupBox0_wca_SnapshotStart_to.setWindowParent(getWindowParent());
            udGroupBox0_wca_SnapshotStart_to.setPanelParent(this);
            udGroupBox0_st_wca_SnapshotStart_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SnapshotStart_to.StringId);
            BaseConfigParam retVwcaSAt = null;

			// im[2] is Max, so the Max branch runs with res still holding row 0's pair.
			if ( im[t] == "DefaultValue" )
			{
							
				PictureBox gfd_b_wca_SnapshotStart_to = new PictureBox();
				gfd_b_wca_SnapshotStart_to.SetBounds(4 , udGroupBox0_wca_SnapshotStart_to.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_b_wca_SnapshotStart_to);
				gfd_b_wca_SnapshotStart_to.Image = b;
				
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapStartSetup = res[0]+"_Setup";
						retVwcaSAt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapStartSetup,res[1]);

						if(retVwcaSAt!=null)
						{
							udGroupBox0_wca_SnapshotStart_to.setIndex(base.setApp(retvalwcaSnapStartSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAt));
							retVwcaSAt.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotStart_to);
						}
							
					}
					else
					{
						retVwcaSAt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAt!=null)
						{
							udGroupBox0_wca_SnapshotStart_to.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAt));
							retVwcaSAt.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotStart_to);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotStart_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
			
				
			else if ( im[t] == "Range" )
			{
							
				PictureBox gfd_a_wca_SnapshotStart_to = new PictureBox();
				gfd_a_wca_SnapshotStart_to.SetBounds(4 , udGroupBox0_wca_SnapshotStart_to.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_a_wca_SnapshotStart_to);
				gfd_a_wca_SnapshotStart_to.Image = r;
				
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapStartSetup = res[0]+"_Setup";
						retVwcaSAt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapStartSetup,res[1]);

						if(retVwcaSAt!=null)
						{
							udGroupBox0_wca_SnapshotStart_to.setIndex(base.setApp(retvalwcaSnapStartSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAt));
							retVwcaSAt.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotStart_to);
						}
							
					}
					else
					{
						retVwcaSAt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAt!=null)
						{
							udGroupBox0_wca_SnapshotStart_to.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAt));
							retVwcaSAt.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotStart_to);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotStart_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
				
			
				
			else if ( im[t] == "Min" )
			{
							
				PictureBox gfd_c_wca_SnapshotStart_to = new PictureBox();
				gfd_c_wca_SnapshotStart_to.SetBounds(19 , udGroupBox0_wca_SnapshotStart_to.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_c_wca_SnapshotStart_to);
				gfd_c_wca_SnapshotStart_to.Image = f;
				
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapStartSetup = res[0]+"_Setup";
						retVwcaSAt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapStartSetup,res[1]);

						if(retVwcaSAt!=null)
						{
							udGroupBox0_wca_SnapshotStart_to.setIndex(base.setApp(retvalwcaSnapStartSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAt));
							retVwcaSAt.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotStart_to);
						}
							
					}
					else
					{
						retVwcaSAt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAt!=null)
						{
							udGroupBox0_wca_SnapshotStart_to.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAt));
							retVwcaSAt.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotStart_to);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotStart_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
			
				
			else if ( im[t] == "Max" )
			{
				
				PictureBox gfd_st1_wca_SnapshotStart_to = new PictureBox();
				gfd_st1_wca_SnapshotStart_to.SetBounds(19 , udGroupBox0_wca_SnapshotStart_to.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_st1_wca_SnapshotStart_to);
				// The to bitmap t1 marks this row.
				gfd_st1_wca_SnapshotStart_to.Image = t1;
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapStartSetup = res[0]+"_Setup";
						// In a wizard child, this looks up row 0's class name plus _Setup with row
						// 0's field name.
						retVwcaSAt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapStartSetup,res[1]);

						if(retVwcaSAt!=null)
						{
							udGroupBox0_wca_SnapshotStart_to.setIndex(base.setApp(retvalwcaSnapStartSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAt));
							// Max callbacks go on the same parameter that the start row and its
							// from row use.
							retVwcaSAt.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotStart_to);
						}
							
					}
					else
					{
						retVwcaSAt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAt!=null)
						{
							udGroupBox0_wca_SnapshotStart_to.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAt));
							retVwcaSAt.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotStart_to);
						}
					}

				}

				// 10 pt regular label, like the from row.
				udGroupBox0_st_wca_SnapshotStart_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
				
			else
			{
				if(udGroupBox0_wca_SnapshotStart_to.thisType=="DTMTallSle" ||
					udGroupBox0_wca_SnapshotStart_to.thisType=="DTMSle_LongUnit" ||
					udGroupBox0_wca_SnapshotStart_to.thisType=="DTMCombo" ||
					udGroupBox0_wca_SnapshotStart_to.thisType=="DTMComboLong" ||
					udGroupBox0_wca_SnapshotStart_to.thisType=="DTMSle" ||
					udGroupBox0_wca_SnapshotStart_to.thisType=="DTMComboWithUnit" ||						
					udGroupBox0_wca_SnapshotStart_to.thisType=="DTMSle_Density" ||
					udGroupBox0_wca_SnapshotStart_to.thisType=="DTMSle_LongUnit" ||
					udGroupBox0_wca_SnapshotStart_to.thisType=="DTMSleApplicationMode" ||
					udGroupBox0_wca_SnapshotStart_to.thisType=="DTMTallCombo" ||
					udGroupBox0_wca_SnapshotStart_to.thisType=="DTMTallSle_LongUnit")
				{
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}

				res = Constants.resolve(app[t]);			
				
				if(res[0]!="" && res[0]!=null && res[0]!= string.Empty && res[1]!="" && res[1]!=null && res[1]!=string.Empty)
				{

					if(_IsWizardChild)
					{
						String retvalwcaSnapStartSetup = res[0]+"_Setup";
						retVwcaSAt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapStartSetup,res[1]);
						udGroupBox0_wca_SnapshotStart_to.AppClassName = retvalwcaSnapStartSetup;
						udGroupBox0_wca_SnapshotStart_to.AppFieldName = res[1];

						if(retVwcaSAt!=null)
						{
							udGroupBox0_wca_SnapshotStart_to.setIndex(base.setApp(retvalwcaSnapStartSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAt));
							retVwcaSAt.RegisterCallBacks(udGroupBox0_wca_SnapshotStart_to);
						}
							
					}
					else
					{
						retVwcaSAt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);
						udGroupBox0_wca_SnapshotStart_to.AppClassName = res[0];
						udGroupBox0_wca_SnapshotStart_to.AppFieldName = res[1];

						if(retVwcaSAt!=null)
						{
							udGroupBox0_wca_SnapshotStart_to.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAt));
							retVwcaSAt.RegisterCallBacks(udGroupBox0_wca_SnapshotStart_to);
						}
					}

					udGroupBox0_st_wca_SnapshotStart_to.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);	
					udGroupBox0_st_wca_SnapshotStart_to.Height = udGroupBox0_wca_SnapshotStart_to.Height;
					udGroupBox0_st_wca_SnapshotStart_to.Width = 170;
					
					// For row 2, im[3] is empty, so even this path would leave the height
					// unchanged.
					if(t < im.Length - 1 && im[t+1] == "Min")
					{
						if(udGroupBox0_wca_SnapshotStart_to.thisType=="DTMTallSle" || udGroupBox0_wca_SnapshotStart_to.thisType=="DTMSle_LongUnit")
						{
							udGroupBox0_wca_SnapshotStart_to.Height = 39;
						}
						else
						{
							udGroupBox0_wca_SnapshotStart_to.Height = 22;
						}
					}
					
				}
				else if(im[t] != "" && im[t] != String.Empty && im[t] != null)
				{
					udGroupBox0_wca_SnapshotStart_to.SetControlValue(null,im[t]);
				}
			}
			

			if(md[t])
			{
				string temp = udGroupBox0_st_wca_SnapshotStart_to.Text;
				string asterik = temp+"*";
				udGroupBox0_st_wca_SnapshotStart_to.Text = asterik;
			}

			// Tooltips come from retVwcaSAt only, not from the start row's parameter variable.
			if(retVwcaSAt!=null)
			{
				udGroupBox0_wca_SnapshotStart_to.SetLongToolTipText(retVwcaSAt.LongTip);				
				udGroupBox0_wca_SnapshotStart_to.SetShortTipText(retVwcaSAt.ShortTip);
			}
			
			udGroupBox0_wca_SnapshotStart_to.setWindowParent(getWindowParent());
			udGroupBox0_wca_SnapshotStart_to.SetReadOnly(!er[t]);
			// Moves to row 3. The next block resolves a new pair and replaces res.
			t++;
			// UDControl : wca_SnapshotStart_to end


			// UDControl : wca_SnapshotEnd
            udGroupBox0_wca_SnapshotEnd.Left = 195;
            // Row 3 is the end parameter, at Left 195 like the start row.
            udGroupBox0_wca_SnapshotEnd.setWindowParent(getWindowParent());
            udGroupBox0_wca_SnapshotEnd.setPanelParent(this);
            udGroupBox0_st_wca_SnapshotEnd.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SnapshotEnd.StringId);
            BaseConfigParam retVwcaSAE = null;

			// im[3] is empty, so the final else resolves app[3] and replaces the start pair in
			// res.
			if ( im[t] == "DefaultValue" )
			{
							
				PictureBox gfd_b_wca_SnapshotEnd = new PictureBox();
				gfd_b_wca_SnapshotEnd.SetBounds(4 , udGroupBox0_wca_SnapshotEnd.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_b_wca_SnapshotEnd);
				gfd_b_wca_SnapshotEnd.Image = b;
				
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						// The end-row blocks use retvalwcaSnapEndSetup, a separate local built
						// with the same _Setup rule.
						String retvalwcaSnapEndSetup = res[0]+"_Setup";
						retVwcaSAE = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapEndSetup,res[1]);

						if(retVwcaSAE!=null)
						{
							udGroupBox0_wca_SnapshotEnd.setIndex(base.setApp(retvalwcaSnapEndSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAE));
							retVwcaSAE.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotEnd);
						}
							
					}
					else
					{
						retVwcaSAE = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAE!=null)
						{
							udGroupBox0_wca_SnapshotEnd.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAE));
							retVwcaSAE.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotEnd);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotEnd.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
			
				
			else if ( im[t] == "Range" )
			{
							
				PictureBox gfd_a_wca_SnapshotEnd = new PictureBox();
				gfd_a_wca_SnapshotEnd.SetBounds(4 , udGroupBox0_wca_SnapshotEnd.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_a_wca_SnapshotEnd);
				gfd_a_wca_SnapshotEnd.Image = r;
				
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapEndSetup = res[0]+"_Setup";
						retVwcaSAE = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapEndSetup,res[1]);

						if(retVwcaSAE!=null)
						{
							udGroupBox0_wca_SnapshotEnd.setIndex(base.setApp(retvalwcaSnapEndSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAE));
							retVwcaSAE.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotEnd);
						}
							
					}
					else
					{
						retVwcaSAE = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAE!=null)
						{
							udGroupBox0_wca_SnapshotEnd.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAE));
							retVwcaSAE.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotEnd);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotEnd.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
				
			
				
			else if ( im[t] == "Min" )
			{
							
				PictureBox gfd_c_wca_SnapshotEnd = new PictureBox();
				gfd_c_wca_SnapshotEnd.SetBounds(19 , udGroupBox0_wca_SnapshotEnd.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_c_wca_SnapshotEnd);
				gfd_c_wca_SnapshotEnd.Image = f;
				
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapEndSetup = res[0]+"_Setup";
						retVwcaSAE = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapEndSetup,res[1]);

						if(retVwcaSAE!=null)
						{
							udGroupBox0_wca_SnapshotEnd.setIndex(base.setApp(retvalwcaSnapEndSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAE));
							retVwcaSAE.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotEnd);
						}
							
					}
					else
					{
						retVwcaSAE = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAE!=null)
						{
							udGroupBox0_wca_SnapshotEnd.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAE));
							retVwcaSAE.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotEnd);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotEnd.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
			
				
			else if ( im[t] == "Max" )
			{
				
				PictureBox gfd_st1_wca_SnapshotEnd = new PictureBox();
				gfd_st1_wca_SnapshotEnd.SetBounds(19 , udGroupBox0_wca_SnapshotEnd.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_st1_wca_SnapshotEnd);
				gfd_st1_wca_SnapshotEnd.Image = t1;
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapEndSetup = res[0]+"_Setup";
						retVwcaSAE = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapEndSetup,res[1]);

						if(retVwcaSAE!=null)
						{
							udGroupBox0_wca_SnapshotEnd.setIndex(base.setApp(retvalwcaSnapEndSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAE));
							retVwcaSAE.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotEnd);
						}
							
					}
					else
					{
						retVwcaSAE = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAE!=null)
						{
							udGroupBox0_wca_SnapshotEnd.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAE));
							retVwcaSAE.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotEnd);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotEnd.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
				
			else
			{
				if(udGroupBox0_wca_SnapshotEnd.thisType=="DTMTallSle" ||
					udGroupBox0_wca_SnapshotEnd.thisType=="DTMSle_LongUnit" ||
					udGroupBox0_wca_SnapshotEnd.thisType=="DTMCombo" ||
					udGroupBox0_wca_SnapshotEnd.thisType=="DTMComboLong" ||
					udGroupBox0_wca_SnapshotEnd.thisType=="DTMSle" ||
					udGroupBox0_wca_SnapshotEnd.thisType=="DTMComboWithUnit" ||						
					udGroupBox0_wca_SnapshotEnd.thisType=="DTMSle_Density" ||
					udGroupBox0_wca_SnapshotEnd.thisType=="DTMSle_LongUnit" ||
					udGroupBox0_wca_SnapshotEnd.thisType=="DTMSleApplicationMode" ||
					udGroupBox0_wca_SnapshotEnd.thisType=="DTMTallCombo" ||
					udGroupBox0_wca_SnapshotEnd.thisType=="DTMTallSle_LongUnit")
				{
					// Sets the same _ScreenTitle keyword that row 0 may already have set.
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}

				// Resolves app[3]. From here on, res holds the end parameter's pair for rows 4 and
				// 5.
				res = Constants.resolve(app[t]);			
				
				if(res[0]!="" && res[0]!=null && res[0]!= string.Empty && res[1]!="" && res[1]!=null && res[1]!=string.Empty)
				{

					if(_IsWizardChild)
					{
						String retvalwcaSnapEndSetup = res[0]+"_Setup";
						// In a wizard child, the end parameter is looked up under its class name
						// plus _Setup.
						retVwcaSAE = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapEndSetup,res[1]);
						udGroupBox0_wca_SnapshotEnd.AppClassName = retvalwcaSnapEndSetup;
						udGroupBox0_wca_SnapshotEnd.AppFieldName = res[1];

						if(retVwcaSAE!=null)
						{
							udGroupBox0_wca_SnapshotEnd.setIndex(base.setApp(retvalwcaSnapEndSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAE));
							// General callbacks attach the end control to its parameter.
							retVwcaSAE.RegisterCallBacks(udGroupBox0_wca_SnapshotEnd);
						}
							
					}
					else
					{
						retVwcaSAE = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);
						udGroupBox0_wca_SnapshotEnd.AppClassName = res[0];
						udGroupBox0_wca_SnapshotEnd.AppFieldName = res[1];

						if(retVwcaSAE!=null)
						{
							udGroupBox0_wca_SnapshotEnd.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAE));
							retVwcaSAE.RegisterCallBacks(udGroupBox0_wca_SnapshotEnd);
						}
					}

					// Bold 13 pt label, as on row 0.
					udGroupBox0_st_wca_SnapshotEnd.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);				
					
					// im[4] is Min, so the end control gets the same 39 or 22 height rule as the
					// start control.
					if(t < im.Length - 1 && im[t+1] == "Min")
					{
						if(udGroupBox0_wca_SnapshotEnd.thisType=="DTMTallSle" || udGroupBox0_wca_SnapshotEnd.thisType=="DTMSle_LongUnit")
						{
							udGroupBox0_wca_SnapshotEnd.Height = 39;
						}
						else
						{
							udGroupBox0_wca_SnapshotEnd.Height = 22;
						}
					}
					
				}
				else if(im[t] != "" && im[t] != String.Empty && im[t] != null)
				{
					udGroupBox0_wca_SnapshotEnd.SetControlValue(null,im[t]);
				}
			}
			

			if(md[t])
			{
				string temp = udGroupBox0_st_wca_SnapshotEnd.Text;
				string asterik = temp+"*";
				udGroupBox0_st_wca_SnapshotEnd.Text = asterik;
			}

			if(retVwcaSAE!=null)
			{
				udGroupBox0_wca_SnapshotEnd.SetLongToolTipText(retVwcaSAE.LongTip);				
				udGroupBox0_wca_SnapshotEnd.SetShortTipText(retVwcaSAE.ShortTip);
			}
			
			udGroupBox0_wca_SnapshotEnd.setWindowParent(getWindowParent());
			// er[3] is true, so the end control stays editable.
			udGroupBox0_wca_SnapshotEnd.SetReadOnly(!er[t]);
			// Moves to row 4.
			t++;
			// UDControl : wca_SnapshotEnd end


			// UDControl : wca_SnapshotEnd_from
            udGroupBox0_wca_SnapshotEnd_from.Left = 185;
            // Row 4 is the from control for the end parameter, at Left 185.
            udGroupBox0_wca_SnapshotEnd_from.setWindowParent(getWindowParent());
            udGroupBox0_wca_SnapshotEnd_from.setPanelParent(this);
            udGroupBox0_st_wca_SnapshotEnd_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SnapshotEnd_from.StringId);
            BaseConfigParam retVwcaSAEf = null;

			// im[4] is Min, so the Min branch runs with the end pair from row 3.
			if ( im[t] == "DefaultValue" )
			{
							
				PictureBox gfd_b_wca_SnapshotEnd_from = new PictureBox();
				gfd_b_wca_SnapshotEnd_from.SetBounds(4 , udGroupBox0_wca_SnapshotEnd_from.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_b_wca_SnapshotEnd_from);
				gfd_b_wca_SnapshotEnd_from.Image = b;
				
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapEndSetup = res[0]+"_Setup";
						retVwcaSAEf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapEndSetup,res[1]);

						if(retVwcaSAEf!=null)
						{
							udGroupBox0_wca_SnapshotEnd_from.setIndex(base.setApp(retvalwcaSnapEndSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEf));
							retVwcaSAEf.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotEnd_from);
						}
							
					}
					else
					{
						retVwcaSAEf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAEf!=null)
						{
							udGroupBox0_wca_SnapshotEnd_from.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEf));
							retVwcaSAEf.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotEnd_from);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotEnd_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
			
				
			else if ( im[t] == "Range" )
			{
							
				PictureBox gfd_a_wca_SnapshotEnd_from = new PictureBox();
				gfd_a_wca_SnapshotEnd_from.SetBounds(4 , udGroupBox0_wca_SnapshotEnd_from.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_a_wca_SnapshotEnd_from);
				gfd_a_wca_SnapshotEnd_from.Image = r;
				
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapEndSetup = res[0]+"_Setup";
						retVwcaSAEf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapEndSetup,res[1]);

						if(retVwcaSAEf!=null)
						{
							udGroupBox0_wca_SnapshotEnd_from.setIndex(base.setApp(retvalwcaSnapEndSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEf));
							retVwcaSAEf.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotEnd_from);
						}
							
					}
					else
					{
						retVwcaSAEf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAEf!=null)
						{
							udGroupBox0_wca_SnapshotEnd_from.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEf));
							retVwcaSAEf.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotEnd_from);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotEnd_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
				
			
				
			else if ( im[t] == "Min" )
			{
							
				PictureBox gfd_c_wca_SnapshotEnd_from = new PictureBox();
				gfd_c_wca_SnapshotEnd_from.SetBounds(19 , udGroupBox0_wca_SnapshotEnd_from.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_c_wca_SnapshotEnd_from);
				// Shows the from bitmap f at x 19, level with this control's Top.
				gfd_c_wca_SnapshotEnd_from.Image = f;
				
				
				// res now holds row 3's pair, so this from control binds the end parameter, not
				// the start one.
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapEndSetup = res[0]+"_Setup";
						retVwcaSAEf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapEndSetup,res[1]);

						if(retVwcaSAEf!=null)
						{
							udGroupBox0_wca_SnapshotEnd_from.setIndex(base.setApp(retvalwcaSnapEndSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEf));
							// In a wizard child, this uses row 3's class name plus _Setup.
							retVwcaSAEf.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotEnd_from);
						}
							
					}
					else
					{
						retVwcaSAEf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAEf!=null)
						{
							udGroupBox0_wca_SnapshotEnd_from.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEf));
							// Min callbacks go on the end parameter.
							retVwcaSAEf.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotEnd_from);
						}
					}

				}

				// Indented row label: 10 pt regular.
				udGroupBox0_st_wca_SnapshotEnd_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
			
				
			else if ( im[t] == "Max" )
			{
				
				PictureBox gfd_st1_wca_SnapshotEnd_from = new PictureBox();
				gfd_st1_wca_SnapshotEnd_from.SetBounds(19 , udGroupBox0_wca_SnapshotEnd_from.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_st1_wca_SnapshotEnd_from);
				gfd_st1_wca_SnapshotEnd_from.Image = t1;
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapEndSetup = res[0]+"_Setup";
						retVwcaSAEf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapEndSetup,res[1]);

						if(retVwcaSAEf!=null)
						{
							udGroupBox0_wca_SnapshotEnd_from.setIndex(base.setApp(retvalwcaSnapEndSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEf));
							retVwcaSAEf.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotEnd_from);
						}
							
					}
					else
					{
						retVwcaSAEf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAEf!=null)
						{
							udGroupBox0_wca_SnapshotEnd_from.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEf));
							retVwcaSAEf.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotEnd_from);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotEnd_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
				
			else
			{
				if(udGroupBox0_wca_SnapshotEnd_from.thisType=="DTMTallSle" ||
					udGroupBox0_wca_SnapshotEnd_from.thisType=="DTMSle_LongUnit" ||
					udGroupBox0_wca_SnapshotEnd_from.thisType=="DTMCombo" ||
					udGroupBox0_wca_SnapshotEnd_from.thisType=="DTMComboLong" ||
					udGroupBox0_wca_SnapshotEnd_from.thisType=="DTMSle" ||
					udGroupBox0_wca_SnapshotEnd_from.thisType=="DTMComboWithUnit" ||						
					udGroupBox0_wca_SnapshotEnd_from.thisType=="DTMSle_Density" ||
					udGroupBox0_wca_SnapshotEnd_from.thisType=="DTMSle_LongUnit" ||
					udGroupBox0_wca_SnapshotEnd_from.thisType=="DTMSleApplicationMode" ||
					udGroupBox0_wca_SnapshotEnd_from.thisType=="DTMTallCombo" ||
					udGroupBox0_wca_SnapshotEnd_from.thisType=="DTMTallSle_LongUnit")
				{
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}

				res = Constants.resolve(app[t]);			
				
				if(res[0]!="" && res[0]!=null && res[0]!= string.Empty && res[1]!="" && res[1]!=null && res[1]!=string.Empty)
				{

					if(_IsWizardChild)
					{
						String retvalwcaSnapEndSetup = res[0]+"_Setup";
						retVwcaSAEf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapEndSetup,res[1]);
						udGroupBox0_wca_SnapshotEnd_from.AppClassName = retvalwcaSnapEndSetup;
						udGroupBox0_wca_SnapshotEnd_from.AppFieldName = res[1];

						if(retVwcaSAEf!=null)
						{
							udGroupBox0_wca_SnapshotEnd_from.setIndex(base.setApp(retvalwcaSnapEndSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEf));
							retVwcaSAEf.RegisterCallBacks(udGroupBox0_wca_SnapshotEnd_from);
						}
							
					}
					else
					{
						retVwcaSAEf = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);
						udGroupBox0_wca_SnapshotEnd_from.AppClassName = res[0];
						udGroupBox0_wca_SnapshotEnd_from.AppFieldName = res[1];

						if(retVwcaSAEf!=null)
						{
							udGroupBox0_wca_SnapshotEnd_from.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEf));
							retVwcaSAEf.RegisterCallBacks(udGroupBox0_wca_SnapshotEnd_from);
						}
					}

					udGroupBox0_st_wca_SnapshotEnd_from.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);	
					// As in row 1's block, the label copies the control height and takes width 170
					// on this path.
					udGroupBox0_st_wca_SnapshotEnd_from.Height = udGroupBox0_wca_SnapshotEnd_from.Height;
					udGroupBox0_st_wca_SnapshotEnd_from.Width = 170;
					
					// For row 4, im[5] is Max, so no height change follows.
					if(t < im.Length - 1 && im[t+1] == "Min")
					{
						if(udGroupBox0_wca_SnapshotEnd_from.thisType=="DTMTallSle" || udGroupBox0_wca_SnapshotEnd_from.thisType=="DTMSle_LongUnit")
						{
							udGroupBox0_wca_SnapshotEnd_from.Height = 39;
						}
						else
						{
							udGroupBox0_wca_SnapshotEnd_from.Height = 22;
						}
					}
					
				}
				else if(im[t] != "" && im[t] != String.Empty && im[t] != null)
				{
					udGroupBox0_wca_SnapshotEnd_from.SetControlValue(null,im[t]);
				}
			}
			

			if(md[t])
			{
				string temp = udGroupBox0_st_wca_SnapshotEnd_from.Text;
				string asterik = temp+"*";
				udGroupBox0_st_wca_SnapshotEnd_from.Text = asterik;
			}

			// Tooltips come from the end parameter fetched in this block, when found.
			if(retVwcaSAEf!=null)
			{
				udGroupBox0_wca_SnapshotEnd_from.SetLongToolTipText(retVwcaSAEf.LongTip);				
				udGroupBox0_wca_SnapshotEnd_from.SetShortTipText(retVwcaSAEf.ShortTip);
			}
			
			udGroupBox0_wca_SnapshotEnd_from.setWindowParent(getWindowParent());
			udGroupBox0_wca_SnapshotEnd_from.SetReadOnly(!er[t]);
			// Moves to row 5, the last.
			t++;
			// UDControl : wca_SnapshotEnd_from end


			// UDControl : wca_SnapshotEnd_to
            udGroupBox0_wca_SnapshotEnd_to.Left = 185;
            // Row 5 is the to control for the end parameter, at Left 185.
            udGroupBox0_wca_SnapshotEnd_to.setWindowParent(getWindowParent());
            udGroupBox0_wca_SnapshotEnd_to.setPanelParent(this);
            udGroupBox0_st_wca_SnapshotEnd_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_SnapshotEnd_to.StringId);
            BaseConfigParam retVwcaSAEt = null;

			// im[5] is Max, so the Max branch runs with row 3's pair in res.
			if ( im[t] == "DefaultValue" )
			{
							
				PictureBox gfd_b_wca_SnapshotEnd_to = new PictureBox();
				gfd_b_wca_SnapshotEnd_to.SetBounds(4 , udGroupBox0_wca_SnapshotEnd_to.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_b_wca_SnapshotEnd_to);
				gfd_b_wca_SnapshotEnd_to.Image = b;
				
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapEndSetup = res[0]+"_Setup";
						retVwcaSAEt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapEndSetup,res[1]);

						if(retVwcaSAEt!=null)
						{
							udGroupBox0_wca_SnapshotEnd_to.setIndex(base.setApp(retvalwcaSnapEndSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEt));
							retVwcaSAEt.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotEnd_to);
						}
							
					}
					else
					{
						retVwcaSAEt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAEt!=null)
						{
							udGroupBox0_wca_SnapshotEnd_to.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEt));
							retVwcaSAEt.RegisterCallBacksForDefault(udGroupBox0_wca_SnapshotEnd_to);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotEnd_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
			
				
			else if ( im[t] == "Range" )
			{
							
				PictureBox gfd_a_wca_SnapshotEnd_to = new PictureBox();
				gfd_a_wca_SnapshotEnd_to.SetBounds(4 , udGroupBox0_wca_SnapshotEnd_to.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_a_wca_SnapshotEnd_to);
				gfd_a_wca_SnapshotEnd_to.Image = r;
				
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapEndSetup = res[0]+"_Setup";
						retVwcaSAEt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapEndSetup,res[1]);

						if(retVwcaSAEt!=null)
						{
							udGroupBox0_wca_SnapshotEnd_to.setIndex(base.setApp(retvalwcaSnapEndSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEt));
							retVwcaSAEt.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotEnd_to);
						}
							
					}
					else
					{
						retVwcaSAEt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAEt!=null)
						{
							udGroupBox0_wca_SnapshotEnd_to.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEt));
							retVwcaSAEt.RegisterCallBacksForRange(udGroupBox0_wca_SnapshotEnd_to);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotEnd_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
				
			
				
			else if ( im[t] == "Min" )
			{
							
				PictureBox gfd_c_wca_SnapshotEnd_to = new PictureBox();
				gfd_c_wca_SnapshotEnd_to.SetBounds(19 , udGroupBox0_wca_SnapshotEnd_to.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_c_wca_SnapshotEnd_to);
				gfd_c_wca_SnapshotEnd_to.Image = f;
				
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapEndSetup = res[0]+"_Setup";
						retVwcaSAEt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapEndSetup,res[1]);

						if(retVwcaSAEt!=null)
						{
							udGroupBox0_wca_SnapshotEnd_to.setIndex(base.setApp(retvalwcaSnapEndSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEt));
							retVwcaSAEt.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotEnd_to);
						}
							
					}
					else
					{
						retVwcaSAEt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAEt!=null)
						{
							udGroupBox0_wca_SnapshotEnd_to.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEt));
							retVwcaSAEt.RegisterCallBacksForMin(udGroupBox0_wca_SnapshotEnd_to);
						}
					}

				}

				udGroupBox0_st_wca_SnapshotEnd_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
			
				
			else if ( im[t] == "Max" )
			{
				
				PictureBox gfd_st1_wca_SnapshotEnd_to = new PictureBox();
				gfd_st1_wca_SnapshotEnd_to.SetBounds(19 , udGroupBox0_wca_SnapshotEnd_to.Top , 15 , 15);
				udGroupBox0.Controls.Add(gfd_st1_wca_SnapshotEnd_to);
				// The to bitmap t1 marks this row.
				gfd_st1_wca_SnapshotEnd_to.Image = t1;
				
				if(res!=null)
				{
					if(_IsWizardChild)
					{
						String retvalwcaSnapEndSetup = res[0]+"_Setup";
						// In a wizard child, this uses the end class name plus _Setup.
						retVwcaSAEt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapEndSetup,res[1]);

						if(retVwcaSAEt!=null)
						{
							udGroupBox0_wca_SnapshotEnd_to.setIndex(base.setApp(retvalwcaSnapEndSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEt));
							retVwcaSAEt.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotEnd_to);
						}
							
					}
					else
					{
						retVwcaSAEt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);

						if(retVwcaSAEt!=null)
						{
							udGroupBox0_wca_SnapshotEnd_to.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEt));
							// Max callbacks go on the same end parameter that rows 3 and 4 use.
							retVwcaSAEt.RegisterCallBacksForMax(udGroupBox0_wca_SnapshotEnd_to);
						}
					}

				}

				// 10 pt regular label, matching the other indented rows.
				udGroupBox0_st_wca_SnapshotEnd_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);

			}
			
				
			else
			{
				if(udGroupBox0_wca_SnapshotEnd_to.thisType=="DTMTallSle" ||
					udGroupBox0_wca_SnapshotEnd_to.thisType=="DTMSle_LongUnit" ||
					udGroupBox0_wca_SnapshotEnd_to.thisType=="DTMCombo" ||
					udGroupBox0_wca_SnapshotEnd_to.thisType=="DTMComboLong" ||
					udGroupBox0_wca_SnapshotEnd_to.thisType=="DTMSle" ||
					udGroupBox0_wca_SnapshotEnd_to.thisType=="DTMComboWithUnit" ||						
					udGroupBox0_wca_SnapshotEnd_to.thisType=="DTMSle_Density" ||
					udGroupBox0_wca_SnapshotEnd_to.thisType=="DTMSle_LongUnit" ||
					udGroupBox0_wca_SnapshotEnd_to.thisType=="DTMSleApplicationMode" ||
					udGroupBox0_wca_SnapshotEnd_to.thisType=="DTMTallCombo" ||
					udGroupBox0_wca_SnapshotEnd_to.thisType=="DTMTallSle_LongUnit")
				{
					getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));
				}

				res = Constants.resolve(app[t]);			
				
				if(res[0]!="" && res[0]!=null && res[0]!= string.Empty && res[1]!="" && res[1]!=null && res[1]!=string.Empty)
				{

					if(_IsWizardChild)
					{
						String retvalwcaSnapEndSetup = res[0]+"_Setup";
						retVwcaSAEt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(retvalwcaSnapEndSetup,res[1]);
						udGroupBox0_wca_SnapshotEnd_to.AppClassName = retvalwcaSnapEndSetup;
						udGroupBox0_wca_SnapshotEnd_to.AppFieldName = res[1];

						if(retVwcaSAEt!=null)
						{
							udGroupBox0_wca_SnapshotEnd_to.setIndex(base.setApp(retvalwcaSnapEndSetup,res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEt));
							retVwcaSAEt.RegisterCallBacks(udGroupBox0_wca_SnapshotEnd_to);
						}
							
					}
					else
					{
						retVwcaSAEt = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(res[0],res[1]);
						udGroupBox0_wca_SnapshotEnd_to.AppClassName = res[0];
						udGroupBox0_wca_SnapshotEnd_to.AppFieldName = res[1];

						if(retVwcaSAEt!=null)
						{
							udGroupBox0_wca_SnapshotEnd_to.setIndex(base.setApp(res[0],res[1],md[t],us[t],er[t],vi[t],scrmod[t],getWindowParent().nCurrMode,(BaseVar)retVwcaSAEt));
							retVwcaSAEt.RegisterCallBacks(udGroupBox0_wca_SnapshotEnd_to);
						}
					}

					udGroupBox0_st_wca_SnapshotEnd_to.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);	
					udGroupBox0_st_wca_SnapshotEnd_to.Height = udGroupBox0_wca_SnapshotEnd_to.Height;
					udGroupBox0_st_wca_SnapshotEnd_to.Width = 170;
					
					// On the last row t equals im.Length - 1, so the bounds test stops before
					// im[t+1] is read.
					if(t < im.Length - 1 && im[t+1] == "Min")
					{
						if(udGroupBox0_wca_SnapshotEnd_to.thisType=="DTMTallSle" || udGroupBox0_wca_SnapshotEnd_to.thisType=="DTMSle_LongUnit")
						{
							udGroupBox0_wca_SnapshotEnd_to.Height = 39;
						}
						else
						{
							udGroupBox0_wca_SnapshotEnd_to.Height = 22;
						}
					}
					
				}
				else if(im[t] != "" && im[t] != String.Empty && im[t] != null)
				{
					udGroupBox0_wca_SnapshotEnd_to.SetControlValue(null,im[t]);
				}
			}
			

			if(md[t])
			{
				string temp = udGroupBox0_st_wca_SnapshotEnd_to.Text;
				string asterik = temp+"*";
				udGroupBox0_st_wca_SnapshotEnd_to.Text = asterik;
			}

			// Tooltips for the last control come only from retVwcaSAEt.
			if(retVwcaSAEt!=null)
			{
				udGroupBox0_wca_SnapshotEnd_to.SetLongToolTipText(retVwcaSAEt.LongTip);				
				udGroupBox0_wca_SnapshotEnd_to.SetShortTipText(retVwcaSAEt.ShortTip);
			}
			
			udGroupBox0_wca_SnapshotEnd_to.setWindowParent(getWindowParent());
			// er[5] is true, so the last control stays editable.
			udGroupBox0_wca_SnapshotEnd_to.SetReadOnly(!er[t]);
			// t ends at 6, one past the last row of im, app, md, vi, us and er.
			t++;
			// UDControl : wca_SnapshotEnd_to end
		}
	}
}
