/*
 * Implements a push button as a dialog component whose clicks go up to the panel that holds it or,
 * when there is none, to its window. Its caption goes through setText, which strips the first '&',
 * translates the label through the window and either shows the text or loads an image that sets
 * the button's size. buttonStatus lets a button be forced on or off, so that later setEditable
 * calls are ignored until resetButtonState. setWindowParent must be called before setText, since
 * setText casts the stored window parent.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Diagnostics;

namespace com.obdavio.dtmgen.csguilib
{
	[Serializable]
	public class gu_cbutton : System.Windows.Forms.Button, McIntComponent
	{
        private bool bEditable = true;
		private bool bMode = false;
		private McIntParent cParent = null;

        //Added for Tool Tip
        private ToolTip tltp = new ToolTip();
        /// <summary>
        /// 0 follows setEditable, 1 is forced enabled, 2 is forced disabled.
        /// </summary>
        private int buttonStatus = 0;

		gu_JPanel cPanelParent=null;
		protected string DefaultValue = null;
		string EnLabel = "";

		public gu_cbutton()
		{
			this.Enabled = true;
			this.Click += new System.EventHandler(actionPerformed);

            this.Font = new System.Drawing.Font("Arial", 10, FontStyle.Bold);
		}

		public void Init(McIntParent Parent)
		{
		}
		
		public virtual void SetControlValue(string sVal)
		{
		}


        //Added for Tool Tip
        public virtual string GetLongToolTipText()
        {
            return null;
        }

        public virtual void SetLongToolTipText(string longToolTip_)
        {
        }

        public virtual string GetShortTipText()
        {
            return tltp.GetToolTip(this);
        }

        public virtual void SetShortTipText(string shortTipText_)
        {
            tltp.SetToolTip( this ,shortTipText_);
        }



		/// <summary>
		/// The panel parent takes precedence; the window only receives the click when no panel
		/// parent is set, so a button with neither throws.
		/// </summary>
		public void actionPerformed(object sender,System.EventArgs e) 
		{
            mouseLeft(sender, e);
			string label=sender.ToString();
			
			if(getPanelParent() != null)
			{
				getPanelParent().processButtonClick(sender);
                return ;
			}
            getWindowParent().processButtonClick(sender);
		}

        private void mouseOver(Object sender, System.EventArgs e)
        {
        }
        private void mouseLeft(Object sender, System.EventArgs e)
        {           
        }

		public void setMode(bool mode)
		{
			bMode=mode;
		}

		public bool getMode()
		{
			return bMode;
		}

		public void setPanelParent(gu_JPanel Parent) 
		{
			cPanelParent = Parent;
		}

		public gu_JPanel getPanelParent() {
			return cPanelParent;
		}

		public void setWindowParent(McIntParent Parent) 
		{
			cParent = Parent;
			// Runs setText on the current caption so it is translated as soon as the parent is
			// known, which is why cParent is stored first.
			setText(Text);
			((WinBase)cParent).I18nControls.Add(this);
		}

		public McIntParent getWindowParent() 
		{
			return cParent;
		}


        public int getIndex()
        {
            return 0;
        }

        public void setIndex(int nIndex)
        {
            return;
        }
    
        public string setGuiVal(Object sVal)
		{
			// The cast throws when the value is not a string.
			Text=(String)sVal;
			return (String)sVal;
		}
		
		public object getGuiVal()
		{
			return Text;
		}
		public void setDefaultValue(string sVal)
		{
			DefaultValue = sVal;
			this.Text = DefaultValue;
		}
		public string getDefaultValue()
		{
			return DefaultValue;
		}
		public bool getEditable()
		{
			return bEditable;
		}
		public void setDomain(string sDomain, int nDomain)
		{
		}
		
		public void setText(string sName)
		{
			String TrasName="";
			String ImageFile="";
			// Only the first '&' is removed, e.g. "&Help" becomes "Help", which is kept in EnLabel
			// as the translation key for changeLabel.
			int position=sName.IndexOf("&");
			if(position != -1)
			{
				TrasName=sName.Remove(position,1);
			}
			else
			{
				TrasName=sName;
			}
			EnLabel=TrasName;
			TrasName=((WinBase)cParent).getLabelFromResourceBundler(EnLabel);
			// Name receives the translated text, not the key.
			Name=TrasName;
			if(lookAndfeel.imageflag==0)
			{
				this.Text=TrasName;
			}
			else
			{
				
				try 
				{
					{
						FlatStyle = lookAndfeel.Flatstyle;
						// The file name is built from the translated label, e.g. imageLoc + "Help"
						// + imagExtn, and the button takes the image's pixel size. Any failure,
						// such as a missing file, falls back to showing the text and logs the
						// stack trace.
						ImageFile=lookAndfeel.imageLoc + TrasName + lookAndfeel.imagExtn;
                        Image = Image.FromFile(ImageFile);

                        int cHeight = Image.Size.Height;
                        int cWidth = Image.Size.Width;

                        Size = new Size(cWidth, cHeight);
						ForeColor=lookAndfeel.imgForeColor;
					}

				}
				catch(Exception e)
				{
					Text=TrasName;
                    DTMUtil.DTMPrintMessage.LogError("Exception",e.StackTrace);
				}
			}
		}
		
		public bool toolValidate()
		{
			return true;
		}
		
		public void toolProcess()
		{
		}

		public object convertToServerFormat(Object dispStr)
		{
			return dispStr;
		}
		
		public object convertToDisplayFormat(Object svrStr)
		{
			if(svrStr == null) 
			{
				return "";
			}
			return svrStr;
		}
        
        public void disableButtonAlways()
        {
            buttonStatus = 2;
            this.Enabled=false;
        }
        public void enableButtonAlways()
        {
            buttonStatus = 1;
            this.Enabled = true;
        }
        public void resetButtonState()
        {
            // Clears only the forced state; Enabled keeps whatever value it had until the next
            // setEditable.
            buttonStatus = 0;
        }

        public void setEditable(bool bFlag)
        {

            // While the button is forced on or off, setEditable changes neither bEditable nor
            // Enabled.
            if (buttonStatus == 1 || buttonStatus == 2)
            {
                return;
            }
		    bEditable = bFlag;
            this.Enabled = bFlag;

        }


		public void changeLabel()
		{
			setText(EnLabel);
		}

        public string AppClassName
        {
            get
            {
                return "";
            }
            set
            {
            }
        }
        public string AppFieldName
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

    }
}
