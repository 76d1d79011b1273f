/*
 * Sets up the seven value widgets in one group box of a panel: it binds each widget to a
 * configuration parameter, then sets its icon, label, font, size, tooltips and read-only state.
 * Seven parallel arrays, all indexed by the shared counter i, describe the rows, and the widget
 * blocks run in the same order as the array entries. The only link between blocks is the local
 * temp. A row with an empty tabdType resolves its ctrlList entry into temp. The "Min" and "Max"
 * rows after it reuse that temp, so they bind to the same class and field as the row above them.
 * When the panel is a wizard child, every lookup adds "_Setup" to the class name.
 */
namespace SELTEVAN
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	using com.obdavio.dtmgen.csguilib;
	using com.obdavio.dtmgen.DTMOm;
	
	public partial class ctrl_ProbeEndThresholdOffline : UdBase
	{			
		/// <summary>
		/// Configures each widget from the row tables in one fixed pass, handling row i with the
		/// block for widget i. Before the call, path, the widget fields and the window parent must
		/// be ready. getWindowParent() must return a gu_window, and this control must be a
		/// gu_JPanel, or one of the explicit casts throws InvalidCastException. If the blocks are
		/// reordered or a row is added, the arrays must be changed to match, because block position
		/// and array index are tied only through i.
		/// </summary>
		public void setComponentProp()
		{
			// All four bitmaps are loaded first, each from a file under path. If any file cannot
			// be loaded, the constructor throws before any widget is touched. Every icon created
			// below shares one of these four Bitmap instances rather than loading its own.
			Bitmap default_value = new Bitmap(path + @"default_value.bmp");
			// The range icon is used only by rows whose tabdType is "Range". Like default_value,
			// it is drawn at x = 4.
			Bitmap range = new Bitmap(path + @"range.bmp");
			// from marks "Min" rows and to marks "Max" rows. Both are drawn at x = 19, indented 15
			// pixels past the x = 4 used by DefaultValue and Range icons.
			Bitmap from = new Bitmap(path + @"from_13px.bmp");
			Bitmap to = new Bitmap(path + @"to_13px.bmp");

			// i is the row index shared by all seven arrays. It is raised by one after each widget
			// block, so each array needs at least seven entries. Block k reads entry k, counting
			// from zero.
			int i = 0;

			// Only rows whose tabdType is not DefaultValue, Range, Min or Max pass their entry to
			// Constants.resolve. For the Min and Max rows, the "::" entries are never read,
			// because those rows bind through temp from an earlier row. Row 3 does resolve its
			// "::" entry, and it binds only if both resolved parts are non-empty.
			String[] ctrlList = {"ConfigData::N_ProbeEndThreshold1","::","::","::","ConfigData::ProbeEndGain1","::","::"}; 
			// These are the row kinds. An empty string means a main row that resolves its own
			// binding. "Min" and "Max" mean sub-rows that register for the lower or upper bound of
			// the parameter bound above them. For example, row 1 is "Min", so its widget registers
			// through RegisterCallBacksForMin on the parameter found for row 0.
			String[] tabdType = {"","Min","Max","","","Min","Max"};
			// When a row's entry is true, that row's label gets "*" appended after its text is
			// loaded. The entry is also passed to setApp. With every entry false, no label is
			// changed.
			bool[] mStarList = {false,false,false,false,false,false,false};
			// bVisible is used only as an argument to setApp. Nothing in this method shows or
			// hides a widget directly.
			bool[] bVisible = {true,true,true,true,true,true,true};
			// Each row's flag is passed to setApp twice, and its negation goes to SetReadOnly at
			// the end of the block. For example, false makes the widget read-only even when no
			// parameter was found.
			bool[] bEnabled = {true,true,true,true,true,true,true};
			// strAuth holds one string per row, passed unchanged to setApp as the authorisation
			// argument. All seven strings are identical, so any row can be reordered without
			// changing this input.
			string[] strAuth =  {
									"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
									"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;", 
									"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
									"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
									"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
									"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
									"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
								};
		
			i=0;

			// temp starts null and is reassigned only in the fallback branch of a block. A
			// DefaultValue, Range, Min or Max row that came before any main row would therefore
			// see null and skip binding, adding only its icon.
			String[] temp = null;
			
			
			//	*********************************************	udGroupBox0_wca_Threshold	**********************************************
			{
				// Every row widget except the one at row 3 is moved to x = 185. Row 3 keeps the
				// position it already had.
				this.udGroupBox0_wca_Threshold.Left = 185;						
				
				// The window parent is passed in before binding and passed again at the end of the
				// block, after setApp and the callbacks have run.
				this.udGroupBox0_wca_Threshold.setWindowParent(this.getWindowParent());

				// This cast throws InvalidCastException if this control is not a gu_JPanel. The
				// panel parent is set before any binding step runs.
				this.udGroupBox0_wca_Threshold.setPanelParent((gu_JPanel)this);
				// The label text comes from GlobalHashTable using the label's own StringId. It is
				// set before the "*" step further down, so the asterisk is added to the loaded
				// text.
				this.udGroupBox0_st_wca_Threshold.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Threshold.StringId);

				// tmpConfigParam stays null unless a lookup in this block returns a parameter.
				// Only a non-null value leads to setIndex, callback registration and tooltips.
				BaseConfigParam tmpConfigParam = null;
				// Row 0 has an empty tabdType, so none of the four icon branches match, and
				// control goes to the final else branch, which resolves ctrlList[0].
				if(tabdType[i] == "DefaultValue")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					// The icon is 15 by 15 pixels, placed at x = 4 and at the same Top as the
					// widget, so it lines up with the row. It is added to udGroupBox0, not to this
					// panel.
					pb_tab_dType.SetBounds(4, udGroupBox0_wca_Threshold.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = default_value;

					// The null check protects the temp[0] and temp[1] reads when no earlier row
					// has resolved a binding.
					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							// In a wizard child the class name gets "_Setup" appended. For
							// example, a class part of ConfigData would be looked up as
							// ConfigData_Setup, while the field name is used unchanged.
							String AppClassName = temp[0]+"_Setup";
							// The lookup result is cast to BaseConfigParam. A null result passes
							// the cast and skips binding; any other non-BaseConfigParam object
							// makes the cast throw.
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								// setApp receives the class and field names, the row's star,
								// visible, enabled (twice) and authorisation values, the window's
								// current mode and the parameter. Its result is handed to the
								// widget through setIndex before the callbacks are registered.
								this.udGroupBox0_wca_Threshold.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// A DefaultValue row registers through
								// RegisterCallBacksForDefault. The other branches use the
								// ForRange, ForMin, ForMax or plain variant, chosen only by
								// tabdType.
								tmpConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Threshold);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Threshold);
							}
						}
					}
					// Sub-row labels (DefaultValue, Range, Min, Max) get 10-point regular Arial.
					// Main rows get 13-point bold further down.
					this.udGroupBox0_st_wca_Threshold.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Range")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					// The Range icon uses the same x = 4 position as the DefaultValue icon, so the
					// two kinds are told apart only by their image.
					pb_tab_dType.SetBounds(4, udGroupBox0_wca_Threshold.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = range;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// The only difference between this branch and the DefaultValue
								// branch is the icon and the RegisterCallBacksForRange call.
								tmpConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Threshold);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Threshold);
							}
						}
					}
					this.udGroupBox0_st_wca_Threshold.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Min")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					// The Min icon is placed at x = 19, so it sits 15 pixels further right than a
					// main-row or DefaultValue icon.
					pb_tab_dType.SetBounds(19, udGroupBox0_wca_Threshold.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = from;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// This registers the widget for the lower bound of the same
								// parameter that the last main row bound.
								tmpConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Threshold);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Threshold);
							}
						}
					}
					this.udGroupBox0_st_wca_Threshold.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Max")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					pb_tab_dType.SetBounds(19, udGroupBox0_wca_Threshold.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					// The "to" bitmap marks a Max row at the same x = 19 as a Min row.
					pb_tab_dType.Image = to;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// This registers the widget for the upper bound of the parameter
								// found with the shared temp.
								tmpConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Threshold);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Threshold);
							}
						}
					}
					this.udGroupBox0_st_wca_Threshold.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else
				{
					// If the widget's thisType matches any listed name, the screen's help keyword
					// is set to the localised screen title. Other widget types leave the help
					// keyword unchanged. This check runs only in this fallback branch.
					if((this.udGroupBox0_wca_Threshold.thisType == "DTMTallSle") || (this.udGroupBox0_wca_Threshold.thisType == "DTMSle_LongUnit") || (this.udGroupBox0_wca_Threshold.thisType == "DTMCombo") || (this.udGroupBox0_wca_Threshold.thisType == "DTMComboLong") || (this.udGroupBox0_wca_Threshold.thisType == "DTMSle") || (this.udGroupBox0_wca_Threshold.thisType == "DTMComboWithUnit") || (this.udGroupBox0_wca_Threshold.thisType == "DTMSle_Density") || (this.udGroupBox0_wca_Threshold.thisType == "DTMSle_LongUnit") || (this.udGroupBox0_wca_Threshold.thisType == "DTMSleApplicationMode") || (this.udGroupBox0_wca_Threshold.thisType == "DTMTallCombo") || (this.udGroupBox0_wca_Threshold.thisType == "DTMTallSle_LongUnit"))
					{
						this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));							
					}

					// For row 0, ctrlList[0] is resolved into temp. Element 0 is used as the class
					// name and element 1 as the field name. This value stays in temp for rows 1
					// and 2, which do not reassign it. resolve must return at least two elements,
					// or the indexing below throws.
					temp = Constants.resolve(ctrlList[i]);

					// Binding happens only when both the class part and the field part are
					// non-null and non-empty. The comparisons with "" and String.Empty test the
					// same value.
					if((temp[0] != "" && temp[0] != null && temp[0] != String.Empty) && (temp[1] != "" && temp[1] != null && temp[1] != String.Empty))
					{
						if (this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							// The widget records the class and field names whether or not the
							// lookup succeeds. The Min and Max branches above do not set these two
							// properties.
							this.udGroupBox0_wca_Threshold.AppClassName = AppClassName;
							this.udGroupBox0_wca_Threshold.AppFieldName = temp[1];
							if(tmpConfigParam != null)
							{
								// The parameter is looked up again here with the names just stored
								// on the widget. setIndex runs only after a non-null result.
								this.udGroupBox0_wca_Threshold.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// A main row registers through the plain RegisterCallBacks. Its
								// sub-rows later register on a parameter found with the same names
								// through the Min and Max variants.
								tmpConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Threshold);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							this.udGroupBox0_wca_Threshold.AppClassName = temp[0];
							this.udGroupBox0_wca_Threshold.AppFieldName = temp[1];

							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Threshold);
							}
						}

						// Main-row labels use 13-point bold, which sets them apart from the
						// 10-point regular sub-row labels.
						this.udGroupBox0_st_wca_Threshold.Font = new Font("Arial",13,FontStyle.Bold);

						// The label height is copied from the widget before the height change
						// below. If the widget is then resized to 39 or 22, the label keeps the
						// earlier height.
						this.udGroupBox0_st_wca_Threshold.Height = udGroupBox0_wca_Threshold.Height;				
						this.udGroupBox0_st_wca_Threshold.Width = 164;
				
						// This guard keeps i + 1 within the array. Here 0 < 6 holds, so
						// tabdType[1] is read.
						if(i < (tabdType.Length - 1))
						{
							// A main row followed by a Min row gets a fixed height. For row 0,
							// tabdType[1] is "Min", so this widget is resized.
							if(tabdType[i+1] == "Min")
							{
								if((this.udGroupBox0_wca_Threshold.thisType == "DTMTallSle") || (this.udGroupBox0_wca_Threshold.thisType == "DTMSle_LongUnit"))
								{
									// Types DTMTallSle and DTMSle_LongUnit get 39 pixels, and
									// every other type gets 22.
									this.udGroupBox0_wca_Threshold.Height = 39;
								}
								else
								{
									this.udGroupBox0_wca_Threshold.Height = 22;
								}
							}
						}
					}
					else
					{
						// When resolve yields no usable class or field, the widget is filled
						// instead with the tabdType text, provided it is non-empty. A row with an
						// empty tabdType passes nothing.
						if(tabdType[i] != "" && tabdType[i] != String.Empty && tabdType[i] != null)
						{						
							this.udGroupBox0_wca_Threshold.SetControlValue(null,tabdType[i]);
						}
					}			
				}

				// This runs after the label text is set, so the asterisk follows the localised
				// text. For example, "Gain" would become "Gain*".
				if(mStarList[i])
				{
					String tmpStr = this.udGroupBox0_st_wca_Threshold.Text;
					String s_mStar = tmpStr + "*";
					this.udGroupBox0_st_wca_Threshold.Text = s_mStar;
				}

				// Tooltips come only from a found parameter. When no lookup succeeded, the
				// widget's existing tips are left as they are.
				if (tmpConfigParam != null)
				{
					this.udGroupBox0_wca_Threshold.SetLongToolTipText(tmpConfigParam.LongTip);                    
					this.udGroupBox0_wca_Threshold.SetShortTipText(tmpConfigParam.ShortTip);
				}
				// The window parent is set a second time, after setApp and callback registration.
				this.udGroupBox0_wca_Threshold.setWindowParent(this.getWindowParent());
				// This runs whether or not a parameter was found. Enabled true gives
				// SetReadOnly(false).
				this.udGroupBox0_wca_Threshold.SetReadOnly(!(bEnabled[i]));
			}
			
			// i becomes 1, so the next block reads the "Min" row, whose ctrlList entry is never
			// resolved.
			i++;

			//	*********************************************	udGroupBox0_wca_Threshold_from	**********************************************
			{
				// Same x = 185 as the row above, so the Min widget lines up under the main widget.
				this.udGroupBox0_wca_Threshold_from.Left = 185;
				
				this.udGroupBox0_wca_Threshold_from.setWindowParent(this.getWindowParent());

				this.udGroupBox0_wca_Threshold_from.setPanelParent((gu_JPanel)this);
				// Like every labelled row, the label text is loaded from its StringId before any
				// font is chosen.
				this.udGroupBox0_st_wca_Threshold_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Threshold_from.StringId);

				BaseConfigParam tmpConfigParam = null;
				// Row 1 is "Min", so only the Min branch below runs for this widget. No resolve
				// happens, and temp keeps row 0's value.
				if(tabdType[i] == "DefaultValue")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					// Reached only if this row's tabdType were DefaultValue. The icon would then
					// sit at x = 4, level with this widget's Top.
					pb_tab_dType.SetBounds(4, udGroupBox0_wca_Threshold_from.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = default_value;

					// This check uses the temp left by row 0 and changes nothing else.
					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_from.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Threshold_from);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_from.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Threshold_from);
							}
						}
					}
					this.udGroupBox0_st_wca_Threshold_from.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Range")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					// A Range row in this position would get the range icon at x = 4 and register
					// through RegisterCallBacksForRange.
					pb_tab_dType.SetBounds(4, udGroupBox0_wca_Threshold_from.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = range;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_from.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Threshold_from);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_from.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Threshold_from);
							}
						}
					}
					this.udGroupBox0_st_wca_Threshold_from.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Min")
				{
					// This branch runs for row 1. The icon is added at x = 19, level with this
					// widget.
					PictureBox pb_tab_dType = new PictureBox(); 
					pb_tab_dType.SetBounds(19, udGroupBox0_wca_Threshold_from.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = from;

					// temp still holds row 0's resolve result, so this row looks up the same class
					// and field as the threshold widget.
					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							// As with every wizard-child lookup, "_Setup" is appended to the class
							// name before it is passed to the window parent.
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_from.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// The widget registers for the lower-bound role of the threshold
								// parameter bound in row 0.
								tmpConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Threshold_from);
							}
						}
						else
						{
							// Outside a wizard the lookup uses temp[0] unchanged, with the same
							// arguments row 0 used.
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_from.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// Registration follows setIndex, as in every branch.
								tmpConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Threshold_from);
							}
						}
					}
					// Sub-row font: 10-point regular, set even when no parameter was found.
					this.udGroupBox0_st_wca_Threshold_from.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Max")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					pb_tab_dType.SetBounds(19, udGroupBox0_wca_Threshold_from.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = to;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_from.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Threshold_from);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_from.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Threshold_from);
							}
						}
					}
					this.udGroupBox0_st_wca_Threshold_from.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else
				{
					// This help-keyword check runs only if the row falls through to the fallback
					// branch, which is not the case while the row is "Min".
					if((this.udGroupBox0_wca_Threshold_from.thisType == "DTMTallSle") || (this.udGroupBox0_wca_Threshold_from.thisType == "DTMSle_LongUnit") || (this.udGroupBox0_wca_Threshold_from.thisType == "DTMCombo") || (this.udGroupBox0_wca_Threshold_from.thisType == "DTMComboLong") || (this.udGroupBox0_wca_Threshold_from.thisType == "DTMSle") || (this.udGroupBox0_wca_Threshold_from.thisType == "DTMComboWithUnit") || (this.udGroupBox0_wca_Threshold_from.thisType == "DTMSle_Density") || (this.udGroupBox0_wca_Threshold_from.thisType == "DTMSle_LongUnit") || (this.udGroupBox0_wca_Threshold_from.thisType == "DTMSleApplicationMode") || (this.udGroupBox0_wca_Threshold_from.thisType == "DTMTallCombo") || (this.udGroupBox0_wca_Threshold_from.thisType == "DTMTallSle_LongUnit"))
					{
						this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));							
					}

					// If this row were changed to an empty tabdType, temp would be replaced here
					// with ctrlList[1], and row 2 would bind to that result instead of row 0's.
					temp = Constants.resolve(ctrlList[i]);

					if((temp[0] != "" && temp[0] != null && temp[0] != String.Empty) && (temp[1] != "" && temp[1] != null && temp[1] != String.Empty))
					{
						if (this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							this.udGroupBox0_wca_Threshold_from.AppClassName = AppClassName;
							this.udGroupBox0_wca_Threshold_from.AppFieldName = temp[1];
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_from.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Threshold_from);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							this.udGroupBox0_wca_Threshold_from.AppClassName = temp[0];
							this.udGroupBox0_wca_Threshold_from.AppFieldName = temp[1];

							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_from.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Threshold_from);
							}
						}

						this.udGroupBox0_st_wca_Threshold_from.Font = new Font("Arial",13,FontStyle.Bold);

						this.udGroupBox0_st_wca_Threshold_from.Height = udGroupBox0_wca_Threshold_from.Height;				
						this.udGroupBox0_st_wca_Threshold_from.Width = 164;
				
						// In that fallback case, i = 1 would look at tabdType[2], which is "Max",
						// so no height change would follow.
						if(i < (tabdType.Length - 1))
						{
							if(tabdType[i+1] == "Min")
							{
								if((this.udGroupBox0_wca_Threshold_from.thisType == "DTMTallSle") || (this.udGroupBox0_wca_Threshold_from.thisType == "DTMSle_LongUnit"))
								{
									this.udGroupBox0_wca_Threshold_from.Height = 39;
								}
								else
								{
									this.udGroupBox0_wca_Threshold_from.Height = 22;
								}
							}
						}
					}
					else
					{
						if(tabdType[i] != "" && tabdType[i] != String.Empty && tabdType[i] != null)
						{						
							this.udGroupBox0_wca_Threshold_from.SetControlValue(null,tabdType[i]);
						}
					}			
				}

				// mStarList[1] controls the asterisk on this sub-row's label.
				if(mStarList[i])
				{
					String tmpStr = this.udGroupBox0_st_wca_Threshold_from.Text;
					String s_mStar = tmpStr + "*";
					this.udGroupBox0_st_wca_Threshold_from.Text = s_mStar;
				}

				// Because this row uses row 0's class and field, a found parameter supplies the
				// same tooltips as the threshold widget.
				if (tmpConfigParam != null)
				{
					this.udGroupBox0_wca_Threshold_from.SetLongToolTipText(tmpConfigParam.LongTip);                    
					this.udGroupBox0_wca_Threshold_from.SetShortTipText(tmpConfigParam.ShortTip);
				}
				this.udGroupBox0_wca_Threshold_from.setWindowParent(this.getWindowParent());
				// Read-only state follows bEnabled[1] regardless of the binding result.
				this.udGroupBox0_wca_Threshold_from.SetReadOnly(!(bEnabled[i]));
			}
			
			// i becomes 2, the "Max" row that also uses row 0's temp.
			i++;

			//	*********************************************	udGroupBox0_wca_Threshold_to	**********************************************
			{
				// Same x = 185 as the two rows above.
				this.udGroupBox0_wca_Threshold_to.Left = 185;
				
				this.udGroupBox0_wca_Threshold_to.setWindowParent(this.getWindowParent());

				this.udGroupBox0_wca_Threshold_to.setPanelParent((gu_JPanel)this);
				this.udGroupBox0_st_wca_Threshold_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Threshold_to.StringId);

				BaseConfigParam tmpConfigParam = null;
				// Row 2 is "Max", so only the Max branch runs, and temp is not reassigned.
				if(tabdType[i] == "DefaultValue")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					pb_tab_dType.SetBounds(4, udGroupBox0_wca_Threshold_to.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = default_value;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_to.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Threshold_to);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_to.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Threshold_to);
							}
						}
					}
					this.udGroupBox0_st_wca_Threshold_to.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Range")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					// Range branch: reached only for a "Range" entry in tabdType[2].
					pb_tab_dType.SetBounds(4, udGroupBox0_wca_Threshold_to.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = range;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_to.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Threshold_to);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_to.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Threshold_to);
							}
						}
					}
					this.udGroupBox0_st_wca_Threshold_to.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Min")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					pb_tab_dType.SetBounds(19, udGroupBox0_wca_Threshold_to.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = from;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_to.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Threshold_to);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_to.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Threshold_to);
							}
						}
					}
					this.udGroupBox0_st_wca_Threshold_to.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Max")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					// The "to" icon is placed at x = 19, matching the Min icon one row above.
					pb_tab_dType.SetBounds(19, udGroupBox0_wca_Threshold_to.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = to;

					// temp is still the result of resolving ctrlList[0], because rows 1 and 2 took
					// non-fallback branches.
					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_to.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// The widget registers for the upper bound of the threshold
								// parameter, completing the main, Min and Max trio.
								tmpConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Threshold_to);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_to.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// Outside a wizard the parameter is looked up with the plain class
								// part, as for rows 0 and 1.
								tmpConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Threshold_to);
							}
						}
					}
					// Sub-row font, as for row 1.
					this.udGroupBox0_st_wca_Threshold_to.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else
				{
					if((this.udGroupBox0_wca_Threshold_to.thisType == "DTMTallSle") || (this.udGroupBox0_wca_Threshold_to.thisType == "DTMSle_LongUnit") || (this.udGroupBox0_wca_Threshold_to.thisType == "DTMCombo") || (this.udGroupBox0_wca_Threshold_to.thisType == "DTMComboLong") || (this.udGroupBox0_wca_Threshold_to.thisType == "DTMSle") || (this.udGroupBox0_wca_Threshold_to.thisType == "DTMComboWithUnit") || (this.udGroupBox0_wca_Threshold_to.thisType == "DTMSle_Density") || (this.udGroupBox0_wca_Threshold_to.thisType == "DTMSle_LongUnit") || (this.udGroupBox0_wca_Threshold_to.thisType == "DTMSleApplicationMode") || (this.udGroupBox0_wca_Threshold_to.thisType == "DTMTallCombo") || (this.udGroupBox0_wca_Threshold_to.thisType == "DTMTallSle_LongUnit"))
					{
						this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));							
					}

					// This is reached only on fallback, and would make temp the result of
					// resolving "::" for the rows that follow.
					temp = Constants.resolve(ctrlList[i]);

					if((temp[0] != "" && temp[0] != null && temp[0] != String.Empty) && (temp[1] != "" && temp[1] != null && temp[1] != String.Empty))
					{
						if (this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							this.udGroupBox0_wca_Threshold_to.AppClassName = AppClassName;
							this.udGroupBox0_wca_Threshold_to.AppFieldName = temp[1];
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_to.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Threshold_to);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							this.udGroupBox0_wca_Threshold_to.AppClassName = temp[0];
							this.udGroupBox0_wca_Threshold_to.AppFieldName = temp[1];

							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Threshold_to.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Threshold_to);
							}
						}

						this.udGroupBox0_st_wca_Threshold_to.Font = new Font("Arial",13,FontStyle.Bold);

						this.udGroupBox0_st_wca_Threshold_to.Height = udGroupBox0_wca_Threshold_to.Height;				
						this.udGroupBox0_st_wca_Threshold_to.Width = 164;
				
						// In that case, i = 2 would check tabdType[3], which is empty, so no
						// resize would happen.
						if(i < (tabdType.Length - 1))
						{
							if(tabdType[i+1] == "Min")
							{
								if((this.udGroupBox0_wca_Threshold_to.thisType == "DTMTallSle") || (this.udGroupBox0_wca_Threshold_to.thisType == "DTMSle_LongUnit"))
								{
									this.udGroupBox0_wca_Threshold_to.Height = 39;
								}
								else
								{
									this.udGroupBox0_wca_Threshold_to.Height = 22;
								}
							}
						}
					}
					else
					{
						if(tabdType[i] != "" && tabdType[i] != String.Empty && tabdType[i] != null)
						{						
							this.udGroupBox0_wca_Threshold_to.SetControlValue(null,tabdType[i]);
						}
					}			
				}

				// Asterisk rule for row 2 from mStarList[2].
				if(mStarList[i])
				{
					String tmpStr = this.udGroupBox0_st_wca_Threshold_to.Text;
					String s_mStar = tmpStr + "*";
					this.udGroupBox0_st_wca_Threshold_to.Text = s_mStar;
				}

				// Tooltips are set only from a parameter found through row 0's temp.
				if (tmpConfigParam != null)
				{
					this.udGroupBox0_wca_Threshold_to.SetLongToolTipText(tmpConfigParam.LongTip);                    
					this.udGroupBox0_wca_Threshold_to.SetShortTipText(tmpConfigParam.ShortTip);
				}
				this.udGroupBox0_wca_Threshold_to.setWindowParent(this.getWindowParent());
				// Read-only state from bEnabled[2].
				this.udGroupBox0_wca_Threshold_to.SetReadOnly(!(bEnabled[i]));
			}
			
			// i becomes 3, the row with no label handling.
			i++;

			//	*********************************************	udGroupBox0_wca_Product_Buffer	**********************************************
			{		
				// Unlike the other rows, this widget is not moved to x = 185 and has no label
				// text, font, size or "*" step. Only binding, tooltips and read-only state are
				// applied.
				this.udGroupBox0_wca_Product_Buffer.setWindowParent(this.getWindowParent());

				this.udGroupBox0_wca_Product_Buffer.setPanelParent((gu_JPanel)this);

				BaseConfigParam tmpConfigParam = null;
				// Row 3 has an empty tabdType, so the fallback branch runs and resolves
				// ctrlList[3].
				if(tabdType[i] == "DefaultValue")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					// If this row were given an icon type, its icon would use the widget's current
					// Top, because no Left or Top is set in this block.
					pb_tab_dType.SetBounds(4, udGroupBox0_wca_Product_Buffer.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = default_value;

					// A non-fallback row here would bind through temp from row 0, because temp is
					// not changed before this point.
					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Product_Buffer.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Product_Buffer);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Product_Buffer.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Product_Buffer);
							}
						}
					}
				}
				else if(tabdType[i] == "Range")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					pb_tab_dType.SetBounds(4, udGroupBox0_wca_Product_Buffer.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = range;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Product_Buffer.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// The Range registration shows the pattern shared by all blocks:
								// the icon is chosen first, then the parameter lookup, then the
								// matching RegisterCallBacks variant.
								tmpConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Product_Buffer);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Product_Buffer.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Product_Buffer);
							}
						}
					}
				}
				else if(tabdType[i] == "Min")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					pb_tab_dType.SetBounds(19, udGroupBox0_wca_Product_Buffer.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = from;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Product_Buffer.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// Min registration, reached only if tabdType[3] were "Min".
								tmpConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Product_Buffer);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Product_Buffer.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Product_Buffer);
							}
						}
					}
				}
				else if(tabdType[i] == "Max")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					pb_tab_dType.SetBounds(19, udGroupBox0_wca_Product_Buffer.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = to;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Product_Buffer.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// Max registration, reached only if tabdType[3] were "Max".
								tmpConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Product_Buffer);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Product_Buffer.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Product_Buffer);
							}
						}
					}
				}
				else
				{
					// ctrlList[3] is "::", and its resolve result replaces temp. This block has no
					// help-keyword check before it.
					temp = Constants.resolve(ctrlList[i]);

					// If either resolved part is empty or null, no lookup runs, tmpConfigParam
					// stays null, and the tooltip step below is skipped.
					if((temp[0] != "" && temp[0] != null && temp[0] != String.Empty) && (temp[1] != "" && temp[1] != null && temp[1] != String.Empty))
					{
						if (this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							// When binding does happen, the class and field names are stored on
							// the widget before the lookup result is checked, the same order as in
							// the other main rows.
							this.udGroupBox0_wca_Product_Buffer.AppClassName = AppClassName;
							this.udGroupBox0_wca_Product_Buffer.AppFieldName = temp[1];
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Product_Buffer.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Product_Buffer);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							this.udGroupBox0_wca_Product_Buffer.AppClassName = temp[0];
							this.udGroupBox0_wca_Product_Buffer.AppFieldName = temp[1];

							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Product_Buffer.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// This row has no label or height adjustment after binding. The
								// next row, Gain, is a main row that resolves its own entry, so no
								// Min row follows here.
								tmpConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Product_Buffer);
							}
						}						
					}
					else
					{
						// If no binding was made, a non-empty tabdType text would be written into
						// the widget. With an empty entry, nothing is written.
						if(tabdType[i] != "" && tabdType[i] != String.Empty && tabdType[i] != null)
						{						
							this.udGroupBox0_wca_Product_Buffer.SetControlValue(null,tabdType[i]);
						}
					}			
				}

				// Tooltips appear only if "::" resolved to a usable class and field and the lookup
				// returned a parameter.
				if (tmpConfigParam != null)
				{
					this.udGroupBox0_wca_Product_Buffer.SetLongToolTipText(tmpConfigParam.LongTip);                    
					this.udGroupBox0_wca_Product_Buffer.SetShortTipText(tmpConfigParam.ShortTip);
				}
				this.udGroupBox0_wca_Product_Buffer.setWindowParent(this.getWindowParent());
				// Read-only state is applied from bEnabled[3] even though nothing may be bound.
				this.udGroupBox0_wca_Product_Buffer.SetReadOnly(!(bEnabled[i]));
			}
			
			// i becomes 4, the second main row, which replaces temp again.
			i++;

			//	*********************************************	udGroupBox0_wca_Gain	**********************************************
			{
				// Row 4 goes back to the x = 185 layout used by the threshold rows.
				this.udGroupBox0_wca_Gain.Left = 185;
				
				this.udGroupBox0_wca_Gain.setWindowParent(this.getWindowParent());

				this.udGroupBox0_wca_Gain.setPanelParent((gu_JPanel)this);
				// The label text is loaded by StringId, as for the threshold label.
				this.udGroupBox0_st_wca_Gain.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gain.StringId);

				BaseConfigParam tmpConfigParam = null;
				// Row 4 has an empty tabdType, so it takes the fallback branch and resolves its
				// own entry.
				if(tabdType[i] == "DefaultValue")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					// Not reached for row 4. A DefaultValue icon would align with this widget's
					// Top at x = 4.
					pb_tab_dType.SetBounds(4, udGroupBox0_wca_Gain.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = default_value;

					// This check would see the temp left by row 3, not anything from row 0.
					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Gain);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Gain);
							}
						}
					}
					this.udGroupBox0_st_wca_Gain.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Range")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					pb_tab_dType.SetBounds(4, udGroupBox0_wca_Gain.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = range;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Gain);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Gain);
							}
						}
					}
					this.udGroupBox0_st_wca_Gain.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Min")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					pb_tab_dType.SetBounds(19, udGroupBox0_wca_Gain.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = from;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Gain);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Gain);
							}
						}
					}
					this.udGroupBox0_st_wca_Gain.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Max")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					pb_tab_dType.SetBounds(19, udGroupBox0_wca_Gain.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = to;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Gain);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Gain);
							}
						}
					}
					this.udGroupBox0_st_wca_Gain.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else
				{
					// The same widget-type list controls the help keyword. Each matching widget
					// sets the same keyword again.
					if((this.udGroupBox0_wca_Gain.thisType == "DTMTallSle") || (this.udGroupBox0_wca_Gain.thisType == "DTMSle_LongUnit") || (this.udGroupBox0_wca_Gain.thisType == "DTMCombo") || (this.udGroupBox0_wca_Gain.thisType == "DTMComboLong") || (this.udGroupBox0_wca_Gain.thisType == "DTMSle") || (this.udGroupBox0_wca_Gain.thisType == "DTMComboWithUnit") || (this.udGroupBox0_wca_Gain.thisType == "DTMSle_Density") || (this.udGroupBox0_wca_Gain.thisType == "DTMSle_LongUnit") || (this.udGroupBox0_wca_Gain.thisType == "DTMSleApplicationMode") || (this.udGroupBox0_wca_Gain.thisType == "DTMTallCombo") || (this.udGroupBox0_wca_Gain.thisType == "DTMTallSle_LongUnit"))
					{
						this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));							
					}

					// Resolves ctrlList[4] into temp. Rows 5 and 6 reuse this value, so the gain
					// Min and Max widgets bind to the gain parameter rather than the threshold
					// one.
					temp = Constants.resolve(ctrlList[i]);

					// Both parts must be non-empty, as for row 0. Otherwise the widget gets the
					// tabdType fallback and no parameter.
					if((temp[0] != "" && temp[0] != null && temp[0] != String.Empty) && (temp[1] != "" && temp[1] != null && temp[1] != String.Empty))
					{
						if (this._IsWizardChild) 
						{
							// In a wizard child the gain lookup goes to the class name with
							// "_Setup" appended.
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							this.udGroupBox0_wca_Gain.AppClassName = AppClassName;
							this.udGroupBox0_wca_Gain.AppFieldName = temp[1];
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// The gain parameter registers this widget through the plain
								// callback set, as row 0 did for the threshold.
								tmpConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Gain);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							this.udGroupBox0_wca_Gain.AppClassName = temp[0];
							this.udGroupBox0_wca_Gain.AppFieldName = temp[1];

							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Gain);
							}
						}

						// Main-row label style: 13-point bold.
						this.udGroupBox0_st_wca_Gain.Font = new Font("Arial",13,FontStyle.Bold);

						// The label height is copied before this widget may be resized below, so
						// the label keeps the widget's earlier height.
						this.udGroupBox0_st_wca_Gain.Height = udGroupBox0_wca_Gain.Height;				
						this.udGroupBox0_st_wca_Gain.Width = 164;
				
						// Here 4 < 6, so tabdType[5] can be read safely.
						if(i < (tabdType.Length - 1))
						{
							// tabdType[5] is "Min", so this widget is resized just as the
							// threshold widget was.
							if(tabdType[i+1] == "Min")
							{
								if((this.udGroupBox0_wca_Gain.thisType == "DTMTallSle") || (this.udGroupBox0_wca_Gain.thisType == "DTMSle_LongUnit"))
								{
									// 39 pixels for DTMTallSle and DTMSle_LongUnit, 22 pixels for
									// any other type.
									this.udGroupBox0_wca_Gain.Height = 39;
								}
								else
								{
									this.udGroupBox0_wca_Gain.Height = 22;
								}
							}
						}
					}
					else
					{
						// This fallback write runs only when resolve did not give both parts.
						if(tabdType[i] != "" && tabdType[i] != String.Empty && tabdType[i] != null)
						{						
							this.udGroupBox0_wca_Gain.SetControlValue(null,tabdType[i]);
						}
					}			
				}

				// The asterisk is controlled by mStarList[4].
				if(mStarList[i])
				{
					String tmpStr = this.udGroupBox0_st_wca_Gain.Text;
					String s_mStar = tmpStr + "*";
					this.udGroupBox0_st_wca_Gain.Text = s_mStar;
				}

				// Tooltips come from the gain parameter when it was found.
				if (tmpConfigParam != null)
				{
					this.udGroupBox0_wca_Gain.SetLongToolTipText(tmpConfigParam.LongTip);                    
					this.udGroupBox0_wca_Gain.SetShortTipText(tmpConfigParam.ShortTip);
				}
				this.udGroupBox0_wca_Gain.setWindowParent(this.getWindowParent());
				// Read-only state from bEnabled[4].
				this.udGroupBox0_wca_Gain.SetReadOnly(!(bEnabled[i]));
			}
			
			// i becomes 5, the gain "Min" row.
			i++;

			//	*********************************************	udGroupBox0_wca_Gain_from	**********************************************
			{
				// Same x = 185, aligned under the gain widget.
				this.udGroupBox0_wca_Gain_from.Left = 185;
				
				this.udGroupBox0_wca_Gain_from.setWindowParent(this.getWindowParent());

				this.udGroupBox0_wca_Gain_from.setPanelParent((gu_JPanel)this);
				this.udGroupBox0_st_wca_Gain_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gain_from.StringId);

				BaseConfigParam tmpConfigParam = null;
				// Row 5 is "Min", so the Min branch runs and temp keeps row 4's value.
				if(tabdType[i] == "DefaultValue")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					pb_tab_dType.SetBounds(4, udGroupBox0_wca_Gain_from.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = default_value;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_from.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Gain_from);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_from.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Gain_from);
							}
						}
					}
					this.udGroupBox0_st_wca_Gain_from.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Range")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					// A Range row here would show the range icon at x = 4.
					pb_tab_dType.SetBounds(4, udGroupBox0_wca_Gain_from.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = range;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_from.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Gain_from);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_from.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Gain_from);
							}
						}
					}
					this.udGroupBox0_st_wca_Gain_from.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Min")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					// The "from" icon is placed at x = 19, level with this widget.
					pb_tab_dType.SetBounds(19, udGroupBox0_wca_Gain_from.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = from;

					// temp holds the gain entry's resolve result, so this lookup uses the gain
					// class and field.
					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							// In a wizard child the gain class is looked up with "_Setup"
							// appended, the same name row 4 used.
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_from.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// Registers for the lower bound of the gain parameter.
								tmpConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Gain_from);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_from.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// Non-wizard path: same registration, using the plain class name.
								tmpConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Gain_from);
							}
						}
					}
					// Sub-row font for the gain Min label.
					this.udGroupBox0_st_wca_Gain_from.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Max")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					pb_tab_dType.SetBounds(19, udGroupBox0_wca_Gain_from.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = to;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_from.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Gain_from);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_from.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Gain_from);
							}
						}
					}
					this.udGroupBox0_st_wca_Gain_from.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else
				{
					if((this.udGroupBox0_wca_Gain_from.thisType == "DTMTallSle") || (this.udGroupBox0_wca_Gain_from.thisType == "DTMSle_LongUnit") || (this.udGroupBox0_wca_Gain_from.thisType == "DTMCombo") || (this.udGroupBox0_wca_Gain_from.thisType == "DTMComboLong") || (this.udGroupBox0_wca_Gain_from.thisType == "DTMSle") || (this.udGroupBox0_wca_Gain_from.thisType == "DTMComboWithUnit") || (this.udGroupBox0_wca_Gain_from.thisType == "DTMSle_Density") || (this.udGroupBox0_wca_Gain_from.thisType == "DTMSle_LongUnit") || (this.udGroupBox0_wca_Gain_from.thisType == "DTMSleApplicationMode") || (this.udGroupBox0_wca_Gain_from.thisType == "DTMTallCombo") || (this.udGroupBox0_wca_Gain_from.thisType == "DTMTallSle_LongUnit"))
					{
						this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));							
					}

					// Reached only in the fallback case, which would replace temp before row 6
					// reads it.
					temp = Constants.resolve(ctrlList[i]);

					if((temp[0] != "" && temp[0] != null && temp[0] != String.Empty) && (temp[1] != "" && temp[1] != null && temp[1] != String.Empty))
					{
						if (this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							this.udGroupBox0_wca_Gain_from.AppClassName = AppClassName;
							this.udGroupBox0_wca_Gain_from.AppFieldName = temp[1];
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_from.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Gain_from);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							this.udGroupBox0_wca_Gain_from.AppClassName = temp[0];
							this.udGroupBox0_wca_Gain_from.AppFieldName = temp[1];

							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_from.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Gain_from);
							}
						}

						this.udGroupBox0_st_wca_Gain_from.Font = new Font("Arial",13,FontStyle.Bold);

						this.udGroupBox0_st_wca_Gain_from.Height = udGroupBox0_wca_Gain_from.Height;				
						this.udGroupBox0_st_wca_Gain_from.Width = 164;
				
						// In that fallback case, 5 < 6 and tabdType[6] is "Max", so no resize
						// would follow.
						if(i < (tabdType.Length - 1))
						{
							if(tabdType[i+1] == "Min")
							{
								if((this.udGroupBox0_wca_Gain_from.thisType == "DTMTallSle") || (this.udGroupBox0_wca_Gain_from.thisType == "DTMSle_LongUnit"))
								{
									this.udGroupBox0_wca_Gain_from.Height = 39;
								}
								else
								{
									this.udGroupBox0_wca_Gain_from.Height = 22;
								}
							}
						}
					}
					else
					{
						if(tabdType[i] != "" && tabdType[i] != String.Empty && tabdType[i] != null)
						{						
							this.udGroupBox0_wca_Gain_from.SetControlValue(null,tabdType[i]);
						}
					}			
				}

				// The asterisk is controlled by mStarList[5].
				if(mStarList[i])
				{
					String tmpStr = this.udGroupBox0_st_wca_Gain_from.Text;
					String s_mStar = tmpStr + "*";
					this.udGroupBox0_st_wca_Gain_from.Text = s_mStar;
				}

				// Tooltips come from the gain parameter found through row 4's temp.
				if (tmpConfigParam != null)
				{
					this.udGroupBox0_wca_Gain_from.SetLongToolTipText(tmpConfigParam.LongTip);                    
					this.udGroupBox0_wca_Gain_from.SetShortTipText(tmpConfigParam.ShortTip);
				}
				this.udGroupBox0_wca_Gain_from.setWindowParent(this.getWindowParent());
				// Read-only state from bEnabled[5].
				this.udGroupBox0_wca_Gain_from.SetReadOnly(!(bEnabled[i]));
			}
			
			// i becomes 6, the last row.
			i++;

			//	*********************************************	udGroupBox0_wca_Gain_to	**********************************************
			{
				// The last widget also sits at x = 185.
				this.udGroupBox0_wca_Gain_to.Left = 185;
				
				this.udGroupBox0_wca_Gain_to.setWindowParent(this.getWindowParent());

				this.udGroupBox0_wca_Gain_to.setPanelParent((gu_JPanel)this);
				this.udGroupBox0_st_wca_Gain_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_Gain_to.StringId);

				BaseConfigParam tmpConfigParam = null;
				// Row 6 is "Max", so the Max branch runs with temp still from row 4.
				if(tabdType[i] == "DefaultValue")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					pb_tab_dType.SetBounds(4, udGroupBox0_wca_Gain_to.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = default_value;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_to.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Gain_to);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_to.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForDefault(this.udGroupBox0_wca_Gain_to);
							}
						}
					}
					this.udGroupBox0_st_wca_Gain_to.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Range")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					// A Range row here would put the icon at x = 4, level with this widget.
					pb_tab_dType.SetBounds(4, udGroupBox0_wca_Gain_to.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = range;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_to.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Gain_to);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_to.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForRange(this.udGroupBox0_wca_Gain_to);
							}
						}
					}
					this.udGroupBox0_st_wca_Gain_to.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Min")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					pb_tab_dType.SetBounds(19, udGroupBox0_wca_Gain_to.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = from;

					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_to.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Gain_to);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_to.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacksForMin(this.udGroupBox0_wca_Gain_to);
							}
						}
					}
					this.udGroupBox0_st_wca_Gain_to.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else if(tabdType[i] == "Max")
				{
					PictureBox pb_tab_dType = new PictureBox(); 
					// The "to" icon is placed at x = 19, completing the gain trio's icons.
					pb_tab_dType.SetBounds(19, udGroupBox0_wca_Gain_to.Top, 15, 15);
					this.udGroupBox0.Controls.Add(pb_tab_dType); 
					pb_tab_dType.Image = to;

					// temp is unchanged since row 4, so this row binds to the gain class and
					// field.
					if(temp!=null)
					{
						if(this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_to.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// Registers for the upper bound of the gain parameter in a wizard
								// child.
								tmpConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Gain_to);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_to.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								// Same Max registration outside a wizard.
								tmpConfigParam.RegisterCallBacksForMax(this.udGroupBox0_wca_Gain_to);
							}
						}
					}
					// Sub-row font for the gain Max label.
					this.udGroupBox0_st_wca_Gain_to.Font = new Font("Arial",10,FontStyle.Regular);
				}
				else
				{
					if((this.udGroupBox0_wca_Gain_to.thisType == "DTMTallSle") || (this.udGroupBox0_wca_Gain_to.thisType == "DTMSle_LongUnit") || (this.udGroupBox0_wca_Gain_to.thisType == "DTMCombo") || (this.udGroupBox0_wca_Gain_to.thisType == "DTMComboLong") || (this.udGroupBox0_wca_Gain_to.thisType == "DTMSle") || (this.udGroupBox0_wca_Gain_to.thisType == "DTMComboWithUnit") || (this.udGroupBox0_wca_Gain_to.thisType == "DTMSle_Density") || (this.udGroupBox0_wca_Gain_to.thisType == "DTMSle_LongUnit") || (this.udGroupBox0_wca_Gain_to.thisType == "DTMSleApplicationMode") || (this.udGroupBox0_wca_Gain_to.thisType == "DTMTallCombo") || (this.udGroupBox0_wca_Gain_to.thisType == "DTMTallSle_LongUnit"))
					{
						this.getWindowParent().SetHelpKeyword(this,GlobalHashTable.GetString(_ScreenTitle));							
					}

					// Resolving here would replace temp, but no later row reads it.
					temp = Constants.resolve(ctrlList[i]);

					if((temp[0] != "" && temp[0] != null && temp[0] != String.Empty) && (temp[1] != "" && temp[1] != null && temp[1] != String.Empty))
					{
						if (this._IsWizardChild) 
						{
							String AppClassName = temp[0]+"_Setup";
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(AppClassName, temp[1]);
							this.udGroupBox0_wca_Gain_to.AppClassName = AppClassName;
							this.udGroupBox0_wca_Gain_to.AppFieldName = temp[1];
							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_to.setIndex(setApp(AppClassName, temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Gain_to);
							}
						}
						else
						{
							tmpConfigParam = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(temp[0], temp[1]);
							this.udGroupBox0_wca_Gain_to.AppClassName = temp[0];
							this.udGroupBox0_wca_Gain_to.AppFieldName = temp[1];

							if(tmpConfigParam != null)
							{
								this.udGroupBox0_wca_Gain_to.setIndex(setApp(temp[0], temp[1], mStarList[i], bVisible[i], bEnabled[i], bEnabled[i], strAuth[i], ((gu_window)getWindowParent()).nCurrMode,tmpConfigParam));
								tmpConfigParam.RegisterCallBacks(this.udGroupBox0_wca_Gain_to);
							}
						}

						this.udGroupBox0_st_wca_Gain_to.Font = new Font("Arial",13,FontStyle.Bold);

						this.udGroupBox0_st_wca_Gain_to.Height = udGroupBox0_wca_Gain_to.Height;				
						this.udGroupBox0_st_wca_Gain_to.Width = 164;
				
						// For the last row, 6 < 6 is false, so tabdType[7] is never read and the
						// index stays inside the seven-entry array.
						if(i < (tabdType.Length - 1))
						{
							if(tabdType[i+1] == "Min")
							{
								if((this.udGroupBox0_wca_Gain_to.thisType == "DTMTallSle") || (this.udGroupBox0_wca_Gain_to.thisType == "DTMSle_LongUnit"))
								{
									this.udGroupBox0_wca_Gain_to.Height = 39;
								}
								else
								{
									this.udGroupBox0_wca_Gain_to.Height = 22;
								}
							}
						}
					}
					else
					{
						if(tabdType[i] != "" && tabdType[i] != String.Empty && tabdType[i] != null)
						{						
							this.udGroupBox0_wca_Gain_to.SetControlValue(null,tabdType[i]);
						}
					}			
				}

				// Asterisk rule from mStarList[6].
				if(mStarList[i])
				{
					String tmpStr = this.udGroupBox0_st_wca_Gain_to.Text;
					String s_mStar = tmpStr + "*";
					this.udGroupBox0_st_wca_Gain_to.Text = s_mStar;
				}

				// Tooltips from the gain parameter when found.
				if (tmpConfigParam != null)
				{
					this.udGroupBox0_wca_Gain_to.SetLongToolTipText(tmpConfigParam.LongTip);                    
					this.udGroupBox0_wca_Gain_to.SetShortTipText(tmpConfigParam.ShortTip);
				}
				this.udGroupBox0_wca_Gain_to.setWindowParent(this.getWindowParent());
				// Read-only state from bEnabled[6], the last array entry used.
				this.udGroupBox0_wca_Gain_to.SetReadOnly(!(bEnabled[i]));
			}
			
			// i reaches 7, the array length, and is not read again.
			i++;
		}
	}
}
