/*
 * Binds the threshold panel's seven value controls to configuration parameters and adds their row
 * icons and label styling, in one pass. Seven parallel tables drive the pass, and a running index
 * i selects one entry from each table per block. A row whose type is untyped resolves its own
 * class-and-field pair, looks up the BaseConfigParam through the window parent (adding a "_Setup"
 * class suffix in a wizard child), binds it with setApp and registers the general callbacks. Min
 * and Max rows resolve nothing. They reuse the pair stored in resolvedClassAndField by the last
 * untyped row, register the Min or Max callbacks, and get an indented icon. Block order therefore
 * matters: each main row must run before the rows that depend on it, and every table must keep its
 * entries in block order.
 */
using System;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;
using System.Drawing;

namespace SELTEVAN
{
	public partial class ctrl_Threshold : UdBase
	{
		/// <summary>
		/// Returns nothing and works only through side effects on the panel's existing controls and
		/// udGroupBox0. The seven blocks below are copies of one pattern. Each block reads the
		/// table entries at the current i, picks one of five branches from strType[i], and then
		/// advances i. A change to the pattern therefore has to be made in every block whose branch
		/// it affects. The buffer block is a shorter copy that skips several steps.
		/// </summary>
		public void setComponentProp() 
		{
			// All four icons are loaded before any control is touched, by concatenating this.path
			// with a file name, so path must already end in a separator. The Bitmap constructor
			// throws if a file can't be loaded, which ends the method before any row is bound.
			// Each Bitmap object is shared by every picture box that later displays it.
			Bitmap defaultValueImage = new Bitmap(this.path + "default_value.bmp");
			Bitmap rangeImage = new Bitmap(this.path + "range.bmp");
			Bitmap fromImage = new Bitmap(this.path + "from_13px.bmp");
			Bitmap toImage = new Bitmap(this.path + "to_13px.bmp");
			// Row cursor into the seven parallel tables below. Every block reads entry i of each
			// table and then increments i, so the order of the blocks and the order of the table
			// entries must match exactly.
			int i = 0;

			// Class-and-field specs, one per row, each turned into a two-element array by
			// Constants.resolve. Only rows that reach the final untyped branch read their own
			// entry. Rows 1, 2, 5 and 6 take a Min or Max branch, so their "::" entries are never
			// resolved; they bind to the pair left by an earlier row instead.
			string[] classField = {
			"ConfigData::levelThreshold",
			"::",
			"::",
			"::",
			"ConfigData::InterfaceThreshold",
			"::",
			"::"
			 };
			// Per-row branch selector, compared against "DefaultValue", "Range", "Min" and "Max".
			// With these seven entries, rows 0, 3 and 4 fall to the final branch that resolves and
			// binds their own field. Rows 1 and 5 take the Min branch, and rows 2 and 6 take the
			// Max branch. No entry selects DefaultValue or Range.
			string[] strType = {
			"",
			"Min",
			"Max",
			"",
			"",
			"Min",
			"Max"
			 };
			
			// Per-row required flag. It is passed to setApp, and a true entry also appends an
			// asterisk to the row's label after binding. The buffer row has no asterisk step.
			// Every entry here is false, so no label is changed.
			bool[] bRequired = {false,false,false,false,false,false,false};
			// Per-row flag that only travels into setApp alongside the other flags. Nothing else
			// in this method reads it.
			bool[] bErrorOccured = {true,true,true,true,true,true,true};
			// Like the flag above, this value is only forwarded to setApp for the matching row.
			bool[] bValidate = {true,true,true,true,true,true,true};
			// Read twice per row. It goes to setApp unchanged, and its negation goes to the
			// control's SetReadOnly call at the end of the row. With every entry true, setApp
			// receives true while each control receives SetReadOnly(false).
			bool[] bReadOnly = {true,true,true,true,true,true,true};
			// Per-row handler spec passed to setApp. Each entry is built by concatenation into the
			// same semicolon-terminated list of five name::1 pairs. Giving one row a different
			// list means changing only its own entry, as long as the table still holds seven
			// entries.
			string[] CallBackHandler = {"MC_Create::1" + ";" + "DEF_MODE::1" + ";" + "MC_Delete::1" + ";" + "MC_Modify::1" + ";" + "MC_View::1" + ";",
			"MC_Create::1" + ";" + "DEF_MODE::1" + ";" + "MC_Delete::1" + ";" + "MC_Modify::1" + ";" + "MC_View::1" + ";",
			"MC_Create::1" + ";" + "DEF_MODE::1" + ";" + "MC_Delete::1" + ";" + "MC_Modify::1" + ";" + "MC_View::1" + ";",
			"MC_Create::1" + ";" + "DEF_MODE::1" + ";" + "MC_Delete::1" + ";" + "MC_Modify::1" + ";" + "MC_View::1" + ";",
			"MC_Create::1" + ";" + "DEF_MODE::1" + ";" + "MC_Delete::1" + ";" + "MC_Modify::1" + ";" + "MC_View::1" + ";",
			"MC_Create::1" + ";" + "DEF_MODE::1" + ";" + "MC_Delete::1" + ";" + "MC_Modify::1" + ";" + "MC_View::1" + ";",
			"MC_Create::1" + ";" + "DEF_MODE::1" + ";" + "MC_Delete::1" + ";" + "MC_Modify::1" + ";" + "MC_View::1" + ";"};
			// Restates the starting row. Nothing between the declaration of i and this point
			// changes it, so row 0 is always read first.
			i = 0;
			// The only state carried from one row to the next. An untyped row overwrites it with
			// its resolved pair, and any following DefaultValue, Range, Min or Max row binds to
			// whatever it holds. While it is still null, such a row adds its icon but binds
			// nothing. Row 0's pair serves rows 1 and 2, and row 4's pair serves rows 5 and 6.
			string[] resolvedClassAndField = null;

			// Row 0 (levelThreshold). Every row except the buffer row pins its control's left edge
			// at 185 pixels. The icons are placed at x=4 or x=19 inside udGroupBox0, to the left
			// of that edge.
			udGroupBox0_wca_levelThreshold.Left = 185;
			// The control gets its window and panel parents before anything else in the row is
			// done with it. The same window parent is assigned again at the end of the row.
			udGroupBox0_wca_levelThreshold.setWindowParent(getWindowParent());
			udGroupBox0_wca_levelThreshold.setPanelParent(this);
			// The label text is looked up in GlobalHashTable by the label's own StringId. The
			// asterisk for required rows is appended to this text later in the row, so this
			// assignment has to come first.
			udGroupBox0_st_wca_levelThreshold.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_levelThreshold.StringId);
			
