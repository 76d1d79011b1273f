/*
 * Binds six configuration controls in one group box to configuration parameters, visiting them in
 * a fixed order with one shared row index into seven parallel per-control tables. For each control
 * the mode entry picks a branch. DefaultValue, Range, Min and Max add a small marker picture and
 * register the matching callback kind. Any other mode resolves the control's cmp entry into a
 * class and field pair, looks the parameter up through the window parent, binds it with setApp and
 * setIndex, and registers plain callbacks. Afterwards each control gets the parameter's tooltips,
 * its window parent again and its read-only state; s_res is shared, so marker branches reuse a
 * pair resolved for an earlier control.
 */
namespace SELTEVAN
{
	public partial class ctrl_SystemError : com.obdavio.dtmgen.csguilib.UdBase 
	{

		#region Event Handlers

		#region Description of function setComponentProp
		/// <summary>
		/// The udGroupBox0 controls and their caption labels must already exist, and path must be
		/// set, before this runs. Every table must have at least six rows because idx reaches 5.
		/// Each call adds new picture boxes for marker rows and re-registers callbacks, so calling
		/// it twice on the same instance repeats that work rather than replacing it.
		/// </summary>
		public void setComponentProp()
		{
			// All four marker images are created before any mode is checked. A missing or
			// unreadable file makes the Bitmap constructor throw, which stops every binding below
			// even when no row uses that image. Each file name is appended directly to path, so
			// path must already end with its separator.
			System.Drawing.Bitmap defaultImg = new System.Drawing.Bitmap(path + "default_value.bmp");
            System.Drawing.Bitmap rangeImg = new System.Drawing.Bitmap(path + "range.bmp");
            System.Drawing.Bitmap minImg = new System.Drawing.Bitmap(path + "from_13px.bmp");
            System.Drawing.Bitmap maxImg = new System.Drawing.Bitmap(path + "to_13px.bmp");
            
            // idx is the row read from every table. Each control section reads row idx and then
            // increments it, so the sections must keep this order: display unit label 0, length
            // unit 1, its buffer 2, volume unit 3, its buffer 4, mass unit 5. Inserting or
            // removing a control means adjusting every table in step.
            int idx = 0;
            // cmp holds the text passed to Constants.resolve for each row. Rows 0, 2 and 4 carry
            // only the separator, while rows 1, 3 and 5 name a ConfigData field. A control is
            // bound only when resolve yields a non-empty class part and a non-empty field part, so
            // a row whose parts come back empty leaves its control unbound.
            string[] cmp = new string[] { "::", "ConfigData::OverfillBit", "::", "ConfigData::LevelLostBit", "::", "ConfigData::InterfaceLostBit" };
            // mode chooses the branch per row. DefaultValue, Range, Min and Max add a marker
            // picture. Any other text, including the empty strings here, takes the resolving
            // branch. A non-empty mode that is none of the four and whose cmp entry does not
            // resolve is written into the control as its value. With these six empty entries every
            // row resolves.
            string[] mode = new string[] { "", "", "", "", "", "" };
            // improp is passed to setApp. For the three controls that have a caption label, a true
            // entry also appends an asterisk to the caption. All six entries are false, so no
            // caption changes.
            bool [] improp = new bool[] { false, false, false, false, false, false };
            // manprop and visiprop are passed to setApp for their row and are not read anywhere
            // else in this method.
            bool [] manprop = new bool[] { true, true, true, true, true, true };
            bool[] visiprop = new bool[] { true, true, true, true, true, true };
            // rorwprop is passed to setApp and, negated, to SetReadOnly once binding ends, so true
            // leaves the control editable. For example, row 1 holds true, which gives
            // SetReadOnly(false).
            bool[] rorwprop = new bool[] { true, true, true, true, true, true };
            // list holds one semicolon-separated set of name::value entries per row, passed to
            // setApp unchanged. All six rows carry the same set, so changing one control's entries
            // means editing only that row.
            string[] list = new string[] { 
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;"
				};
            
            // s_res stays null until the first resolving branch assigns it. Marker branches test
            // it instead of resolving cmp themselves, so for them it carries a pair from an
            // earlier row.
            idx=0;
			string[] s_res = null;

			// The window and panel parents are attached before any lookup. setWindowParent is
			// called a second time after binding, just before the read-only state is applied.
			udGroupBox0_wca_Display_Unit_Label.setWindowParent(getWindowParent());
			udGroupBox0_wca_Display_Unit_Label.setPanelParent(this);

			// tf receives the parameter found for row 0. It stays null when no branch finds one,
			// and the tooltip step further down is then skipped.
			com.obdavio.dtmgen.DTMOm.BaseConfigParam tf = null;
			// For row 0, s_res is still null at this point. A marker mode here would therefore add
			// only the picture and bind nothing.
			if (mode[idx] == "DefaultValue")
			{
				//Build defaultImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				// Default and Range markers sit at x 4, and Min and Max markers sit further right
				// at x 19. Each marker is 15 by 15 pixels and placed at the control's Top, so it
				// lines up with the control's first row.
				picBox.SetBounds(4, udGroupBox0_wca_Display_Unit_Label.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = defaultImg;
				// Marker branches do not call resolve. They reuse whatever s_res the last
				// resolving branch left, so a marker row binds the class and field resolved for an
				// earlier row, not its own cmp entry.
				if (s_res != null)
				{
					// In a wizard child the parameter is looked up under the class name with
					// "_Setup" appended, while the field name stays unchanged. For example, a
					// class part A is looked up as A_Setup.
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						// A null result passes through the explicit cast and simply skips binding.
						// A non-null result that is not a BaseConfigParam makes the cast throw
						// InvalidCastException.
						tf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (tf != null)
						{
							// setApp receives the lookup names, the row's four flags and list
							// entry, the window parent's current mode and the found parameter. Its
							// return value is handed to the control's setIndex.
							udGroupBox0_wca_Display_Unit_Label.setIndex(this.setApp(tappCl, s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, tf));
							// Default-marked controls register through
							// RegisterCallBacksForDefault. The Range, Min and Max branches use
							// their own variants, and the resolving branch uses plain
							// RegisterCallBacks.
							tf.RegisterCallBacksForDefault(udGroupBox0_wca_Display_Unit_Label);
						}
					}
					else
					{
						// Outside a wizard, the resolved class part is used for the lookup
						// unchanged.
						tf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (tf != null)
						{
							udGroupBox0_wca_Display_Unit_Label.setIndex(this.setApp(s_res[0], s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, tf));
							tf.RegisterCallBacksForDefault(udGroupBox0_wca_Display_Unit_Label);
						}
					}
				}
			}
			else if (mode[idx] == "Range")
			{
				//Build rangeImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				// The Range marker shares the x 4 position with the Default marker; only the image
				// and the callback variant differ.
				picBox.SetBounds(4, udGroupBox0_wca_Display_Unit_Label.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = rangeImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						tf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (tf != null)
						{
							udGroupBox0_wca_Display_Unit_Label.setIndex(this.setApp(tappCl, s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, tf));
							// Range-marked controls register through the range-specific callbacks
							// on the found parameter.
							tf.RegisterCallBacksForRange(udGroupBox0_wca_Display_Unit_Label);
						}
					}
					else
					{
						tf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (tf != null)
						{
							udGroupBox0_wca_Display_Unit_Label.setIndex(this.setApp(s_res[0], s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, tf));
							tf.RegisterCallBacksForRange(udGroupBox0_wca_Display_Unit_Label);
						}
					}
				}
			}
			else if (mode[idx] == "Min")
			{
				//Build minImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				// Min markers are placed at x 19, beside where a Default or Range marker would
				// sit.
				picBox.SetBounds(19, udGroupBox0_wca_Display_Unit_Label.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = minImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						tf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (tf != null)
						{
							udGroupBox0_wca_Display_Unit_Label.setIndex(this.setApp(tappCl, s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, tf));
							// Min-marked controls register through RegisterCallBacksForMin instead
							// of the plain callbacks.
							tf.RegisterCallBacksForMin(udGroupBox0_wca_Display_Unit_Label);
						}
					}
					else
					{
						tf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (tf != null)
						{
							udGroupBox0_wca_Display_Unit_Label.setIndex(this.setApp(s_res[0], s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, tf));
							tf.RegisterCallBacksForMin(udGroupBox0_wca_Display_Unit_Label);
						}
					}
				}
			}
			else if (mode[idx] == "Max")
			{
				//Build maxImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				// The Max marker uses the same x 19 position as Min; only the image and the
				// callback variant differ.
				picBox.SetBounds(19, udGroupBox0_wca_Display_Unit_Label.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = maxImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						tf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (tf != null)
						{
							udGroupBox0_wca_Display_Unit_Label.setIndex(this.setApp(tappCl, s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, tf));
							// Max-marked controls register through RegisterCallBacksForMax.
							tf.RegisterCallBacksForMax(udGroupBox0_wca_Display_Unit_Label);
						}
					}
					else
					{
						tf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (tf != null)
						{
							udGroupBox0_wca_Display_Unit_Label.setIndex(this.setApp(s_res[0], s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, tf));
							tf.RegisterCallBacksForMax(udGroupBox0_wca_Display_Unit_Label);
						}
					}
				}
			}
			else
			{
				// The resolving branch resolves cmp[idx] fresh and overwrites s_res, and any later
				// marker row reuses this pair. Reading s_res[0] and s_res[1] requires resolve to
				// return an array of at least two elements.
				s_res = com.obdavio.dtmgen.csguilib.Constants.resolve(cmp[idx]);
				// Both parts must be non-null and non-empty. The comparisons with "" and
				// string.Empty are the same test, and != on a null string does not throw, so the
				// order of these checks does not matter.
				if (s_res[0] != "" && s_res[0] != null && s_res[0] != string.Empty && s_res[1] != "" && s_res[1] != null && s_res[1] != string.Empty)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						tf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						// Unlike the marker branches, AppClassName and AppFieldName are set even
						// when the lookup returns null. The control therefore records which field
						// it stands for even though no parameter was bound.
						udGroupBox0_wca_Display_Unit_Label.AppClassName = tappCl;
						udGroupBox0_wca_Display_Unit_Label.AppFieldName = s_res[1];
						if (tf != null)
						{
							udGroupBox0_wca_Display_Unit_Label.setIndex(this.setApp(tappCl, s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, tf));
							// A resolved control registers plain callbacks with its parameter
							// after setIndex has stored the index returned by setApp.
							tf.RegisterCallBacks(udGroupBox0_wca_Display_Unit_Label);
						}
					}
					else
					{
						tf = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						// Outside a wizard, the control records the resolved class part without
						// the "_Setup" suffix, matching the name used for the lookup.
						udGroupBox0_wca_Display_Unit_Label.AppClassName = s_res[0];
						udGroupBox0_wca_Display_Unit_Label.AppFieldName = s_res[1];
						if (tf != null)
						{
							udGroupBox0_wca_Display_Unit_Label.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, tf));
							tf.RegisterCallBacks(udGroupBox0_wca_Display_Unit_Label);
						}
					}
				}
				else if (mode[idx] != "" && mode[idx] != string.Empty && mode[idx] != null)
				{
					// The mode text is written as the control's value, with null passed as the
					// first argument.
					udGroupBox0_wca_Display_Unit_Label.SetControlValue(null, mode[idx]);
				}
			}

			// Tooltips are copied only from a parameter that was actually found; otherwise the
			// control keeps whatever tooltips it already had.
			if (tf != null)
			{
				udGroupBox0_wca_Display_Unit_Label.SetLongToolTipText(tf.LongTip);
				udGroupBox0_wca_Display_Unit_Label.SetShortTipText(tf.ShortTip);
			}

			udGroupBox0_wca_Display_Unit_Label.setWindowParent(getWindowParent());
			// SetReadOnly gets the inverse of the row's rorwprop flag, so true in the table means
			// editable.
			udGroupBox0_wca_Display_Unit_Label.SetReadOnly(!rorwprop[idx]);

			// Move to row 1, the length unit control.
			idx++;

			// The three controls that have a caption label are placed at Left 220, to the right of
			// their caption, which is set to width 200 when the control is bound.
			udGroupBox0_wca_Length_Unit.Left = 220;
			udGroupBox0_wca_Length_Unit.setWindowParent(getWindowParent());
			udGroupBox0_wca_Length_Unit.setPanelParent(this);

			// The caption text is looked up by the label's StringId. This happens before the
			// asterisk step, so the asterisk is appended to the looked-up text.
			udGroupBox0_st_wca_Length_Unit.Text = SELTEVAN.GlobalHashTable.GetString(udGroupBox0_st_wca_Length_Unit.StringId);

			// bcp receives the parameter for row 1 and decides whether tooltips are copied for it.
			com.obdavio.dtmgen.DTMOm.BaseConfigParam bcp = null;
			// Here s_res holds the pair resolved for row 0 if row 0 took the resolving branch, and
			// the marker branches below would reuse it.
			if (mode[idx] == "DefaultValue")
			{
				//Build defaultImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(4, udGroupBox0_wca_Length_Unit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = defaultImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						bcp = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (bcp != null)
						{
							udGroupBox0_wca_Length_Unit.setIndex(this.setApp(tappCl, s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, bcp));
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_Length_Unit);
						}
					}
					else
					{
						bcp = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (bcp != null)
						{
							udGroupBox0_wca_Length_Unit.setIndex(this.setApp(s_res[0], s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, bcp));
							bcp.RegisterCallBacksForDefault(udGroupBox0_wca_Length_Unit);
						}
					}
				}
				// Marker branches give the caption a regular 10 pt Arial font. The resolving
				// branch instead uses 13 pt bold and also resizes the caption.
				udGroupBox0_st_wca_Length_Unit.Font = new System.Drawing.Font("Arial", 10F);
			}
			else if (mode[idx] == "Range")
			{
				//Build rangeImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(4, udGroupBox0_wca_Length_Unit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = rangeImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						bcp = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (bcp != null)
						{
							udGroupBox0_wca_Length_Unit.setIndex(this.setApp(tappCl, s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, bcp));
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_Length_Unit);
						}
					}
					else
					{
						bcp = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (bcp != null)
						{
							udGroupBox0_wca_Length_Unit.setIndex(this.setApp(s_res[0], s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, bcp));
							bcp.RegisterCallBacksForRange(udGroupBox0_wca_Length_Unit);
						}
					}
				}
				udGroupBox0_st_wca_Length_Unit.Font = new System.Drawing.Font("Arial", 10F);
			}
			else if (mode[idx] == "Min")
			{
				//Build minImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(19, udGroupBox0_wca_Length_Unit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = minImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						bcp = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (bcp != null)
						{
							udGroupBox0_wca_Length_Unit.setIndex(this.setApp(tappCl, s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, bcp));
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_Length_Unit);
						}
					}
					else
					{
						bcp = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (bcp != null)
						{
							udGroupBox0_wca_Length_Unit.setIndex(this.setApp(s_res[0], s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, bcp));
							bcp.RegisterCallBacksForMin(udGroupBox0_wca_Length_Unit);
						}
					}
				}
				udGroupBox0_st_wca_Length_Unit.Font = new System.Drawing.Font("Arial", 10F);
			}
			else if (mode[idx] == "Max")
			{
				//Build maxImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(19, udGroupBox0_wca_Length_Unit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = maxImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						bcp = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (bcp != null)
						{
							udGroupBox0_wca_Length_Unit.setIndex(this.setApp(tappCl, s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, bcp));
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_Length_Unit);
						}
					}
					else
					{
						bcp = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (bcp != null)
						{
							udGroupBox0_wca_Length_Unit.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, bcp));
							bcp.RegisterCallBacksForMax(udGroupBox0_wca_Length_Unit);
						}
					}
				}
				udGroupBox0_st_wca_Length_Unit.Font = new System.Drawing.Font("Arial", 10F);
			}
			else
			{
				// The help keyword is set from the screen title when this control's thisType is in
				// the listed set. The check runs before resolve, whatever the binding outcome, and
				// it is repeated for each of the three captioned controls.
				if (udGroupBox0_wca_Length_Unit.thisType == "DTMTallSle" || udGroupBox0_wca_Length_Unit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Length_Unit.thisType == "DTMCombo" || udGroupBox0_wca_Length_Unit.thisType == "DTMComboLong" || udGroupBox0_wca_Length_Unit.thisType == "DTMSle" || udGroupBox0_wca_Length_Unit.thisType == "DTMComboWithUnit" || udGroupBox0_wca_Length_Unit.thisType == "DTMSle_Density" || udGroupBox0_wca_Length_Unit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_Length_Unit.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_Length_Unit.thisType == "DTMTallCombo" || udGroupBox0_wca_Length_Unit.thisType == "DTMTallSle_LongUnit")
				{
					this.getWindowParent().SetHelpKeyword(this, SELTEVAN.GlobalHashTable.GetString(this._ScreenTitle));
				}

				// This resolve result replaces s_res, so rows 2 to 5 now see row 1's pair until
				// another resolving branch runs.
				s_res = com.obdavio.dtmgen.csguilib.Constants.resolve(cmp[idx]);
				if (s_res[0] != "" && s_res[0] != null && s_res[0] != string.Empty && s_res[1] != "" && s_res[1] != null && s_res[1] != string.Empty)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						bcp = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						// In a wizard child the control records the suffixed class name, matching
						// the lookup.
						udGroupBox0_wca_Length_Unit.AppClassName = tappCl;
						udGroupBox0_wca_Length_Unit.AppFieldName = s_res[1];
						if (bcp != null)
						{
							udGroupBox0_wca_Length_Unit.setIndex(this.setApp(tappCl, s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, bcp));
							bcp.RegisterCallBacks(udGroupBox0_wca_Length_Unit);
						}
					}
					else
					{
						bcp = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						udGroupBox0_wca_Length_Unit.AppClassName = s_res[0];
						udGroupBox0_wca_Length_Unit.AppFieldName = s_res[1];
						if (bcp != null)
						{
							udGroupBox0_wca_Length_Unit.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, bcp));
							bcp.RegisterCallBacks(udGroupBox0_wca_Length_Unit);
						}
					}
					// A bound caption is given 13 pt bold, its height is matched to the control,
					// and its width is fixed at 200 pixels, which keeps it left of the control
					// placed at 220.
					udGroupBox0_st_wca_Length_Unit.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_Length_Unit.Height = udGroupBox0_wca_Length_Unit.Height;
					udGroupBox0_st_wca_Length_Unit.Width = 200;

					// The look-ahead runs only when a next row exists. At idx 1, 1 < 5, so mode[2]
					// is read; at the last row the test keeps mode[6] from being read past the
					// end.
					if (idx < cmp.Length - 1)
					{
						// When the next row is a Min marker, this control's height is fixed: 39
						// for the tall and long-unit single-line types, 22 for the rest. Here
						// mode[2] is empty, so the height is left as designed.
						if (mode[idx + 1] == "Min")
						{
							if (udGroupBox0_wca_Length_Unit.thisType == "DTMTallSle" || udGroupBox0_wca_Length_Unit.thisType == "DTMSle_LongUnit")
							{
								udGroupBox0_wca_Length_Unit.Height = 39;
							}
							else
							{
								udGroupBox0_wca_Length_Unit.Height = 22;
							}
						}
					}
				}
				else if (mode[idx] != "" && mode[idx] != string.Empty && mode[idx] != null)
				{
					udGroupBox0_wca_Length_Unit.SetControlValue(null, mode[idx]);
				}
			}
			// A true improp adds an asterisk to the caption; for example, caption text T becomes
			// T*. All entries are false, so nothing changes.
			if (improp[idx])
			{
				string p = udGroupBox0_st_wca_Length_Unit.Text;
				string tempst = p + "*";
				udGroupBox0_st_wca_Length_Unit.Text = tempst;
			}
			// Tooltips come from bcp only when it was found, as for row 0.
			if (bcp != null)
			{
				udGroupBox0_wca_Length_Unit.SetLongToolTipText(bcp.LongTip);
				udGroupBox0_wca_Length_Unit.SetShortTipText(bcp.ShortTip);
			}
			udGroupBox0_wca_Length_Unit.setWindowParent(getWindowParent());
			// The read-only state is applied last, after the window parent has been attached
			// again.
			udGroupBox0_wca_Length_Unit.SetReadOnly(!rorwprop[idx]);

			// Move to row 2, the length unit buffer.
			idx++;
			
			// The buffer controls have no caption label, no Left placement and no help keyword
			// step; only binding, tooltips and read-only state are applied.
			udGroupBox0_wca_Length_Unit_Buffer.setWindowParent(getWindowParent());
			udGroupBox0_wca_Length_Unit_Buffer.setPanelParent(this);

			// s_Length_Unit_BufferTF receives the parameter for row 2 and decides whether tooltips
			// are copied for it.
			com.obdavio.dtmgen.DTMOm.BaseConfigParam s_Length_Unit_BufferTF = null;
			// A marker branch here would reuse the pair s_res holds from row 1.
			if (mode[idx] == "DefaultValue")
			{
				//Build defaultImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(4, udGroupBox0_wca_Length_Unit_Buffer.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = defaultImg;
				// s_res is not null here whenever an earlier row resolved, so a marker on this row
				// would bind that earlier row's field.
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						s_Length_Unit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (s_Length_Unit_BufferTF != null)
						{
							udGroupBox0_wca_Length_Unit_Buffer.setIndex(this.setApp(tappCl, s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, s_Length_Unit_BufferTF));
							s_Length_Unit_BufferTF.RegisterCallBacksForDefault(udGroupBox0_wca_Length_Unit_Buffer);
						}
					}
					else
					{
						s_Length_Unit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (s_Length_Unit_BufferTF != null)
						{
							udGroupBox0_wca_Length_Unit_Buffer.setIndex(this.setApp(s_res[0], s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, s_Length_Unit_BufferTF));
							s_Length_Unit_BufferTF.RegisterCallBacksForDefault(udGroupBox0_wca_Length_Unit_Buffer);
						}
					}
				}
			}
			else if (mode[idx] == "Range")
			{
				//Build rangeImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(4, udGroupBox0_wca_Length_Unit_Buffer.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = rangeImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						s_Length_Unit_BufferTF =(com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (s_Length_Unit_BufferTF != null)
						{
							udGroupBox0_wca_Length_Unit_Buffer.setIndex(this.setApp(tappCl, s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, s_Length_Unit_BufferTF));
							s_Length_Unit_BufferTF.RegisterCallBacksForRange(udGroupBox0_wca_Length_Unit_Buffer);
						}
					}
					else
					{
						s_Length_Unit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (s_Length_Unit_BufferTF != null)
						{
							udGroupBox0_wca_Length_Unit_Buffer.setIndex(this.setApp(s_res[0], s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, s_Length_Unit_BufferTF));
							s_Length_Unit_BufferTF.RegisterCallBacksForRange(udGroupBox0_wca_Length_Unit_Buffer);
						}
					}
				}
			}
			else if (mode[idx] == "Min")
			{
				//Build minImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(19, udGroupBox0_wca_Length_Unit_Buffer.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = minImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						s_Length_Unit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (s_Length_Unit_BufferTF != null)
						{
							udGroupBox0_wca_Length_Unit_Buffer.setIndex(this.setApp(tappCl, s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, s_Length_Unit_BufferTF));
							s_Length_Unit_BufferTF.RegisterCallBacksForMin(udGroupBox0_wca_Length_Unit_Buffer);
						}
					}
					else
					{
						s_Length_Unit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (s_Length_Unit_BufferTF != null)
						{
							udGroupBox0_wca_Length_Unit_Buffer.setIndex(this.setApp(s_res[0], s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, s_Length_Unit_BufferTF));
							s_Length_Unit_BufferTF.RegisterCallBacksForMin(udGroupBox0_wca_Length_Unit_Buffer);
						}
					}
				}
			}
			else if (mode[idx] == "Max")
			{
				//Build maxImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(19, udGroupBox0_wca_Length_Unit_Buffer.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = maxImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						s_Length_Unit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (s_Length_Unit_BufferTF != null)
						{
							udGroupBox0_wca_Length_Unit_Buffer.setIndex(this.setApp(tappCl, s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, s_Length_Unit_BufferTF));
							s_Length_Unit_BufferTF.RegisterCallBacksForMax(udGroupBox0_wca_Length_Unit_Buffer);
						}
					}
					else
					{
						s_Length_Unit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (s_Length_Unit_BufferTF != null)
						{
							udGroupBox0_wca_Length_Unit_Buffer.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, s_Length_Unit_BufferTF));
							s_Length_Unit_BufferTF.RegisterCallBacksForMax(udGroupBox0_wca_Length_Unit_Buffer);
						}
					}
				}
			}
			else
			{
				// Row 2's cmp entry is only the separator, so whether anything is bound here
				// depends on what resolve returns for it.
				s_res = com.obdavio.dtmgen.csguilib.Constants.resolve(cmp[idx]);
				if (s_res[0] != "" && s_res[0] != null && s_res[0] != string.Empty && s_res[1] != "" && s_res[1] != null && s_res[1] != string.Empty)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						s_Length_Unit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						// As in the other resolving branches, the names are recorded even when no
						// parameter was found.
						udGroupBox0_wca_Length_Unit_Buffer.AppClassName = tappCl;
						udGroupBox0_wca_Length_Unit_Buffer.AppFieldName = s_res[1];
						if (s_Length_Unit_BufferTF != null)
						{
							udGroupBox0_wca_Length_Unit_Buffer.setIndex(this.setApp(tappCl, s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, s_Length_Unit_BufferTF));
							s_Length_Unit_BufferTF.RegisterCallBacks(udGroupBox0_wca_Length_Unit_Buffer);
						}
					}
					else
					{
						s_Length_Unit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						udGroupBox0_wca_Length_Unit_Buffer.AppClassName = s_res[0];
						udGroupBox0_wca_Length_Unit_Buffer.AppFieldName = s_res[1];
						if (s_Length_Unit_BufferTF != null)
						{
							udGroupBox0_wca_Length_Unit_Buffer.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, s_Length_Unit_BufferTF));
							s_Length_Unit_BufferTF.RegisterCallBacks(udGroupBox0_wca_Length_Unit_Buffer);
						}
					}
				}
				else if (mode[idx] != "" && mode[idx] != string.Empty && mode[idx] != null)
				{
					// A non-empty, unrecognised mode that does not resolve becomes the buffer's
					// value directly.
					udGroupBox0_wca_Length_Unit_Buffer.SetControlValue(null, mode[idx]);
				}
			}

			// No tooltip is set unless a parameter was found for row 2.
			if (s_Length_Unit_BufferTF != null)
			{
				udGroupBox0_wca_Length_Unit_Buffer.SetLongToolTipText(s_Length_Unit_BufferTF.LongTip);
				udGroupBox0_wca_Length_Unit_Buffer.SetShortTipText(s_Length_Unit_BufferTF.ShortTip);
			}
			udGroupBox0_wca_Length_Unit_Buffer.setWindowParent(getWindowParent());
			// The buffer's editability follows row 2 of rorwprop.
			udGroupBox0_wca_Length_Unit_Buffer.SetReadOnly(!rorwprop[idx]);
			// Move to row 3, the device volume unit.
			idx++;

			udGroupBox0_wca_DevVolumeUnit.setWindowParent(getWindowParent());
			udGroupBox0_wca_DevVolumeUnit.setPanelParent(this);

			// Left is set after the parents are attached, unlike the length unit, which sets Left
			// first; both end at 220 before binding runs.
			udGroupBox0_wca_DevVolumeUnit.Left = 220;
			// The caption text comes from the global table before any font or asterisk change.
			udGroupBox0_st_wca_DevVolumeUnit.Text = SELTEVAN.GlobalHashTable.GetString(udGroupBox0_st_wca_DevVolumeUnit.StringId);

			// s_wca_DevVolumeUnitTF receives the parameter for row 3 and decides whether tooltips
			// are copied for it.
			com.obdavio.dtmgen.DTMOm.BaseConfigParam s_wca_DevVolumeUnitTF = null;
			// A marker branch here would reuse the pair s_res holds from the latest resolving row,
			// normally row 2.
			if (mode[idx] == "DefaultValue")
			{
				//Build defaultImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(4, udGroupBox0_wca_DevVolumeUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = defaultImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						s_wca_DevVolumeUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (s_wca_DevVolumeUnitTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit.setIndex(this.setApp(tappCl, s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, s_wca_DevVolumeUnitTF));
							s_wca_DevVolumeUnitTF.RegisterCallBacksForDefault(udGroupBox0_wca_DevVolumeUnit);
						}
					}
					else
					{
						s_wca_DevVolumeUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (s_wca_DevVolumeUnitTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, s_wca_DevVolumeUnitTF));
							s_wca_DevVolumeUnitTF.RegisterCallBacksForDefault(udGroupBox0_wca_DevVolumeUnit);
						}
					}
				}
				// The 10 pt regular caption font marks this as a marker row, as opposed to the 13
				// pt bold used when the row resolves.
				udGroupBox0_st_wca_DevVolumeUnit.Font = new System.Drawing.Font("Arial", 10F);
			}
			else if (mode[idx] == "Range")
			{
				//Build rangeImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(4, udGroupBox0_wca_DevVolumeUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = rangeImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						s_wca_DevVolumeUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (s_wca_DevVolumeUnitTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit.setIndex(this.setApp(tappCl, s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, s_wca_DevVolumeUnitTF));
							s_wca_DevVolumeUnitTF.RegisterCallBacksForRange(udGroupBox0_wca_DevVolumeUnit);
						}
					}
					else
					{
						s_wca_DevVolumeUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (s_wca_DevVolumeUnitTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, s_wca_DevVolumeUnitTF));
							s_wca_DevVolumeUnitTF.RegisterCallBacksForRange(udGroupBox0_wca_DevVolumeUnit);
						}
					}
				}
				udGroupBox0_st_wca_DevVolumeUnit.Font = new System.Drawing.Font("Arial", 10F);
			}
			else if (mode[idx] == "Min")
			{
				//Build minImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(19, udGroupBox0_wca_DevVolumeUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = minImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						s_wca_DevVolumeUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (s_wca_DevVolumeUnitTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit.setIndex(this.setApp(tappCl, s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, s_wca_DevVolumeUnitTF));
							s_wca_DevVolumeUnitTF.RegisterCallBacksForMin(udGroupBox0_wca_DevVolumeUnit);
						}
					}
					else
					{
						s_wca_DevVolumeUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (s_wca_DevVolumeUnitTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, s_wca_DevVolumeUnitTF));
							s_wca_DevVolumeUnitTF.RegisterCallBacksForMin(udGroupBox0_wca_DevVolumeUnit);
						}
					}
				}
				udGroupBox0_st_wca_DevVolumeUnit.Font = new System.Drawing.Font("Arial", 10F);
			}
			else if (mode[idx] == "Max")
			{
				//Build maxImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(19, udGroupBox0_wca_DevVolumeUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = maxImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						s_wca_DevVolumeUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (s_wca_DevVolumeUnitTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit.setIndex(this.setApp(tappCl, s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, s_wca_DevVolumeUnitTF));
							s_wca_DevVolumeUnitTF.RegisterCallBacksForMax(udGroupBox0_wca_DevVolumeUnit);
						}
					}
					else
					{
						s_wca_DevVolumeUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (s_wca_DevVolumeUnitTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit.setIndex(this.setApp(s_res[0], s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, s_wca_DevVolumeUnitTF));
							s_wca_DevVolumeUnitTF.RegisterCallBacksForMax(udGroupBox0_wca_DevVolumeUnit);
						}
					}
				}
				udGroupBox0_st_wca_DevVolumeUnit.Font = new System.Drawing.Font("Arial", 10F);
			}
			else
			{
				// The same type list as for the length unit decides whether the help keyword is
				// set from the screen title.
				if (udGroupBox0_wca_DevVolumeUnit.thisType == "DTMTallSle" || udGroupBox0_wca_DevVolumeUnit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_DevVolumeUnit.thisType == "DTMCombo" || udGroupBox0_wca_DevVolumeUnit.thisType == "DTMComboLong" || udGroupBox0_wca_DevVolumeUnit.thisType == "DTMSle" || udGroupBox0_wca_DevVolumeUnit.thisType == "DTMComboWithUnit" || udGroupBox0_wca_DevVolumeUnit.thisType == "DTMSle_Density" || udGroupBox0_wca_DevVolumeUnit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_DevVolumeUnit.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_DevVolumeUnit.thisType == "DTMTallCombo" || udGroupBox0_wca_DevVolumeUnit.thisType == "DTMTallSle_LongUnit")
				{
					this.getWindowParent().SetHelpKeyword(this, SELTEVAN.GlobalHashTable.GetString(this._ScreenTitle));
				}

				// Row 3's cmp entry names a ConfigData field, and its resolved pair replaces s_res
				// for rows 4 and 5.
				s_res = com.obdavio.dtmgen.csguilib.Constants.resolve(cmp[idx]);
				if (s_res[0] != "" && s_res[0] != null && s_res[0] != string.Empty && s_res[1] != "" && s_res[1] != null && s_res[1] != string.Empty)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						s_wca_DevVolumeUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						udGroupBox0_wca_DevVolumeUnit.AppClassName = tappCl;
						udGroupBox0_wca_DevVolumeUnit.AppFieldName = s_res[1];
						if (s_wca_DevVolumeUnitTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit.setIndex(this.setApp(tappCl, s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, s_wca_DevVolumeUnitTF));
							s_wca_DevVolumeUnitTF.RegisterCallBacks(udGroupBox0_wca_DevVolumeUnit);
						}
					}
					else
					{
						s_wca_DevVolumeUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						udGroupBox0_wca_DevVolumeUnit.AppClassName = s_res[0];
						udGroupBox0_wca_DevVolumeUnit.AppFieldName = s_res[1];
						if (s_wca_DevVolumeUnitTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, s_wca_DevVolumeUnitTF));
							s_wca_DevVolumeUnitTF.RegisterCallBacks(udGroupBox0_wca_DevVolumeUnit);
						}
					}
					// The caption is sized like the length unit's: 13 pt bold, height matched to
					// the control, width 200.
					udGroupBox0_st_wca_DevVolumeUnit.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_DevVolumeUnit.Height = udGroupBox0_wca_DevVolumeUnit.Height;
					udGroupBox0_st_wca_DevVolumeUnit.Width = 200;

					// At idx 3 the look-ahead reads mode[4], the volume buffer's entry.
					if (idx < cmp.Length - 1)
					{
						// Only a following Min marker triggers the fixed height; other marker
						// kinds or an empty mode leave the height unchanged.
						if (mode[idx + 1] == "Min")
						{
							if (udGroupBox0_wca_DevVolumeUnit.thisType == "DTMTallSle" || udGroupBox0_wca_DevVolumeUnit.thisType == "DTMSle_LongUnit")
							{
								udGroupBox0_wca_DevVolumeUnit.Height = 39;
							}
							else
							{
								udGroupBox0_wca_DevVolumeUnit.Height = 22;
							}
						}
					}
				}
				else if (mode[idx] != "" && mode[idx] != string.Empty && mode[idx] != null)
				{
					udGroupBox0_wca_DevVolumeUnit.SetControlValue(null, mode[idx]);
				}
			}
			// No asterisk is added, since improp[3] is false.
			if (improp[idx])
			{
				string p = udGroupBox0_st_wca_DevVolumeUnit.Text;
				string tempst = p + "*";
				udGroupBox0_st_wca_DevVolumeUnit.Text = tempst;
			}

			// Tooltips for the volume unit come from the parameter found for it, if any.
			if (s_wca_DevVolumeUnitTF != null)
			{
				udGroupBox0_wca_DevVolumeUnit.SetLongToolTipText(s_wca_DevVolumeUnitTF.LongTip);
				udGroupBox0_wca_DevVolumeUnit.SetShortTipText(s_wca_DevVolumeUnitTF.ShortTip);
			}

			udGroupBox0_wca_DevVolumeUnit.setWindowParent(getWindowParent());
			udGroupBox0_wca_DevVolumeUnit.SetReadOnly(!rorwprop[idx]);

			// Move to row 4, the device volume unit buffer.
			idx++;

			udGroupBox0_wca_DevVolumeUnit_Buffer.setWindowParent(getWindowParent());
			udGroupBox0_wca_DevVolumeUnit_Buffer.setPanelParent(this);
			
			// wca_DevVolumeUnit_BufferTF receives the parameter for row 4 and decides whether
			// tooltips are copied for it.
			com.obdavio.dtmgen.DTMOm.BaseConfigParam wca_DevVolumeUnit_BufferTF = null;
			// A marker branch here would reuse the pair resolved for row 3.
			if (mode[idx] == "DefaultValue")
			{
				//Build defaultImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(4, udGroupBox0_wca_DevVolumeUnit_Buffer.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = defaultImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						wca_DevVolumeUnit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (wca_DevVolumeUnit_BufferTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(this.setApp(tappCl, s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevVolumeUnit_BufferTF));
							wca_DevVolumeUnit_BufferTF.RegisterCallBacksForDefault(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}
					}
					else
					{
						wca_DevVolumeUnit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (wca_DevVolumeUnit_BufferTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevVolumeUnit_BufferTF));
							wca_DevVolumeUnit_BufferTF.RegisterCallBacksForDefault(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}
					}
				}
			}
			else if (mode[idx] == "Range")
			{
				//Build rangeImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(4, udGroupBox0_wca_DevVolumeUnit_Buffer.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = rangeImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						wca_DevVolumeUnit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (wca_DevVolumeUnit_BufferTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(this.setApp(tappCl, s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevVolumeUnit_BufferTF));
							wca_DevVolumeUnit_BufferTF.RegisterCallBacksForRange(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}
					}
					else
					{
						wca_DevVolumeUnit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (wca_DevVolumeUnit_BufferTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevVolumeUnit_BufferTF));
							wca_DevVolumeUnit_BufferTF.RegisterCallBacksForRange(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}
					}
				}
			}
			else if (mode[idx] == "Min")
			{
				//Build minImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(19, udGroupBox0_wca_DevVolumeUnit_Buffer.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = minImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						wca_DevVolumeUnit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (wca_DevVolumeUnit_BufferTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(this.setApp(tappCl, s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevVolumeUnit_BufferTF));
							wca_DevVolumeUnit_BufferTF.RegisterCallBacksForMin(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}
					}
					else
					{
						wca_DevVolumeUnit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (wca_DevVolumeUnit_BufferTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevVolumeUnit_BufferTF));
							wca_DevVolumeUnit_BufferTF.RegisterCallBacksForMin(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}
					}
				}
			}
			else if (mode[idx] == "Max")
			{
				//Build maxImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(19, udGroupBox0_wca_DevVolumeUnit_Buffer.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = maxImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						wca_DevVolumeUnit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (wca_DevVolumeUnit_BufferTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(this.setApp(tappCl, s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevVolumeUnit_BufferTF));
							wca_DevVolumeUnit_BufferTF.RegisterCallBacksForMax(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}
					}
					else
					{
						wca_DevVolumeUnit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (wca_DevVolumeUnit_BufferTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(this.setApp(s_res[0], s_res[1], improp[idx], manprop[idx], visiprop[idx], rorwprop[idx], list[idx], getWindowParent().nCurrMode, wca_DevVolumeUnit_BufferTF));
							wca_DevVolumeUnit_BufferTF.RegisterCallBacksForMax(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}
					}
				}
			}
			else
			{
				// Row 4 resolves its own separator-only entry, and the result replaces s_res for
				// row 5.
				s_res = com.obdavio.dtmgen.csguilib.Constants.resolve(cmp[idx]);
				if (s_res[0] != "" && s_res[0] != null && s_res[0] != string.Empty && s_res[1] != "" && s_res[1] != null && s_res[1] != string.Empty)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						wca_DevVolumeUnit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						udGroupBox0_wca_DevVolumeUnit_Buffer.AppClassName = tappCl;
						udGroupBox0_wca_DevVolumeUnit_Buffer.AppFieldName = s_res[1];
						if (wca_DevVolumeUnit_BufferTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(this.setApp(tappCl, s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevVolumeUnit_BufferTF));
							wca_DevVolumeUnit_BufferTF.RegisterCallBacks(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}
					}
					else
					{
						wca_DevVolumeUnit_BufferTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						udGroupBox0_wca_DevVolumeUnit_Buffer.AppClassName = s_res[0];
						udGroupBox0_wca_DevVolumeUnit_Buffer.AppFieldName = s_res[1];
						if (wca_DevVolumeUnit_BufferTF != null)
						{
							udGroupBox0_wca_DevVolumeUnit_Buffer.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevVolumeUnit_BufferTF));
							wca_DevVolumeUnit_BufferTF.RegisterCallBacks(udGroupBox0_wca_DevVolumeUnit_Buffer);
						}
					}
				}
				else if (mode[idx] != "" && mode[idx] != string.Empty && mode[idx] != null)
				{
					// With every mode empty this assignment is never reached; it needs a mode text
					// together with an unresolved cmp entry.
					udGroupBox0_wca_DevVolumeUnit_Buffer.SetControlValue(null, mode[idx]);
				}
			}

			if (wca_DevVolumeUnit_BufferTF != null)
			{
				udGroupBox0_wca_DevVolumeUnit_Buffer.SetLongToolTipText(wca_DevVolumeUnit_BufferTF.LongTip);
				udGroupBox0_wca_DevVolumeUnit_Buffer.SetShortTipText(wca_DevVolumeUnit_BufferTF.ShortTip);
			}
			udGroupBox0_wca_DevVolumeUnit_Buffer.setWindowParent(getWindowParent());
			// The buffer's editability follows row 4 of rorwprop.
			udGroupBox0_wca_DevVolumeUnit_Buffer.SetReadOnly(!rorwprop[idx]);

			// Move to row 5, the device mass unit, which is the last row.
			idx++;

			// The mass unit follows the length unit's order: Left is set first, then the window
			// and panel parents are attached.
			udGroupBox0_wca_DevMassUnit.Left = 220;
			udGroupBox0_wca_DevMassUnit.setWindowParent(getWindowParent());
			udGroupBox0_wca_DevMassUnit.setPanelParent(this);

			// The caption is looked up by its StringId before any font or asterisk change, as for
			// the other captioned controls.
			udGroupBox0_st_wca_DevMassUnit.Text = SELTEVAN.GlobalHashTable.GetString(udGroupBox0_st_wca_DevMassUnit.StringId);

			// wca_DevMassUnitTF receives the parameter for row 5 and decides whether tooltips are
			// copied for it.
			com.obdavio.dtmgen.DTMOm.BaseConfigParam wca_DevMassUnitTF = null;
			// A marker branch here would reuse the pair s_res holds from row 4.
			if (mode[idx] == "DefaultValue")
			{
				//Build defaultImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(4, udGroupBox0_wca_DevMassUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = defaultImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						wca_DevMassUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (wca_DevMassUnitTF != null)
						{
							udGroupBox0_wca_DevMassUnit.setIndex(this.setApp(tappCl, s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevMassUnitTF));
							wca_DevMassUnitTF.RegisterCallBacksForDefault(udGroupBox0_wca_DevMassUnit);
						}
					}
					else
					{
						wca_DevMassUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (wca_DevMassUnitTF != null)
						{
							udGroupBox0_wca_DevMassUnit.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevMassUnitTF));
							wca_DevMassUnitTF.RegisterCallBacksForDefault(udGroupBox0_wca_DevMassUnit);
						}
					}
				}
				udGroupBox0_st_wca_DevMassUnit.Font = new System.Drawing.Font("Arial", 10F);
			}
			else if (mode[idx] == "Range")
			{
				//Build rangeImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(4, udGroupBox0_wca_DevMassUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = rangeImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						wca_DevMassUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (wca_DevMassUnitTF != null)
						{
							udGroupBox0_wca_DevMassUnit.setIndex(this.setApp(tappCl, s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevMassUnitTF));
							wca_DevMassUnitTF.RegisterCallBacksForRange(udGroupBox0_wca_DevMassUnit);
						}
					}
					else
					{
						wca_DevMassUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (wca_DevMassUnitTF != null)
						{
							udGroupBox0_wca_DevMassUnit.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevMassUnitTF));
							wca_DevMassUnitTF.RegisterCallBacksForRange(udGroupBox0_wca_DevMassUnit);
						}
					}
				}
				udGroupBox0_st_wca_DevMassUnit.Font = new System.Drawing.Font("Arial", 10F);
			}
			else if (mode[idx] == "Min")
			{
				//Build minImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(19, udGroupBox0_wca_DevMassUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = minImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						wca_DevMassUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (wca_DevMassUnitTF != null)
						{
							udGroupBox0_wca_DevMassUnit.setIndex(this.setApp(tappCl, s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevMassUnitTF));
							wca_DevMassUnitTF.RegisterCallBacksForMin(udGroupBox0_wca_DevMassUnit);
						}
					}
					else
					{
						wca_DevMassUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (wca_DevMassUnitTF != null)
						{
							udGroupBox0_wca_DevMassUnit.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevMassUnitTF));
							wca_DevMassUnitTF.RegisterCallBacksForMin(udGroupBox0_wca_DevMassUnit);
						}
					}
				}
				udGroupBox0_st_wca_DevMassUnit.Font = new System.Drawing.Font("Arial", 10F);
			}
			else if (mode[idx] == "Max")
			{
				//Build maxImg
				System.Windows.Forms.PictureBox picBox = new System.Windows.Forms.PictureBox();
				picBox.SetBounds(19, udGroupBox0_wca_DevMassUnit.Top, 15, 15);
				udGroupBox0.Controls.Add(picBox);
				picBox.Image = maxImg;
				if (s_res != null)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						wca_DevMassUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						if (wca_DevMassUnitTF != null)
						{
							udGroupBox0_wca_DevMassUnit.setIndex(this.setApp(tappCl, s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevMassUnitTF));
							wca_DevMassUnitTF.RegisterCallBacksForMax(udGroupBox0_wca_DevMassUnit);
						}
					}
					else
					{
						wca_DevMassUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						if (wca_DevMassUnitTF != null)
						{
							udGroupBox0_wca_DevMassUnit.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevMassUnitTF));
							wca_DevMassUnitTF.RegisterCallBacksForMax(udGroupBox0_wca_DevMassUnit);
						}
					}
				}
				udGroupBox0_st_wca_DevMassUnit.Font = new System.Drawing.Font("Arial", 10F);
			}
			else
			{
				// The help keyword step repeats for the mass unit with the same type list.
				if (udGroupBox0_wca_DevMassUnit.thisType == "DTMTallSle" || udGroupBox0_wca_DevMassUnit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_DevMassUnit.thisType == "DTMCombo" || udGroupBox0_wca_DevMassUnit.thisType == "DTMComboLong" || udGroupBox0_wca_DevMassUnit.thisType == "DTMSle" || udGroupBox0_wca_DevMassUnit.thisType == "DTMComboWithUnit" || udGroupBox0_wca_DevMassUnit.thisType == "DTMSle_Density" || udGroupBox0_wca_DevMassUnit.thisType == "DTMSle_LongUnit" || udGroupBox0_wca_DevMassUnit.thisType == "DTMSleApplicationMode" || udGroupBox0_wca_DevMassUnit.thisType == "DTMTallCombo" || udGroupBox0_wca_DevMassUnit.thisType == "DTMTallSle_LongUnit")
				{
					this.getWindowParent().SetHelpKeyword(this, SELTEVAN.GlobalHashTable.GetString(this._ScreenTitle));
				}

				// Row 5 resolves its ConfigData entry; no later row reads s_res afterwards.
				s_res = com.obdavio.dtmgen.csguilib.Constants.resolve(cmp[idx]);
				if (s_res[0] != "" && s_res[0] != null && s_res[0] != string.Empty && s_res[1] != "" && s_res[1] != null && s_res[1] != string.Empty)
				{
					if (this._IsWizardChild)
					{
						string tappCl = s_res[0] + "_Setup";
						wca_DevMassUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(tappCl, s_res[1]);
						udGroupBox0_wca_DevMassUnit.AppClassName = tappCl;
						udGroupBox0_wca_DevMassUnit.AppFieldName = s_res[1];
						if (wca_DevMassUnitTF != null)
						{
							udGroupBox0_wca_DevMassUnit.setIndex(this.setApp(tappCl, s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevMassUnitTF));
							wca_DevMassUnitTF.RegisterCallBacks(udGroupBox0_wca_DevMassUnit);
						}
					}
					else
					{
						wca_DevMassUnitTF = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(s_res[0], s_res[1]);
						udGroupBox0_wca_DevMassUnit.AppClassName = s_res[0];
						udGroupBox0_wca_DevMassUnit.AppFieldName = s_res[1];
						if (wca_DevMassUnitTF != null)
						{
							udGroupBox0_wca_DevMassUnit.setIndex(this.setApp(s_res[0], s_res[1],improp[idx],manprop[idx],visiprop[idx],rorwprop[idx],list[idx], getWindowParent().nCurrMode, wca_DevMassUnitTF));
							wca_DevMassUnitTF.RegisterCallBacks(udGroupBox0_wca_DevMassUnit);
						}
					}
					// The caption is styled and sized like the other bound captions.
					udGroupBox0_st_wca_DevMassUnit.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
					udGroupBox0_st_wca_DevMassUnit.Height = udGroupBox0_wca_DevMassUnit.Height;
					udGroupBox0_st_wca_DevMassUnit.Width = 200;

					// At idx 5, 5 < 5 is false, so the last row has no look-ahead and its height
					// is never fixed here.
					if (idx < cmp.Length - 1)
					{
						if (mode[idx + 1] == "Min")
						{
							if (udGroupBox0_wca_DevMassUnit.thisType == "DTMTallSle" || udGroupBox0_wca_DevMassUnit.thisType == "DTMSle_LongUnit")
							{
								udGroupBox0_wca_DevMassUnit.Height = 39;
							}
							else
							{
								udGroupBox0_wca_DevMassUnit.Height = 22;
							}
						}
					}
				}
				else if (mode[idx] != "" && mode[idx] != string.Empty && mode[idx] != null)
				{
					udGroupBox0_wca_DevMassUnit.SetControlValue(null, mode[idx]);
				}
			}
			// The asterisk step applies to the mass unit caption when improp[5] is true.
			if (improp[idx])
			{
				string p = udGroupBox0_st_wca_DevMassUnit.Text;
				string tempst = p + "*";
				udGroupBox0_st_wca_DevMassUnit.Text = tempst;
			}

			// The tooltips come from the mass unit's parameter only when it was found.
			if (wca_DevMassUnitTF != null)
			{
				udGroupBox0_wca_DevMassUnit.SetLongToolTipText(wca_DevMassUnitTF.LongTip);
				udGroupBox0_wca_DevMassUnit.SetShortTipText(wca_DevMassUnitTF.ShortTip);
			}
			udGroupBox0_wca_DevMassUnit.setWindowParent(getWindowParent());
			udGroupBox0_wca_DevMassUnit.SetReadOnly(!rorwprop[idx]);
			// idx ends at 6, equal to the table length; nothing reads it after this point.
			idx++;
		}
		#endregion

		#endregion
	}
}
