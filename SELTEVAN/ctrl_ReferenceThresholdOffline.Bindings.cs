/*
 * Builds the runtime state of seven input controls on a group box. They are two groups of value,
 * from and to, plus a buffer control between them. One method walks the controls in a fixed order
 * with a shared index i. Parallel seven-entry tables supply each control's config key, role, and
 * flags. A control whose role is empty resolves its key to a class and field, binds to the
 * matching BaseConfigParam, and leaves that pair in argOneThis. The next Min and Max controls
 * reuse argOneThis, so the order of the slots and of the table entries must stay in step.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using com.obdavio.dtmgen;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    public partial class ctrl_ReferenceThresholdOffline : com.obdavio.dtmgen.csguilib.UdBase
    {
		/// <summary>
		/// Runs once per setup of this control and fills in everything the designer layout leaves
		/// open: label texts, data binding, callbacks, tooltips, read-only state and small role
		/// icons. It relies on getWindowParent() already returning the hosting window, because
		/// almost every step goes through it. It also creates new PictureBox instances on each
		/// call, so calling it twice adds a second set of icons to udGroupBox0.
		/// </summary>
		public void setComponentProp()
        {
            // The four role icons are loaded up front and shared by every PictureBox that shows
            // that role. path is joined to the file name with no separator, so it has to end in a
            // directory separator already. The Bitmap constructor throws if a file is missing or
            // unreadable, which aborts the whole setup before any control is touched.
            Bitmap bitMap0 = new Bitmap(path + "default_value.bmp");
            Bitmap bitMap1 = new Bitmap(path + "range.bmp");
            Bitmap bitMap2 = new Bitmap(path + "from_13px.bmp");
            Bitmap bitMap3 = new Bitmap(path + "to_13px.bmp");
            
            // i is the cursor into every table below. Each control block reads entry i from each
            // table and ends with i = i + 1, so block k always uses entry k.
            int i = 0;
            // Config keys, one per slot in control order: Threshold, Threshold_from, Threshold_to,
            // Product_Buffer, Gain, Gain_from, Gain_to. Only slots whose confFET entry is empty or
            // unrecognised read their key. Here those are slots 0, 3 and 4, passed to
            // Constants.resolve. Keys for Min and Max slots are never read, because those slots
            // reuse the pair resolved by the slot before them.
            string[] comKey = { 
				"ConfigData::SP_ReferenceThreshold",
				"::",
				"::",
				"::",
				"ConfigData::SP_ReferenceGain",
				"::",
				"::"
            };
            // Role of each slot. An empty entry marks a main value that binds through its own key.
            // "Min" and "Max" mark the from and to controls that attach to the previous main
            // value. The branches also handle "DefaultValue" and "Range", but no entry here
            // selects them. Adding a new role elsewhere in this table would also need the table
            // order to keep a main slot before it.
            string[] confFET = {
				"",
				"Min",
				"Max",
				"",
				"",
				"Min",
				"Max"
			};
            // Per-slot mandatory flags, passed to setApp and used to append "*" to the label text.
            // Every entry is false, so as the table stands no label gets the asterisk.
            bool[] mand = { 
				false, 
				false,	
				false, 
				false,
				false,
				false,	
				false
			};
            // Per-slot enable flags. They are only passed through to setApp; nothing else in this
            // method reads them. All seven are true.
            bool[] enable = { 
				true, 
				true, 
				true, 
				true,
				true,
				true,
				true
			};
            // Per-slot visibility flags, used in the same way as enable: forwarded to setApp and
            // not applied to the controls directly here.
            bool[] visible = { 
				true, 
				true, 
				true,
				true,
				true,
				true,
				true
			};
            // Per-slot editable flags. Each flag goes to setApp and, inverted, to SetReadOnly at
            // the end of its block. All are true, so every control ends with SetReadOnly(false).
            bool[] editable = { 
				true, 
				true, 
				true,
				true,
				true,
				true,
				true
			};
            // Permission strings handed unchanged to setApp for each slot. All seven entries are
            // identical, so per-slot access differs only if setApp or the caller interprets them
            // differently.
            string[] mPerm = { 
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
				"MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;",
			};


            // Resets the cursor before the first control block. From here the seven blocks advance
            // it by one each, ending at 7, which equals the length of every table.
            i = 0;

            // Carries the resolved class and field pair from one slot to the next. It starts as
            // null, so if the first slot ever had a Min, Max, DefaultValue or Range role, its
            // binding step would be skipped and only the icon drawn.
            string[] argOneThis = null;

			// Slot 0, Threshold. The input control is placed at x = 185 and linked to the window
			// and to this panel before any binding. The later setApp and callback calls are made
			// against a control that already knows its parents.
			this.udGroupBox0_wca_Threshold.Left=185;
            this.udGroupBox0_wca_Threshold.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_Threshold.setPanelParent(this);
            // Label text comes from GlobalHashTable using the label's own StringId, so the visible
            // caption is set here rather than in the designer.
            this.udGroupBox0_st_wca_Threshold.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Threshold.StringId);
            // Holds the BaseConfigParam this slot binds to. It stays null when no binding happens
            // or the lookup finds nothing, which later suppresses the tooltip step.
            BaseConfigParam thisObjSource0 = null;
            
			// confFET[0] is "", so none of the four role branches match and control falls to the
			// final else. There the Threshold key is resolved and bound. The four role branches
			// below are the same template for this slot but are not taken with the current table.
			if (confFET[i] == "DefaultValue")
            {
                // DefaultValue role: a 15x15 icon is placed at x = 4 in the group box, aligned to
                // the top of the input control, showing the default-value bitmap.
                PictureBox picDefault0 = new PictureBox();
                picDefault0.SetBounds(4, this.udGroupBox0_wca_Threshold.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picDefault0);
                picDefault0.Image = bitMap0;

                // Binding in the role branches depends only on argOneThis being non-null. The
                // parts are not rechecked for emptiness here. In this first slot argOneThis is
                // still null, so this branch would only draw the icon.
                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        // Inside a wizard the same field is looked up on a companion class whose
                        // name is the resolved class part with "_Setup" appended. For example, a
                        // class part X becomes X_Setup. The field part is used unchanged.
                        string classNameSetup = argOneThis[0] + "_Setup";
                        // The explicit cast lets a null result through. An object that is not a
                        // BaseConfigParam throws InvalidCastException instead.
                        thisObjSource0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource0 != null)
                        {
                            // setApp receives the class and field names, this slot's flags and
                            // permission string, and the window's nCurrMode. Its return value is
                            // stored on the control through setIndex. The window is cast to
                            // gu_window here, so a parent of any other type throws at this point.
                            this.udGroupBox0_wca_Threshold.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource0));
                            // Links the config object back to this control through the
                            // default-value callback set, as opposed to the plain, Range, Min or
                            // Max sets used by the other branches.
                            thisObjSource0.RegisterCallBacksForDefault(this.udGroupBox0_wca_Threshold);
                        }

                    }
                    else
                    {
                        thisObjSource0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource0 != null)
                        {
                            this.udGroupBox0_wca_Threshold.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource0));
                            thisObjSource0.RegisterCallBacksForDefault(this.udGroupBox0_wca_Threshold);
                        }
                    }
                }
				// Role rows use a 10-point regular Arial label, while the main row gets 13-point
				// bold in the final branch. This keeps secondary rows visually smaller.
				this.udGroupBox0_st_wca_Threshold.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Range")
            {
                // Range role: same icon position as DefaultValue (x = 4) but with the range
                // bitmap, and binding through RegisterCallBacksForRange.
                PictureBox picRange0 = new PictureBox();
                picRange0.SetBounds(4, this.udGroupBox0_wca_Threshold.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picRange0);
                picRange0.Image = bitMap1;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource0 != null)
                        {
                            this.udGroupBox0_wca_Threshold.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource0));
                            thisObjSource0.RegisterCallBacksForRange(this.udGroupBox0_wca_Threshold);
                        }

                    }
                    else
                    {
                        thisObjSource0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource0 != null)
                        {
                            this.udGroupBox0_wca_Threshold.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource0));
                            thisObjSource0.RegisterCallBacksForRange(this.udGroupBox0_wca_Threshold);
                        }
                    }
                }
				this.udGroupBox0_st_wca_Threshold.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Min")
            {
                // Min role: the icon sits at x = 19, which is exactly where a 15-pixel icon
                // starting at x = 4 ends. The from and to icons are therefore indented one icon
                // width past the DefaultValue and Range column.
                PictureBox picFrom0 = new PictureBox();
                picFrom0.SetBounds(19, this.udGroupBox0_wca_Threshold.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picFrom0);
                picFrom0.Image = bitMap2;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource0 != null)
                        {
                            this.udGroupBox0_wca_Threshold.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource0));
                            // Attaches the control to the config object's Min side. It is the same
                            // object the preceding main slot bound with RegisterCallBacks, because
                            // argOneThis still holds that slot's class and field.
                            thisObjSource0.RegisterCallBacksForMin(this.udGroupBox0_wca_Threshold);
                        }

                    }
                    else
                    {
                        thisObjSource0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource0 != null)
                        {
                            this.udGroupBox0_wca_Threshold.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource0));
                            thisObjSource0.RegisterCallBacksForMin(this.udGroupBox0_wca_Threshold);
                        }
                    }
                }
				
				this.udGroupBox0_st_wca_Threshold.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Max")
            {
                // Max role: same indented position as Min, showing the to bitmap and binding
                // through RegisterCallBacksForMax.
                PictureBox picTo0 = new PictureBox();
                picTo0.SetBounds(19, this.udGroupBox0_wca_Threshold.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picTo0);
                picTo0.Image = bitMap3;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource0 != null)
                        {
                            this.udGroupBox0_wca_Threshold.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource0));
                            thisObjSource0.RegisterCallBacksForMax(this.udGroupBox0_wca_Threshold);
                        }

                    }
                    else
                    {
                        thisObjSource0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource0 != null)
                        {
                            this.udGroupBox0_wca_Threshold.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource0));
                            thisObjSource0.RegisterCallBacksForMax(this.udGroupBox0_wca_Threshold);
                        }
                    }
                }
				this.udGroupBox0_st_wca_Threshold.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else
			{
                // Main-value branch. If the control's thisType is one of the listed editor types,
                // the window's help keyword is set to the string looked up for _ScreenTitle. Each
                // main slot with a listed type repeats the call with the same arguments.
                if (this.udGroupBox0_wca_Threshold.thisType == "DTMTallSle" || this.udGroupBox0_wca_Threshold.thisType == "DTMSle_LongUnit" ||
                    this.udGroupBox0_wca_Threshold.thisType == "DTMCombo" || this.udGroupBox0_wca_Threshold.thisType == "DTMComboLong" ||
                    this.udGroupBox0_wca_Threshold.thisType == "DTMSle" || this.udGroupBox0_wca_Threshold.thisType == "DTMComboWithUnit" ||
                    this.udGroupBox0_wca_Threshold.thisType == "DTMSle_Density" ||                   
                    this.udGroupBox0_wca_Threshold.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_Threshold.thisType == "DTMSleApplicationMode" ||
                    this.udGroupBox0_wca_Threshold.thisType == "DTMTallCombo" ||                
                    this.udGroupBox0_wca_Threshold.thisType == "DTMTallSle_LongUnit") 
                {
                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }

                // Replaces argOneThis with the pair resolved from this slot's key. The value then
                // stays in argOneThis for the Min and Max slots that follow, so the from and to
                // controls bind to the same class and field as this slot.
                argOneThis = Constants.resolve(comKey[i]);
                // Binding happens only if both parts are non-null and non-empty. If either is
                // missing, the code instead checks the role string for SetControlValue. Both parts
                // are indexed directly, so resolve must return an array with at least two entries.
                if (argOneThis[0] != "" && argOneThis[0] != null && argOneThis[0] != string.Empty
                    && argOneThis[1] != "" && argOneThis[1] != null && argOneThis[1] != string.Empty)
                {
                    if (_IsWizardChild == true)
                    {
                        // Wizard case: as in the role branches, the class part gets the "_Setup"
                        // suffix before the lookup.
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        // AppClassName and AppFieldName are set before the null check. The control
                        // records the names it was meant to bind to even when
                        // retrieveFieldFirstLevel finds no field. The role branches above do not
                        // set these two properties.
                        this.udGroupBox0_wca_Threshold.AppClassName = classNameSetup;
                        this.udGroupBox0_wca_Threshold.AppFieldName = argOneThis[1];
                        if (thisObjSource0 != null)
                        {
                            this.udGroupBox0_wca_Threshold.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource0));
                            // The main value uses the plain callback set, while its Min and Max
                            // companions use RegisterCallBacksForMin and RegisterCallBacksForMax
                            // on the same object.
                            thisObjSource0.RegisterCallBacks(this.udGroupBox0_wca_Threshold);
                        }

                    }
                    else
                    {
                        thisObjSource0 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        this.udGroupBox0_wca_Threshold.AppClassName = argOneThis[0];
                        this.udGroupBox0_wca_Threshold.AppFieldName = argOneThis[1];
                        if (thisObjSource0 != null)
                        {
                            this.udGroupBox0_wca_Threshold.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource0));
                            thisObjSource0.RegisterCallBacks(this.udGroupBox0_wca_Threshold);
                        }
                    }
					// A bound main row gets a 13-point bold label, and the label is sized to the
					// input's current height and a fixed width of 164. This happens whether or not
					// the field lookup succeeded, since it only depends on the resolved names
					// being present.
					this.udGroupBox0_st_wca_Threshold.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
                    // The label takes the input control's height as it is now, before the possible
                    // resize just below. A later change to the control's Height is not copied back
                    // to the label.
                    this.udGroupBox0_st_wca_Threshold.Height=this.udGroupBox0_wca_Threshold.Height;
                    this.udGroupBox0_st_wca_Threshold.Width=164;
                    
                    // Looks ahead one slot. For i = 0, confFET[1] is "Min", so the Threshold
                    // control is resized. The i < Length - 1 guard keeps the last slot from
                    // reading past the table.
                    if (i < confFET.Length - 1 && confFET[i + 1] == "Min")
                    {						
                        if (this.udGroupBox0_wca_Threshold.thisType == "DTMTallSle" || this.udGroupBox0_wca_Threshold.thisType == "DTMSle_LongUnit")
                        {
                            // When a Min row follows, the input is set to 39 pixels for DTMTallSle
                            // and DTMSle_LongUnit, and 22 for every other type.
                            this.udGroupBox0_wca_Threshold.Height = 39;
                        }
                        else
                        {
                            this.udGroupBox0_wca_Threshold.Height = 22;
                        }
                    }
                }
                else if (confFET[i] != "" && confFET[i] != string.Empty && confFET[i] != null)
                {
                    // Reached only when resolve gave an empty part but the role string is
                    // non-empty. The role text is then given to the control as its value with a
                    // null first argument. With the current table, the slots that reach this
                    // branch have empty role strings, so it does nothing.
                    this.udGroupBox0_wca_Threshold.SetControlValue(null, confFET[i]);
                }
            }

            // Marks mandatory fields by appending "*" to the label text, for example a caption
            // "Threshold" would read "Threshold*". Since every mand entry is false, this is not
            // applied now.
            if (mand[i] == true)
            {
                string tmpKey = this.udGroupBox0_st_wca_Threshold.Text;
                string tmpValue = tmpKey + "*";
                this.udGroupBox0_st_wca_Threshold.Text = tmpValue;
            }

            // Tooltips come from the bound config object, so a control whose lookup failed or was
            // never attempted gets no long or short tip here.
            if (thisObjSource0 != null)
            {
                this.udGroupBox0_wca_Threshold.SetLongToolTipText(thisObjSource0.LongTip);
                this.udGroupBox0_wca_Threshold.SetShortTipText(thisObjSource0.ShortTip);
            }           
            
            // The window parent is set a second time after binding, using the same value as at the
            // start of the slot.
            this.udGroupBox0_wca_Threshold.setWindowParent(this.getWindowParent());
            // editable is inverted for SetReadOnly, so true in the table becomes
            // SetReadOnly(false). This runs after binding, so it is the last say on the control's
            // read-only state in this method.
            this.udGroupBox0_wca_Threshold.SetReadOnly(!editable[i]);
            
            // Moves to slot 1. From here on, argOneThis holds the Threshold pair resolved above.
            i = i + 1;

			// Slot 1, Threshold_from: same preamble as slot 0, with the control at x = 185,
			// parents set, and the label text looked up by StringId.
			this.udGroupBox0_wca_Threshold_from.Left=185;
            this.udGroupBox0_wca_Threshold_from.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_Threshold_from.setPanelParent(this);
            this.udGroupBox0_st_wca_Threshold_from.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Threshold_from.StringId);
            BaseConfigParam thisObjSource1 = null;
            
			// confFET[1] is "Min", so this slot takes the Min branch. It draws the from icon and
			// binds to the Threshold class and field still held in argOneThis. The final
			// main-value branch is not reached, so this slot does not resolve its own key.
			if (confFET[i] == "DefaultValue")
            {
                PictureBox picDefault1 = new PictureBox();
                picDefault1.SetBounds(4, this.udGroupBox0_wca_Threshold_from.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picDefault1);
                picDefault1.Image = bitMap0;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource1 != null)
                        {
                            this.udGroupBox0_wca_Threshold_from.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource1));
                            thisObjSource1.RegisterCallBacksForDefault(this.udGroupBox0_wca_Threshold_from);
                        }

                    }
                    else
                    {
                        thisObjSource1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource1 != null)
                        {
                            this.udGroupBox0_wca_Threshold_from.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource1));
                            thisObjSource1.RegisterCallBacksForDefault(this.udGroupBox0_wca_Threshold_from);
                        }
                    }
                }
				this.udGroupBox0_st_wca_Threshold_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Range")
            {
                PictureBox picRange1 = new PictureBox();
                picRange1.SetBounds(4, this.udGroupBox0_wca_Threshold_from.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picRange1);
                picRange1.Image = bitMap1;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource1 != null)
                        {
                            this.udGroupBox0_wca_Threshold_from.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource1));
                            thisObjSource1.RegisterCallBacksForRange(this.udGroupBox0_wca_Threshold_from);
                        }

                    }
                    else
                    {
                        thisObjSource1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource1 != null)
                        {
                            this.udGroupBox0_wca_Threshold_from.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource1));
                            thisObjSource1.RegisterCallBacksForRange(this.udGroupBox0_wca_Threshold_from);
                        }
                    }
                }
				this.udGroupBox0_st_wca_Threshold_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Min")
            {
                // The icon is added to udGroupBox0 at x = 19 and y equal to this control's Top, so
                // it lines up with the from row.
                PictureBox picFrom1 = new PictureBox();
                picFrom1.SetBounds(19, this.udGroupBox0_wca_Threshold_from.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picFrom1);
                picFrom1.Image = bitMap2;

                // argOneThis is non-null here because slot 0 indexed it successfully. Its parts
                // may still be empty if slot 0 skipped binding, and this branch passes them on
                // without checking.
                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        // Wizard case for the from control: the lookup uses the same "_Setup"
                        // class name that slot 0 would have used, so both controls see the same
                        // object.
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource1 != null)
                        {
                            this.udGroupBox0_wca_Threshold_from.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource1));
                            // Registers this control as the Min view of the Threshold config
                            // object. The object now has callbacks for both the main control and
                            // this one.
                            thisObjSource1.RegisterCallBacksForMin(this.udGroupBox0_wca_Threshold_from);
                        }

                    }
                    else
                    {
                        // Outside a wizard, the class and field resolved for Threshold are used as
                        // they are.
                        thisObjSource1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource1 != null)
                        {
                            this.udGroupBox0_wca_Threshold_from.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource1));
                            thisObjSource1.RegisterCallBacksForMin(this.udGroupBox0_wca_Threshold_from);
                        }
                    }
                }
				
				// The from label keeps the smaller 10-point regular font of secondary rows.
				this.udGroupBox0_st_wca_Threshold_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Max")
            {
                PictureBox picTo1 = new PictureBox();
                picTo1.SetBounds(19, this.udGroupBox0_wca_Threshold_from.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picTo1);
                picTo1.Image = bitMap3;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource1 != null)
                        {
                            this.udGroupBox0_wca_Threshold_from.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource1));
                            thisObjSource1.RegisterCallBacksForMax(this.udGroupBox0_wca_Threshold_from);
                        }

                    }
                    else
                    {
                        thisObjSource1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource1 != null)
                        {
                            this.udGroupBox0_wca_Threshold_from.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource1));
                            thisObjSource1.RegisterCallBacksForMax(this.udGroupBox0_wca_Threshold_from);
                        }
                    }
                }
				this.udGroupBox0_st_wca_Threshold_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else
			{
                if (this.udGroupBox0_wca_Threshold_from.thisType == "DTMTallSle" || this.udGroupBox0_wca_Threshold_from.thisType == "DTMSle_LongUnit" ||
                    this.udGroupBox0_wca_Threshold_from.thisType == "DTMCombo" || this.udGroupBox0_wca_Threshold_from.thisType == "DTMComboLong" ||
                    this.udGroupBox0_wca_Threshold_from.thisType == "DTMSle" || this.udGroupBox0_wca_Threshold_from.thisType == "DTMComboWithUnit" ||
                    this.udGroupBox0_wca_Threshold_from.thisType == "DTMSle_Density" ||                   
                    this.udGroupBox0_wca_Threshold_from.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_Threshold_from.thisType == "DTMSleApplicationMode" ||
                    this.udGroupBox0_wca_Threshold_from.thisType == "DTMTallCombo" ||                
                    this.udGroupBox0_wca_Threshold_from.thisType == "DTMTallSle_LongUnit") 
                {
                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }

                argOneThis = Constants.resolve(comKey[i]);
                if (argOneThis[0] != "" && argOneThis[0] != null && argOneThis[0] != string.Empty
                    && argOneThis[1] != "" && argOneThis[1] != null && argOneThis[1] != string.Empty)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        this.udGroupBox0_wca_Threshold_from.AppClassName = classNameSetup;
                        this.udGroupBox0_wca_Threshold_from.AppFieldName = argOneThis[1];
                        if (thisObjSource1 != null)
                        {
                            this.udGroupBox0_wca_Threshold_from.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource1));
                            thisObjSource1.RegisterCallBacks(this.udGroupBox0_wca_Threshold_from);
                        }

                    }
                    else
                    {
                        thisObjSource1 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        this.udGroupBox0_wca_Threshold_from.AppClassName = argOneThis[0];
                        this.udGroupBox0_wca_Threshold_from.AppFieldName = argOneThis[1];
                        if (thisObjSource1 != null)
                        {
                            this.udGroupBox0_wca_Threshold_from.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource1));
                            thisObjSource1.RegisterCallBacks(this.udGroupBox0_wca_Threshold_from);
                        }
                    }
					this.udGroupBox0_st_wca_Threshold_from.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
                    this.udGroupBox0_st_wca_Threshold_from.Height=this.udGroupBox0_wca_Threshold_from.Height;
                    this.udGroupBox0_st_wca_Threshold_from.Width=164;
                    
                    // The look-ahead resize only matters for a main slot. In this slot the final
                    // branch is not taken, so the from control keeps its designer height.
                    if (i < confFET.Length - 1 && confFET[i + 1] == "Min")
                    {						
                        if (this.udGroupBox0_wca_Threshold_from.thisType == "DTMTallSle" || this.udGroupBox0_wca_Threshold_from.thisType == "DTMSle_LongUnit")
                        {
                            this.udGroupBox0_wca_Threshold_from.Height = 39;
                        }
                        else
                        {
                            this.udGroupBox0_wca_Threshold_from.Height = 22;
                        }
                    }
                }
                else if (confFET[i] != "" && confFET[i] != string.Empty && confFET[i] != null)
                {
                    this.udGroupBox0_wca_Threshold_from.SetControlValue(null, confFET[i]);
                }
            }

            if (mand[i] == true)
            {
                string tmpKey = this.udGroupBox0_st_wca_Threshold_from.Text;
                string tmpValue = tmpKey + "*";
                this.udGroupBox0_st_wca_Threshold_from.Text = tmpValue;
            }

            // Tooltips for the from control come from the same Threshold config object bound
            // above, when the lookup succeeded.
            if (thisObjSource1 != null)
            {
                this.udGroupBox0_wca_Threshold_from.SetLongToolTipText(thisObjSource1.LongTip);
                this.udGroupBox0_wca_Threshold_from.SetShortTipText(thisObjSource1.ShortTip);
            }           
            
            this.udGroupBox0_wca_Threshold_from.setWindowParent(this.getWindowParent());
            // SetReadOnly(!editable[1]) is SetReadOnly(false) with the current table.
            this.udGroupBox0_wca_Threshold_from.SetReadOnly(!editable[i]);
            
            // Moves to slot 2, with argOneThis still unchanged from slot 0.
            i = i + 1;

			// Slot 2, Threshold_to: same preamble, positioned at x = 185 with its own label text.
			this.udGroupBox0_wca_Threshold_to.Left=185;
            this.udGroupBox0_wca_Threshold_to.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_Threshold_to.setPanelParent(this);
            this.udGroupBox0_st_wca_Threshold_to.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Threshold_to.StringId);
            BaseConfigParam thisObjSource2 = null;
            
			// confFET[2] is "Max", so this slot takes the Max branch and binds to the Threshold
			// pair through the Max callbacks. It too leaves argOneThis unchanged.
			if (confFET[i] == "DefaultValue")
            {
                PictureBox picDefault2 = new PictureBox();
                picDefault2.SetBounds(4, this.udGroupBox0_wca_Threshold_to.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picDefault2);
                picDefault2.Image = bitMap0;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource2 != null)
                        {
                            this.udGroupBox0_wca_Threshold_to.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource2));
                            thisObjSource2.RegisterCallBacksForDefault(this.udGroupBox0_wca_Threshold_to);
                        }

                    }
                    else
                    {
                        thisObjSource2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource2 != null)
                        {
                            this.udGroupBox0_wca_Threshold_to.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource2));
                            thisObjSource2.RegisterCallBacksForDefault(this.udGroupBox0_wca_Threshold_to);
                        }
                    }
                }
				this.udGroupBox0_st_wca_Threshold_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Range")
            {
                PictureBox picRange2 = new PictureBox();
                picRange2.SetBounds(4, this.udGroupBox0_wca_Threshold_to.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picRange2);
                picRange2.Image = bitMap1;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource2 != null)
                        {
                            this.udGroupBox0_wca_Threshold_to.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource2));
                            thisObjSource2.RegisterCallBacksForRange(this.udGroupBox0_wca_Threshold_to);
                        }

                    }
                    else
                    {
                        thisObjSource2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource2 != null)
                        {
                            this.udGroupBox0_wca_Threshold_to.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource2));
                            thisObjSource2.RegisterCallBacksForRange(this.udGroupBox0_wca_Threshold_to);
                        }
                    }
                }
				this.udGroupBox0_st_wca_Threshold_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Min")
            {
                PictureBox picFrom2 = new PictureBox();
                picFrom2.SetBounds(19, this.udGroupBox0_wca_Threshold_to.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picFrom2);
                picFrom2.Image = bitMap2;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource2 != null)
                        {
                            this.udGroupBox0_wca_Threshold_to.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource2));
                            thisObjSource2.RegisterCallBacksForMin(this.udGroupBox0_wca_Threshold_to);
                        }

                    }
                    else
                    {
                        thisObjSource2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource2 != null)
                        {
                            this.udGroupBox0_wca_Threshold_to.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource2));
                            thisObjSource2.RegisterCallBacksForMin(this.udGroupBox0_wca_Threshold_to);
                        }
                    }
                }
				
				this.udGroupBox0_st_wca_Threshold_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Max")
            {
                // The to icon uses the same x = 19 column as the from icon, so the two secondary
                // rows line up under each other.
                PictureBox picTo2 = new PictureBox();
                picTo2.SetBounds(19, this.udGroupBox0_wca_Threshold_to.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picTo2);
                picTo2.Image = bitMap3;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        // Wizard case: again the "_Setup" class built from the Threshold pair, so
                        // the to control and the from control look up the same object.
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource2 != null)
                        {
                            this.udGroupBox0_wca_Threshold_to.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource2));
                            // Registers this control as the Max view of the Threshold config
                            // object, completing main, Min and Max links on it.
                            thisObjSource2.RegisterCallBacksForMax(this.udGroupBox0_wca_Threshold_to);
                        }

                    }
                    else
                    {
                        // Non-wizard lookup for the to control, using the Threshold class and
                        // field without the suffix.
                        thisObjSource2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource2 != null)
                        {
                            this.udGroupBox0_wca_Threshold_to.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource2));
                            thisObjSource2.RegisterCallBacksForMax(this.udGroupBox0_wca_Threshold_to);
                        }
                    }
                }
				// The to label also uses the 10-point regular secondary font.
				this.udGroupBox0_st_wca_Threshold_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else
			{
                if (this.udGroupBox0_wca_Threshold_to.thisType == "DTMTallSle" || this.udGroupBox0_wca_Threshold_to.thisType == "DTMSle_LongUnit" ||
                    this.udGroupBox0_wca_Threshold_to.thisType == "DTMCombo" || this.udGroupBox0_wca_Threshold_to.thisType == "DTMComboLong" ||
                    this.udGroupBox0_wca_Threshold_to.thisType == "DTMSle" || this.udGroupBox0_wca_Threshold_to.thisType == "DTMComboWithUnit" ||
                    this.udGroupBox0_wca_Threshold_to.thisType == "DTMSle_Density" ||                   
                    this.udGroupBox0_wca_Threshold_to.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_Threshold_to.thisType == "DTMSleApplicationMode" ||
                    this.udGroupBox0_wca_Threshold_to.thisType == "DTMTallCombo" ||                
                    this.udGroupBox0_wca_Threshold_to.thisType == "DTMTallSle_LongUnit") 
                {
                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }

                argOneThis = Constants.resolve(comKey[i]);
                if (argOneThis[0] != "" && argOneThis[0] != null && argOneThis[0] != string.Empty
                    && argOneThis[1] != "" && argOneThis[1] != null && argOneThis[1] != string.Empty)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        this.udGroupBox0_wca_Threshold_to.AppClassName = classNameSetup;
                        this.udGroupBox0_wca_Threshold_to.AppFieldName = argOneThis[1];
                        if (thisObjSource2 != null)
                        {
                            this.udGroupBox0_wca_Threshold_to.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource2));
                            thisObjSource2.RegisterCallBacks(this.udGroupBox0_wca_Threshold_to);
                        }

                    }
                    else
                    {
                        thisObjSource2 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        this.udGroupBox0_wca_Threshold_to.AppClassName = argOneThis[0];
                        this.udGroupBox0_wca_Threshold_to.AppFieldName = argOneThis[1];
                        if (thisObjSource2 != null)
                        {
                            this.udGroupBox0_wca_Threshold_to.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource2));
                            thisObjSource2.RegisterCallBacks(this.udGroupBox0_wca_Threshold_to);
                        }
                    }
					this.udGroupBox0_st_wca_Threshold_to.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
                    this.udGroupBox0_st_wca_Threshold_to.Height=this.udGroupBox0_wca_Threshold_to.Height;
                    this.udGroupBox0_st_wca_Threshold_to.Width=164;
                    
                    // For i = 2 the look-ahead would read confFET[3], which is "", so no resize
                    // would happen even if this branch were taken.
                    if (i < confFET.Length - 1 && confFET[i + 1] == "Min")
                    {						
                        if (this.udGroupBox0_wca_Threshold_to.thisType == "DTMTallSle" || this.udGroupBox0_wca_Threshold_to.thisType == "DTMSle_LongUnit")
                        {
                            this.udGroupBox0_wca_Threshold_to.Height = 39;
                        }
                        else
                        {
                            this.udGroupBox0_wca_Threshold_to.Height = 22;
                        }
                    }
                }
                else if (confFET[i] != "" && confFET[i] != string.Empty && confFET[i] != null)
                {
                    this.udGroupBox0_wca_Threshold_to.SetControlValue(null, confFET[i]);
                }
            }

            if (mand[i] == true)
            {
                string tmpKey = this.udGroupBox0_st_wca_Threshold_to.Text;
                string tmpValue = tmpKey + "*";
                this.udGroupBox0_st_wca_Threshold_to.Text = tmpValue;
            }

            // The to control's tooltips, like the from control's, come from the shared Threshold
            // config object.
            if (thisObjSource2 != null)
            {
                this.udGroupBox0_wca_Threshold_to.SetLongToolTipText(thisObjSource2.LongTip);
                this.udGroupBox0_wca_Threshold_to.SetShortTipText(thisObjSource2.ShortTip);
            }           
            
            this.udGroupBox0_wca_Threshold_to.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_Threshold_to.SetReadOnly(!editable[i]);
            
            // Moves to slot 3. argOneThis still holds the Threshold pair until slot 3 resolves its
            // own key.
            i = i + 1;

            // Slot 3, Product_Buffer. Unlike the other slots, there is no Left assignment and no
            // label text, font or mandatory-asterisk handling. Only the input control itself is
            // set up.
            this.udGroupBox0_wca_Product_Buffer.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_Product_Buffer.setPanelParent(this);
            BaseConfigParam thisObjSource3 = null;
            
			// confFET[3] is "", so this slot also ends in the final branch. That branch lacks the
			// help-keyword check and the label styling that other main slots have.
			if (confFET[i] == "DefaultValue")
            {
                // DefaultValue template for Product_Buffer, not taken with the current table.
                PictureBox picDefault3 = new PictureBox();
                picDefault3.SetBounds(4, this.udGroupBox0_wca_Product_Buffer.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picDefault3);
                picDefault3.Image = bitMap0;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource3 != null)
                        {
                            this.udGroupBox0_wca_Product_Buffer.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource3));
                            thisObjSource3.RegisterCallBacksForDefault(this.udGroupBox0_wca_Product_Buffer);
                        }

                    }
                    else
                    {
                        thisObjSource3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource3 != null)
                        {
                            this.udGroupBox0_wca_Product_Buffer.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource3));
                            thisObjSource3.RegisterCallBacksForDefault(this.udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
			}
			else if (confFET[i] == "Range")
            {
                // Range template for Product_Buffer, also not taken. Its icon would share the x =
                // 4 column.
                PictureBox picRange3 = new PictureBox();
                picRange3.SetBounds(4, this.udGroupBox0_wca_Product_Buffer.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picRange3);
                picRange3.Image = bitMap1;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource3 != null)
                        {
                            this.udGroupBox0_wca_Product_Buffer.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource3));
                            thisObjSource3.RegisterCallBacksForRange(this.udGroupBox0_wca_Product_Buffer);
                        }

                    }
                    else
                    {
                        thisObjSource3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource3 != null)
                        {
                            this.udGroupBox0_wca_Product_Buffer.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource3));
                            thisObjSource3.RegisterCallBacksForRange(this.udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
			}
			else if (confFET[i] == "Min")
            {
                // Min template for Product_Buffer. It would bind to whatever argOneThis holds from
                // the Threshold slot, since this slot has not resolved anything yet.
                PictureBox picFrom3 = new PictureBox();
                picFrom3.SetBounds(19, this.udGroupBox0_wca_Product_Buffer.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picFrom3);
                picFrom3.Image = bitMap2;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource3 != null)
                        {
                            this.udGroupBox0_wca_Product_Buffer.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource3));
                            thisObjSource3.RegisterCallBacksForMin(this.udGroupBox0_wca_Product_Buffer);
                        }

                    }
                    else
                    {
                        thisObjSource3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource3 != null)
                        {
                            this.udGroupBox0_wca_Product_Buffer.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource3));
                            thisObjSource3.RegisterCallBacksForMin(this.udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
			}
			else if (confFET[i] == "Max")
            {
                // Max template for Product_Buffer, with the same reuse of the Threshold pair as
                // the Min template.
                PictureBox picTo3 = new PictureBox();
                picTo3.SetBounds(19, this.udGroupBox0_wca_Product_Buffer.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picTo3);
                picTo3.Image = bitMap3;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource3 != null)
                        {
                            this.udGroupBox0_wca_Product_Buffer.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource3));
                            thisObjSource3.RegisterCallBacksForMax(this.udGroupBox0_wca_Product_Buffer);
                        }

                    }
                    else
                    {
                        thisObjSource3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource3 != null)
                        {
                            this.udGroupBox0_wca_Product_Buffer.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource3));
                            thisObjSource3.RegisterCallBacksForMax(this.udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
			}
			else
			{
                // Resolves this slot's key, comKey[3], into argOneThis. Whatever it returns
                // replaces the Threshold pair, and stays there until the Gain slot resolves its
                // own key.
                argOneThis = Constants.resolve(comKey[i]);
                // Product_Buffer binds only if both resolved parts are present. If resolve yields
                // an empty part for this key, the control is left unbound and the else-if below is
                // tried instead.
                if (argOneThis[0] != "" && argOneThis[0] != null && argOneThis[0] != string.Empty
                    && argOneThis[1] != "" && argOneThis[1] != null && argOneThis[1] != string.Empty)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        // As in other main slots, the names are recorded on the control before
                        // checking that the field exists.
                        this.udGroupBox0_wca_Product_Buffer.AppClassName = classNameSetup;
                        this.udGroupBox0_wca_Product_Buffer.AppFieldName = argOneThis[1];
                        if (thisObjSource3 != null)
                        {
                            this.udGroupBox0_wca_Product_Buffer.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource3));
                            // When bound, Product_Buffer uses the plain callback set like the
                            // other main values.
                            thisObjSource3.RegisterCallBacks(this.udGroupBox0_wca_Product_Buffer);
                        }

                    }
                    else
                    {
                        thisObjSource3 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        this.udGroupBox0_wca_Product_Buffer.AppClassName = argOneThis[0];
                        this.udGroupBox0_wca_Product_Buffer.AppFieldName = argOneThis[1];
                        if (thisObjSource3 != null)
                        {
                            this.udGroupBox0_wca_Product_Buffer.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource3));
                            thisObjSource3.RegisterCallBacks(this.udGroupBox0_wca_Product_Buffer);
                        }
                    }
                }
                else if (confFET[i] != "" && confFET[i] != string.Empty && confFET[i] != null)
                {
                    // Reached when the resolved pair is incomplete. confFET[3] is "", so the call
                    // is skipped and Product_Buffer gets no value from this method.
                    this.udGroupBox0_wca_Product_Buffer.SetControlValue(null, confFET[i]);
                }
            }

            // Product_Buffer gets tooltips only when thisObjSource3 was found, so an unbound
            // buffer control has none from here.
            if (thisObjSource3 != null)
            {
                this.udGroupBox0_wca_Product_Buffer.SetLongToolTipText(thisObjSource3.LongTip);
                this.udGroupBox0_wca_Product_Buffer.SetShortTipText(thisObjSource3.ShortTip);
            }           
            
            this.udGroupBox0_wca_Product_Buffer.setWindowParent(this.getWindowParent());
            // editable[3] is true, so Product_Buffer ends up not read-only. This step runs whether
            // or not the control was bound.
            this.udGroupBox0_wca_Product_Buffer.SetReadOnly(!editable[i]);
            
            // Moves to slot 4, Gain.
            i = i + 1;

			// Slot 4, Gain: back to the full template of preamble, position x = 185, parents and
			// label text.
			this.udGroupBox0_wca_Gain.Left=185;
            this.udGroupBox0_wca_Gain.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_Gain.setPanelParent(this);
            this.udGroupBox0_st_wca_Gain.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Gain.StringId);
            BaseConfigParam thisObjSource4 = null;
            
			// confFET[4] is "", so Gain takes the final branch and resolves its own key. This
			// gives the following Gain_from and Gain_to slots a fresh pair to reuse, independent
			// of the Threshold pair.
			if (confFET[i] == "DefaultValue")
            {
                // DefaultValue template for Gain. It is not taken, but if it were, it would bind
                // to whatever slot 3 left in argOneThis.
                PictureBox picDefault4 = new PictureBox();
                picDefault4.SetBounds(4, this.udGroupBox0_wca_Gain.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picDefault4);
                picDefault4.Image = bitMap0;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource4 != null)
                        {
                            this.udGroupBox0_wca_Gain.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource4));
                            thisObjSource4.RegisterCallBacksForDefault(this.udGroupBox0_wca_Gain);
                        }

                    }
                    else
                    {
                        thisObjSource4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource4 != null)
                        {
                            this.udGroupBox0_wca_Gain.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource4));
                            thisObjSource4.RegisterCallBacksForDefault(this.udGroupBox0_wca_Gain);
                        }
                    }
                }
				this.udGroupBox0_st_wca_Gain.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Range")
            {
                // Range template for Gain, not taken with the current table.
                PictureBox picRange4 = new PictureBox();
                picRange4.SetBounds(4, this.udGroupBox0_wca_Gain.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picRange4);
                picRange4.Image = bitMap1;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource4 != null)
                        {
                            this.udGroupBox0_wca_Gain.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource4));
                            thisObjSource4.RegisterCallBacksForRange(this.udGroupBox0_wca_Gain);
                        }

                    }
                    else
                    {
                        thisObjSource4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource4 != null)
                        {
                            this.udGroupBox0_wca_Gain.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource4));
                            thisObjSource4.RegisterCallBacksForRange(this.udGroupBox0_wca_Gain);
                        }
                    }
                }
				this.udGroupBox0_st_wca_Gain.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Min")
            {
                // Min template for Gain, not taken. The actual Min row for Gain is the next slot.
                PictureBox picFrom4 = new PictureBox();
                picFrom4.SetBounds(19, this.udGroupBox0_wca_Gain.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picFrom4);
                picFrom4.Image = bitMap2;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource4 != null)
                        {
                            this.udGroupBox0_wca_Gain.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource4));
                            thisObjSource4.RegisterCallBacksForMin(this.udGroupBox0_wca_Gain);
                        }

                    }
                    else
                    {
                        thisObjSource4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource4 != null)
                        {
                            this.udGroupBox0_wca_Gain.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource4));
                            thisObjSource4.RegisterCallBacksForMin(this.udGroupBox0_wca_Gain);
                        }
                    }
                }
				
				this.udGroupBox0_st_wca_Gain.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Max")
            {
                // Max template for Gain, not taken.
                PictureBox picTo4 = new PictureBox();
                picTo4.SetBounds(19, this.udGroupBox0_wca_Gain.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picTo4);
                picTo4.Image = bitMap3;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource4 != null)
                        {
                            this.udGroupBox0_wca_Gain.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource4));
                            thisObjSource4.RegisterCallBacksForMax(this.udGroupBox0_wca_Gain);
                        }

                    }
                    else
                    {
                        thisObjSource4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource4 != null)
                        {
                            this.udGroupBox0_wca_Gain.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource4));
                            thisObjSource4.RegisterCallBacksForMax(this.udGroupBox0_wca_Gain);
                        }
                    }
                }
				this.udGroupBox0_st_wca_Gain.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else
			{
                // Same help-keyword rule as slot 0. A listed thisType sets the window's help
                // keyword to the _ScreenTitle string again.
                if (this.udGroupBox0_wca_Gain.thisType == "DTMTallSle" || this.udGroupBox0_wca_Gain.thisType == "DTMSle_LongUnit" ||
                    this.udGroupBox0_wca_Gain.thisType == "DTMCombo" || this.udGroupBox0_wca_Gain.thisType == "DTMComboLong" ||
                    this.udGroupBox0_wca_Gain.thisType == "DTMSle" || this.udGroupBox0_wca_Gain.thisType == "DTMComboWithUnit" ||
                    this.udGroupBox0_wca_Gain.thisType == "DTMSle_Density" ||                   
                    this.udGroupBox0_wca_Gain.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_Gain.thisType == "DTMSleApplicationMode" ||
                    this.udGroupBox0_wca_Gain.thisType == "DTMTallCombo" ||                
                    this.udGroupBox0_wca_Gain.thisType == "DTMTallSle_LongUnit") 
                {
                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }

                // Resolves comKey[4] and overwrites argOneThis. From here the Gain_from and
                // Gain_to slots bind to this pair instead of the Threshold one.
                argOneThis = Constants.resolve(comKey[i]);
                // Both parts must be present for Gain to bind. If not, confFET[4] is "" as well,
                // so nothing is set and the next two slots inherit the incomplete pair.
                if (argOneThis[0] != "" && argOneThis[0] != null && argOneThis[0] != string.Empty
                    && argOneThis[1] != "" && argOneThis[1] != null && argOneThis[1] != string.Empty)
                {
                    if (_IsWizardChild == true)
                    {
                        // Wizard case for Gain: the "_Setup" suffix on the resolved class, which
                        // Gain_from and Gain_to will also apply.
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        // Records the binding names on the Gain control before checking whether
                        // the field was found.
                        this.udGroupBox0_wca_Gain.AppClassName = classNameSetup;
                        this.udGroupBox0_wca_Gain.AppFieldName = argOneThis[1];
                        if (thisObjSource4 != null)
                        {
                            this.udGroupBox0_wca_Gain.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource4));
                            // Gain's main callbacks, the counterpart of the Min and Max
                            // registrations made by the next two slots on the same object.
                            thisObjSource4.RegisterCallBacks(this.udGroupBox0_wca_Gain);
                        }

                    }
                    else
                    {
                        thisObjSource4 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        this.udGroupBox0_wca_Gain.AppClassName = argOneThis[0];
                        this.udGroupBox0_wca_Gain.AppFieldName = argOneThis[1];
                        if (thisObjSource4 != null)
                        {
                            this.udGroupBox0_wca_Gain.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource4));
                            thisObjSource4.RegisterCallBacks(this.udGroupBox0_wca_Gain);
                        }
                    }
					// Gain's label gets the 13-point bold main-row font and is sized to the
					// input's current height and width 164.
					this.udGroupBox0_st_wca_Gain.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
                    this.udGroupBox0_st_wca_Gain.Height=this.udGroupBox0_wca_Gain.Height;
                    this.udGroupBox0_st_wca_Gain.Width=164;
                    
                    // For i = 4, confFET[5] is "Min", so the Gain control is resized to 39 or 22
                    // pixels depending on its thisType.
                    if (i < confFET.Length - 1 && confFET[i + 1] == "Min")
                    {						
                        if (this.udGroupBox0_wca_Gain.thisType == "DTMTallSle" || this.udGroupBox0_wca_Gain.thisType == "DTMSle_LongUnit")
                        {
                            this.udGroupBox0_wca_Gain.Height = 39;
                        }
                        else
                        {
                            this.udGroupBox0_wca_Gain.Height = 22;
                        }
                    }
                }
                else if (confFET[i] != "" && confFET[i] != string.Empty && confFET[i] != null)
                {
                    // Only reached if Gain's resolved pair is incomplete. confFET[4] is "", so
                    // nothing is set.
                    this.udGroupBox0_wca_Gain.SetControlValue(null, confFET[i]);
                }
            }

            if (mand[i] == true)
            {
                string tmpKey = this.udGroupBox0_st_wca_Gain.Text;
                string tmpValue = tmpKey + "*";
                this.udGroupBox0_st_wca_Gain.Text = tmpValue;
            }

            // Gain's tooltips come from its bound config object when one was found.
            if (thisObjSource4 != null)
            {
                this.udGroupBox0_wca_Gain.SetLongToolTipText(thisObjSource4.LongTip);
                this.udGroupBox0_wca_Gain.SetShortTipText(thisObjSource4.ShortTip);
            }           
            
            this.udGroupBox0_wca_Gain.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_Gain.SetReadOnly(!editable[i]);
            
            // Moves to slot 5, with argOneThis holding the Gain pair.
            i = i + 1;

			// Slot 5, Gain_from: same preamble as the other from control.
			this.udGroupBox0_wca_Gain_from.Left=185;
            this.udGroupBox0_wca_Gain_from.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_Gain_from.setPanelParent(this);
            this.udGroupBox0_st_wca_Gain_from.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Gain_from.StringId);
            BaseConfigParam thisObjSource5 = null;
            
			// confFET[5] is "Min", so this slot takes the Min branch and binds to the Gain pair
			// left in argOneThis by slot 4.
			if (confFET[i] == "DefaultValue")
            {
                PictureBox picDefault5 = new PictureBox();
                picDefault5.SetBounds(4, this.udGroupBox0_wca_Gain_from.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picDefault5);
                picDefault5.Image = bitMap0;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource5 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource5 != null)
                        {
                            this.udGroupBox0_wca_Gain_from.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource5));
                            thisObjSource5.RegisterCallBacksForDefault(this.udGroupBox0_wca_Gain_from);
                        }

                    }
                    else
                    {
                        thisObjSource5 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource5 != null)
                        {
                            this.udGroupBox0_wca_Gain_from.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource5));
                            thisObjSource5.RegisterCallBacksForDefault(this.udGroupBox0_wca_Gain_from);
                        }
                    }
                }
				this.udGroupBox0_st_wca_Gain_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Range")
            {
                PictureBox picRange5 = new PictureBox();
                picRange5.SetBounds(4, this.udGroupBox0_wca_Gain_from.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picRange5);
                picRange5.Image = bitMap1;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource5 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource5 != null)
                        {
                            this.udGroupBox0_wca_Gain_from.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource5));
                            thisObjSource5.RegisterCallBacksForRange(this.udGroupBox0_wca_Gain_from);
                        }

                    }
                    else
                    {
                        thisObjSource5 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource5 != null)
                        {
                            this.udGroupBox0_wca_Gain_from.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource5));
                            thisObjSource5.RegisterCallBacksForRange(this.udGroupBox0_wca_Gain_from);
                        }
                    }
                }
				this.udGroupBox0_st_wca_Gain_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Min")
            {
                // The from icon for Gain sits in the indented x = 19 column, aligned to this
                // control's Top.
                PictureBox picFrom5 = new PictureBox();
                picFrom5.SetBounds(19, this.udGroupBox0_wca_Gain_from.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picFrom5);
                picFrom5.Image = bitMap2;

                // argOneThis is non-null here, since slot 4 indexed it. Its parts are the Gain
                // class and field, or empty strings if slot 4 did not bind.
                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        // Wizard lookup for Gain_from, using the same "_Setup" class as Gain.
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource5 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource5 != null)
                        {
                            this.udGroupBox0_wca_Gain_from.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource5));
                            // Registers Gain_from as the Min view of the Gain config object.
                            thisObjSource5.RegisterCallBacksForMin(this.udGroupBox0_wca_Gain_from);
                        }

                    }
                    else
                    {
                        // Non-wizard lookup for Gain_from, using Gain's class and field as
                        // resolved.
                        thisObjSource5 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource5 != null)
                        {
                            this.udGroupBox0_wca_Gain_from.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource5));
                            thisObjSource5.RegisterCallBacksForMin(this.udGroupBox0_wca_Gain_from);
                        }
                    }
                }
				
				// Secondary-row label font for Gain_from.
				this.udGroupBox0_st_wca_Gain_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Max")
            {
                PictureBox picTo5 = new PictureBox();
                picTo5.SetBounds(19, this.udGroupBox0_wca_Gain_from.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picTo5);
                picTo5.Image = bitMap3;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource5 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource5 != null)
                        {
                            this.udGroupBox0_wca_Gain_from.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource5));
                            thisObjSource5.RegisterCallBacksForMax(this.udGroupBox0_wca_Gain_from);
                        }

                    }
                    else
                    {
                        thisObjSource5 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource5 != null)
                        {
                            this.udGroupBox0_wca_Gain_from.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource5));
                            thisObjSource5.RegisterCallBacksForMax(this.udGroupBox0_wca_Gain_from);
                        }
                    }
                }
				this.udGroupBox0_st_wca_Gain_from.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else
			{
                if (this.udGroupBox0_wca_Gain_from.thisType == "DTMTallSle" || this.udGroupBox0_wca_Gain_from.thisType == "DTMSle_LongUnit" ||
                    this.udGroupBox0_wca_Gain_from.thisType == "DTMCombo" || this.udGroupBox0_wca_Gain_from.thisType == "DTMComboLong" ||
                    this.udGroupBox0_wca_Gain_from.thisType == "DTMSle" || this.udGroupBox0_wca_Gain_from.thisType == "DTMComboWithUnit" ||
                    this.udGroupBox0_wca_Gain_from.thisType == "DTMSle_Density" ||                   
                    this.udGroupBox0_wca_Gain_from.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_Gain_from.thisType == "DTMSleApplicationMode" ||
                    this.udGroupBox0_wca_Gain_from.thisType == "DTMTallCombo" ||                
                    this.udGroupBox0_wca_Gain_from.thisType == "DTMTallSle_LongUnit") 
                {
                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }

                argOneThis = Constants.resolve(comKey[i]);
                if (argOneThis[0] != "" && argOneThis[0] != null && argOneThis[0] != string.Empty
                    && argOneThis[1] != "" && argOneThis[1] != null && argOneThis[1] != string.Empty)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource5 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        this.udGroupBox0_wca_Gain_from.AppClassName = classNameSetup;
                        this.udGroupBox0_wca_Gain_from.AppFieldName = argOneThis[1];
                        if (thisObjSource5 != null)
                        {
                            this.udGroupBox0_wca_Gain_from.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource5));
                            thisObjSource5.RegisterCallBacks(this.udGroupBox0_wca_Gain_from);
                        }

                    }
                    else
                    {
                        thisObjSource5 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        this.udGroupBox0_wca_Gain_from.AppClassName = argOneThis[0];
                        this.udGroupBox0_wca_Gain_from.AppFieldName = argOneThis[1];
                        if (thisObjSource5 != null)
                        {
                            this.udGroupBox0_wca_Gain_from.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource5));
                            thisObjSource5.RegisterCallBacks(this.udGroupBox0_wca_Gain_from);
                        }
                    }
					this.udGroupBox0_st_wca_Gain_from.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
                    this.udGroupBox0_st_wca_Gain_from.Height=this.udGroupBox0_wca_Gain_from.Height;
                    this.udGroupBox0_st_wca_Gain_from.Width=164;
                    
                    if (i < confFET.Length - 1 && confFET[i + 1] == "Min")
                    {						
                        if (this.udGroupBox0_wca_Gain_from.thisType == "DTMTallSle" || this.udGroupBox0_wca_Gain_from.thisType == "DTMSle_LongUnit")
                        {
                            this.udGroupBox0_wca_Gain_from.Height = 39;
                        }
                        else
                        {
                            this.udGroupBox0_wca_Gain_from.Height = 22;
                        }
                    }
                }
                else if (confFET[i] != "" && confFET[i] != string.Empty && confFET[i] != null)
                {
                    this.udGroupBox0_wca_Gain_from.SetControlValue(null, confFET[i]);
                }
            }

            if (mand[i] == true)
            {
                string tmpKey = this.udGroupBox0_st_wca_Gain_from.Text;
                string tmpValue = tmpKey + "*";
                this.udGroupBox0_st_wca_Gain_from.Text = tmpValue;
            }

            // Gain_from shows the tooltips of the shared Gain config object when it was found.
            if (thisObjSource5 != null)
            {
                this.udGroupBox0_wca_Gain_from.SetLongToolTipText(thisObjSource5.LongTip);
                this.udGroupBox0_wca_Gain_from.SetShortTipText(thisObjSource5.ShortTip);
            }           
            
            this.udGroupBox0_wca_Gain_from.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_Gain_from.SetReadOnly(!editable[i]);
            
            // Moves to slot 6, the last one.
            i = i + 1;

			// Slot 6, Gain_to: same preamble as the other to control.
			this.udGroupBox0_wca_Gain_to.Left=185;
            this.udGroupBox0_wca_Gain_to.setWindowParent(this.getWindowParent());
            this.udGroupBox0_wca_Gain_to.setPanelParent(this);
            this.udGroupBox0_st_wca_Gain_to.Text = GlobalHashTable.GetString(this.udGroupBox0_st_wca_Gain_to.StringId);
            BaseConfigParam thisObjSource6 = null;
            
			// confFET[6] is "Max", so the final slot takes the Max branch and binds to the Gain
			// pair still in argOneThis.
			if (confFET[i] == "DefaultValue")
            {
                PictureBox picDefault6 = new PictureBox();
                picDefault6.SetBounds(4, this.udGroupBox0_wca_Gain_to.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picDefault6);
                picDefault6.Image = bitMap0;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource6 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource6 != null)
                        {
                            this.udGroupBox0_wca_Gain_to.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource6));
                            thisObjSource6.RegisterCallBacksForDefault(this.udGroupBox0_wca_Gain_to);
                        }

                    }
                    else
                    {
                        thisObjSource6 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource6 != null)
                        {
                            this.udGroupBox0_wca_Gain_to.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource6));
                            thisObjSource6.RegisterCallBacksForDefault(this.udGroupBox0_wca_Gain_to);
                        }
                    }
                }
				this.udGroupBox0_st_wca_Gain_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Range")
            {
                PictureBox picRange6 = new PictureBox();
                picRange6.SetBounds(4, this.udGroupBox0_wca_Gain_to.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picRange6);
                picRange6.Image = bitMap1;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource6 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource6 != null)
                        {
                            this.udGroupBox0_wca_Gain_to.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource6));
                            thisObjSource6.RegisterCallBacksForRange(this.udGroupBox0_wca_Gain_to);
                        }

                    }
                    else
                    {
                        thisObjSource6 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource6 != null)
                        {
                            this.udGroupBox0_wca_Gain_to.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource6));
                            thisObjSource6.RegisterCallBacksForRange(this.udGroupBox0_wca_Gain_to);
                        }
                    }
                }
				this.udGroupBox0_st_wca_Gain_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Min")
            {
                PictureBox picFrom6 = new PictureBox();
                picFrom6.SetBounds(19, this.udGroupBox0_wca_Gain_to.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picFrom6);
                picFrom6.Image = bitMap2;

                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource6 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource6 != null)
                        {
                            this.udGroupBox0_wca_Gain_to.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource6));
                            thisObjSource6.RegisterCallBacksForMin(this.udGroupBox0_wca_Gain_to);
                        }

                    }
                    else
                    {
                        thisObjSource6 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource6 != null)
                        {
                            this.udGroupBox0_wca_Gain_to.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource6));
                            thisObjSource6.RegisterCallBacksForMin(this.udGroupBox0_wca_Gain_to);
                        }
                    }
                }
				
				this.udGroupBox0_st_wca_Gain_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else if (confFET[i] == "Max")
            {
                // The to icon for Gain sits in the indented x = 19 column, beneath the from icon.
                PictureBox picTo6 = new PictureBox();
                picTo6.SetBounds(19, this.udGroupBox0_wca_Gain_to.Top, 15, 15);
                this.udGroupBox0.Controls.Add(picTo6);
                picTo6.Image = bitMap3;

                // As in the other secondary slots, only a null argOneThis would skip binding here.
                // Slot 4 has already made it non-null.
                if (argOneThis != null)
                {
                    if (_IsWizardChild == true)
                    {
                        // Wizard lookup for Gain_to, using the same "_Setup" class as Gain and
                        // Gain_from.
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource6 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        if (thisObjSource6 != null)
                        {
                            this.udGroupBox0_wca_Gain_to.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource6));
                            // Registers Gain_to as the Max view of the Gain config object,
                            // completing its main, Min and Max links.
                            thisObjSource6.RegisterCallBacksForMax(this.udGroupBox0_wca_Gain_to);
                        }

                    }
                    else
                    {
                        // Non-wizard lookup for Gain_to, using Gain's resolved class and field
                        // directly.
                        thisObjSource6 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        if (thisObjSource6 != null)
                        {
                            this.udGroupBox0_wca_Gain_to.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource6));
                            thisObjSource6.RegisterCallBacksForMax(this.udGroupBox0_wca_Gain_to);
                        }
                    }
                }
				// Secondary-row label font for Gain_to.
				this.udGroupBox0_st_wca_Gain_to.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                
			}
			else
			{
                if (this.udGroupBox0_wca_Gain_to.thisType == "DTMTallSle" || this.udGroupBox0_wca_Gain_to.thisType == "DTMSle_LongUnit" ||
                    this.udGroupBox0_wca_Gain_to.thisType == "DTMCombo" || this.udGroupBox0_wca_Gain_to.thisType == "DTMComboLong" ||
                    this.udGroupBox0_wca_Gain_to.thisType == "DTMSle" || this.udGroupBox0_wca_Gain_to.thisType == "DTMComboWithUnit" ||
                    this.udGroupBox0_wca_Gain_to.thisType == "DTMSle_Density" ||                   
                    this.udGroupBox0_wca_Gain_to.thisType == "DTMSle_LongUnit" || this.udGroupBox0_wca_Gain_to.thisType == "DTMSleApplicationMode" ||
                    this.udGroupBox0_wca_Gain_to.thisType == "DTMTallCombo" ||                
                    this.udGroupBox0_wca_Gain_to.thisType == "DTMTallSle_LongUnit") 
                {
                    this.getWindowParent().SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));
                }

                argOneThis = Constants.resolve(comKey[i]);
                if (argOneThis[0] != "" && argOneThis[0] != null && argOneThis[0] != string.Empty
                    && argOneThis[1] != "" && argOneThis[1] != null && argOneThis[1] != string.Empty)
                {
                    if (_IsWizardChild == true)
                    {
                        string classNameSetup = argOneThis[0] + "_Setup";
                        thisObjSource6 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(classNameSetup, argOneThis[1]);
                        this.udGroupBox0_wca_Gain_to.AppClassName = classNameSetup;
                        this.udGroupBox0_wca_Gain_to.AppFieldName = argOneThis[1];
                        if (thisObjSource6 != null)
                        {
                            this.udGroupBox0_wca_Gain_to.setIndex(this.setApp(classNameSetup, argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource6));
                            thisObjSource6.RegisterCallBacks(this.udGroupBox0_wca_Gain_to);
                        }

                    }
                    else
                    {
                        thisObjSource6 = (BaseConfigParam)this.getWindowParent().retrieveFieldFirstLevel(argOneThis[0], argOneThis[1]);
                        this.udGroupBox0_wca_Gain_to.AppClassName = argOneThis[0];
                        this.udGroupBox0_wca_Gain_to.AppFieldName = argOneThis[1];
                        if (thisObjSource6 != null)
                        {
                            this.udGroupBox0_wca_Gain_to.setIndex(this.setApp(argOneThis[0], argOneThis[1], mand[i], enable[i], visible[i],
                            editable[i], mPerm[i], ((gu_window)this.getWindowParent()).nCurrMode, thisObjSource6));
                            thisObjSource6.RegisterCallBacks(this.udGroupBox0_wca_Gain_to);
                        }
                    }
					this.udGroupBox0_st_wca_Gain_to.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
                    this.udGroupBox0_st_wca_Gain_to.Height=this.udGroupBox0_wca_Gain_to.Height;
                    this.udGroupBox0_st_wca_Gain_to.Width=164;
                    
                    // For i = 6, i < confFET.Length - 1 is false, so the look-ahead never reads
                    // past the last entry.
                    if (i < confFET.Length - 1 && confFET[i + 1] == "Min")
                    {						
                        if (this.udGroupBox0_wca_Gain_to.thisType == "DTMTallSle" || this.udGroupBox0_wca_Gain_to.thisType == "DTMSle_LongUnit")
                        {
                            this.udGroupBox0_wca_Gain_to.Height = 39;
                        }
                        else
                        {
                            this.udGroupBox0_wca_Gain_to.Height = 22;
                        }
                    }
                }
                else if (confFET[i] != "" && confFET[i] != string.Empty && confFET[i] != null)
                {
                    this.udGroupBox0_wca_Gain_to.SetControlValue(null, confFET[i]);
                }
            }

            if (mand[i] == true)
            {
                string tmpKey = this.udGroupBox0_st_wca_Gain_to.Text;
                string tmpValue = tmpKey + "*";
                this.udGroupBox0_st_wca_Gain_to.Text = tmpValue;
            }

            // Gain_to gets the shared Gain object's tooltips when that object was found.
            if (thisObjSource6 != null)
            {
                this.udGroupBox0_wca_Gain_to.SetLongToolTipText(thisObjSource6.LongTip);
                this.udGroupBox0_wca_Gain_to.SetShortTipText(thisObjSource6.ShortTip);
            }           
            
            this.udGroupBox0_wca_Gain_to.setWindowParent(this.getWindowParent());
            // The last control is set writable, since editable[6] is true.
            this.udGroupBox0_wca_Gain_to.SetReadOnly(!editable[i]);
            
            // The cursor ends at 7, the length of each table. Adding a control means adding a
            // block here and an entry at the same position in all seven tables.
            i = i + 1;

	}

    }
}
