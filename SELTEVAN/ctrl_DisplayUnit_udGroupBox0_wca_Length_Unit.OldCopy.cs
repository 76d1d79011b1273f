/*
 * A unit selector that hosts a 390 by 23 gu_comboC and forwards the chosen unit to the window
 * parent. SetDropDownList fills the combo for this control's index from the length-unit entries in
 * ConfigModel. setGuiVal, SetControlValue and SetUnitChanged each move the selection. Every
 * selection change made while the combo is enabled sends the unit part of the item text to
 * associateValues, together with this field's class name, field name and type. setIsModified and
 * setIsInvalid record edits on the panel and write the isValid flag in the first component table.
 */
namespace SELTEVAN
{
    using Com.obdavio.CommonUtils;
    using System;
    using System.Text.RegularExpressions;

    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;
    using System.Collections;

    public class ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit : gu_singleud, McIntParent, ListConfigParamInterface, ListenerInterface
    {
        private McIntParent cParent;
        private gu_JPanel cPanelParent;
        private gu_comboC comC;
        private int nIndex;

        public ctrl_DisplayUnit_udGroupBox0_wca_Length_Unit()
        {
            this.gmodInit();
        }

        private void gmodInit()
        {
            this.comC = new gu_comboC();
            this.comC.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            // 0x186 by 0x17 is 390 by 23 pixels; defaultSettings restores the same host size.
            this.comC.Width = 0x186;
            this.comC.Height = 0x17;
            // Making this control the combo's parent means the combo reads as disabled whenever
            // setEditable(false) disables the host.
            this.comC.Parent = this;
            // Setting SelectedItem from code also raises this event when it changes the selection,
            // so programmatic updates are forwarded as well.
            this.comC.SelectedIndexChanged += new EventHandler(this.comC_SelectedIndexChanged);
            this.SetSize(0x186, 0x17);
        }

        /// <summary>
        /// The item text must contain a '-'. The piece after the first '-', up to any next '-', is
        /// taken as the unit, so "A-B" sends "B". comC.Enabled reads false while the host is
        /// disabled, so nothing is sent then.
        /// </summary>
        private void comC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A NullReferenceException, such as from having no selected item or no window parent,
            // is swallowed and nothing is sent. Any other exception propagates.
            try
            {
                if ((this.comC.Enabled))
                {
                    string[] temp = Regex.Split(this.comC.SelectedItem.ToString(), "-");
                    string gsUnit = temp[1];
                    this.getWindowParent().associateValues(((McFieldProp)this.vFieldProp[this.getIndex()]).sAppClassName, ((McFieldProp)this.vFieldProp[this.getIndex()]).sAppClassFieldName, gsUnit, ((McFieldProp)this.vFieldProp[this.getIndex()]).sFieldType, this.getIndex());
                }
            }
            catch (NullReferenceException)
            {
            }
        }

        public void defaultSettings()
        {
            this.SetSize(0x186, 0x17);
        }

        public void SetHelpKeyword(string keyword)
        {
        }

        /// <summary>
        /// Returns null when nothing is selected.
        /// </summary>
        public object getGuiVal()
        {
            return this.comC.SelectedItem;
        }

        /// <summary>
        /// Runs the value through UserDTMConversion.addUnit, using the unit category of the value
        /// list that SetDropDownList registered for this index, and selects the result. The return
        /// value is the raw input, not the converted item.
        /// </summary>
        public string setGuiVal(object sObj)
        {
            if (sObj != null)
            {
                this.comC.SelectedItem = ((UserDTMConversion)UserDTMConversion.GetUserDTMConversion()).addUnit(true, sObj.ToString(), this.comC.ValueList[this.getIndex()].sUnitCategory);
            }
            return sObj != null ? sObj.ToString() : "";
        }

        public override int getIndex()
        {
            return this.nIndex;
        }

        public override void setIndex(int Index)
        {
            this.nIndex = Index;
        }

        public void actionPerformed(object sender)
        {
        }

        public override void setWindowParent(McIntParent Parent)
        {
            this.cParent = Parent;
        }

        public override McIntParent getWindowParent()
        {
            return this.cParent;
        }

        public void setComponentValue(object sVal, int nRow)
        {
        }

        public string setComponentValue(object sVal)
        {
            return "";
        }

        public string getComponentValue()
        {
            return "";
        }

        public override void setEditable(bool bFlag)
        {
            Enabled = bFlag;
        }

        public bool isFocusTraversable()
        {
            return true;
        }

