/*
 * Handles the focus, button and status events of a threshold panel built from seven grouped input
 * fields: level threshold with from, to and buffer, and interface threshold with from and to. When
 * one of these fields gains focus, the control finds the field's property record in vFieldProp by
 * the field's index. It then asks the parent window for the matching configuration parameter by
 * class name and field name, and passes that parameter to DrawImageInScreen. On focus loss, the
 * field first runs setToAttr, and the same lookup redraws only list parameters. Item check status
 * is read and written through the parent window, and invalid-value flags go to the panel parent
 * set by setPanelParent.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
    /// <summary>
    /// Summary description for ctrl_Threshold.
    /// </summary>
    public partial class ctrl_Threshold : UdBase
    {
        /// <summary>
        /// The inner if belongs to the outer one, so the flag is forwarded only when _IsWizardChild
        /// is true and setPanelParent has already supplied a non-null panel; in every other case
        /// the flag stops here.
        /// </summary>
        public override void HandleInvalidValue(bool IsInvalid)
        {
            if (_IsWizardChild)
                if (panelParent !=  null)
                panelParent.HandleInvalidValue(IsInvalid);
            
        }

        // -------- functions ------------------------------

        public void Clear()
        {
                    
        }

        /// <summary>
        /// Overridden with an empty body, so a call to paint on this control draws nothing of its
        /// own.
        /// </summary>
        public override void paint()
        {
        }

        // this will carry out the set of actions when focus is gained onto

        public override void processFocusGained(Object sender, System.EventArgs e ) 
        {
            // The seven fields are tested with separate if statements rather than else-if, so
            // every comparison runs for each event, and only the branch whose control equals the
            // sender does any work.
            if( sender.Equals( udGroupBox0_wca_levelThreshold)) 
            {
                // The field's getIndex value selects its entry in vFieldProp; a null entry skips
                // the field, and an entry of any other type would make this cast throw.
                McFieldProp fieldProp = (McFieldProp)vFieldProp[ udGroupBox0_wca_levelThreshold.getIndex() ];
                if( fieldProp != null ) 
                {
                    // The parent window resolves the parameter from the record's sAppClassName and
                    // sAppClassFieldName; on focus gain any non-null parameter is drawn, whatever
                    // its type.
                    BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName , fieldProp.sAppClassFieldName );
                    if( param != null ) 
                    {
                        DrawImageInScreen( param);
                    }
                }				
            }
            // The from, to and buffer fields of the level threshold repeat the same index, record
            // and parameter lookup as the main field above.
            if( sender.Equals( udGroupBox0_wca_levelThreshold_from)) 
            {
                McFieldProp fieldProp = (McFieldProp)vFieldProp[ udGroupBox0_wca_levelThreshold_from.getIndex() ];
                if( fieldProp != null ) 
                {
                    BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName , fieldProp.sAppClassFieldName );
                    if( param != null ) 
                    {
                        DrawImageInScreen( param);
                    }
                }
            }
            if( sender.Equals( udGroupBox0_wca_levelThreshold_to)) 
            {
                McFieldProp fieldProp = (McFieldProp)vFieldProp[ udGroupBox0_wca_levelThreshold_to.getIndex() ];
                if( fieldProp != null ) 
                {
                    BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName , fieldProp.sAppClassFieldName );
                    if( param != null ) 
                    {
                        DrawImageInScreen( param);
                    }
                }
            }
            if( sender.Equals( udGroupBox0_wca_levelThreshold_buffer)) 
            {
                McFieldProp fieldProp = (McFieldProp)vFieldProp[ udGroupBox0_wca_levelThreshold_buffer.getIndex() ];
                if( fieldProp != null ) 
                {
                    BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName , fieldProp.sAppClassFieldName );
                    if( param != null ) 
                    {
                        DrawImageInScreen( param);
                    }
                }
            }

            // The interface threshold group repeats the same lookup for its main, from and to
            // fields; it has no buffer field.
            if( sender.Equals( udGroupBox0_wca_InterfaceThreshold)) 
            {
                McFieldProp fieldProp = (McFieldProp)vFieldProp[ udGroupBox0_wca_InterfaceThreshold.getIndex() ];
                if( fieldProp != null ) 
                {
                    BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName , fieldProp.sAppClassFieldName );
                    if( param != null ) 
                    {
                        DrawImageInScreen( param);
                    }
                }				
            }
            if( sender.Equals( udGroupBox0_wca_InterfaceThreshold_from)) 
            {
                McFieldProp fieldProp = (McFieldProp)vFieldProp[ udGroupBox0_wca_InterfaceThreshold_from.getIndex() ];
                if( fieldProp != null ) 
                {
                    BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName , fieldProp.sAppClassFieldName );
                    if( param != null ) 
                    {
                        DrawImageInScreen( param);
                    }
                }
            }
            if( sender.Equals( udGroupBox0_wca_InterfaceThreshold_to)) 
            {
                McFieldProp fieldProp = (McFieldProp)vFieldProp[ udGroupBox0_wca_InterfaceThreshold_to.getIndex() ];
                if( fieldProp != null ) 
                {
                    BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName , fieldProp.sAppClassFieldName );
                    if( param != null ) 
                    {
                        DrawImageInScreen( param);
                    }
                }
            }
        }

        // this will carry out the set of actions when focus is lost onto
    
        public override void processFocusLost(Object sender, System.EventArgs e ) 
        {
            // A null sender returns here, before any sender.Equals call is made on it.
            if (sender == null) 
            {
                return;
            }

            if( sender.Equals( udGroupBox0_wca_levelThreshold)) 
            {
                // setToAttr runs as soon as the sender matches, even when the property record or
                // parameter below turns out to be null; only the redraw depends on them.
                udGroupBox0_wca_levelThreshold.setToAttr(  );						
                McFieldProp fieldProp = (McFieldProp)vFieldProp[ udGroupBox0_wca_levelThreshold.getIndex() ];
                if( fieldProp != null ) 
                {
                    BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName , fieldProp.sAppClassFieldName );
                    // The null test comes first, so GetParamType is never called on a null
                    // parameter; only ListConfigParam parameters are redrawn on focus loss, and
                    // other types are skipped after setToAttr has already run.
                    if( param  != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam ) 
                    {
                        DrawImageInScreen( param);
                    }
                }				
            }
            if( sender.Equals( udGroupBox0_wca_levelThreshold_from)) 
            {
                udGroupBox0_wca_levelThreshold_from.setToAttr(  );						
                McFieldProp fieldProp = (McFieldProp)vFieldProp[ udGroupBox0_wca_levelThreshold_from.getIndex() ];
                if( fieldProp != null ) 
                {
                    BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName , fieldProp.sAppClassFieldName );
                    if( param  != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam ) 
                    {
                        DrawImageInScreen( param);
                    }
                }				
            }
            if( sender.Equals( udGroupBox0_wca_levelThreshold_to)) 
            {
                udGroupBox0_wca_levelThreshold_to.setToAttr(  );						
                McFieldProp fieldProp = (McFieldProp)vFieldProp[ udGroupBox0_wca_levelThreshold_to.getIndex() ];
                if( fieldProp != null ) 
                {
                    BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName , fieldProp.sAppClassFieldName );
                    if( param  != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam ) 
                    {
                        DrawImageInScreen( param);
                    }
                }				
            }
            if( sender.Equals( udGroupBox0_wca_levelThreshold_buffer)) 
            {
                udGroupBox0_wca_levelThreshold_buffer.setToAttr(  );						
                McFieldProp fieldProp = (McFieldProp)vFieldProp[ udGroupBox0_wca_levelThreshold_buffer.getIndex() ];
                if( fieldProp != null ) 
                {
                    BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName , fieldProp.sAppClassFieldName );
                    if( param  != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam ) 
                    {
                        DrawImageInScreen( param);
                    }
                }				
            }

            // The interface threshold fields follow the same order: setToAttr first, then the
            // lookup, with a redraw only for list parameters.
            if( sender.Equals( udGroupBox0_wca_InterfaceThreshold)) 
            {
                udGroupBox0_wca_InterfaceThreshold.setToAttr(  );						
                McFieldProp fieldProp = (McFieldProp)vFieldProp[ udGroupBox0_wca_InterfaceThreshold.getIndex() ];
                if( fieldProp != null ) 
                {
                    BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName , fieldProp.sAppClassFieldName );
                    if( param  != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam ) 
                    {
                        DrawImageInScreen( param);
                    }
                }				
            }
            if( sender.Equals( udGroupBox0_wca_InterfaceThreshold_from)) 
            {
                udGroupBox0_wca_InterfaceThreshold_from.setToAttr(  );						
                McFieldProp fieldProp = (McFieldProp)vFieldProp[ udGroupBox0_wca_InterfaceThreshold_from.getIndex() ];
                if( fieldProp != null ) 
                {
                    BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName , fieldProp.sAppClassFieldName );
                    if( param  != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam ) 
                    {
                        DrawImageInScreen( param);
                    }
                }				
            }
            if( sender.Equals( udGroupBox0_wca_InterfaceThreshold_to)) 
            {
                udGroupBox0_wca_InterfaceThreshold_to.setToAttr(  );						
                McFieldProp fieldProp = (McFieldProp)vFieldProp[ udGroupBox0_wca_InterfaceThreshold_to.getIndex() ];
                if( fieldProp != null ) 
                {
                    BaseConfigParam param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel( fieldProp.sAppClassName , fieldProp.sAppClassFieldName );
                    if( param  != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam ) 
                    {
                        DrawImageInScreen( param);
                    }
                }				
            }

        }

        // this method will carry out the Item check action if anything is selected
        // If Item is unselected is disable other fields also

        public override void setItemCheckStatus(  bool b ) 
        {
            // The flag goes straight to the parent window; this method stores nothing on the
            // control itself.
            getWindowParent().setItemCheckStatus(  b ); 
        }

        // this method will return the value of ItemCheckStatus. 

        public override bool getItemCheckStatus( McIntComponent comp ) 
        {
            // The result comes from the parent window for the given component, not from the
            // control's own bItemCheckStatus field.
            return( getWindowParent().getItemCheckStatus(comp) );
        }

        /// <summary>
        /// Closing is overridden with an empty body, so nothing is released or saved here.
        /// </summary>
        public override void udClose()
        {
        }

        /// <summary>
        /// ButtonName is never read; each call builds a new zero-length array and returns it
        /// through tmpArr, so a caller always gets an empty result.
        /// </summary>
        private string[] getChild(string ButtonName)
        {
            string[] tmpArr;
            string[] Arr = new string[0];

            
            tmpArr = Arr;

            return tmpArr;
        }
        /// <summary>
        /// Returns the VertGroupButtonList field itself, so changes a caller makes act on this
        /// control's own button list.
        /// </summary>
        public gu_vertGroupButtonList getGroupButton()
        {
            return(VertGroupButtonList);
        }

        /// <summary>
        /// Disables this control through setEnable(false) first, then lets the vertical button list
        /// make its own buttons view-only.
        /// </summary>
        public void makeAllViewOnly()
        {
            setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }
        // this will determine the type of button pressed
        public override void processButtonClick(Object sender)
        {
            // Clicks are ignored while bItemCheckStatus is false; otherwise the sender is kept in
            // btnObj, because procBut takes no parameters and that field is the only way the
            // sender reaches it.
            if (bItemCheckStatus)
            {
                btnObj = sender;
                // procBut runs on a new thread, so processButtonClick returns without waiting for
                // it to finish.
                System.Threading.Thread obj= new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
                obj.Start();

            }			
        }	
		
        /// <summary>
        /// Thread entry started by processButtonClick; its body is empty, so the thread ends as
        /// soon as it starts.
        /// </summary>
        public void procBut()
        {
        }


        /// <summary>
        /// Stores the panel that HandleInvalidValue forwards to when this control is a wizard
        /// child; forwarding stays off until a non-null panel is set here.
        /// </summary>
        public override void setPanelParent( gu_JPanel parent ) 
        {
            panelParent = parent;
        }
    }
}
