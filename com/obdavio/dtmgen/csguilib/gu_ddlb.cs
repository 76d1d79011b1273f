/*
 * Shows a drop-down list of codes by their descriptions and keeps the two in step by position.
 * SetDropDownList fills Items from a list of ComboMember entries and keeps that list,
 * SetControlValue selects the item whose code matches a value, and setToAttr maps the selected
 * position back to its code and writes it to the window through the field's McFieldProp. Once a
 * panel parent is set, got-focus, leave and click events are forwarded to it with _actualParent as
 * the sender, so the panel sees the enclosing gu_singleud rather than the combo box.
 */
using System;
using System.Drawing;
using System.Collections ;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMOm;

namespace com.obdavio.dtmgen.csguilib
{
	/// <summary>
	/// Summary description for gu_ddlb
	/// </summary>
	/// 

	public class gu_ddlb : ComboBox, McIntComponent, ListConfigParamInterface, ListenerInterface
    {
        private int nIndex;
		private bool bMode=false;
		private McIntParent cParent = null;
        protected gu_JPanel cPanelParent = null;
        public string domainname;
        private bool bEditable = true;
        private System.Drawing.Color origColor = new Color();

        /// <summary>
        /// Passed as the sender on every forwarded event; set it through setActualParent before
        /// events fire, or the panel receives null.
        /// </summary>
        public gu_singleud _actualParent;

        private System.Drawing.Color focusGainedColor = lookAndfeel.focusGainedColor;
        private string _longToolTip = string.Empty;
        private string _shortTipText = string.Empty;
        private string _AppClassName = string.Empty;
        private string _AppFieldName = string.Empty;

        public System.Collections.Hashtable _CodeDescTable = null;
        public bool _IsWizardChild = false;

        //Added for newscreens 
        private System.Collections.ArrayList _CodeValueList = null;
        /// <summary>
        /// Created in setPanelParent and kept so that RemoveFocusLostHandler can detach the same
        /// delegate instance from Validated.
        /// </summary>
        private EventHandler processFocusLostHandler;


		public gu_ddlb()
		{
			Enabled = true;
            origColor = BackColor;
			cParent = null;
			cPanelParent = null;
            Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);

            _CodeDescTable = new System.Collections.Hashtable(5);
		}
       
        public void addListeners()
        { }

        public void setIndex(int val)
        {
            nIndex = val;
        }

        /// <summary>
        /// Uses the Windows Forms Parent, not the argument, so the control must already be in a
        /// container; otherwise base.Parent is null and this throws.
        /// </summary>
        public virtual void Init(McIntParent Parent)
        { ForeColor = base.Parent.ForeColor; }

        public void setActualParent(gu_singleud actualParent)
        {
            _actualParent = actualParent;
        }

        #region McIntParent

        public int getIndex()
        {
            return nIndex;
        }

        public void setMode(bool mode)
        {
            bMode = mode;
        }

        public bool getMode()
        {
            return bMode;
        }

        public virtual void setWindowParent(McIntParent Parent)
        {
            cParent = Parent;
        }
        public McIntParent getWindowParent()
        {
            return cParent;
        }
        #endregion

        public void setEditable(bool d)
        {
            // Enabled is forced to false first and then set to d.
            Enabled = false;
            Enabled = d;
        }

        public void SetConvTypeChanged(bool value_)
        {
        }

        public void setText(string sVal)
        { }

        public void setPanelParent(gu_JPanel Parent)
        {
            cPanelParent = Parent;
            // Handlers are added only for a non-null parent, and each such call adds another set,
            // so calling it twice forwards every event twice.
            if (cPanelParent != null)
            {
                ForeColor = cPanelParent.ForeColor;

                processFocusLostHandler = new EventHandler(processFocusLost);
                GotFocus += new EventHandler(processFocusGained);
                Leave += new EventHandler(processTabOut);
                Click += new EventHandler(processClick);

            }
        }

        public void SetIsWizardChild(bool wizardChild)
        {
            _IsWizardChild=true;
        }

        public void RemoveFocusLostHandler()
        {
            Validated -= processFocusLostHandler;
        }

        public void processFocusLost(object sender, EventArgs e)
        {
            if (cPanelParent != null)
            {
                cPanelParent.processFocusLost(_actualParent, e);
            }
        }

        public void processValidatedEvent(object sender, EventArgs e)
        {
            if (cPanelParent != null)
            {
                cPanelParent.processValidatedEvent(_actualParent, e);
            }
        }

        public void processFocusGained(object sender, System.EventArgs e)
        {
            if (cPanelParent != null)
            {
                cPanelParent.processFocusGained(_actualParent, e);
            }

        }
        public void processTabOut(object sender, System.EventArgs e)
        {
            if (cPanelParent != null)
            {
                cPanelParent.processTabOut(_actualParent, e);
            }

        }
        public void processClick(object sender, System.EventArgs e)
        {
            if (cPanelParent != null)
            {
                cPanelParent.processClick(_actualParent, e);
            }
        }

