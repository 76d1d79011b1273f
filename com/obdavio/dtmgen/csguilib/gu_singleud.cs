/*
 * Serves as the base panel for a single parameter entry that is itself a component, so it can sit
 * inside another panel and also hold controls of its own. It keeps the component state (index,
 * default value, editable flag, panel parent and domain name) and offers overridable hooks that
 * are empty here. HandleKeys lets events from inner controls surface as EnterKeyPressed. Two
 * lookups turn a parameter's value type into an image file name and into a resource key for its
 * tooltip.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;

using com.obdavio.dtmgen.DTMOm;

namespace com.obdavio.dtmgen.csguilib
{
	/// <summary>
	/// Summary description for gu_singleud.
	/// </summary>
	/// 

    // CLASS IMPLEMENTS "McIntComponent"
    public class gu_singleud : gu_JPanel, McIntComponent,IParamScreenInterface
	{
        /// <summary>
        /// Index into the panel parent's vFieldProp, as returned by setApp.
        /// </summary>
        private int nIndex;
		private String DefaultValue=null;
		private bool bEditable;
		private gu_JPanel cPanelParent=null;		
		private String domainname;

        public event EventHandler EnterKeyPressed;
        /// <summary>
        /// Matches EventHandler so it can be attached to inner controls; it does not inspect ex, so
        /// every event it is attached to raises EnterKeyPressed with the original sender, and
        /// nothing happens when there are no subscribers.
        /// </summary>
        public virtual void HandleKeys(object sender, EventArgs ex)
        {
            if (EnterKeyPressed != null)
                EnterKeyPressed(sender, ex);
        }

        public string thisType = "gu_singleud";

        private string _AppClassName = string.Empty;
        private string _AppFieldName = string.Empty;
        
		public gu_singleud():base() {}


      public virtual int getIndex()
		{
				return nIndex;
		}
		public virtual void setIndex(int Index)
		{
				nIndex = Index;
		}
		public virtual void setPanelParent(gu_JPanel Parent)
		{
			cPanelParent = Parent;
		}

		public virtual gu_JPanel getPanelParent()
		{
			return cPanelParent;
		}
		public virtual void  setDefaultValue(string sVal)
		{
			DefaultValue=sVal;
		}
		public virtual string getDefaultValue()
		{
			return DefaultValue;
		}
		public virtual void setEditable(bool bFlag)
		{
			bEditable=bFlag;
			// Setting Enabled on the panel also disables every control it contains.
			Enabled = bFlag;
		}
		public virtual bool getEditable()
		{
			return bEditable;
		}

		
		public virtual void addListeners()
		{}
		
		/// <summary>
		/// Only the domain name is kept; the width value is ignored.
		/// </summary>
		public void setDomain(string sDomain,int nDomain)
		{
			domainname = sDomain;
		}
		
		public string getDomain()
		{
			return domainname;
		}
		
		public bool toolValidate() { return true; }
		
		public void toolProcess() { }

		/// <summary>
		/// Goes straight to the window and skips any panel parent, unlike gu_cbutton.
		/// </summary>
		public override void processButtonClick(object sender)
		{
			getWindowParent().processButtonClick(sender);
		}

        public override bool validateItemChanged(McIntComponent e, Object eo)
        {
            return true;
        }

		public virtual object convertToServerFormat(Object dispStr)
		{
			return dispStr;
		}
		
		public virtual object convertToDisplayFormat(Object svrStr)
		{
			// Null becomes an empty string; other values pass through unchanged.
			if(svrStr == null) return "";
			return svrStr;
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

        public virtual string GetLongToolTipText()
        {
            return null;
        }

        public virtual void SetLongToolTipText(string longToolTip_)
        {
        }

        public virtual string GetShortTipText()
        {
            return "";
        }

        public virtual void SetShortTipText(string shortTipText_)
        {
        }
        
        /********************************************
        * Method : GetImageName : Returns the image name for the value type
        */
        public string GetImageName(BaseConfigParam.eValueType value_)
        {
            // Locked and any value not listed here fall through to Default.bmp, which None and
            // ProgramDefault also use.
            string imageName = "Default.bmp";
            if ((value_ == BaseConfigParam.eValueType.None) || (value_ == BaseConfigParam.eValueType.ProgramDefault))
            {
                imageName = "Default.bmp";
            }
            else if (value_ == BaseConfigParam.eValueType.Modified)
            {
                imageName = "Modified.bmp";
            }
            else if (value_ == BaseConfigParam.eValueType.DeviceValue)
            {
                imageName = "DeviceVal.bmp";
            }
            else if (value_ == BaseConfigParam.eValueType.OutOfRange)
            {
                imageName = "OutOfRange.bmp";
            }
            else if (value_ == BaseConfigParam.eValueType.DBValue)
            {
                imageName = "DBValue.bmp";
            }
            else if (value_ == BaseConfigParam.eValueType.Invalid)
            {
                imageName = "Invalid.bmp";
            }
            return imageName;
        }
        /********************************************
       * Method : GetToolTip : Returns the tooltip for images
       */
        public string GetToolTipText(BaseConfigParam.eValueType value_)
        {
            // The results are resource keys, e.g. Modified gives MISC_ValueType_Modified; unlike
            // GetImageName, Locked has its own key.
            string toolTipName = "Default.bmp";
            if ((value_ == BaseConfigParam.eValueType.None) || (value_ == BaseConfigParam.eValueType.ProgramDefault))
            {
                toolTipName = "MISC_ValueType_Default";
            }
            else if (value_ == BaseConfigParam.eValueType.Modified)
            {
                toolTipName = "MISC_ValueType_Modified";
            }
            else if (value_ == BaseConfigParam.eValueType.DeviceValue)
            {
                toolTipName = "MISC_ValueType_Device";
            }
            else if (value_ == BaseConfigParam.eValueType.OutOfRange)
            {
                toolTipName = "MISC_ValueType_OutOfRange";
            }
            else if (value_ == BaseConfigParam.eValueType.DBValue)
            {
                toolTipName = "MISC_ValueType_DBValue";
            }
            else if (value_ == BaseConfigParam.eValueType.Invalid)
            {
                toolTipName = "MISC_ValueType_Invalid";
            }
            else if(value_ == BaseConfigParam.eValueType.Locked)
            {
                toolTipName = "MISC_ValueType_Locked";
            }
            return toolTipName;
        }

        public virtual void UpdateDisplayText()
        {
        }

        public virtual void UnRegisterCallBacks()
        {
        }

        public virtual void UpdateForUserLevel()
        {
        }



        public virtual void UnInit()
        { }

        public virtual void SetReadOnly(bool value)
        { }

        /// <summary>
        /// Differs from setEditable only in case; this one is empty here and changes nothing.
        /// </summary>
        public virtual void SetEditable(bool value)
        { }
    }
}
