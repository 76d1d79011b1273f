/*
 * Focus handling, validity forwarding and button dispatch for a panel of seven group-box fields:
 * probe type, counterweight type and probe end pulse, each with a buffer twin, plus probe coating.
 * For each field, the focus handlers use the control's index to pick an entry in vFieldProp. That
 * entry names the class and field the window parent resolves into a BaseConfigParam, which is then
 * passed to DrawImageInScreen. On focus loss, the control's setToAttr runs first, and the image is
 * redrawn only for list-type parameters. Item-check status is read from and written to the window
 * parent. Invalid-value signals go to panelParent, which is set through setPanelParent.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;
using SELTEVAN;
using System.Threading;

namespace SELTEVAN
{
    public partial class ctrl_SP_ProbeType : UdBase
    {
		//19092 [DTM-1038]Wizard와 SP GC 화면 화면 안보이게 현상_ATOM

		public override void HandleInvalidValue(bool IsInvalid)
		{
			// Forwarding happens only when this panel is a wizard child; otherwise the invalid
			// flag is ignored by this override.
			if (_IsWizardChild)
			{
				// panelParent is assigned only by setPanelParent, so until that call the invalid
				// state is not passed on.
				if (panelParent != null)
				{
					panelParent.HandleInvalidValue(IsInvalid);
				}
			}
		}

		/// <summary>
		/// Empty body: calling Clear changes no state here.
		/// </summary>
		public void Clear()
		{							
		}

		/// <summary>
		/// Overrides the base paint with an empty body, so this method draws nothing.
		/// </summary>
		public override void paint()
        {

        }

        /**
         * @comment  process the FocusGained event
         */
        public override void processFocusGained(object sender, EventArgs e)
        {
            // fieldProp and param are shared by all the blocks below; each block assigns both
            // before reading them.
            McFieldProp fieldProp;
            BaseConfigParam param;


            //18598 Timing2.0 화면downstate  이미지 표시 기능 개발 요청 
            if (sender.Equals(udGroupBox0_wca_SP_ProbeType))
            {
                // Same lookup chain as every block here: the control's getIndex selects its
                // McFieldProp in vFieldProp. Its sAppClassName and sAppClassFieldName go to
                // retrieveFieldFirstLevel on the window parent, and the result is drawn. A null
                // McFieldProp or a null parameter skips the drawing.
                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_SP_ProbeType.getIndex()];
                if (fieldProp != null)
                {
                    // This is a direct cast, so a returned object that is not a BaseConfigParam
                    // throws InvalidCastException rather than yielding null.
                    param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (param != null)
                    {
                        // On focus gained the image is drawn for any parameter type, unlike
                        // processFocusLost, which limits redraws to list parameters.
                        DrawImageInScreen(param);
                    }
                }
            }
            //18598 Timing2.0 화면downstate  이미지 표시 기능 개발 요청 
            if (sender.Equals(udGroupBox0_wca_SP_ProbeType_Buffer))
            {
                // The buffer control has its own index, so it resolves its own vFieldProp entry
                // rather than sharing the probe type's.
                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_SP_ProbeType_Buffer.getIndex()];
                if (fieldProp != null)
                {
                    param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (param != null)
                    {
                        DrawImageInScreen(param);
                    }
                }
            }
            //18598 Timing2.0 화면downstate  이미지 표시 기능 개발 요청 
            if (sender.Equals(udGroupBox0_wca_CounterWeightType))
            {
                // Each control is tested in its own if rather than an else-if chain, so every
                // comparison runs even after a match.
                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_CounterWeightType.getIndex()];
                if (fieldProp != null)
                {
                    param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (param != null)
                    {
                        DrawImageInScreen(param);
                    }
                }
            }
            //18598 Timing2.0 화면downstate  이미지 표시 기능 개발 요청 
            if (sender.Equals(udGroupBox0_wca_CounterWeightType_Buffer))
            {
                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_CounterWeightType_Buffer.getIndex()];
                if (fieldProp != null)
                {
                    param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (param != null)
                    {
                        DrawImageInScreen(param);
                    }
                }
            }
            //18598 Timing2.0 화면downstate  이미지 표시 기능 개발 요청 
            if (sender.Equals(udGroupBox0_wca_ProbeEndPulse))
            {
                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ProbeEndPulse.getIndex()];
                if (fieldProp != null)
                {
                    param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (param != null)
                    {
                        DrawImageInScreen(param);
                    }
                }
            }
            //18598 Timing2.0 화면downstate  이미지 표시 기능 개발 요청 
            if (sender.Equals(udGroupBox0_wca_ProbeEndPulse_Buffer))
            {
                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ProbeEndPulse_Buffer.getIndex()];
                if (fieldProp != null)
                {
                    param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (param != null)
                    {
                        DrawImageInScreen(param);
                    }
                }
            }
            //18598 Timing2.0 화면downstate  이미지 표시 기능 개발 요청 
            if (sender.Equals(udGroupBox0_wca_SP_ProbeCoating))
            {
                // Coating has no buffer twin, so this is the last of the seven checks.
                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_SP_ProbeCoating.getIndex()];
                if (fieldProp != null)
                {
                    param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    if (param != null)
                    {
                        DrawImageInScreen(param);
                    }
                }
            }
        }

        /**
	 * @comment  process the FocusLost event
	 */
        public override void processFocusLost(object sender, EventArgs e)
        {
            // Every test below calls sender.Equals, so a null sender has to return before any of
            // them.
            if (sender == null)
            {
                return;
            }
            McFieldProp fieldProp;
            BaseConfigParam param;
            if (sender.Equals(udGroupBox0_wca_SP_ProbeType))
            {
                // setToAttr runs before the parameter is fetched, so whatever it updates is in
                // place when the lookup and redraw happen.
                udGroupBox0_wca_SP_ProbeType.setToAttr();
                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_SP_ProbeType.getIndex()];
                if (fieldProp != null)
                {
                    param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    //18598 Timing2.0 화면downstate  이미지 표시 기능 개발 요청 
                    if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(param);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_SP_ProbeType_Buffer))
            {
                // Same sequence as the probe type block: setToAttr, then the vFieldProp lookup,
                // then a redraw for list parameters only.
                udGroupBox0_wca_SP_ProbeType_Buffer.setToAttr();

                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_SP_ProbeType_Buffer.getIndex()];

                if (fieldProp != null)
                {
                    param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    //18598 Timing2.0 화면downstate  이미지 표시 기능 개발 요청 
                    if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(param);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_CounterWeightType))
            {
                udGroupBox0_wca_CounterWeightType.setToAttr();

                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_CounterWeightType.getIndex()];

                if (fieldProp != null)
                {
                    param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    //18598 Timing2.0 화면downstate  이미지 표시 기능 개발 요청 
                    if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(param);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_CounterWeightType_Buffer))
            {
                udGroupBox0_wca_CounterWeightType_Buffer.setToAttr();

                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_CounterWeightType_Buffer.getIndex()];

                if (fieldProp != null)
                {
                    param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    //18598 Timing2.0 화면downstate  이미지 표시 기능 개발 요청 
                    if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(param);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_ProbeEndPulse))
            {
                udGroupBox0_wca_ProbeEndPulse.setToAttr();

                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ProbeEndPulse.getIndex()];

                if (fieldProp != null)
                {
                    param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    //18598 Timing2.0 화면downstate  이미지 표시 기능 개발 요청 
                    if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(param);
                    }
                }
            }
            if (sender.Equals(udGroupBox0_wca_ProbeEndPulse_Buffer))
            {
                udGroupBox0_wca_ProbeEndPulse_Buffer.setToAttr();

                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_ProbeEndPulse_Buffer.getIndex()];

                if (fieldProp != null)
                {
                    param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    //18598 Timing2.0 화면downstate  이미지 표시 기능 개발 요청 
                    if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(param);
                    }
                }
            }
            // The coating field follows the same steps; there is no buffer counterpart to handle.
            if (sender.Equals(udGroupBox0_wca_SP_ProbeCoating))
            {
                udGroupBox0_wca_SP_ProbeCoating.setToAttr();

                fieldProp = (McFieldProp)vFieldProp[udGroupBox0_wca_SP_ProbeCoating.getIndex()];

                if (fieldProp != null)
                {
                    param = (BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(fieldProp.sAppClassName, fieldProp.sAppClassFieldName);
                    //18598 Timing2.0 화면downstate  이미지 표시 기능 개발 요청 
                    if (param != null && param.GetParamType() == BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(param);
                    }
                }
            }
        }

        public override void setItemCheckStatus(bool b)
        {
            // Check status lives in the window parent; this control keeps no copy through this
            // setter.
            getWindowParent().setItemCheckStatus(b);
        }

        public override bool getItemCheckStatus(McIntComponent comp)
        {
            // Passes the queried component through unchanged and returns the parent's answer.
            return getWindowParent().getItemCheckStatus(comp);
        }

        public override void udClose()
        {
        }

        /// <summary>
        /// Returns a new empty array on each call, whatever ButtonName is.
        /// </summary>
        private string[] getChild(string ButtonName)
        {
            string[] child = new string[0];
            return child;
        }

        public gu_vertGroupButtonList getGroupButton()
        {
            return VertGroupButtonList;
        }

        public void makeAllViewOnly()
        {
            // This control is disabled first, and then every button in the vertical group list is
            // set to view-only.
            setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }

        /**
		 * processButtonClick		: run by object
		 * 
		 */
        public override void processButtonClick(object sender)            
        {

            // This tests the bItemCheckStatus field directly, not getItemCheckStatus, which asks
            // the window parent.
            if (bItemCheckStatus)
            {
				// procBut takes no arguments, so the clicked object reaches it through the btnObj
				// field, which has to be set before the thread starts.
				btnObj = sender;
                // Each click starts a new thread. The thread's IsBackground is left at its default
                // of false, so while it runs it keeps the process alive.
                Thread thd = new Thread(new ThreadStart(this.procBut));
                thd.Start();
            }
        }

        public void procBut()
        {
        }

        public override void setPanelParent(gu_JPanel parent)
        {
            // Stores the parent that HandleInvalidValue forwards to when this panel is a wizard
            // child.
            panelParent = parent;
        }

    }
}