        public string getDefaultValue()
        {
            // Requires a panel parent and an nIndex that setApp returned for this control.
            McFieldProp fProp = (McFieldProp)getPanelParent().vFieldProp[nIndex];
            return fProp.sDefaultValue;
        }


        public gu_JPanel getPanelParent()
        {
            return cPanelParent;
        }

        public virtual void SetDropDownList(BaseConfigParam caller, ArrayList list_items)
        {
            // A null or empty list leaves the existing items and code list in place, but the
            // current GuiVal is still applied; caller must be a ListConfigParam or the cast
            // throws.
            if (list_items != null && list_items.Count != 0)
            {
                _CodeValueList = list_items;
                Items.Clear();
                foreach (ComboMember t_member in _CodeValueList)
                {
                    Items.Add(t_member.string_value);
                }
            }
            SetControlValue(caller, ((ListConfigParam)caller).GuiVal);
        }

        public virtual void SetControlValue(BaseVar caller, string sVal)
        {
            // Codes are compared exactly with ==; when none matches, the selection is left as it
            // was.
            if (_CodeValueList != null)
            {
                foreach (ComboMember t_member in _CodeValueList)
                {
                    if (t_member.code == sVal)
                    {
                        // Validation is switched off only for the programmatic selection and is
                        // restored before returning.
                        CausesValidation = false;
                        if (((string)SelectedItem) != t_member.string_value)
                        {
                            SelectedItem = t_member.string_value;
                        }
                        else
                        {
                            DTMUtil.DTMPrintMessage.LogError("", "");
                        }
                        CausesValidation = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// This method sets the value associated with the selected item
        /// _CodeValueList holds all the values associated with the Items in DDLB
        /// This list understatndable to server
        /// </summary>
        public virtual void setToAttr()
        {
            
            // Nothing is written when there is no selection or the selection lies past the end of
            // the code list.
            if(SelectedIndex==-1 || SelectedIndex >= _CodeValueList.Count)
                return;

            // Example: items "Low" and "High" built from codes "L" and "H"; selecting index 1
            // writes "H".
            String value = ((ComboMember)_CodeValueList[SelectedIndex]).code;
            System.Collections.ArrayList vf = getPanelParent().vFieldProp;

            // The field is looked up by nIndex, and the update is skipped when that field has no
            // class name.
            if (value != null && vf.Count > 0)
            {
                McFieldProp fProp = (McFieldProp)vf[nIndex];
                if (fProp.sAppClassName.Length != 0)
                {
                    ((WinBase)getWindowParent()).updateField(fProp.sAppClassName,
                                                    fProp.sAppClassFieldName,
                                                    value);
                }
            }

        }

        public bool getEditable()
        {
            return bEditable;
        }

        public void setDomain(string sDomain, int nDomain)
        {
            this.domainname = sDomain;
            // Seven pixels per unit of nDomain, e.g. 20 gives a drop-down 140 pixels wide.
            DropDownWidth = nDomain * 7;
        }

        public bool toolValidate() { return true; }

        public void toolProcess() { }

        public string getDomain()
        {
            return domainname;
        }

        public virtual object convertToServerFormat(object dispStr)
        {
            // Null and the empty string both become ""; anything else passes through unchanged.
            if (dispStr == null || dispStr.Equals(""))
            {
                return "";
            }
            return dispStr;
        }

        public virtual object convertToDisplayFormat(object svrStr)
        {
            if (svrStr == null) return "";
            return svrStr;
        }

        public void ChangeForInternationalization()
        {
        }


        public virtual string GetLongToolTipText()
        {
            return this._longToolTip;
        }

        public virtual void SetLongToolTipText(string longToolTip_)
        {
            this._longToolTip = longToolTip_;
        }

        public virtual string GetShortTipText()
        {
            return this._shortTipText;
        }

        public virtual void SetShortTipText(string shortTipText_)
        {
            // Besides storing the text, this registers it on the window's shared ToolTip, so the
            // window parent must be a WinBase and already set.
            this._shortTipText = shortTipText_;
            ((WinBase)getWindowParent()).WindowShortToolTip.SetToolTip((Control)this, shortTipText_);
        }

        public virtual void SetValueType(BaseConfigParam.eValueType value_)
        {
        }

        public virtual void SetUnitChanged(string str)
        {
        }


        public string AppClassName
        {
            get
            {
                return _AppClassName;
            }
            set
            {
                _AppClassName = value;
            }
        }

        public string AppFieldName
        {
            get
            {
                return _AppFieldName;
            }
            set
            {
                _AppFieldName = value;
            }
        }

        public System.Collections.Hashtable CodeDescTable
        {
            get
            {
                return _CodeDescTable;
            }
        }

        public void setTableScreenVal(int nRow, int nCol, object _value)
        { }

        public virtual void SetEnable(bool IsVisible)
        {

        }

        public virtual void SetReadOnly(bool Readonly)
        {

        }

    }
}