        public override void addListeners()
        {
        }

        public override void setPanelParent(gu_JPanel Parent)
        {
            this.cPanelParent = Parent;
        }

        public override gu_JPanel getPanelParent()
        {
            return this.cPanelParent;
        }

        public void Init(McIntParent Parent)
        {
        }

        public void SetIsWizardChild(bool wizardChild)
        {
            this.comC.SetIsWizardChild(wizardChild);
        }

        /// <summary>
        /// Acts only after the panel reports that it is initialized and this control has a field
        /// entry, so changes made during setup are not recorded. It marks this control and the
        /// panel modified and files the control under the field's table in the panel's modified
        /// list. If the wizard manager has a tab object list, it also notifies the wizard, which
        /// requires the window parent to be a gu_wizard.
        /// </summary>
        public void setIsModified(object sender, EventArgs e)
        {
            if ((this.getPanelParent().getIsInitialized() == true) && (this.vFieldProp[this.nIndex] != null))
            {
                this.setIsModified(true);
                this.getPanelParent().setIsModified(true);
                this.getPanelParent().addModified(((McFieldProp)this.vFieldProp[this.nIndex]).tTable, this);
                if (((gu_wizard)this.getWindowParent()).wizmgrObj.theMccWizMgrTabObjectList != null)
                {
                    ((gu_wizard)this.getWindowParent()).setIsModifiedMCCTabObjectList(this.getPanelParent(), this, e);
                }
            }
        }

        public void setIsInvalid()
        {
            // The column lookup sits outside the try block, so a missing field or table still
            // throws. Only the write to row 0 of the first component table ignores failures.
            int index = this.vCompProp[0].tTable.colHashMap.GetColumnIndex(((McFieldProp)this.vFieldProp[this.nIndex]).sAppClassFieldName);
            try
            {
                ((BaseConfigParam)(this.vCompProp[0].tTable.dataMatrix[0][index])).isValid = 1;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Follows the same lookup and '#'-to-quote rules as the text display control, but the
        /// result becomes the selected item, which can trigger the forwarding in
        /// comC_SelectedIndexChanged.
        /// </summary>
        public void SetControlValue(BaseVar caller, string str)
        {
            if ((caller != null))
            {
                if (caller.GetParamType() == BaseVar.ParamType.ListConfigParam)
                {
                    this.comC.SelectedItem = GlobalHashTable.GetString(str);
                }
                else
                {
                    string[] splits = Regex.Split(str, "#");
                    string temp = splits[0];
                    for (int index = 1; index < splits.Length; index++)
                    {
                        temp = temp + ((index % 2) == 1 ? "\'" : "\"") + splits[index];
                    }
                    this.comC.SelectedItem = temp;
                }
            }
            else
            {
                this.comC.SelectedItem = GlobalHashTable.GetString(str);
            }
        }

        /// <summary>
        /// Requires a selected item. The full item text, not just the unit part, goes to
        /// associateValues.
        /// </summary>
        public void setToAttr()
        {
            this.associateValues(this.comC.SelectedItem.ToString());
        }

        public void SetValueType(BaseConfigParam.eValueType value_)
        {
        }

        /// <summary>
        /// Passes null as the unit category, whereas setGuiVal supplies the category from the value
        /// list.
        /// </summary>
        public void SetUnitChanged(string str)
        {
            UserDTMConversion conversion = (UserDTMConversion)UserDTMConversion.GetUserDTMConversion();
            this.comC.SelectedItem = conversion.addUnit(true, str, null);
        }

        /// <summary>
        /// Both arguments are ignored. The list is rebuilt from ConfigModel.GL_Display_UnitsLength,
        /// keeping the entries whose In_drop_down_list is set in their stored order. Their
        /// DropDownlistElementOrMessage text becomes the items registered for this control's index.
        /// </summary>
        public void SetDropDownList(BaseConfigParam caller, ArrayList drop_down_list)
        {
            ArrayList comboList = new ArrayList();
            for (int index = 0; index < ConfigModel.GL_Display_UnitsLength.Count; index++)
            {
                if (((BaseConfigParam)ConfigModel.GL_Display_UnitsLength[index]).In_drop_down_list)
                {
                    comboList.Add(((BaseConfigParam)ConfigModel.GL_Display_UnitsLength[index]).DropDownlistElementOrMessage);
                }
            }
            this.comC.addValueList(this.getIndex(), comboList, "1");
        }
    }
}
