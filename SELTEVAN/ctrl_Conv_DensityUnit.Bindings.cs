/*
 * Binds six controls in udGroupBox0 to configuration parameters of the hosting window, in a fixed
 * order: value label, UseDensity, buffer control, Density, From, To. A row cursor i indexes
 * parallel arrays of resolve keys, role texts and flags. The role text picks a branch, and the
 * branch looks up a parameter with retrieveFieldFirstLevel, passes the row settings to setApp,
 * stores setApp's result with setIndex and registers the control for that parameter's callbacks.
 * The local attribs keeps the class and field names from the latest Constants.resolve call, and
 * the Min and Max rows reuse them, so From and To bind to whatever the Density row resolved. Each
 * row ends by copying tooltips and setting the read-only state.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	public partial class ctrl_Conv_DensityUnit : UdBase
	{

		/// <summary>
		/// Binds the density controls to their configuration parameters.
		/// </summary>
		public void setComponentProp()
		{
				// Four row images are loaded by plain string concatenation, so path must already
				// end with a directory separator. Bitmap throws if a file is missing or
				// unreadable, which stops the method before any control is wired. Each Bitmap is a
				// single instance, shared by every PictureBox that later shows that image.
				Bitmap bmp = new Bitmap(path + "default_value.bmp");
				Bitmap bmp1 = new Bitmap(path + "range.bmp");												
				Bitmap bmp2 = new Bitmap(path + "from_13px.bmp");
				Bitmap bmp3 = new Bitmap(path + "to_13px.bmp");
		
				// i is the row cursor into all six parallel arrays (sChar, str1, FR, reqOrOpt,
				// editable, appTagVal). It is incremented once after each control block, so the
				// order of the blocks below must match the array order, and a new row needs an
				// entry in every array.
				int i = 0;
				// Resolve keys, one per row. A key is passed to Constants.resolve only when its
				// row reaches the generic branch. Rows 1 and 3 hold class::field keys, and rows 0,
				// 2, 4 and 5 hold just "::".
				String[] sChar = {"::","ConfigData::UseDensity","::","ConfigData::Density","::","::"};
				// Role text per row. "DefaultValue", "Range", "Min" and "Max" select the image
				// branches, and any other value selects the generic branch. In the generic branch,
				// a non-empty entry is also the fallback text given to SetControlValue when
				// resolve yields no usable names. Here row 0 holds a label key and rows 4 and 5
				// are Min and Max.
				String[] str1 = {"GL_DensityValue_Label","","","","Min","Max"};
				// When a row's FR flag is true, its caption gets a trailing asterisk, and the flag
				// is also handed to setApp. All six are false, so no caption is changed.
				bool[] FR = {false,false,false,false,false,false};
				// reqOrOpt is only forwarded to setApp and is not read anywhere else in this
				// method.
				bool[] reqOrOpt = {true,true,true,true,true,true};
				// editable is passed to setApp twice and is inverted into SetReadOnly at the end
				// of every row. With all six true, each control ends with SetReadOnly(false).
				bool[] editable = {true,true,true,true,true,true};
				// to make the filds editable/non-editable
				String []appTagVal = {
										 "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
										 ,"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
										 ,"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
										 ,"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
										 ,"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
										 ,"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
				};
			i=0;						
			// attribs starts null, so an image branch reached before any resolve call skips the
			// lookup entirely. After the first resolve, attribs carries those names forward to
			// every later row until the next resolve replaces them.
			String[] attribs = null;
				// Row 0 (i = 0) wires the value label control. Unlike rows 1, 3, 4 and 5, it has
				// no Left position, no caption text lookup, no font change and no asterisk step.
				udGroupBox0_wca_Conv_DensityValueLabel.setWindowParent(getWindowParent());
				udGroupBox0_wca_Conv_DensityValueLabel.setPanelParent(this);

				// Holds the parameter found for row 0. It stays null unless a lookup succeeds, and
				// the tooltip step after the branches is skipped while it is null.
				BaseConfigParam  VA_FieldConfParam = null;	
					// str1[0] is the label key, which equals none of the four role texts, so row 0
					// goes to the generic branch below.
					if(str1[i] == "DefaultValue")
					{//str[i]=Default value
						//to display the image
						PictureBox pb = new PictureBox();
						// The image sits at x = 4, 15 by 15 pixels, level with the control's Top.
						// The Min and Max branches use x = 19 instead. Each call adds another
						// PictureBox to udGroupBox0, so calling the method again stacks boxes in
						// the same spot.
						pb.SetBounds(4,udGroupBox0_wca_Conv_DensityValueLabel.Top,15,15);
						udGroupBox0.Controls.Add(pb);
						pb.Image =bmp;
	  
						// Binding in the image branches depends on names left by an earlier
						// resolve. This branch never calls resolve itself.
						if(attribs != null)
						{
							if(_IsWizardChild)
							{
                                // For a wizard child, the class name gets "_Setup" appended before
                                // the lookup. For example, a resolved class Foo is looked up as
                                // Foo_Setup with the same field name.
                                String s = attribs[0] + "_Setup";
								// getWindowParent() is cast to WinBase, which throws
								// InvalidCastException if the window is not one. The result is
								// cast to BaseConfigParam, and a null result leaves the row
								// unbound.
								VA_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
								if(VA_FieldConfParam != null)
								{
									// setApp receives the class and field names, FR, reqOrOpt,
									// editable (twice), the row's appTagVal and the window's
									// nCurrMode. For nCurrMode the same window is cast to
									// gu_window, so it must be both types. The value setApp
									// returns is stored on the control through setIndex.
									udGroupBox0_wca_Conv_DensityValueLabel.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,VA_FieldConfParam));	
									// The DefaultValue branch registers with
									// RegisterCallBacksForDefault, while the other branches use
									// the Range, Min, Max or plain variants.
									VA_FieldConfParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_DensityValueLabel);
								}
							}
							else
							{
								// The non-wizard path looks up the resolved class and field names
								// unchanged.
								VA_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
								if(VA_FieldConfParam != null)
								{
									udGroupBox0_wca_Conv_DensityValueLabel.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,VA_FieldConfParam));	
									VA_FieldConfParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_DensityValueLabel);
								}
							}
                        }

					}// for Default Value
					else if (str1[i]=="Range")
					{//str[i]=Range

						//to display the image
						PictureBox pb = new PictureBox();
						// Range rows use the same x = 4 position as DefaultValue rows but show the
						// range image.
						pb.SetBounds(4,udGroupBox0_wca_Conv_DensityValueLabel.Top,15,15);
						udGroupBox0.Controls.Add(pb);
						pb.Image =bmp1;

						if(attribs != null)
						{
							if(_IsWizardChild)
							{
								String s = attribs[0] + "_Setup";
								
								VA_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
								if(VA_FieldConfParam != null)
								{
									udGroupBox0_wca_Conv_DensityValueLabel.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,VA_FieldConfParam));	
									// Range rows register through RegisterCallBacksForRange on the
									// parameter found with the carried-over names.
									VA_FieldConfParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_DensityValueLabel);
								}
							}
							else
							{
								VA_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
								if(VA_FieldConfParam != null)
								{
									udGroupBox0_wca_Conv_DensityValueLabel.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,VA_FieldConfParam));	
									VA_FieldConfParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_DensityValueLabel);
								}
							}
					}
				}// for RANGE	
				else if (str1[i]=="Min")
				{//str[i]==min

					//to display the image
					PictureBox pb = new PictureBox();
					// Min rows are drawn at x = 19, 15 pixels further in than the DefaultValue and
					// Range images.
					pb.SetBounds(19,udGroupBox0_wca_Conv_DensityValueLabel.Top,15,15);
					udGroupBox0.Controls.Add(pb);
					pb.Image =bmp2;

					// As in every image branch, the names come from the last resolve call, not
					// from this row's own sChar entry.
					if(attribs != null)
					{
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							
							VA_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
							if(VA_FieldConfParam != null)
							{
								udGroupBox0_wca_Conv_DensityValueLabel.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,VA_FieldConfParam));	
								VA_FieldConfParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_DensityValueLabel);
							}
						}
						else
						{
							VA_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							if(VA_FieldConfParam != null)
							{
								udGroupBox0_wca_Conv_DensityValueLabel.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,VA_FieldConfParam));	
								VA_FieldConfParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_DensityValueLabel);
							}
						}
					}
				}// for Min	
				else if(str1[i]=="Max")
				{
					//to display the image
					PictureBox pb = new PictureBox();
					// Max rows share the x = 19 position with Min rows and show the "to" image.
					pb.SetBounds(19,udGroupBox0_wca_Conv_DensityValueLabel.Top,15,15);
					udGroupBox0.Controls.Add(pb);
					pb.Image =bmp3;

					if(attribs != null)
					{
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							
							VA_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
							if(VA_FieldConfParam != null)
							{
								udGroupBox0_wca_Conv_DensityValueLabel.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,VA_FieldConfParam));	
								VA_FieldConfParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_DensityValueLabel);
							}
						}
						else
						{
							VA_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							if(VA_FieldConfParam != null)
							{
								udGroupBox0_wca_Conv_DensityValueLabel.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,VA_FieldConfParam));	
								VA_FieldConfParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_DensityValueLabel);
							}
						}
					}
				}// for Max
				else
				{
									
					// Generic branch: this row's own key is resolved, and the result replaces
					// attribs for this row and every later one. For row 0 this is sChar[0].
					attribs = Constants.resolve(sChar[i]);
					// Both names must be non-null and non-empty. Comparing a null string with !=
					// does not throw in C#, so the order of these checks does not matter. resolve
					// must still return an array of at least two entries, or the indexing throws.
					if(attribs[0]!="" && attribs[0] != null && attribs[0]!= String.Empty &&
						attribs[1]!="" && attribs[1] != null && attribs[1]!= String.Empty )
					{
						// Wizard children bind the "_Setup" variant of the class here as well.
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							VA_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s,attribs[1]);
							// AppClassName and AppFieldName are set before the null check, so the
							// control records the names even when the lookup finds no parameter.
							// setApp and the callbacks run only when it is found.
							udGroupBox0_wca_Conv_DensityValueLabel.AppClassName = s;
							udGroupBox0_wca_Conv_DensityValueLabel.AppFieldName = attribs[1];
							if(VA_FieldConfParam !=null)
							{
								udGroupBox0_wca_Conv_DensityValueLabel.setIndex(setApp(s,attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,VA_FieldConfParam));	
								// Generic rows register through the plain RegisterCallBacks rather
								// than one of the role-specific variants.
								VA_FieldConfParam.RegisterCallBacks(udGroupBox0_wca_Conv_DensityValueLabel);
							}
					
						}
						else
						{
							// Same as the wizard path, but with the class name as resolved.
							VA_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							udGroupBox0_wca_Conv_DensityValueLabel.AppClassName = attribs[0];
							udGroupBox0_wca_Conv_DensityValueLabel.AppFieldName = attribs[1];
							if(VA_FieldConfParam !=null)
							{
								udGroupBox0_wca_Conv_DensityValueLabel.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,VA_FieldConfParam));	
								VA_FieldConfParam.RegisterCallBacks(udGroupBox0_wca_Conv_DensityValueLabel);	
							}
						}
													
					}	
					else
						if(str1[i] != "" && str1[i] != String.Empty && str1[i] != null)
							udGroupBox0_wca_Conv_DensityValueLabel.SetControlValue(VA_FieldConfParam,str1[i]);				

				}//GCP Fileds handled

				// Tooltips are copied only from a parameter that was actually found. If every
				// lookup in the row failed, the control keeps whatever tip text it had.
				if(VA_FieldConfParam != null)
				{
					udGroupBox0_wca_Conv_DensityValueLabel.SetLongToolTipText(VA_FieldConfParam.LongTip);
					udGroupBox0_wca_Conv_DensityValueLabel.SetShortTipText(VA_FieldConfParam.ShortTip);
				}
				
				// The window parent is set a second time, with the same value as at the start of
				// the row.
				udGroupBox0_wca_Conv_DensityValueLabel.setWindowParent(getWindowParent());
				
				// With editable[0] true, this is SetReadOnly(false).
				udGroupBox0_wca_Conv_DensityValueLabel.SetReadOnly(!editable[i]);

				// i becomes 1, the UseDensity row.
				i++;
				// Row 1 places the control at Left 185. The generic branch sets the caption width
				// to 164, which leaves the caption to the left of the control.
				udGroupBox0_wca_UseDensity.Left = 185;
				udGroupBox0_wca_UseDensity.setWindowParent(getWindowParent());
				udGroupBox0_wca_UseDensity.setPanelParent(this);
				// The caption text is looked up by its StringId before any branch runs, so the
				// later asterisk step appends to the localized text.
				udGroupBox0_st_wca_UseDensity.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_UseDensity.StringId);
				// Holds the parameter found for row 1. It is null until a lookup in the chosen
				// branch succeeds.
				BaseConfigParam  SCM_FieldConfParam = null;	
					// str1[1] is empty, so row 1 falls through all four role checks to the generic
					// branch.
					if(str1[i] == "DefaultValue")
					{//str[i]=Default value
						//to display the image
						PictureBox pb = new PictureBox();
						pb.SetBounds(4,udGroupBox0_wca_UseDensity.Top,15,15);
						udGroupBox0.Controls.Add(pb);
						pb.Image =bmp;
	  
						if(attribs != null)
						{
							if(_IsWizardChild)
							{
                                String s = attribs[0] + "_Setup";
								SCM_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
								if(SCM_FieldConfParam != null)
								{
									udGroupBox0_wca_UseDensity.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,SCM_FieldConfParam));	
									SCM_FieldConfParam.RegisterCallBacksForDefault(udGroupBox0_wca_UseDensity);
								}
							}
							else
							{
								SCM_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
								if(SCM_FieldConfParam != null)
								{
									udGroupBox0_wca_UseDensity.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,SCM_FieldConfParam));	
									SCM_FieldConfParam.RegisterCallBacksForDefault(udGroupBox0_wca_UseDensity);
								}
							}
                        }
												
						// Image rows get a regular 10-point caption, while the generic branch uses
						// a bold 13-point one, so the caption style tells role rows from plain
						// ones.
						udGroupBox0_st_wca_UseDensity.Font = new Font("Arial",(float)10,FontStyle.Regular);										

					}// for Default Value
					else if (str1[i]=="Range")
					{//str[i]=Range

						//to display the image
						PictureBox pb = new PictureBox();
						pb.SetBounds(4,udGroupBox0_wca_UseDensity.Top,15,15);
						udGroupBox0.Controls.Add(pb);
						pb.Image =bmp1;

						if(attribs != null)
						{
							if(_IsWizardChild)
							{
								String s = attribs[0] + "_Setup";
								
								SCM_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
								if(SCM_FieldConfParam != null)
								{
									udGroupBox0_wca_UseDensity.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,SCM_FieldConfParam));	
									// The caption font is set after binding and does not depend on
									// whether the lookup succeeded.
									SCM_FieldConfParam.RegisterCallBacksForRange(udGroupBox0_wca_UseDensity);
								}
							}
							else
							{
								SCM_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
								if(SCM_FieldConfParam != null)
								{
									udGroupBox0_wca_UseDensity.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,SCM_FieldConfParam));	
									SCM_FieldConfParam.RegisterCallBacksForRange(udGroupBox0_wca_UseDensity);
								}
							}
						}
						
						udGroupBox0_st_wca_UseDensity.Font = new Font("Arial",(float)10,FontStyle.Regular);						
				}// for RANGE	
				else if (str1[i]=="Min")
				{//str[i]==min

					//to display the image
					PictureBox pb = new PictureBox();
					pb.SetBounds(19,udGroupBox0_wca_UseDensity.Top,15,15);
					udGroupBox0.Controls.Add(pb);
					pb.Image =bmp2;

					if(attribs != null)
					{
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							
							SCM_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
							if(SCM_FieldConfParam != null)
							{
								udGroupBox0_wca_UseDensity.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,SCM_FieldConfParam));	
								// Min registration for row 1 would tie this control to the minimum
								// of the parameter named by the carried-over attribs.
								SCM_FieldConfParam.RegisterCallBacksForMin(udGroupBox0_wca_UseDensity);
							}
						}
						else
						{
							SCM_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							if(SCM_FieldConfParam != null)
							{
								udGroupBox0_wca_UseDensity.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,SCM_FieldConfParam));	
								SCM_FieldConfParam.RegisterCallBacksForMin(udGroupBox0_wca_UseDensity);
							}
						}
					}
					
					udGroupBox0_st_wca_UseDensity.Font = new Font("Arial",(float)10,FontStyle.Regular);							
				}// for Min	
				else if(str1[i]=="Max")
				{
					//to display the image
					PictureBox pb = new PictureBox();
					pb.SetBounds(19,udGroupBox0_wca_UseDensity.Top,15,15);
					udGroupBox0.Controls.Add(pb);
					pb.Image =bmp3;

					if(attribs != null)
					{
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							
							SCM_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
							if(SCM_FieldConfParam != null)
							{
								udGroupBox0_wca_UseDensity.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,SCM_FieldConfParam));	
								// Max registration works like the Min branch but calls
								// RegisterCallBacksForMax.
								SCM_FieldConfParam.RegisterCallBacksForMax(udGroupBox0_wca_UseDensity);
							}
						}
						else
						{
							SCM_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							if(SCM_FieldConfParam != null)
							{
								udGroupBox0_wca_UseDensity.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,SCM_FieldConfParam));	
								SCM_FieldConfParam.RegisterCallBacksForMax(udGroupBox0_wca_UseDensity);
							}
						}
					}
						
					udGroupBox0_st_wca_UseDensity.Font = new Font("Arial",(float)10,FontStyle.Regular);							
				}// for Max
				else
				{
					// If the control's thisType is one of the listed type names, the window's help
					// keyword for this panel is set to the localized screen title. This runs
					// before resolve, so it happens even when the binding below fails.
					if(udGroupBox0_wca_UseDensity.thisType=="DTMTallSle" || udGroupBox0_wca_UseDensity.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_UseDensity.thisType =="DTMCombo" || udGroupBox0_wca_UseDensity.thisType=="DTMComboLong" || udGroupBox0_wca_UseDensity.thisType == "DTMSle" || udGroupBox0_wca_UseDensity.thisType == "DTMComboWithUnit" || udGroupBox0_wca_UseDensity.thisType == "DTMSle_Density" || udGroupBox0_wca_UseDensity.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_UseDensity.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_UseDensity.thisType == "DTMTallCombo" || udGroupBox0_wca_UseDensity.thisType == "DTMTallSle_LongUnit")
						((WinBase)getWindowParent()).SetHelpKeyword (this, GlobalHashTable.GetString(_ScreenTitle));

					// Resolves sChar[1]. These names replace any earlier attribs and remain in
					// place until the next generic row resolves again.
					attribs = Constants.resolve(sChar[i]);
					if(attribs[0]!="" && attribs[0] != null && attribs[0]!= String.Empty &&
						attribs[1]!="" && attribs[1] != null && attribs[1]!= String.Empty )
					{
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							SCM_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s,attribs[1]);
							udGroupBox0_wca_UseDensity.AppClassName = s;
							udGroupBox0_wca_UseDensity.AppFieldName = attribs[1];
							if(SCM_FieldConfParam !=null)
							{
								// The found parameter is forwarded to setApp with row 1's flags,
								// and the result is stored with setIndex before callbacks are
								// registered.
								udGroupBox0_wca_UseDensity.setIndex(setApp(s,attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,SCM_FieldConfParam));	
								SCM_FieldConfParam.RegisterCallBacks(udGroupBox0_wca_UseDensity);
							}
					
						}
						else
						{
							SCM_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							udGroupBox0_wca_UseDensity.AppClassName = attribs[0];
							udGroupBox0_wca_UseDensity.AppFieldName = attribs[1];
							if(SCM_FieldConfParam !=null)
							{
								udGroupBox0_wca_UseDensity.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,SCM_FieldConfParam));	
								SCM_FieldConfParam.RegisterCallBacks(udGroupBox0_wca_UseDensity);	
							}
						}
						// Only rows whose names resolved get the bold 13-point caption. If either
						// name is empty, the caption keeps its font.
						udGroupBox0_st_wca_UseDensity.Font = new Font("Arial",(float)13,FontStyle.Bold);						
			// The caption height is copied from the control before the look-ahead below can change
			// it, so a height set there is not reflected in the caption. The width is fixed at
			// 164.
			udGroupBox0_st_wca_UseDensity.Height = udGroupBox0_wca_UseDensity.Height;				udGroupBox0_st_wca_UseDensity.Width = 164;
			// The look-ahead checks whether the next row is a Min row. If so, this control's
			// height becomes 39 for DTMTallSle or DTMSle_LongUnit and 22 otherwise. For row 1,
			// str1[2] is empty, so the height is left alone. The i < sChar.Length - 1 guard keeps
			// str1[i + 1] in range.
			if(i < sChar.Length-1 && str1[i+1] == "Min")
			{
				if(udGroupBox0_wca_UseDensity.thisType=="DTMTallSle" || udGroupBox0_wca_UseDensity.thisType=="DTMSle_LongUnit")
					udGroupBox0_wca_UseDensity.Height = 39;
				else 			
					udGroupBox0_wca_UseDensity.Height = 22;			
			}
				
					}
				
					else
						if(str1[i] != "" && str1[i] != String.Empty && str1[i] != null)
							udGroupBox0_wca_UseDensity.SetControlValue(SCM_FieldConfParam,str1[i]);				

				}//GCP Fileds handled
					
				// FR[1] is false, so the caption text is left without an asterisk.
				if(FR[i] == true)
				{
					// To show the astrick
					String str;
					str = udGroupBox0_st_wca_UseDensity.Text;
					str = str + "*";
					udGroupBox0_st_wca_UseDensity.Text = str;
				}

				// Tooltips come from the UseDensity parameter only when a lookup found it.
				if(SCM_FieldConfParam != null)
				{
					udGroupBox0_wca_UseDensity.SetLongToolTipText(SCM_FieldConfParam.LongTip);
					udGroupBox0_wca_UseDensity.SetShortTipText(SCM_FieldConfParam.ShortTip);
				}
				
				udGroupBox0_wca_UseDensity.setWindowParent(getWindowParent());
				
				// With editable[1] true, row 1 ends writable.
				udGroupBox0_wca_UseDensity.SetReadOnly(!editable[i]);

				// i becomes 2, the buffer control row.
				i++;
				// Like row 0, row 2 has no Left position, caption text, font change or asterisk
				// step.
				udGroupBox0_wca_Conv_BufferControl.setWindowParent(getWindowParent());
				udGroupBox0_wca_Conv_BufferControl.setPanelParent(this);

				// Holds the parameter for row 2. It is null unless the generic lookup succeeds.
				BaseConfigParam  Qual_FieldConfParam = null;	
					// str1[2] is empty, so row 2 takes the generic branch. If resolve then yields
					// no usable names, the empty str1 entry also skips SetControlValue, and the
					// control gets only its parents and read-only state.
					if(str1[i] == "DefaultValue")
					{//str[i]=Default value
						//to display the image
						PictureBox pb = new PictureBox();
						pb.SetBounds(4,udGroupBox0_wca_Conv_BufferControl.Top,15,15);
						udGroupBox0.Controls.Add(pb);
						// The DefaultValue image is placed level with the buffer control's Top.
						pb.Image =bmp;
	  
						if(attribs != null)
						{
							if(_IsWizardChild)
							{
                                String s = attribs[0] + "_Setup";
								Qual_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
								if(Qual_FieldConfParam != null)
								{
									udGroupBox0_wca_Conv_BufferControl.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,Qual_FieldConfParam));	
									Qual_FieldConfParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_BufferControl);
								}
							}
							else
							{
								Qual_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
								if(Qual_FieldConfParam != null)
								{
									udGroupBox0_wca_Conv_BufferControl.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,Qual_FieldConfParam));	
									Qual_FieldConfParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_BufferControl);
								}
							}
                        }

					}// for Default Value
					else if (str1[i]=="Range")
					{//str[i]=Range

						//to display the image
						PictureBox pb = new PictureBox();
						pb.SetBounds(4,udGroupBox0_wca_Conv_BufferControl.Top,15,15);
						udGroupBox0.Controls.Add(pb);
						pb.Image =bmp1;

						if(attribs != null)
						{
							if(_IsWizardChild)
							{
								String s = attribs[0] + "_Setup";
								
								Qual_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
								if(Qual_FieldConfParam != null)
								{
									udGroupBox0_wca_Conv_BufferControl.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,Qual_FieldConfParam));	
									// Range registration for row 2 uses the parameter named by
									// attribs from row 1's resolve.
									Qual_FieldConfParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_BufferControl);
								}
							}
							else
							{
								Qual_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
								if(Qual_FieldConfParam != null)
								{
									udGroupBox0_wca_Conv_BufferControl.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,Qual_FieldConfParam));	
									Qual_FieldConfParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_BufferControl);
								}
							}
					}
				}// for RANGE	
				else if (str1[i]=="Min")
				{//str[i]==min

					//to display the image
					PictureBox pb = new PictureBox();
					pb.SetBounds(19,udGroupBox0_wca_Conv_BufferControl.Top,15,15);
					udGroupBox0.Controls.Add(pb);
					pb.Image =bmp2;

					if(attribs != null)
					{
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							
							Qual_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
							if(Qual_FieldConfParam != null)
							{
								udGroupBox0_wca_Conv_BufferControl.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,Qual_FieldConfParam));	
								// Min registration for row 2 would likewise read attribs carried
								// over from row 1.
								Qual_FieldConfParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_BufferControl);
							}
						}
						else
						{
							Qual_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							if(Qual_FieldConfParam != null)
							{
								udGroupBox0_wca_Conv_BufferControl.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,Qual_FieldConfParam));	
								Qual_FieldConfParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_BufferControl);
							}
						}
					}
				}// for Min	
				else if(str1[i]=="Max")
				{
					//to display the image
					PictureBox pb = new PictureBox();
					pb.SetBounds(19,udGroupBox0_wca_Conv_BufferControl.Top,15,15);
					udGroupBox0.Controls.Add(pb);
					pb.Image =bmp3;

					if(attribs != null)
					{
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							
							Qual_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
							if(Qual_FieldConfParam != null)
							{
								udGroupBox0_wca_Conv_BufferControl.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,Qual_FieldConfParam));	
								// Max registration for row 2 follows the same carried-over names.
								Qual_FieldConfParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_BufferControl);
							}
						}
						else
						{
							Qual_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							if(Qual_FieldConfParam != null)
							{
								udGroupBox0_wca_Conv_BufferControl.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,Qual_FieldConfParam));	
								Qual_FieldConfParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_BufferControl);
							}
						}
					}
				}// for Max
				else
				{
									
					// Resolves sChar[2], replacing row 1's names in attribs. Row 3 replaces them
					// again before the Min and Max rows read them.
					attribs = Constants.resolve(sChar[i]);
					if(attribs[0]!="" && attribs[0] != null && attribs[0]!= String.Empty &&
						attribs[1]!="" && attribs[1] != null && attribs[1]!= String.Empty )
					{
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							Qual_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s,attribs[1]);
							// As in row 0, the names are recorded on the control even if the
							// lookup then returns null.
							udGroupBox0_wca_Conv_BufferControl.AppClassName = s;
							udGroupBox0_wca_Conv_BufferControl.AppFieldName = attribs[1];
							if(Qual_FieldConfParam !=null)
							{
								udGroupBox0_wca_Conv_BufferControl.setIndex(setApp(s,attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,Qual_FieldConfParam));	
								// Plain RegisterCallBacks ties the buffer control to the found
								// parameter.
								Qual_FieldConfParam.RegisterCallBacks(udGroupBox0_wca_Conv_BufferControl);
							}
					
						}
						else
						{
							Qual_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							udGroupBox0_wca_Conv_BufferControl.AppClassName = attribs[0];
							udGroupBox0_wca_Conv_BufferControl.AppFieldName = attribs[1];
							if(Qual_FieldConfParam !=null)
							{
								udGroupBox0_wca_Conv_BufferControl.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,Qual_FieldConfParam));	
								Qual_FieldConfParam.RegisterCallBacks(udGroupBox0_wca_Conv_BufferControl);	
							}
						}
													
					}	
					else
						if(str1[i] != "" && str1[i] != String.Empty && str1[i] != null)
							udGroupBox0_wca_Conv_BufferControl.SetControlValue(Qual_FieldConfParam,str1[i]);				

				}//GCP Fileds handled

				// Tooltips for row 2 are copied only if its lookup produced a parameter.
				if(Qual_FieldConfParam != null)
				{
					udGroupBox0_wca_Conv_BufferControl.SetLongToolTipText(Qual_FieldConfParam.LongTip);
					udGroupBox0_wca_Conv_BufferControl.SetShortTipText(Qual_FieldConfParam.ShortTip);
				}
				
				udGroupBox0_wca_Conv_BufferControl.setWindowParent(getWindowParent());
				
				// With editable[2] true, the buffer control stays writable.
				udGroupBox0_wca_Conv_BufferControl.SetReadOnly(!editable[i]);

				// i becomes 3, the Density row.
				i++;
				// Row 3 uses the same layout as row 1: Left 185, a localized caption and the
				// parameter held in CVF_FieldConfParam.
				udGroupBox0_wca_Density.Left = 185;
				udGroupBox0_wca_Density.setWindowParent(getWindowParent());
				udGroupBox0_wca_Density.setPanelParent(this);
				// The caption text is reset from GlobalHashTable on each call, so an asterisk
				// added on an earlier run is not carried into this one.
				udGroupBox0_st_wca_Density.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Density.StringId);
				BaseConfigParam  CVF_FieldConfParam = null;	
					// str1[3] is empty, so row 3 takes the generic branch.
					if(str1[i] == "DefaultValue")
					{//str[i]=Default value
						//to display the image
						PictureBox pb = new PictureBox();
						pb.SetBounds(4,udGroupBox0_wca_Density.Top,15,15);
						udGroupBox0.Controls.Add(pb);
						pb.Image =bmp;
	  
						if(attribs != null)
						{
							if(_IsWizardChild)
							{
                                String s = attribs[0] + "_Setup";
								CVF_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
								if(CVF_FieldConfParam != null)
								{
									udGroupBox0_wca_Density.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,CVF_FieldConfParam));	
									CVF_FieldConfParam.RegisterCallBacksForDefault(udGroupBox0_wca_Density);
								}
							}
							else
							{
								CVF_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
								if(CVF_FieldConfParam != null)
								{
									udGroupBox0_wca_Density.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,CVF_FieldConfParam));	
									CVF_FieldConfParam.RegisterCallBacksForDefault(udGroupBox0_wca_Density);
								}
							}
                        }
												
						// Any image branch for this row would give the caption a regular 10-point
						// font.
						udGroupBox0_st_wca_Density.Font = new Font("Arial",(float)10,FontStyle.Regular);										

					}// for Default Value
					else if (str1[i]=="Range")
					{//str[i]=Range

						//to display the image
						PictureBox pb = new PictureBox();
						pb.SetBounds(4,udGroupBox0_wca_Density.Top,15,15);
						udGroupBox0.Controls.Add(pb);
						pb.Image =bmp1;

						if(attribs != null)
						{
							if(_IsWizardChild)
							{
								String s = attribs[0] + "_Setup";
								
								CVF_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
								if(CVF_FieldConfParam != null)
								{
									udGroupBox0_wca_Density.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,CVF_FieldConfParam));	
									CVF_FieldConfParam.RegisterCallBacksForRange(udGroupBox0_wca_Density);
								}
							}
							else
							{
								CVF_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
								if(CVF_FieldConfParam != null)
								{
									udGroupBox0_wca_Density.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,CVF_FieldConfParam));	
									// Range registration would use the names left by row 2's
									// resolve.
									CVF_FieldConfParam.RegisterCallBacksForRange(udGroupBox0_wca_Density);
								}
							}
						}
						
						udGroupBox0_st_wca_Density.Font = new Font("Arial",(float)10,FontStyle.Regular);						
				}// for RANGE	
				else if (str1[i]=="Min")
				{//str[i]==min

					//to display the image
					PictureBox pb = new PictureBox();
					pb.SetBounds(19,udGroupBox0_wca_Density.Top,15,15);
					udGroupBox0.Controls.Add(pb);
					pb.Image =bmp2;

					if(attribs != null)
					{
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							
							CVF_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
							if(CVF_FieldConfParam != null)
							{
								udGroupBox0_wca_Density.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,CVF_FieldConfParam));	
								CVF_FieldConfParam.RegisterCallBacksForMin(udGroupBox0_wca_Density);
							}
						}
						else
						{
							CVF_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							if(CVF_FieldConfParam != null)
							{
								udGroupBox0_wca_Density.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,CVF_FieldConfParam));	
								// Min registration for row 3 would also read row 2's carried-over
								// names.
								CVF_FieldConfParam.RegisterCallBacksForMin(udGroupBox0_wca_Density);
							}
						}
					}
					
					udGroupBox0_st_wca_Density.Font = new Font("Arial",(float)10,FontStyle.Regular);							
				}// for Min	
				else if(str1[i]=="Max")
				{
					//to display the image
					PictureBox pb = new PictureBox();
					pb.SetBounds(19,udGroupBox0_wca_Density.Top,15,15);
					udGroupBox0.Controls.Add(pb);
					pb.Image =bmp3;

					if(attribs != null)
					{
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							
							CVF_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
							if(CVF_FieldConfParam != null)
							{
								udGroupBox0_wca_Density.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,CVF_FieldConfParam));	
								CVF_FieldConfParam.RegisterCallBacksForMax(udGroupBox0_wca_Density);
							}
						}
						else
						{
							CVF_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							if(CVF_FieldConfParam != null)
							{
								udGroupBox0_wca_Density.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,CVF_FieldConfParam));	
								// Max registration for row 3 would follow the same names.
								CVF_FieldConfParam.RegisterCallBacksForMax(udGroupBox0_wca_Density);
							}
						}
					}
						
					udGroupBox0_st_wca_Density.Font = new Font("Arial",(float)10,FontStyle.Regular);							
				}// for Max
				else
				{
					// The same type list as row 1, with the same arguments, so when several rows
					// match, the help keyword is set again to the same localized title.
					if(udGroupBox0_wca_Density.thisType=="DTMTallSle" || udGroupBox0_wca_Density.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_Density.thisType=="DTMCombo" || udGroupBox0_wca_Density.thisType=="DTMComboLong" || udGroupBox0_wca_Density.thisType == "DTMSle" || udGroupBox0_wca_Density.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Density.thisType == "DTMSle_Density" || udGroupBox0_wca_Density.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Density.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Density.thisType == "DTMTallCombo" || udGroupBox0_wca_Density.thisType == "DTMTallSle_LongUnit")
						((WinBase)getWindowParent()).SetHelpKeyword (this, GlobalHashTable.GetString(_ScreenTitle));

					// Resolves sChar[3]. These names stay in attribs for rows 4 and 5, which do
					// not resolve their own keys, so the Density row decides which parameter From
					// and To bind to.
					attribs = Constants.resolve(sChar[i]);
					if(attribs[0]!="" && attribs[0] != null && attribs[0]!= String.Empty &&
						attribs[1]!="" && attribs[1] != null && attribs[1]!= String.Empty )
					{
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							// In wizard mode the Density lookup uses the "_Setup" class, and rows
							// 4 and 5 later build the same "_Setup" name from the same attribs.
							CVF_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s,attribs[1]);
							udGroupBox0_wca_Density.AppClassName = s;
							udGroupBox0_wca_Density.AppFieldName = attribs[1];
							if(CVF_FieldConfParam !=null)
							{
								udGroupBox0_wca_Density.setIndex(setApp(s,attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,CVF_FieldConfParam));	
								CVF_FieldConfParam.RegisterCallBacks(udGroupBox0_wca_Density);
							}
					
						}
						else
						{
							CVF_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							udGroupBox0_wca_Density.AppClassName = attribs[0];
							udGroupBox0_wca_Density.AppFieldName = attribs[1];
							if(CVF_FieldConfParam !=null)
							{
								udGroupBox0_wca_Density.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,CVF_FieldConfParam));	
								// Plain RegisterCallBacks ties the Density control to its
								// parameter. The From and To rows then register Min and Max
								// callbacks on a parameter found with the same names.
								CVF_FieldConfParam.RegisterCallBacks(udGroupBox0_wca_Density);	
							}
						}
						udGroupBox0_st_wca_Density.Font = new Font("Arial",(float)13,FontStyle.Bold);						
			// The caption takes the control's height before the look-ahead below can resize it.
			udGroupBox0_st_wca_Density.Height = udGroupBox0_wca_Density.Height;				udGroupBox0_st_wca_Density.Width = 164;
			// Here str1[4] is "Min", so the look-ahead fires. The Density control becomes 39
			// pixels tall for DTMTallSle or DTMSle_LongUnit and 22 otherwise, while its caption
			// keeps the height copied just before.
			if(i < sChar.Length-1 && str1[i+1] == "Min")
			{
				if(udGroupBox0_wca_Density.thisType=="DTMTallSle" || udGroupBox0_wca_Density.thisType=="DTMSle_LongUnit")
					udGroupBox0_wca_Density.Height = 39;
				else 			
					udGroupBox0_wca_Density.Height = 22;			
			}
				
					}
				
					else
						if(str1[i] != "" && str1[i] != String.Empty && str1[i] != null)
							udGroupBox0_wca_Density.SetControlValue(CVF_FieldConfParam,str1[i]);				

				}//GCP Fileds handled
					
				// FR[3] is false, so no asterisk is added to the Density caption.
				if(FR[i] == true)
				{
					// To show the astrick
					String str;
					str = udGroupBox0_st_wca_Density.Text;
					str = str + "*";
					udGroupBox0_st_wca_Density.Text = str;
				}

				// The Density tooltips are set only when its parameter was found.
				if(CVF_FieldConfParam != null)
				{
					udGroupBox0_wca_Density.SetLongToolTipText(CVF_FieldConfParam.LongTip);
					udGroupBox0_wca_Density.SetShortTipText(CVF_FieldConfParam.ShortTip);
				}
				
				udGroupBox0_wca_Density.setWindowParent(getWindowParent());
				
				// With editable[3] true, the Density control is left writable.
				udGroupBox0_wca_Density.SetReadOnly(!editable[i]);

				// i becomes 4, the From row.
				i++;
				// Row 4 is placed at Left 185, matching rows 1 and 3, and gets its localized
				// caption before branching.
				udGroupBox0_wca_Conv_DensityFrom.Left = 185;
				udGroupBox0_wca_Conv_DensityFrom.setWindowParent(getWindowParent());
				udGroupBox0_wca_Conv_DensityFrom.setPanelParent(this);
				udGroupBox0_st_wca_Conv_DensityFrom.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Conv_DensityFrom.StringId);
				// Holds the parameter found for the From control. It stays null if attribs is null
				// or the lookup fails.
				BaseConfigParam  DAV_FieldConfParam = null;	
					// str1[4] is "Min", so row 4 skips the DefaultValue and Range checks and takes
					// the Min branch.
					if(str1[i] == "DefaultValue")
					{//str[i]=Default value
						//to display the image
						PictureBox pb = new PictureBox();
						pb.SetBounds(4,udGroupBox0_wca_Conv_DensityFrom.Top,15,15);
						udGroupBox0.Controls.Add(pb);
						pb.Image =bmp;
	  
						if(attribs != null)
						{
							if(_IsWizardChild)
							{
                                String s = attribs[0] + "_Setup";
								DAV_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
								if(DAV_FieldConfParam != null)
								{
									udGroupBox0_wca_Conv_DensityFrom.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAV_FieldConfParam));	
									DAV_FieldConfParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_DensityFrom);
								}
							}
							else
							{
								DAV_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
								if(DAV_FieldConfParam != null)
								{
									udGroupBox0_wca_Conv_DensityFrom.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAV_FieldConfParam));	
									DAV_FieldConfParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_DensityFrom);
								}
							}
                        }
												
						udGroupBox0_st_wca_Conv_DensityFrom.Font = new Font("Arial",(float)10,FontStyle.Regular);										

					}// for Default Value
					else if (str1[i]=="Range")
					{//str[i]=Range

						//to display the image
						PictureBox pb = new PictureBox();
						pb.SetBounds(4,udGroupBox0_wca_Conv_DensityFrom.Top,15,15);
						udGroupBox0.Controls.Add(pb);
						pb.Image =bmp1;

						if(attribs != null)
						{
							if(_IsWizardChild)
							{
								String s = attribs[0] + "_Setup";
								
								DAV_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
								if(DAV_FieldConfParam != null)
								{
									udGroupBox0_wca_Conv_DensityFrom.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAV_FieldConfParam));	
									DAV_FieldConfParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_DensityFrom);
								}
							}
							else
							{
								DAV_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
								if(DAV_FieldConfParam != null)
								{
									udGroupBox0_wca_Conv_DensityFrom.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAV_FieldConfParam));	
									DAV_FieldConfParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_DensityFrom);
								}
							}
						}
						
						udGroupBox0_st_wca_Conv_DensityFrom.Font = new Font("Arial",(float)10,FontStyle.Regular);						
				}// for RANGE	
				else if (str1[i]=="Min")
				{//str[i]==min

					//to display the image
					PictureBox pb = new PictureBox();
					// The "from" image is drawn at x = 19, level with the From control's Top.
					pb.SetBounds(19,udGroupBox0_wca_Conv_DensityFrom.Top,15,15);
					udGroupBox0.Controls.Add(pb);
					pb.Image =bmp2;

					// attribs still holds the names from row 3's resolve. If that resolve produced
					// no usable names, the lookup below runs with them anyway and may return null.
					if(attribs != null)
					{
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							
							// Wizard lookup for row 4: row 3's class with "_Setup" appended and
							// row 3's field.
							DAV_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
							if(DAV_FieldConfParam != null)
							{
								// setApp receives row 4's flags and appTagVal but row 3's names,
								// and its result is stored on the From control.
								udGroupBox0_wca_Conv_DensityFrom.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAV_FieldConfParam));	
								// RegisterCallBacksForMin ties the From control to the same
								// parameter the Density row bound, in its Min role.
								DAV_FieldConfParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_DensityFrom);
							}
						}
						else
						{
							// The non-wizard path reuses row 3's unchanged class and field names.
							DAV_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							if(DAV_FieldConfParam != null)
							{
								udGroupBox0_wca_Conv_DensityFrom.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAV_FieldConfParam));	
								DAV_FieldConfParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_DensityFrom);
							}
						}
					}
					
					// Min rows get a regular 10-point caption, and unlike the generic branch they
					// do not set the caption's height or width.
					udGroupBox0_st_wca_Conv_DensityFrom.Font = new Font("Arial",(float)10,FontStyle.Regular);							
				}// for Min	
				else if(str1[i]=="Max")
				{
					//to display the image
					PictureBox pb = new PictureBox();
					pb.SetBounds(19,udGroupBox0_wca_Conv_DensityFrom.Top,15,15);
					udGroupBox0.Controls.Add(pb);
					pb.Image =bmp3;

					if(attribs != null)
					{
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							
							DAV_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
							if(DAV_FieldConfParam != null)
							{
								udGroupBox0_wca_Conv_DensityFrom.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAV_FieldConfParam));	
								DAV_FieldConfParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_DensityFrom);
							}
						}
						else
						{
							DAV_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							if(DAV_FieldConfParam != null)
							{
								udGroupBox0_wca_Conv_DensityFrom.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAV_FieldConfParam));	
								DAV_FieldConfParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_DensityFrom);
							}
						}
					}
					
					udGroupBox0_st_wca_Conv_DensityFrom.Font = new Font("Arial",(float)10,FontStyle.Regular);							
				}// for Max
				else
				{
					// With str1[4] equal to "Min", this generic branch is not taken for row 4, so
					// this help-keyword check does not run for it.
					if(udGroupBox0_wca_Conv_DensityFrom.thisType=="DTMTallSle" || udGroupBox0_wca_Conv_DensityFrom.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_Conv_DensityFrom.thisType=="DTMCombo" || udGroupBox0_wca_Conv_DensityFrom.thisType=="DTMComboLong" || udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMSle" || udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMSle_Density" || udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMTallCombo" || udGroupBox0_wca_Conv_DensityFrom.thisType == "DTMTallSle_LongUnit")
						((WinBase)getWindowParent()).SetHelpKeyword (this, GlobalHashTable.GetString(_ScreenTitle));

					// A resolve here would replace row 3's names, but only a row that reaches the
					// generic branch calls it.
					attribs = Constants.resolve(sChar[i]);
					if(attribs[0]!="" && attribs[0] != null && attribs[0]!= String.Empty &&
						attribs[1]!="" && attribs[1] != null && attribs[1]!= String.Empty )
					{
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							DAV_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s,attribs[1]);
							udGroupBox0_wca_Conv_DensityFrom.AppClassName = s;
							udGroupBox0_wca_Conv_DensityFrom.AppFieldName = attribs[1];
							if(DAV_FieldConfParam !=null)
							{
								udGroupBox0_wca_Conv_DensityFrom.setIndex(setApp(s,attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAV_FieldConfParam));	
								DAV_FieldConfParam.RegisterCallBacks(udGroupBox0_wca_Conv_DensityFrom);
							}
					
						}
						else
						{
							DAV_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							udGroupBox0_wca_Conv_DensityFrom.AppClassName = attribs[0];
							udGroupBox0_wca_Conv_DensityFrom.AppFieldName = attribs[1];
							if(DAV_FieldConfParam !=null)
							{
								udGroupBox0_wca_Conv_DensityFrom.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAV_FieldConfParam));	
								DAV_FieldConfParam.RegisterCallBacks(udGroupBox0_wca_Conv_DensityFrom);	
							}
						}
						udGroupBox0_st_wca_Conv_DensityFrom.Font = new Font("Arial",(float)13,FontStyle.Bold);						
			udGroupBox0_st_wca_Conv_DensityFrom.Height = udGroupBox0_wca_Conv_DensityFrom.Height;				udGroupBox0_st_wca_Conv_DensityFrom.Width = 164;
			if(i < sChar.Length-1 && str1[i+1] == "Min")
			{
				if(udGroupBox0_wca_Conv_DensityFrom.thisType=="DTMTallSle" || udGroupBox0_wca_Conv_DensityFrom.thisType=="DTMSle_LongUnit")
					udGroupBox0_wca_Conv_DensityFrom.Height = 39;
				else 			
					udGroupBox0_wca_Conv_DensityFrom.Height = 22;			
			}
				
					}
				
					else
						if(str1[i] != "" && str1[i] != String.Empty && str1[i] != null)
							udGroupBox0_wca_Conv_DensityFrom.SetControlValue(DAV_FieldConfParam,str1[i]);				

				}//GCP Fileds handled
					
				// FR[4] is false, so the From caption gets no asterisk.
				if(FR[i] == true)
				{
					// To show the astrick
					String str;
					str = udGroupBox0_st_wca_Conv_DensityFrom.Text;
					str = str + "*";
					udGroupBox0_st_wca_Conv_DensityFrom.Text = str;
				}

				// The From control gets the tooltips of the parameter found through row 3's names.
				if(DAV_FieldConfParam != null)
				{
					udGroupBox0_wca_Conv_DensityFrom.SetLongToolTipText(DAV_FieldConfParam.LongTip);
					udGroupBox0_wca_Conv_DensityFrom.SetShortTipText(DAV_FieldConfParam.ShortTip);
				}
				
				udGroupBox0_wca_Conv_DensityFrom.setWindowParent(getWindowParent());
				
				// With editable[4] true, the From control is left writable.
				udGroupBox0_wca_Conv_DensityFrom.SetReadOnly(!editable[i]);

				// i becomes 5, the last row, To.
				i++;
				// Row 5 repeats row 4's setup, with its own caption text looked up by StringId.
				udGroupBox0_wca_Conv_DensityTo.Left = 185;
				udGroupBox0_wca_Conv_DensityTo.setWindowParent(getWindowParent());
				udGroupBox0_wca_Conv_DensityTo.setPanelParent(this);
				udGroupBox0_st_wca_Conv_DensityTo.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Conv_DensityTo.StringId);
				// Holds the parameter found for the To control.
				BaseConfigParam  DAT_FieldConfParam = null;	
					// str1[5] is "Max", so row 5 takes the Max branch.
					if(str1[i] == "DefaultValue")
					{//str[i]=Default value
						//to display the image
						PictureBox pb = new PictureBox();
						pb.SetBounds(4,udGroupBox0_wca_Conv_DensityTo.Top,15,15);
						udGroupBox0.Controls.Add(pb);
						pb.Image =bmp;
	  
						if(attribs != null)
						{
							if(_IsWizardChild)
							{
                                String s = attribs[0] + "_Setup";
								DAT_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
								if(DAT_FieldConfParam != null)
								{
									udGroupBox0_wca_Conv_DensityTo.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAT_FieldConfParam));	
									DAT_FieldConfParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_DensityTo);
								}
							}
							else
							{
								DAT_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
								if(DAT_FieldConfParam != null)
								{
									udGroupBox0_wca_Conv_DensityTo.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAT_FieldConfParam));	
									DAT_FieldConfParam.RegisterCallBacksForDefault(udGroupBox0_wca_Conv_DensityTo);
								}
							}
                        }
												
						udGroupBox0_st_wca_Conv_DensityTo.Font = new Font("Arial",(float)10,FontStyle.Regular);										

					}// for Default Value
					else if (str1[i]=="Range")
					{//str[i]=Range

						//to display the image
						PictureBox pb = new PictureBox();
						pb.SetBounds(4,udGroupBox0_wca_Conv_DensityTo.Top,15,15);
						udGroupBox0.Controls.Add(pb);
						pb.Image =bmp1;

						if(attribs != null)
						{
							if(_IsWizardChild)
							{
								String s = attribs[0] + "_Setup";
								
								DAT_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
								if(DAT_FieldConfParam != null)
								{
									udGroupBox0_wca_Conv_DensityTo.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAT_FieldConfParam));	
									DAT_FieldConfParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_DensityTo);
								}
							}
							else
							{
								DAT_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
								if(DAT_FieldConfParam != null)
								{
									udGroupBox0_wca_Conv_DensityTo.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAT_FieldConfParam));	
									DAT_FieldConfParam.RegisterCallBacksForRange(udGroupBox0_wca_Conv_DensityTo);
								}
							}
						}
						
						udGroupBox0_st_wca_Conv_DensityTo.Font = new Font("Arial",(float)10,FontStyle.Regular);						
				}// for RANGE	
				else if (str1[i]=="Min")
				{//str[i]==min

					//to display the image
					PictureBox pb = new PictureBox();
					pb.SetBounds(19,udGroupBox0_wca_Conv_DensityTo.Top,15,15);
					udGroupBox0.Controls.Add(pb);
					pb.Image =bmp2;

					if(attribs != null)
					{
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							
							DAT_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
							if(DAT_FieldConfParam != null)
							{
								udGroupBox0_wca_Conv_DensityTo.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAT_FieldConfParam));	
								DAT_FieldConfParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_DensityTo);
							}
						}
						else
						{
							DAT_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							if(DAT_FieldConfParam != null)
							{
								udGroupBox0_wca_Conv_DensityTo.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAT_FieldConfParam));	
								DAT_FieldConfParam.RegisterCallBacksForMin(udGroupBox0_wca_Conv_DensityTo);
							}
						}
					}
					
					udGroupBox0_st_wca_Conv_DensityTo.Font = new Font("Arial",(float)10,FontStyle.Regular);							
				}// for Min	
				else if(str1[i]=="Max")
				{
					//to display the image
					PictureBox pb = new PictureBox();
					// The "to" image is drawn at x = 19, aligned with the To control's Top.
					pb.SetBounds(19,udGroupBox0_wca_Conv_DensityTo.Top,15,15);
					udGroupBox0.Controls.Add(pb);
					pb.Image =bmp3;

					// Row 4's Min branch did not call resolve, so attribs still holds row 3's
					// names here.
					if(attribs != null)
					{
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							
							// Wizard lookup for row 5 uses the same "_Setup" class and field as
							// rows 3 and 4.
							DAT_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s, attribs[1]);
							if(DAT_FieldConfParam != null)
							{
								udGroupBox0_wca_Conv_DensityTo.setIndex(setApp(s, attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAT_FieldConfParam));	
								// RegisterCallBacksForMax ties the To control to that parameter in
								// its Max role, so From and To cover the two ends of one
								// parameter.
								DAT_FieldConfParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_DensityTo);
							}
						}
						else
						{
							DAT_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							if(DAT_FieldConfParam != null)
							{
								udGroupBox0_wca_Conv_DensityTo.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAT_FieldConfParam));	
								DAT_FieldConfParam.RegisterCallBacksForMax(udGroupBox0_wca_Conv_DensityTo);
							}
						}
					}
					
					// The To caption gets the regular 10-point font that the Min and Max rows
					// share.
					udGroupBox0_st_wca_Conv_DensityTo.Font = new Font("Arial",(float)10,FontStyle.Regular);							
				}// for Max
				else
				{
					if(udGroupBox0_wca_Conv_DensityTo.thisType=="DTMTallSle" || udGroupBox0_wca_Conv_DensityTo.thisType=="DTMSle_LongUnit" || udGroupBox0_wca_Conv_DensityTo.thisType=="DTMCombo" || udGroupBox0_wca_Conv_DensityTo.thisType=="DTMComboLong" || udGroupBox0_wca_Conv_DensityTo.thisType == "DTMSle" || udGroupBox0_wca_Conv_DensityTo.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Conv_DensityTo.thisType == "DTMSle_Density" || udGroupBox0_wca_Conv_DensityTo.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Conv_DensityTo.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Conv_DensityTo.thisType == "DTMTallCombo" || udGroupBox0_wca_Conv_DensityTo.thisType == "DTMTallSle_LongUnit")
						((WinBase)getWindowParent()).SetHelpKeyword (this, GlobalHashTable.GetString(_ScreenTitle));

					// This resolve would run only if row 5 reached the generic branch.
					attribs = Constants.resolve(sChar[i]);
					if(attribs[0]!="" && attribs[0] != null && attribs[0]!= String.Empty &&
						attribs[1]!="" && attribs[1] != null && attribs[1]!= String.Empty )
					{
						if(_IsWizardChild)
						{
							String s = attribs[0] + "_Setup";
							DAT_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(s,attribs[1]);
							udGroupBox0_wca_Conv_DensityTo.AppClassName = s;
							udGroupBox0_wca_Conv_DensityTo.AppFieldName = attribs[1];
							if(DAT_FieldConfParam !=null)
							{
								udGroupBox0_wca_Conv_DensityTo.setIndex(setApp(s,attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAT_FieldConfParam));	
								DAT_FieldConfParam.RegisterCallBacks(udGroupBox0_wca_Conv_DensityTo);
							}
					
						}
						else
						{
							DAT_FieldConfParam = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(attribs[0],attribs[1]);
							udGroupBox0_wca_Conv_DensityTo.AppClassName = attribs[0];
							udGroupBox0_wca_Conv_DensityTo.AppFieldName = attribs[1];
							if(DAT_FieldConfParam !=null)
							{
								udGroupBox0_wca_Conv_DensityTo.setIndex(setApp(attribs[0],attribs[1],FR[i],reqOrOpt[i],editable[i],editable[i],appTagVal[i],((gu_window)getWindowParent()).nCurrMode,DAT_FieldConfParam));	
								DAT_FieldConfParam.RegisterCallBacks(udGroupBox0_wca_Conv_DensityTo);	
							}
						}
						udGroupBox0_st_wca_Conv_DensityTo.Font = new Font("Arial",(float)13,FontStyle.Bold);						
			udGroupBox0_st_wca_Conv_DensityTo.Height = udGroupBox0_wca_Conv_DensityTo.Height;				udGroupBox0_st_wca_Conv_DensityTo.Width = 164;
			// For the last row, i equals sChar.Length - 1, so the guard is false and str1[6] is
			// never read.
			if(i < sChar.Length-1 && str1[i+1] == "Min")
			{
				if(udGroupBox0_wca_Conv_DensityTo.thisType=="DTMTallSle" || udGroupBox0_wca_Conv_DensityTo.thisType=="DTMSle_LongUnit")
					udGroupBox0_wca_Conv_DensityTo.Height = 39;
				else 			
					udGroupBox0_wca_Conv_DensityTo.Height = 22;			
			}
				
					}
				
					else
						if(str1[i] != "" && str1[i] != String.Empty && str1[i] != null)
							udGroupBox0_wca_Conv_DensityTo.SetControlValue(DAT_FieldConfParam,str1[i]);				

				}//GCP Fileds handled
					
				// FR[5] is false, so the To caption stays as looked up.
				if(FR[i] == true)
				{
					// To show the astrick
					String str;
					str = udGroupBox0_st_wca_Conv_DensityTo.Text;
					str = str + "*";
					udGroupBox0_st_wca_Conv_DensityTo.Text = str;
				}

				// Tooltips for To come from the parameter found with row 3's names, when it
				// exists.
				if(DAT_FieldConfParam != null)
				{
					udGroupBox0_wca_Conv_DensityTo.SetLongToolTipText(DAT_FieldConfParam.LongTip);
					udGroupBox0_wca_Conv_DensityTo.SetShortTipText(DAT_FieldConfParam.ShortTip);
				}
				
				udGroupBox0_wca_Conv_DensityTo.setWindowParent(getWindowParent());
				
				// With editable[5] true, the To control ends writable.
				udGroupBox0_wca_Conv_DensityTo.SetReadOnly(!editable[i]);

				// i ends at 6, the length of every parallel array, after the sixth and last
				// control has been wired.
				i++;
		}
	}
}