			// Holds the parameter found for row 0, if any. It stays null when no branch binds, and
			// in that case the tooltip step at the end of the row is skipped.
			BaseConfigParam bcp = null;
			// strType[0] is empty, so row 0 skips all four typed branches and lands in the final
			// else, which is the only place a row resolves its own field.
			if (strType[i] == "DefaultValue")
			{
				System.Windows.Forms.PictureBox picturebox1 = new System.Windows.Forms.PictureBox();
				// Places a 15x15 icon at x=4, level with the control's current Top, so it lines up
				// with wherever the control already sits. The icon is added to udGroupBox0 rather
				// than to the control itself.
				picturebox1.SetBounds(4, udGroupBox0_wca_levelThreshold.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox1);
				// Reuses the bitmap loaded at the start, so every DefaultValue icon shows the same
				// image object.
				picturebox1.Image = (Image) defaultValueImage;
				
				// A typed row binds to the pair left by the last untyped row. In row 0 nothing has
				// been resolved yet, so if row 0 were given this type it would get the icon and
				// nothing else.
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						// In a wizard child the lookup class gets a "_Setup" suffix, so a resolved
						// class C is looked up as "C_Setup" while the field name stays the same.
						string cn = resolvedClassAndField[0] + "_Setup";
						// The explicit cast lets null through but throws if the lookup returns a
						// non-null object of another type. A null result leaves the row with no
						// setApp binding, no callbacks and no tooltips.
						bcp = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp!=null)
						{
							// setApp receives the class name actually used for the lookup, the
							// row's four flags, its handler spec, the window parent's current mode
							// and the found parameter. Its return value is stored on the control
							// through setIndex.
							udGroupBox0_wca_levelThreshold.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp));
							// Registers the default-value callback set. This call is the only
							// thing that separates the DefaultValue branch's binding from that of
							// the Range, Min and Max branches.
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_levelThreshold);
						}
					}
					else
					{
						// Outside a wizard the resolved class name is used as-is. Otherwise this
						// path matches the wizard path above step for step.
						bcp = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp!=null)
						{
							udGroupBox0_wca_levelThreshold.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp));
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_levelThreshold);
						}
					}
				}
				// Typed rows get a 10-point regular Arial label. Untyped rows get 13-point bold
				// with a fixed width, which sets them apart from the rows beneath them.
				udGroupBox0_st_wca_levelThreshold.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if (strType[i] == "Range")
			{	
				// Range rows use the same x=4 icon column as DefaultValue rows but show the range
				// bitmap.
				System.Windows.Forms.PictureBox picturebox2 = new System.Windows.Forms.PictureBox();
				picturebox2.SetBounds(4, udGroupBox0_wca_levelThreshold.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox2);
				picturebox2.Image = (Image)rangeImage;
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp!=null)
						{
							udGroupBox0_wca_levelThreshold.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp));
							// Same binding sequence as the DefaultValue branch, except that the
							// Range callback set is registered.
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_levelThreshold);
						}
					}
					else
					{
						bcp = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp!=null)
						{
							udGroupBox0_wca_levelThreshold.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp));
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_levelThreshold);
						}
					}
				}
				// Range rows share the 10-point regular label style of the other typed branches.
				udGroupBox0_st_wca_levelThreshold.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if(strType[i]== "Min")
			{
				System.Windows.Forms.PictureBox picturebox3 = new System.Windows.Forms.PictureBox();
				// Min and Max icons sit at x=19, 15 pixels to the right of the DefaultValue/Range
				// column, so they appear indented under their main row.
				picturebox3.SetBounds(19, udGroupBox0_wca_levelThreshold.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox3);
				// Min rows show the from bitmap loaded at the start.
				picturebox3.Image = (Image)fromImage;
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp!=null)
						{
							udGroupBox0_wca_levelThreshold.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp));
							// Registers the Min callback set against the parameter looked up with
							// the carried-over class and field.
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_levelThreshold);
						}
					}
					else
					{
						bcp = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp!=null)
						{
							udGroupBox0_wca_levelThreshold.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp));
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_levelThreshold);
						}
					}
				}
				udGroupBox0_st_wca_levelThreshold.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if(strType[i]== "Max")
			{
				System.Windows.Forms.PictureBox picturebox4 = new System.Windows.Forms.PictureBox();
				// Max rows reuse the indented x=19 column and show the to bitmap.
				picturebox4.SetBounds(19, udGroupBox0_wca_levelThreshold.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox4);
				picturebox4.Image = (Image)toImage;
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp!=null)
						{
							udGroupBox0_wca_levelThreshold.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp));
							// Registers the Max callback set. Apart from this call and the icon,
							// the Max branch matches the Min branch.
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_levelThreshold);
						}
					}
					else
					{
						bcp = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp!=null)
						{
							udGroupBox0_wca_levelThreshold.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp));
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_levelThreshold);
						}
					}
				}
				udGroupBox0_st_wca_levelThreshold.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				// In the untyped branch only, and only for the listed control kinds, the window
				// parent's help keyword is set to the localized screen title. thisType is compared
				// by exact string value, so a kind not in the list leaves the keyword unchanged.
				if (udGroupBox0_wca_levelThreshold.thisType == "DTMTallSle"
					|| udGroupBox0_wca_levelThreshold.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_levelThreshold.thisType == "DTMCombo"
					|| udGroupBox0_wca_levelThreshold.thisType == "DTMComboLong"
					|| udGroupBox0_wca_levelThreshold.thisType == "DTMSle"
					|| udGroupBox0_wca_levelThreshold.thisType == "DTMComboWithUnit"
					|| udGroupBox0_wca_levelThreshold.thisType == "DTMSle_Density"
					|| udGroupBox0_wca_levelThreshold.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_levelThreshold.thisType == "DTMSleApplicationMode"
					|| udGroupBox0_wca_levelThreshold.thisType == "DTMTallCombo"
					|| udGroupBox0_wca_levelThreshold.thisType == "DTMTallSle_LongUnit")
					
					this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));

				// Row 0 resolves "ConfigData::levelThreshold" and stores the resulting pair in the
				// shared variable, where rows 1 and 2 will read it.
				resolvedClassAndField = Constants.resolve(classField[i]);
				// Binding needs both parts: element 0 is the class passed to the lookup and
				// element 1 is the field. If either is null or empty, nothing is bound and the row
				// moves on to the SetControlValue check below.
				if (resolvedClassAndField[0] != "" && resolvedClassAndField[0] != null && resolvedClassAndField[0] != string.Empty && resolvedClassAndField[1] != "" && resolvedClassAndField[1] != null && resolvedClassAndField[1] != string.Empty)
				{
					if (this._IsWizardChild)
					{
						// A wizard child binds to the "_Setup" form of the class, and that
						// suffixed name is also what the control records as its class.
						String sRetString = resolvedClassAndField[0] + "_Setup";
						bcp = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(sRetString, resolvedClassAndField[1]);
						// AppClassName and AppFieldName are written before the null check, so the
						// control records its class and field even when the lookup finds no
						// parameter. Only untyped rows set these; Min and Max rows leave them as
						// they were.
						udGroupBox0_wca_levelThreshold.AppClassName = sRetString;
						udGroupBox0_wca_levelThreshold.AppFieldName = resolvedClassAndField[1];
						if(bcp!=null)
						{
							// setApp receives the suffixed class name here, so the stored index
							// refers to the "_Setup" binding.
							udGroupBox0_wca_levelThreshold.setIndex(setApp(sRetString, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp));
							// Untyped rows register the general callback set rather than one of
							// the Default, Range, Min or Max sets.
							bcp.RegisterCallBacks(udGroupBox0_wca_levelThreshold);
						}
					}
					else
					{
						// Outside a wizard the lookup and the recorded class name both use the
						// resolved class unchanged.
						bcp = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						udGroupBox0_wca_levelThreshold.AppClassName = resolvedClassAndField[0];
						udGroupBox0_wca_levelThreshold.AppFieldName = resolvedClassAndField[1];
						if(bcp!=null)
						{
							udGroupBox0_wca_levelThreshold.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp));
							bcp.RegisterCallBacks(udGroupBox0_wca_levelThreshold);
						}
					}
					// Style for a main row's label: 13-point bold Arial.
					udGroupBox0_st_wca_levelThreshold.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
					// The label copies the control's height at this moment, before the step below
					// may resize the control. A control later set to 39 or 22 pixels keeps a label
					// of its earlier height.
					udGroupBox0_st_wca_levelThreshold.Height = udGroupBox0_wca_levelThreshold.Height;
					// The label gets a fixed width of 164 pixels, and only on untyped rows.
					udGroupBox0_st_wca_levelThreshold.Width = 164;

					// Looks one row ahead: if the next row is a Min row, this control's height is
					// set. The first test keeps i+1 inside the table. For row 0, i is 0 and
					// strType[1] is "Min", so the resize happens.
					if((i<strType.Length-1) && (strType[i+1] == "Min"))
					{
						// DTMTallSle and DTMSle_LongUnit controls are set to 39 pixels, and every
						// other kind to 22.
						if (udGroupBox0_wca_levelThreshold.thisType == "DTMTallSle" || udGroupBox0_wca_levelThreshold.thisType == "DTMSle_LongUnit")
							udGroupBox0_wca_levelThreshold.Height = 39;
						else
							udGroupBox0_wca_levelThreshold.Height = 22;	
					}
				}
				else if (strType[i] != "" && strType[i] != string.Empty && strType[i] != null)
				{
					// Reached only when resolution gave an empty or null part and the row's type
					// string is non-empty. Because this is the final else, that string matched
					// none of the four keywords. It is passed as the value, with a null first
					// argument.
					udGroupBox0_wca_levelThreshold.SetControlValue(null, strType[i]);
				}
			}
			
			// Appends "*" to the localized label text. bRequired[0] is false, so row 0's label is
			// left as it is.
			if (bRequired[i])
			{
				string str = udGroupBox0_st_wca_levelThreshold.Text;
				string strn = str + "*";
				udGroupBox0_st_wca_levelThreshold.Text = strn;
			}

			// Tooltips come only from a found parameter. With bcp null, the control keeps whatever
			// tip text it already had.
			if(bcp!=null)
			{
				udGroupBox0_wca_levelThreshold.SetLongToolTipText(bcp.LongTip);
				udGroupBox0_wca_levelThreshold.SetShortTipText(bcp.ShortTip);
			}
			// Assigns the window parent a second time, now after binding. It is the same value set
			// at the top of the row.
			udGroupBox0_wca_levelThreshold.setWindowParent(getWindowParent());
			// SetReadOnly receives the negation of the table value. bReadOnly[0] is true, so row
			// 0's control receives false.
			udGroupBox0_wca_levelThreshold.SetReadOnly(!bReadOnly[i]);
			// Advances to row 1, so the next block reads index 1 of every table.
			i++;
			
			//for 2
			udGroupBox0_wca_levelThreshold_from.Left = 185;
			// Row 1 (levelThreshold_from). strType[1] is "Min", so after this common setup only
			// the Min branch runs, and it binds to the pair row 0 resolved.
			udGroupBox0_wca_levelThreshold_from.setWindowParent(getWindowParent());
			udGroupBox0_wca_levelThreshold_from.setPanelParent(this);
			// The label text comes from its own StringId, as in row 0, and is filled before any
			// branch runs.
			udGroupBox0_st_wca_levelThreshold_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_levelThreshold_from.StringId);
			
			// A separate holder keeps row 0's bcp unchanged. The tooltip step at the end of this
			// block checks only this holder.
			BaseConfigParam bcp1 = null;
			// Not taken for row 1, because strType[1] is "Min".
			if (strType[i] == "DefaultValue")
			{
				System.Windows.Forms.PictureBox picturebox1 = new System.Windows.Forms.PictureBox();
				// If row 1 were given the DefaultValue type, its icon would sit at x=4 level with
				// this control.
				picturebox1.SetBounds(4, udGroupBox0_wca_levelThreshold_from.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox1);
				picturebox1.Image = (Image) defaultValueImage;
				
				// If taken, this branch would bind to row 0's pair, because nothing has replaced
				// it yet.
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp1 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp1!=null)
						{
							udGroupBox0_wca_levelThreshold_from.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp1));
							bcp1.RegisterCallBacksForDefault(udGroupBox0_wca_levelThreshold_from);
						}
					}
					else
					{
						bcp1 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp1!=null)
						{
							udGroupBox0_wca_levelThreshold_from.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp1));
							bcp1.RegisterCallBacksForDefault(udGroupBox0_wca_levelThreshold_from);
						}
					}
				}
				udGroupBox0_st_wca_levelThreshold_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if (strType[i] == "Range")
			{	
				System.Windows.Forms.PictureBox picturebox2 = new System.Windows.Forms.PictureBox();
				// Range icon column for row 1, used only if its type becomes "Range".
				picturebox2.SetBounds(4, udGroupBox0_wca_levelThreshold_from.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox2);
				picturebox2.Image = (Image)rangeImage;
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp1 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp1!=null)
						{
							udGroupBox0_wca_levelThreshold_from.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp1));
							bcp1.RegisterCallBacksForRange(udGroupBox0_wca_levelThreshold_from);
						}
					}
					else
					{
						bcp1 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp1!=null)
						{
							udGroupBox0_wca_levelThreshold_from.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp1));
							bcp1.RegisterCallBacksForRange(udGroupBox0_wca_levelThreshold_from);
						}
					}
				}
				udGroupBox0_st_wca_levelThreshold_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if(strType[i]== "Min")
			{
				System.Windows.Forms.PictureBox picturebox3 = new System.Windows.Forms.PictureBox();
				// Row 1's icon uses the from bitmap in the x=19 column, level with this control's
				// Top.
				picturebox3.SetBounds(19, udGroupBox0_wca_levelThreshold_from.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox3);
				picturebox3.Image = (Image)fromImage;
				// Non-null here because row 0 resolved "ConfigData::levelThreshold". If row 0 were
				// given a typed entry, no resolve would have run, and row 1 would get its icon but
				// no binding.
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						// In a wizard, row 1 looks up the same "_Setup" class and field as row 0.
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp1 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp1!=null)
						{
							// setApp gets row 1's flags and handler spec together with row 0's
							// class and field.
							udGroupBox0_wca_levelThreshold_from.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp1));
							// Registers the Min callback set for this control against the
							// parameter looked up with row 0's pair.
							bcp1.RegisterCallBacksForMin(udGroupBox0_wca_levelThreshold_from);
						}
					}
					else
					{
						// The non-wizard path uses row 0's unsuffixed class.
						bcp1 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp1!=null)
						{
							udGroupBox0_wca_levelThreshold_from.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp1));
							bcp1.RegisterCallBacksForMin(udGroupBox0_wca_levelThreshold_from);
						}
					}
				}
				// A 10-point regular label marks row 1 as a row beneath levelThreshold.
				udGroupBox0_st_wca_levelThreshold_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if(strType[i]== "Max")
			{
				System.Windows.Forms.PictureBox picturebox4 = new System.Windows.Forms.PictureBox();
				picturebox4.SetBounds(19, udGroupBox0_wca_levelThreshold_from.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox4);
				picturebox4.Image = (Image)toImage;
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp1 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp1!=null)
						{
							udGroupBox0_wca_levelThreshold_from.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp1));
							bcp1.RegisterCallBacksForMax(udGroupBox0_wca_levelThreshold_from);
						}
					}
					else
					{
						bcp1 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp1!=null)
						{
							udGroupBox0_wca_levelThreshold_from.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp1));
							bcp1.RegisterCallBacksForMax(udGroupBox0_wca_levelThreshold_from);
						}
					}
				}
				udGroupBox0_st_wca_levelThreshold_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				// Reached for row 1 only if its type string matches none of the four keywords.
				if (udGroupBox0_wca_levelThreshold_from.thisType == "DTMTallSle"
					|| udGroupBox0_wca_levelThreshold_from.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_levelThreshold_from.thisType == "DTMCombo"
					|| udGroupBox0_wca_levelThreshold_from.thisType == "DTMComboLong"
					|| udGroupBox0_wca_levelThreshold_from.thisType == "DTMSle"
					|| udGroupBox0_wca_levelThreshold_from.thisType == "DTMComboWithUnit"
					|| udGroupBox0_wca_levelThreshold_from.thisType == "DTMSle_Density"
					|| udGroupBox0_wca_levelThreshold_from.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_levelThreshold_from.thisType == "DTMSleApplicationMode"
					|| udGroupBox0_wca_levelThreshold_from.thisType == "DTMTallCombo"
					|| udGroupBox0_wca_levelThreshold_from.thisType == "DTMTallSle_LongUnit")
					
					this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));

				// Reached only if strType[1] becomes untyped. It would then replace the shared
				// pair with the result of row 1's own "::" entry before row 2 reads it.
				resolvedClassAndField = Constants.resolve(classField[i]);
				if (resolvedClassAndField[0] != "" && resolvedClassAndField[0] != null && resolvedClassAndField[0] != string.Empty && resolvedClassAndField[1] != "" && resolvedClassAndField[1] != null && resolvedClassAndField[1] != string.Empty)
				{
					if (this._IsWizardChild)
					{
						String sRetString = resolvedClassAndField[0] + "_Setup";
						bcp1 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(sRetString, resolvedClassAndField[1]);
						udGroupBox0_wca_levelThreshold_from.AppClassName = sRetString;
						udGroupBox0_wca_levelThreshold_from.AppFieldName = resolvedClassAndField[1];
						if(bcp1!=null)
						{
							udGroupBox0_wca_levelThreshold_from.setIndex(setApp(sRetString, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp1));
							bcp1.RegisterCallBacks(udGroupBox0_wca_levelThreshold_from);
						}
					}
					else
					{
						bcp1 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						udGroupBox0_wca_levelThreshold_from.AppClassName = resolvedClassAndField[0];
						udGroupBox0_wca_levelThreshold_from.AppFieldName = resolvedClassAndField[1];
						if(bcp1!=null)
						{
							udGroupBox0_wca_levelThreshold_from.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp1));
							bcp1.RegisterCallBacks(udGroupBox0_wca_levelThreshold_from);
						}
					}
					udGroupBox0_st_wca_levelThreshold_from.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_levelThreshold_from.Height = udGroupBox0_wca_levelThreshold_from.Height;
					udGroupBox0_st_wca_levelThreshold_from.Width = 164;

					if((i<strType.Length-1) && (strType[i+1] == "Min"))
					{
						if (udGroupBox0_wca_levelThreshold_from.thisType == "DTMTallSle" || udGroupBox0_wca_levelThreshold_from.thisType == "DTMSle_LongUnit")
							udGroupBox0_wca_levelThreshold_from.Height = 39;
						else
							udGroupBox0_wca_levelThreshold_from.Height = 22;	
					}
				}
				else if (strType[i] != "" && strType[i] != string.Empty && strType[i] != null)
				{
					udGroupBox0_wca_levelThreshold_from.SetControlValue(null, strType[i]);
				}
			}
			
			// bRequired[1] is false, so no asterisk is added.
			if (bRequired[i])
			{
				string str = udGroupBox0_st_wca_levelThreshold_from.Text;
				string strn = str + "*";
				udGroupBox0_st_wca_levelThreshold_from.Text = strn;
			}

			// Row 1's tooltips come from the Min-bound parameter when the lookup found one.
			if(bcp1!=null)
			{
				udGroupBox0_wca_levelThreshold_from.SetLongToolTipText(bcp1.LongTip);
				udGroupBox0_wca_levelThreshold_from.SetShortTipText(bcp1.ShortTip);
			}
			udGroupBox0_wca_levelThreshold_from.setWindowParent(getWindowParent());
			// bReadOnly[1] is true, so SetReadOnly(false).
			udGroupBox0_wca_levelThreshold_from.SetReadOnly(!bReadOnly[i]);
			// Advances to row 2.
			i++;
			
			//for 3
			udGroupBox0_wca_levelThreshold_to.Left = 185;
			// Row 2 (levelThreshold_to). strType[2] is "Max", so only the Max branch below runs,
			// again using row 0's pair.
			udGroupBox0_wca_levelThreshold_to.setWindowParent(getWindowParent());
			udGroupBox0_wca_levelThreshold_to.setPanelParent(this);
			// Fills row 2's label from its StringId before branching.
			udGroupBox0_st_wca_levelThreshold_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_levelThreshold_to.StringId);
			
			// Holder for row 2's parameter, independent of bcp and bcp1.
			BaseConfigParam bcp2 = null;
			// Not taken for row 2; its type is "Max".
			if (strType[i] == "DefaultValue")
			{
				System.Windows.Forms.PictureBox picturebox1 = new System.Windows.Forms.PictureBox();
				picturebox1.SetBounds(4, udGroupBox0_wca_levelThreshold_to.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox1);
				picturebox1.Image = (Image) defaultValueImage;
				
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp2 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp2 != null)
						{
							udGroupBox0_wca_levelThreshold_to.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp2));
							bcp2.RegisterCallBacksForDefault(udGroupBox0_wca_levelThreshold_to);
						}
					}
					else
					{
						bcp2 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp2 != null)
						{
							udGroupBox0_wca_levelThreshold_to.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp2));
							bcp2.RegisterCallBacksForDefault(udGroupBox0_wca_levelThreshold_to);
						}
					}
				}
				udGroupBox0_st_wca_levelThreshold_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if (strType[i] == "Range")
			{	
				System.Windows.Forms.PictureBox picturebox2 = new System.Windows.Forms.PictureBox();
				// Range icon position for row 2, used only if its type becomes "Range".
				picturebox2.SetBounds(4, udGroupBox0_wca_levelThreshold_to.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox2);
				picturebox2.Image = (Image)rangeImage;
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp2 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp2!=null)
						{
							udGroupBox0_wca_levelThreshold_to.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp2));
							bcp2.RegisterCallBacksForRange(udGroupBox0_wca_levelThreshold_to);
						}
					}
					else
					{
						bcp2 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp2!=null)
						{
							udGroupBox0_wca_levelThreshold_to.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp2));
							bcp2.RegisterCallBacksForRange(udGroupBox0_wca_levelThreshold_to);
						}
					}
				}
				udGroupBox0_st_wca_levelThreshold_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if(strType[i]== "Min")
			{
				System.Windows.Forms.PictureBox picturebox3 = new System.Windows.Forms.PictureBox();
				// Row 2 would get the from icon here only if its type becomes "Min".
				picturebox3.SetBounds(19, udGroupBox0_wca_levelThreshold_to.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox3);
				picturebox3.Image = (Image)fromImage;
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp2 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp2!=null)
						{
							udGroupBox0_wca_levelThreshold_to.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp2));
							bcp2.RegisterCallBacksForMin(udGroupBox0_wca_levelThreshold_to);
						}
					}
					else
					{
						bcp2 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp2!=null)
						{
							udGroupBox0_wca_levelThreshold_to.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp2));
							bcp2.RegisterCallBacksForMin(udGroupBox0_wca_levelThreshold_to);
						}
					}
				}
				udGroupBox0_st_wca_levelThreshold_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if(strType[i]== "Max")
			{
				System.Windows.Forms.PictureBox picturebox4 = new System.Windows.Forms.PictureBox();
				// Row 2's icon is the to bitmap in the x=19 column.
				picturebox4.SetBounds(19, udGroupBox0_wca_levelThreshold_to.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox4);
				picturebox4.Image = (Image)toImage;
				// Still row 0's pair. Rows 1 and 2 both read it without changing it, so their
				// order relative to each other doesn't matter, but both must come after row 0.
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						// The wizard lookup again uses row 0's class with the "_Setup" suffix.
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp2 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp2!=null)
						{
							// setApp receives row 2's own flags and handler spec with the shared
							// class and field.
							udGroupBox0_wca_levelThreshold_to.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp2));
							// Registers the Max callback set, pairing this control with row 1's
							// Min registration on the same class and field.
							bcp2.RegisterCallBacksForMax(udGroupBox0_wca_levelThreshold_to);
						}
					}
					else
					{
						// The non-wizard Max lookup uses row 0's resolved class unchanged.
						bcp2 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp2!=null)
						{
							udGroupBox0_wca_levelThreshold_to.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp2));
							bcp2.RegisterCallBacksForMax(udGroupBox0_wca_levelThreshold_to);
						}
					}
				}
				// Same 10-point regular label style as row 1.
				udGroupBox0_st_wca_levelThreshold_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				if (udGroupBox0_wca_levelThreshold_to.thisType == "DTMTallSle"
					|| udGroupBox0_wca_levelThreshold_to.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_levelThreshold_to.thisType == "DTMCombo"
					|| udGroupBox0_wca_levelThreshold_to.thisType == "DTMComboLong"
					|| udGroupBox0_wca_levelThreshold_to.thisType == "DTMSle"
					|| udGroupBox0_wca_levelThreshold_to.thisType == "DTMComboWithUnit"
					|| udGroupBox0_wca_levelThreshold_to.thisType == "DTMSle_Density"
					|| udGroupBox0_wca_levelThreshold_to.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_levelThreshold_to.thisType == "DTMSleApplicationMode"
					|| udGroupBox0_wca_levelThreshold_to.thisType == "DTMTallCombo"
					|| udGroupBox0_wca_levelThreshold_to.thisType == "DTMTallSle_LongUnit")
					
					this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));

				// Runs only if row 2 becomes untyped. It would then resolve "::" here and
				// overwrite the shared pair.
				resolvedClassAndField = Constants.resolve(classField[i]);
				if (resolvedClassAndField[0] != "" && resolvedClassAndField[0] != null && resolvedClassAndField[0] != string.Empty && resolvedClassAndField[1] != "" && resolvedClassAndField[1] != null && resolvedClassAndField[1] != string.Empty)
				{
					if (this._IsWizardChild)
					{
						String sRetString = resolvedClassAndField[0] + "_Setup";
						bcp2 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(sRetString, resolvedClassAndField[1]);
						udGroupBox0_wca_levelThreshold_to.AppClassName = sRetString;
						udGroupBox0_wca_levelThreshold_to.AppFieldName = resolvedClassAndField[1];
						if(bcp2!=null)
						{
							udGroupBox0_wca_levelThreshold_to.setIndex(setApp(sRetString, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp2));
							bcp2.RegisterCallBacks(udGroupBox0_wca_levelThreshold_to);
						}
					}
					else
					{
						bcp2 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						udGroupBox0_wca_levelThreshold_to.AppClassName = resolvedClassAndField[0];
						udGroupBox0_wca_levelThreshold_to.AppFieldName = resolvedClassAndField[1];
						if(bcp2!=null)
						{
							udGroupBox0_wca_levelThreshold_to.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp2));
							bcp2.RegisterCallBacks(udGroupBox0_wca_levelThreshold_to);
						}
					}
					udGroupBox0_st_wca_levelThreshold_to.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_levelThreshold_to.Height = udGroupBox0_wca_levelThreshold_to.Height;
					udGroupBox0_st_wca_levelThreshold_to.Width = 164;

					if((i<strType.Length-1) && (strType[i+1] == "Min"))
					{
						if (udGroupBox0_wca_levelThreshold_to.thisType == "DTMTallSle" || udGroupBox0_wca_levelThreshold_to.thisType == "DTMSle_LongUnit")
							udGroupBox0_wca_levelThreshold_to.Height = 39;
						else
							udGroupBox0_wca_levelThreshold_to.Height = 22;	
					}
				}
				else if (strType[i] != "" && strType[i] != string.Empty && strType[i] != null)
				{
					udGroupBox0_wca_levelThreshold_to.SetControlValue(null, strType[i]);
				}
			}
			
			// bRequired[2] is false, so no asterisk.
			if (bRequired[i])
			{
				string str = udGroupBox0_st_wca_levelThreshold_to.Text;
				string strn = str + "*";
				udGroupBox0_st_wca_levelThreshold_to.Text = strn;
			}

			// Tooltips only if the Max lookup found a parameter.
			if(bcp2!=null)
			{
				udGroupBox0_wca_levelThreshold_to.SetLongToolTipText(bcp2.LongTip);
				udGroupBox0_wca_levelThreshold_to.SetShortTipText(bcp2.ShortTip);
			}
			udGroupBox0_wca_levelThreshold_to.setWindowParent(getWindowParent());
			// bReadOnly[2] is true, so SetReadOnly(false).
			udGroupBox0_wca_levelThreshold_to.SetReadOnly(!bReadOnly[i]);
			// Advances to row 3.
			i++;

			//for 4
			udGroupBox0_wca_levelThreshold_buffer.setWindowParent(getWindowParent());
			udGroupBox0_wca_levelThreshold_buffer.setPanelParent(this);
			
			// Holder for row 3's parameter. It stays null when row 3 is left unbound.
			BaseConfigParam bcp3 = null;
			// strType[3] is empty, so row 3 falls to the final else and resolves its own entry.
			if (strType[i] == "DefaultValue")
			{
				System.Windows.Forms.PictureBox picturebox1 = new System.Windows.Forms.PictureBox();
				// Icon placement used only if row 3 is given a typed entry. Like the other rows,
				// it follows the control's current Top.
				picturebox1.SetBounds(4, udGroupBox0_wca_levelThreshold_buffer.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox1);
				picturebox1.Image = (Image) defaultValueImage;
				
				// If taken, this branch would bind to row 0's pair, which is still held when row 3
				// starts.
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp3 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp3!=null)
						{
							udGroupBox0_wca_levelThreshold_buffer.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp3));
							bcp3.RegisterCallBacksForDefault(udGroupBox0_wca_levelThreshold_buffer);
						}
					}
					else
					{
						bcp3 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp3!=null)
						{
							udGroupBox0_wca_levelThreshold_buffer.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp3));
							bcp3.RegisterCallBacksForDefault(udGroupBox0_wca_levelThreshold_buffer);
						}
					}
				}
			}
			else if (strType[i] == "Range")
			{	
				System.Windows.Forms.PictureBox picturebox2 = new System.Windows.Forms.PictureBox();
				// Range icon for row 3, used only if its type becomes "Range". Unlike the other
				// rows, no label font is set afterwards.
				picturebox2.SetBounds(4, udGroupBox0_wca_levelThreshold_buffer.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox2);
				picturebox2.Image = (Image)rangeImage;
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp3 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp3!=null)
						{
							udGroupBox0_wca_levelThreshold_buffer.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp3));
							bcp3.RegisterCallBacksForRange(udGroupBox0_wca_levelThreshold_buffer);
						}
					}
					else
					{
						bcp3 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp3!=null)
						{
							udGroupBox0_wca_levelThreshold_buffer.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp3));
							bcp3.RegisterCallBacksForRange(udGroupBox0_wca_levelThreshold_buffer);
						}
					}
				}
			}
			else if(strType[i]== "Min")
			{
				System.Windows.Forms.PictureBox picturebox3 = new System.Windows.Forms.PictureBox();
				// Indented icon position for row 3 if it were typed "Min".
				picturebox3.SetBounds(19, udGroupBox0_wca_levelThreshold_buffer.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox3);
				picturebox3.Image = (Image)fromImage;
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp3 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp3!=null)
						{
							udGroupBox0_wca_levelThreshold_buffer.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp3));
							bcp3.RegisterCallBacksForMin(udGroupBox0_wca_levelThreshold_buffer);
						}
					}
					else
					{
						bcp3 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp3!=null)
						{
							udGroupBox0_wca_levelThreshold_buffer.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp3));
							bcp3.RegisterCallBacksForMin(udGroupBox0_wca_levelThreshold_buffer);
						}
					}
				}
			}
			else if(strType[i]== "Max")
			{
				System.Windows.Forms.PictureBox picturebox4 = new System.Windows.Forms.PictureBox();
				// Indented to icon for row 3 if it were typed "Max".
				picturebox4.SetBounds(19, udGroupBox0_wca_levelThreshold_buffer.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox4);
				picturebox4.Image = (Image)toImage;
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp3 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp3!=null)
						{
							udGroupBox0_wca_levelThreshold_buffer.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp3));
							bcp3.RegisterCallBacksForMax(udGroupBox0_wca_levelThreshold_buffer);
						}
					}
					else
					{
						bcp3 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp3!=null)
						{
							udGroupBox0_wca_levelThreshold_buffer.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp3));
							bcp3.RegisterCallBacksForMax(udGroupBox0_wca_levelThreshold_buffer);
						}
					}
				}
			}
			else
			{
				// Resolves classField[3], "::", which has nothing on either side of the separator,
				// and overwrites the shared pair. After this row the levelThreshold pair is gone,
				// so row 4 must resolve before rows 5 and 6 read the variable.
				resolvedClassAndField = Constants.resolve(classField[i]);
				// If resolution gives an empty or null part, row 3 stays unbound: no class or
				// field names are recorded, no callbacks are registered and bcp3 stays null.
				if (resolvedClassAndField[0] != "" && resolvedClassAndField[0] != null && resolvedClassAndField[0] != string.Empty && resolvedClassAndField[1] != "" && resolvedClassAndField[1] != null && resolvedClassAndField[1] != string.Empty)
				{
					if (this._IsWizardChild)
					{
						String sRetString = resolvedClassAndField[0] + "_Setup";
						bcp3 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(sRetString, resolvedClassAndField[1]);
						// In a wizard, the suffixed class is recorded on the buffer control before
						// the lookup result is checked.
						udGroupBox0_wca_levelThreshold_buffer.AppClassName = sRetString;
						udGroupBox0_wca_levelThreshold_buffer.AppFieldName = resolvedClassAndField[1];
						if(bcp3!=null)
						{
							// Binds through setApp with row 3's table entries, only when a
							// parameter was found.
							udGroupBox0_wca_levelThreshold_buffer.setIndex(setApp(sRetString, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp3));
							// General callback set, the same one row 0 registers.
							bcp3.RegisterCallBacks(udGroupBox0_wca_levelThreshold_buffer);
						}
					}
					else
					{
						bcp3 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						// Outside a wizard, the recorded class is the resolved one unchanged.
						udGroupBox0_wca_levelThreshold_buffer.AppClassName = resolvedClassAndField[0];
						udGroupBox0_wca_levelThreshold_buffer.AppFieldName = resolvedClassAndField[1];
						if(bcp3!=null)
						{
							udGroupBox0_wca_levelThreshold_buffer.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp3));
							bcp3.RegisterCallBacks(udGroupBox0_wca_levelThreshold_buffer);
						}
					}
				}
				else if (strType[i] != "" && strType[i] != string.Empty && strType[i] != null)
				{
					// Also skipped while strType[3] is empty, so an unbound buffer row gets no
					// value from this step either.
					udGroupBox0_wca_levelThreshold_buffer.SetControlValue(null, strType[i]);
				}
			}

			// No tooltips unless row 3 found a parameter.
			if(bcp3!=null)
			{
				udGroupBox0_wca_levelThreshold_buffer.SetLongToolTipText(bcp3.LongTip);
				udGroupBox0_wca_levelThreshold_buffer.SetShortTipText(bcp3.ShortTip);
			}
			udGroupBox0_wca_levelThreshold_buffer.setWindowParent(getWindowParent());
			// bReadOnly[3] is true, so SetReadOnly(false).
			udGroupBox0_wca_levelThreshold_buffer.SetReadOnly(!bReadOnly[i]);
			// Advances to row 4.
			i++;
			
			//for 5
			udGroupBox0_wca_InterfaceThreshold.Left = 185;
			// Row 4 (InterfaceThreshold) repeats row 0's pattern for the second group. strType[4]
			// is empty, so it resolves its own field.
			udGroupBox0_wca_InterfaceThreshold.setWindowParent(getWindowParent());
			udGroupBox0_wca_InterfaceThreshold.setPanelParent(this);
			// Label text for row 4 from its StringId, filled before branching.
			udGroupBox0_st_wca_InterfaceThreshold.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_InterfaceThreshold.StringId);
			
			// Holder for row 4's parameter. Rows 5 and 6 do their own lookups and do not reuse
			// this object.
			BaseConfigParam bcp4 = null;
			// Not taken; row 4 goes to the final else.
			if (strType[i] == "DefaultValue")
			{
				System.Windows.Forms.PictureBox picturebox1 = new System.Windows.Forms.PictureBox();
				// If taken, row 4 would bind here to whatever row 3 left in the shared variable.
				picturebox1.SetBounds(4, udGroupBox0_wca_InterfaceThreshold.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox1);
				picturebox1.Image = (Image) defaultValueImage;
				
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp4 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp4!=null)
						{
							udGroupBox0_wca_InterfaceThreshold.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp4));
							bcp4.RegisterCallBacksForDefault(udGroupBox0_wca_InterfaceThreshold);
						}
					}
					else
					{
						bcp4 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp4!=null)
						{
							udGroupBox0_wca_InterfaceThreshold.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp4));
							bcp4.RegisterCallBacksForDefault(udGroupBox0_wca_InterfaceThreshold);
						}
					}
				}
				udGroupBox0_st_wca_InterfaceThreshold.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if (strType[i] == "Range")
			{	
				System.Windows.Forms.PictureBox picturebox2 = new System.Windows.Forms.PictureBox();
				// Range icon for row 4 if its type ever becomes "Range".
				picturebox2.SetBounds(4, udGroupBox0_wca_InterfaceThreshold.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox2);
				picturebox2.Image = (Image)rangeImage;
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp4 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp4!=null)
						{
							udGroupBox0_wca_InterfaceThreshold.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp4));
							bcp4.RegisterCallBacksForRange(udGroupBox0_wca_InterfaceThreshold);
						}
					}
					else
					{
						bcp4 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp4!=null)
						{
							udGroupBox0_wca_InterfaceThreshold.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp4));
							bcp4.RegisterCallBacksForRange(udGroupBox0_wca_InterfaceThreshold);
						}
					}
				}
				udGroupBox0_st_wca_InterfaceThreshold.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if(strType[i]== "Min")
			{
				System.Windows.Forms.PictureBox picturebox3 = new System.Windows.Forms.PictureBox();
				// Row 4 would get the indented from icon only if it were typed "Min".
				picturebox3.SetBounds(19, udGroupBox0_wca_InterfaceThreshold.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox3);
				picturebox3.Image = (Image)fromImage;
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp4 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp4!=null)
						{
							udGroupBox0_wca_InterfaceThreshold.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp4));
							bcp4.RegisterCallBacksForMin(udGroupBox0_wca_InterfaceThreshold);
						}
					}
					else
					{
						bcp4 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp4!=null)
						{
							udGroupBox0_wca_InterfaceThreshold.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp4));
							bcp4.RegisterCallBacksForMin(udGroupBox0_wca_InterfaceThreshold);
						}
					}
				}
				udGroupBox0_st_wca_InterfaceThreshold.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if(strType[i]== "Max")
			{
				System.Windows.Forms.PictureBox picturebox4 = new System.Windows.Forms.PictureBox();
				// Row 4 would get the indented to icon only if it were typed "Max".
				picturebox4.SetBounds(19, udGroupBox0_wca_InterfaceThreshold.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox4);
				picturebox4.Image = (Image)toImage;
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp4 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp4!=null)
						{
							udGroupBox0_wca_InterfaceThreshold.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp4));
							bcp4.RegisterCallBacksForMax(udGroupBox0_wca_InterfaceThreshold);
						}
					}
					else
					{
						bcp4 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp4!=null)
						{
							udGroupBox0_wca_InterfaceThreshold.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp4));
							bcp4.RegisterCallBacksForMax(udGroupBox0_wca_InterfaceThreshold);
						}
					}
				}
				udGroupBox0_st_wca_InterfaceThreshold.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				// Sets the help keyword if row 4's control kind is listed, as row 0 does.
				if (udGroupBox0_wca_InterfaceThreshold.thisType == "DTMTallSle"
					|| udGroupBox0_wca_InterfaceThreshold.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_InterfaceThreshold.thisType == "DTMCombo"
					|| udGroupBox0_wca_InterfaceThreshold.thisType == "DTMComboLong"
					|| udGroupBox0_wca_InterfaceThreshold.thisType == "DTMSle"
					|| udGroupBox0_wca_InterfaceThreshold.thisType == "DTMComboWithUnit"
					|| udGroupBox0_wca_InterfaceThreshold.thisType == "DTMSle_Density"
					|| udGroupBox0_wca_InterfaceThreshold.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_InterfaceThreshold.thisType == "DTMSleApplicationMode"
					|| udGroupBox0_wca_InterfaceThreshold.thisType == "DTMTallCombo"
					|| udGroupBox0_wca_InterfaceThreshold.thisType == "DTMTallSle_LongUnit")
					
					this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));

				// Resolves "ConfigData::InterfaceThreshold" and replaces whatever row 3 left in
				// the shared variable. Rows 5 and 6 bind to this pair.
				resolvedClassAndField = Constants.resolve(classField[i]);
				// Both parts must be present, as in row 0, before row 4 looks up and binds its
				// parameter.
				if (resolvedClassAndField[0] != "" && resolvedClassAndField[0] != null && resolvedClassAndField[0] != string.Empty && resolvedClassAndField[1] != "" && resolvedClassAndField[1] != null && resolvedClassAndField[1] != string.Empty)
				{
					if (this._IsWizardChild)
					{
						// A wizard child uses the "_Setup" class for row 4 as well.
						String sRetString = resolvedClassAndField[0] + "_Setup";
						bcp4 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(sRetString, resolvedClassAndField[1]);
						// Recorded before the null check, so row 4 carries its names even without
						// a parameter.
						udGroupBox0_wca_InterfaceThreshold.AppClassName = sRetString;
						udGroupBox0_wca_InterfaceThreshold.AppFieldName = resolvedClassAndField[1];
						if(bcp4!=null)
						{
							// setApp receives row 4's flags and handler spec.
							udGroupBox0_wca_InterfaceThreshold.setIndex(setApp(sRetString, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp4));
							// General callback set for the second main row.
							bcp4.RegisterCallBacks(udGroupBox0_wca_InterfaceThreshold);
						}
					}
					else
					{
						bcp4 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						// Outside a wizard, the recorded class matches the resolved one.
						udGroupBox0_wca_InterfaceThreshold.AppClassName = resolvedClassAndField[0];
						udGroupBox0_wca_InterfaceThreshold.AppFieldName = resolvedClassAndField[1];
						if(bcp4!=null)
						{
							udGroupBox0_wca_InterfaceThreshold.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp4));
							bcp4.RegisterCallBacks(udGroupBox0_wca_InterfaceThreshold);
						}
					}
					// Row 4's label gets the main-row style: 13-point bold.
					udGroupBox0_st_wca_InterfaceThreshold.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
					// Label height copied from the control before the control may be resized
					// below.
					udGroupBox0_st_wca_InterfaceThreshold.Height = udGroupBox0_wca_InterfaceThreshold.Height;
					// Fixed label width of 164, as for row 0.
					udGroupBox0_st_wca_InterfaceThreshold.Width = 164;

					// i is 4 and strType[5] is "Min", so this control is resized to 39 or 22
					// pixels, as row 0's was.
					if((i<strType.Length-1) && (strType[i+1] == "Min"))
					{
						if (udGroupBox0_wca_InterfaceThreshold.thisType == "DTMTallSle" || udGroupBox0_wca_InterfaceThreshold.thisType == "DTMSle_LongUnit")
							udGroupBox0_wca_InterfaceThreshold.Height = 39;
						else
							udGroupBox0_wca_InterfaceThreshold.Height = 22;	
					}
				}
				else if (strType[i] != "" && strType[i] != string.Empty && strType[i] != null)
				{
					// Runs only if row 4 resolves to an incomplete pair and its type string is a
					// non-empty non-keyword.
					udGroupBox0_wca_InterfaceThreshold.SetControlValue(null, strType[i]);
				}
			}
			
			// bRequired[4] is false, so the label keeps its text.
			if (bRequired[i])
			{
				string str = udGroupBox0_st_wca_InterfaceThreshold.Text;
				string strn = str + "*";
				udGroupBox0_st_wca_InterfaceThreshold.Text = strn;
			}

			// Tooltips from row 4's parameter when one was found.
			if(bcp4!=null)
			{
				udGroupBox0_wca_InterfaceThreshold.SetLongToolTipText(bcp4.LongTip);
				udGroupBox0_wca_InterfaceThreshold.SetShortTipText(bcp4.ShortTip);
			}
			udGroupBox0_wca_InterfaceThreshold.setWindowParent(getWindowParent());
			// bReadOnly[4] is true, so SetReadOnly(false).
			udGroupBox0_wca_InterfaceThreshold.SetReadOnly(!bReadOnly[i]);
			// Advances to row 5.
			i++;
			
			//for 6
			udGroupBox0_wca_InterfaceThreshold_from.Left = 185;
			// Row 5 (InterfaceThreshold_from). strType[5] is "Min", so it binds to row 4's pair
			// with the Min callbacks.
			udGroupBox0_wca_InterfaceThreshold_from.setWindowParent(getWindowParent());
			udGroupBox0_wca_InterfaceThreshold_from.setPanelParent(this);
			// Label text for row 5, filled before its branch.
			udGroupBox0_st_wca_InterfaceThreshold_from.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_InterfaceThreshold_from.StringId);
			
			// Holder for row 5's own lookup result.
			BaseConfigParam bcp5 = null;
			// Not taken; row 5 is a Min row.
			if (strType[i] == "DefaultValue")
			{
				System.Windows.Forms.PictureBox picturebox1 = new System.Windows.Forms.PictureBox();
				picturebox1.SetBounds(4, udGroupBox0_wca_InterfaceThreshold_from.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox1);
				picturebox1.Image = (Image) defaultValueImage;
				
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp5 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp5!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_from.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp5));
							bcp5.RegisterCallBacksForDefault(udGroupBox0_wca_InterfaceThreshold_from);
						}
					}
					else
					{
						bcp5 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp5!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_from.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp5));
							bcp5.RegisterCallBacksForDefault(udGroupBox0_wca_InterfaceThreshold_from);
						}
					}
				}
				udGroupBox0_st_wca_InterfaceThreshold_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if (strType[i] == "Range")
			{	
				System.Windows.Forms.PictureBox picturebox2 = new System.Windows.Forms.PictureBox();
				// Range icon position for row 5 if its type ever becomes "Range".
				picturebox2.SetBounds(4, udGroupBox0_wca_InterfaceThreshold_from.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox2);
				picturebox2.Image = (Image)rangeImage;
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp5 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp5!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_from.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp5));
							bcp5.RegisterCallBacksForRange(udGroupBox0_wca_InterfaceThreshold_from);
						}
					}
					else
					{
						bcp5 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp5!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_from.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp5));
							bcp5.RegisterCallBacksForRange(udGroupBox0_wca_InterfaceThreshold_from);
						}
					}
				}
				udGroupBox0_st_wca_InterfaceThreshold_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if(strType[i]== "Min")
			{
				System.Windows.Forms.PictureBox picturebox3 = new System.Windows.Forms.PictureBox();
				// Row 5's from icon at x=19, level with its control.
				picturebox3.SetBounds(19, udGroupBox0_wca_InterfaceThreshold_from.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox3);
				picturebox3.Image = (Image)fromImage;
				// Holds row 4's pair. If row 3 were moved after row 4, this would hold row 3's
				// result instead.
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						// The wizard lookup uses row 4's class with the "_Setup" suffix.
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp5 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp5!=null)
						{
							// setApp receives row 5's flags with row 4's class and field.
							udGroupBox0_wca_InterfaceThreshold_from.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp5));
							// Registers the Min callback set for the interface group's lower row.
							bcp5.RegisterCallBacksForMin(udGroupBox0_wca_InterfaceThreshold_from);
						}
					}
					else
					{
						// Non-wizard Min lookup with row 4's resolved class.
						bcp5 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp5!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_from.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp5));
							bcp5.RegisterCallBacksForMin(udGroupBox0_wca_InterfaceThreshold_from);
						}
					}
				}
				// 10-point regular label for the typed row.
				udGroupBox0_st_wca_InterfaceThreshold_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if(strType[i]== "Max")
			{
				System.Windows.Forms.PictureBox picturebox4 = new System.Windows.Forms.PictureBox();
				picturebox4.SetBounds(19, udGroupBox0_wca_InterfaceThreshold_from.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox4);
				picturebox4.Image = (Image)toImage;
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp5 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp5!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_from.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp5));
							bcp5.RegisterCallBacksForMax(udGroupBox0_wca_InterfaceThreshold_from);
						}
					}
					else
					{
						bcp5 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp5!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_from.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp5));
							bcp5.RegisterCallBacksForMax(udGroupBox0_wca_InterfaceThreshold_from);
						}
					}
				}
				udGroupBox0_st_wca_InterfaceThreshold_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				if (udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMTallSle"
					|| udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMCombo"
					|| udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMComboLong"
					|| udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMSle"
					|| udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMComboWithUnit"
					|| udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMSle_Density"
					|| udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMSleApplicationMode"
					|| udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMTallCombo"
					|| udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMTallSle_LongUnit")
					
					this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));

				// Reached only if row 5 becomes untyped. It would then replace row 4's pair before
				// row 6 reads it.
				resolvedClassAndField = Constants.resolve(classField[i]);
				if (resolvedClassAndField[0] != "" && resolvedClassAndField[0] != null && resolvedClassAndField[0] != string.Empty && resolvedClassAndField[1] != "" && resolvedClassAndField[1] != null && resolvedClassAndField[1] != string.Empty)
				{
					if (this._IsWizardChild)
					{
						String sRetString = resolvedClassAndField[0] + "_Setup";
						bcp5 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(sRetString, resolvedClassAndField[1]);
						udGroupBox0_wca_InterfaceThreshold_from.AppClassName = sRetString;
						udGroupBox0_wca_InterfaceThreshold_from.AppFieldName = resolvedClassAndField[1];
						if(bcp5!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_from.setIndex(setApp(sRetString, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp5));
							bcp5.RegisterCallBacks(udGroupBox0_wca_InterfaceThreshold_from);
						}
					}
					else
					{
						bcp5 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						udGroupBox0_wca_InterfaceThreshold_from.AppClassName = resolvedClassAndField[0];
						udGroupBox0_wca_InterfaceThreshold_from.AppFieldName = resolvedClassAndField[1];
						if(bcp5!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_from.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp5));
							bcp5.RegisterCallBacks(udGroupBox0_wca_InterfaceThreshold_from);
						}
					}
					udGroupBox0_st_wca_InterfaceThreshold_from.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_InterfaceThreshold_from.Height = udGroupBox0_wca_InterfaceThreshold_from.Height;
					udGroupBox0_st_wca_InterfaceThreshold_from.Width = 164;

					if((i<strType.Length-1) && (strType[i+1] == "Min"))
					{
						if (udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMTallSle" || udGroupBox0_wca_InterfaceThreshold_from.thisType == "DTMSle_LongUnit")
							udGroupBox0_wca_InterfaceThreshold_from.Height = 39;
						else
							udGroupBox0_wca_InterfaceThreshold_from.Height = 22;	
					}
				}
				else if (strType[i] != "" && strType[i] != string.Empty && strType[i] != null)
				{
					udGroupBox0_wca_InterfaceThreshold_from.SetControlValue(null, strType[i]);
				}
			}
			
			// bRequired[5] is false.
			if (bRequired[i])
			{
				string str = udGroupBox0_st_wca_InterfaceThreshold_from.Text;
				string strn = str + "*";
				udGroupBox0_st_wca_InterfaceThreshold_from.Text = strn;
			}

			// Tooltips from the Min-bound parameter, if found.
			if(bcp5!=null)
			{
				udGroupBox0_wca_InterfaceThreshold_from.SetLongToolTipText(bcp5.LongTip);
				udGroupBox0_wca_InterfaceThreshold_from.SetShortTipText(bcp5.ShortTip);
			}
			udGroupBox0_wca_InterfaceThreshold_from.setWindowParent(getWindowParent());
			// bReadOnly[5] is true, so SetReadOnly(false).
			udGroupBox0_wca_InterfaceThreshold_from.SetReadOnly(!bReadOnly[i]);
			// Advances to row 6, the last.
			i++;
			
			//for 7
			udGroupBox0_wca_InterfaceThreshold_to.Left = 185;
			// Row 6 (InterfaceThreshold_to). strType[6] is "Max", so it binds to row 4's pair with
			// the Max callbacks.
			udGroupBox0_wca_InterfaceThreshold_to.setWindowParent(getWindowParent());
			udGroupBox0_wca_InterfaceThreshold_to.setPanelParent(this);
			// Label text for the final row.
			udGroupBox0_st_wca_InterfaceThreshold_to.Text = GlobalHashTable.GetString(udGroupBox0_st_wca_InterfaceThreshold_to.StringId);
			
			// Holder for row 6's lookup result.
			BaseConfigParam bcp6 = null;
			// Not taken; row 6 is a Max row.
			if (strType[i] == "DefaultValue")
			{
				System.Windows.Forms.PictureBox picturebox1 = new System.Windows.Forms.PictureBox();
				picturebox1.SetBounds(4, udGroupBox0_wca_InterfaceThreshold_to.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox1);
				picturebox1.Image = (Image) defaultValueImage;
				
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp6 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp6!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_to.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp6));
							bcp6.RegisterCallBacksForDefault(udGroupBox0_wca_InterfaceThreshold_to);
						}
					}
					else
					{
						bcp6 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp6!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_to.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp6));
							bcp6.RegisterCallBacksForDefault(udGroupBox0_wca_InterfaceThreshold_to);
						}
					}
				}
				udGroupBox0_st_wca_InterfaceThreshold_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if (strType[i] == "Range")
			{	
				System.Windows.Forms.PictureBox picturebox2 = new System.Windows.Forms.PictureBox();
				// Range icon position for row 6 if its type ever becomes "Range".
				picturebox2.SetBounds(4, udGroupBox0_wca_InterfaceThreshold_to.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox2);
				picturebox2.Image = (Image)rangeImage;
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp6 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp6!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_to.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp6));
							bcp6.RegisterCallBacksForRange(udGroupBox0_wca_InterfaceThreshold_to);
						}
					}
					else
					{
						bcp6 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp6!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_to.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp6));
							bcp6.RegisterCallBacksForRange(udGroupBox0_wca_InterfaceThreshold_to);
						}
					}
				}
				udGroupBox0_st_wca_InterfaceThreshold_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if(strType[i]== "Min")
			{
				System.Windows.Forms.PictureBox picturebox3 = new System.Windows.Forms.PictureBox();
				// Row 6 would show the from icon only if it were typed "Min".
				picturebox3.SetBounds(19, udGroupBox0_wca_InterfaceThreshold_to.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox3);
				picturebox3.Image = (Image)fromImage;
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp6 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp6!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_to.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp6));
							bcp6.RegisterCallBacksForMin(udGroupBox0_wca_InterfaceThreshold_to);
						}
					}
					else
					{
						bcp6 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp6!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_to.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp6));
							bcp6.RegisterCallBacksForMin(udGroupBox0_wca_InterfaceThreshold_to);
						}
					}
				}
				udGroupBox0_st_wca_InterfaceThreshold_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else if(strType[i]== "Max")
			{
				System.Windows.Forms.PictureBox picturebox4 = new System.Windows.Forms.PictureBox();
				// Row 6's to icon in the indented column.
				picturebox4.SetBounds(19, udGroupBox0_wca_InterfaceThreshold_to.Top, 15, 15);
				udGroupBox0.Controls.Add(picturebox4);
				picturebox4.Image = (Image)toImage;
				// Still row 4's pair, because row 5 read the shared variable without changing it.
				if (resolvedClassAndField != null)
				{
					if (this._IsWizardChild)
					{
						// The wizard lookup uses row 4's "_Setup" class.
						string cn = resolvedClassAndField[0] + "_Setup";
						bcp6 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(cn, resolvedClassAndField[1]);
						if(bcp6!=null)
						{
							// setApp receives row 6's flags with row 4's class and field.
							udGroupBox0_wca_InterfaceThreshold_to.setIndex(setApp(cn, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp6));
							// Registers the Max callback set, completing the interface group's
							// Min/Max pair.
							bcp6.RegisterCallBacksForMax(udGroupBox0_wca_InterfaceThreshold_to);
						}
					}
					else
					{
						// Non-wizard Max lookup with row 4's class unchanged.
						bcp6 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						if(bcp6!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_to.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp6));
							bcp6.RegisterCallBacksForMax(udGroupBox0_wca_InterfaceThreshold_to);
						}
					}
				}
				// 10-point regular label for the last row.
				udGroupBox0_st_wca_InterfaceThreshold_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				if (udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMTallSle"
					|| udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMCombo"
					|| udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMComboLong"
					|| udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMSle"
					|| udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMComboWithUnit"
					|| udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMSle_Density"
					|| udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMSle_LongUnit"
					|| udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMSleApplicationMode"
					|| udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMTallCombo"
					|| udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMTallSle_LongUnit")
					
					this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(this._ScreenTitle));

				// Reached only if row 6 becomes untyped. It would then resolve its own "::" entry.
				resolvedClassAndField = Constants.resolve(classField[i]);
				if (resolvedClassAndField[0] != "" && resolvedClassAndField[0] != null && resolvedClassAndField[0] != string.Empty && resolvedClassAndField[1] != "" && resolvedClassAndField[1] != null && resolvedClassAndField[1] != string.Empty)
				{
					if (this._IsWizardChild)
					{
						String sRetString = resolvedClassAndField[0] + "_Setup";
						bcp6 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(sRetString, resolvedClassAndField[1]);
						udGroupBox0_wca_InterfaceThreshold_to.AppClassName = sRetString;
						udGroupBox0_wca_InterfaceThreshold_to.AppFieldName = resolvedClassAndField[1];
						if(bcp6!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_to.setIndex(setApp(sRetString, resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp6));
							bcp6.RegisterCallBacks(udGroupBox0_wca_InterfaceThreshold_to);
						}
					}
					else
					{
						bcp6 = (BaseConfigParam) (getWindowParent()).retrieveFieldFirstLevel(resolvedClassAndField[0], resolvedClassAndField[1]);
						udGroupBox0_wca_InterfaceThreshold_to.AppClassName = resolvedClassAndField[0];
						udGroupBox0_wca_InterfaceThreshold_to.AppFieldName = resolvedClassAndField[1];
						if(bcp6!=null)
						{
							udGroupBox0_wca_InterfaceThreshold_to.setIndex(setApp(resolvedClassAndField[0], resolvedClassAndField[1], bRequired[i], bErrorOccured[i], bValidate[i], bReadOnly[i], CallBackHandler[i], getWindowParent().nCurrMode, bcp6));
							bcp6.RegisterCallBacks(udGroupBox0_wca_InterfaceThreshold_to);
						}
					}
					udGroupBox0_st_wca_InterfaceThreshold_to.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_InterfaceThreshold_to.Height = udGroupBox0_wca_InterfaceThreshold_to.Height;
					udGroupBox0_st_wca_InterfaceThreshold_to.Width = 164;

					// Bounds guard: at i = 6, 6 < 7 - 1 is false, so strType[7], one past the end
					// of the seven-entry table, is never read.
					if((i<strType.Length-1) && (strType[i+1] == "Min"))
					{
						if (udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMTallSle" || udGroupBox0_wca_InterfaceThreshold_to.thisType == "DTMSle_LongUnit")
							udGroupBox0_wca_InterfaceThreshold_to.Height = 39;
						else
							udGroupBox0_wca_InterfaceThreshold_to.Height = 22;	
					}
				}
				else if (strType[i] != "" && strType[i] != string.Empty && strType[i] != null)
				{
					udGroupBox0_wca_InterfaceThreshold_to.SetControlValue(null, strType[i]);
				}
			}
			
			// bRequired[6] is false.
			if (bRequired[i])
			{
				string str = udGroupBox0_st_wca_InterfaceThreshold_to.Text;
				string strn = str + "*";
				udGroupBox0_st_wca_InterfaceThreshold_to.Text = strn;
			}

			// Tooltips from row 6's parameter, if the lookup found one.
			if(bcp6!=null)
			{
				udGroupBox0_wca_InterfaceThreshold_to.SetLongToolTipText(bcp6.LongTip);
				udGroupBox0_wca_InterfaceThreshold_to.SetShortTipText(bcp6.ShortTip);
			}
			udGroupBox0_wca_InterfaceThreshold_to.setWindowParent(getWindowParent());
			// bReadOnly[6] is true, so SetReadOnly(false).
			udGroupBox0_wca_InterfaceThreshold_to.SetReadOnly(!bReadOnly[i]);
			// i ends at 7, the length of every table. An eighth row would need a new entry in each
			// table and a new block after this one.
			i++;
		}
	}
}
