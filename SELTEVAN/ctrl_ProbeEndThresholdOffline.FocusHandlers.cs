/*
 * Routes focus, validation, check-status and button callbacks for a panel of seven group boxes
 * covering threshold, gain and product buffer fields. When a box gains focus, its index selects an
 * McFieldProp from vFieldProp, the window parent resolves that entry's class and field names to a
 * BaseConfigParam, and the result goes to DrawImageInScreen. Losing focus follows the same path
 * but calls setToAttr on the box first, and draws only list-type parameters. Invalid-value signals
 * go to panelParent, which stays unused until setPanelParent stores it. Check-status calls go to
 * the window parent, and button clicks start a worker thread only while bItemCheckStatus is true.
 */
using System;
using System.Windows.Forms;

namespace SELTEVAN
{
    public partial class ctrl_ProbeEndThresholdOffline : com.obdavio.dtmgen.csguilib.UdBase
    {
        /// <summary>
        /// Forwards only when both _IsWizardChild is true and setPanelParent has already supplied a
        /// parent; in any other case the flag is dropped and this control does nothing with it.
        /// </summary>
        public override void HandleInvalidValue(bool IsInvalid)
        {
            if (_IsWizardChild)
            {
                if (panelParent != null)
                {
                    panelParent.HandleInvalidValue(IsInvalid);
                }
            }
        }

        public void Clear()
        {
        }

        public override void paint()
        {

        }

        /// <summary>
        /// Expects a non-null sender, because sender.Equals is called with no guard. Each of the
        /// seven checks is a separate if rather than else-if, so all seven comparisons run for
        /// every call.
        /// </summary>
        public override void processFocusGained(Object sender, EventArgs e)
        {
            // Each branch turns the box's getIndex into a slot in vFieldProp. A null slot, or a
            // null lookup result, skips drawing for that box.
            if (sender.Equals(udGroupBox0_wca_Threshold))
            {
                // The element is cast explicitly, so a non-null slot holding any type other than
                // McFieldProp throws InvalidCastException instead of being skipped.
                com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Threshold.getIndex()];
                if (prop != null)
                {
                    // The pair (sAppClassName, sAppClassFieldName) names the bound field, and
                    // retrieveFieldFirstLevel resolves it on the window parent. A null result
                    // passes through the cast and is filtered out below.
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    if (baseConfigParam != null)
                    {
                        // On focus gain the parameter is drawn whatever its type; only the
                        // focus-lost path filters on ListConfigParam.
                        DrawImageInScreen(baseConfigParam);
                    }
                }
            }

            // Same lookup-and-draw path, keyed on this box's own index.
            if (sender.Equals(udGroupBox0_wca_Threshold_from))
            {
                com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Threshold_from.getIndex()];
                if (prop != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    if (baseConfigParam != null)
                    {
                        DrawImageInScreen(baseConfigParam);
                    }
                }
            }
            // Same path for udGroupBox0_wca_Threshold_to.
            if (sender.Equals(udGroupBox0_wca_Threshold_to))
            {
                com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Threshold_to.getIndex()];
                if (prop != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    if (baseConfigParam != null)
                    {
                        DrawImageInScreen(baseConfigParam);
                    }
                }
            }
            // Same path for the product buffer box.
            if (sender.Equals(udGroupBox0_wca_Product_Buffer))
            {
                com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Product_Buffer.getIndex()];
                if (prop != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    if (baseConfigParam != null)
                    {
                        DrawImageInScreen(baseConfigParam);
                    }
                }
            }

            // Same path for the gain box; the gain boxes below repeat the threshold pattern
            // exactly.
            if (sender.Equals(udGroupBox0_wca_Gain))
            {
                com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Gain.getIndex()];
                if (prop != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    if (baseConfigParam != null)
                    {
                        DrawImageInScreen(baseConfigParam);
                    }
                }
            }
            // Same path for udGroupBox0_wca_Gain_from.
            if (sender.Equals(udGroupBox0_wca_Gain_from))
            {
                com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Gain_from.getIndex()];
                if (prop != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    if (baseConfigParam != null)
                    {
                        DrawImageInScreen(baseConfigParam);
                    }
                }
            }
            // Same path for udGroupBox0_wca_Gain_to; this is the last check.
            if (sender.Equals(udGroupBox0_wca_Gain_to))
            {
                com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Gain_to.getIndex()];
                if (prop != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    if (baseConfigParam != null)
                    {
                        DrawImageInScreen(baseConfigParam);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors processFocusGained, but each branch calls setToAttr on the box before the lookup
        /// and draws more selectively.
        /// </summary>
        public override void processFocusLost(Object sender, EventArgs e)
        {
            // A null sender returns at once, so no box is updated and nothing is drawn.
            if (sender == null)
            {
                return;
            }

            if (sender.Equals(udGroupBox0_wca_Threshold))
            {
                // setToAttr runs before the parameter is fetched, so the lookup and draw below see
                // whatever state this call leaves behind.
                udGroupBox0_wca_Threshold.setToAttr();

                com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Threshold.getIndex()];
                if (prop != null)
                {
                    // Unlike focus gain, a parameter is redrawn here only when GetParamType
                    // reports ListConfigParam; a parameter of any other type keeps whatever was
                    // last drawn.
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    //ファイル参照時には、画像パスを表示する処理を実行する。
                    if (baseConfigParam != null &&
                        baseConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(baseConfigParam);
                    }
                }
            }

            // Same setToAttr, lookup and list-type draw sequence for this box.
            if (sender.Equals(udGroupBox0_wca_Threshold_from))
            {
                udGroupBox0_wca_Threshold_from.setToAttr();

                com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Threshold_from.getIndex()];
                if (prop != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    //ファイル参照時には、画像パスを表示する処理を実行する。
                    if (baseConfigParam != null &&
                        baseConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(baseConfigParam);
                    }
                }
            }
            // Same sequence for udGroupBox0_wca_Threshold_to.
            if (sender.Equals(udGroupBox0_wca_Threshold_to))
            {
                udGroupBox0_wca_Threshold_to.setToAttr();

                com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Threshold_to.getIndex()];
                if (prop != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    //ファイル参照時には、画像パスを表示する処理を実行する。
                    if (baseConfigParam != null &&
                        baseConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(baseConfigParam);
                    }
                }
            }
            // Same sequence for the product buffer box.
            if (sender.Equals(udGroupBox0_wca_Product_Buffer))
            {
                udGroupBox0_wca_Product_Buffer.setToAttr();

                com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Product_Buffer.getIndex()];
                if (prop != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    //ファイル参照時には、画像パスを表示する処理を実行する。
                    if (baseConfigParam != null &&
                        baseConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(baseConfigParam);
                    }
                }
            }

            // Same sequence for the gain box.
            if (sender.Equals(udGroupBox0_wca_Gain))
            {
                udGroupBox0_wca_Gain.setToAttr();

                com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Gain.getIndex()];
                if (prop != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    //ファイル参照時には、画像パスを表示する処理を実行する。
                    if (baseConfigParam != null &&
                        baseConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(baseConfigParam);
                    }
                }
            }
            // Same sequence for udGroupBox0_wca_Gain_from.
            if (sender.Equals(udGroupBox0_wca_Gain_from))
            {
                udGroupBox0_wca_Gain_from.setToAttr();

                com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Gain_from.getIndex()];
                if (prop != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    //ファイル参照時には、画像パスを表示する処理を実行する。
                    if (baseConfigParam != null &&
                        baseConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(baseConfigParam);
                    }
                }
            }
            // Same sequence for udGroupBox0_wca_Gain_to; this is the last check.
            if (sender.Equals(udGroupBox0_wca_Gain_to))
            {
                udGroupBox0_wca_Gain_to.setToAttr();

                com.obdavio.dtmgen.csguilib.McFieldProp prop = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Gain_to.getIndex()];
                if (prop != null)
                {
                    com.obdavio.dtmgen.DTMOm.BaseConfigParam baseConfigParam = (com.obdavio.dtmgen.DTMOm.BaseConfigParam)getWindowParent().retrieveFieldFirstLevel(prop.sAppClassName, prop.sAppClassFieldName);
                    //ファイル参照時には、画像パスを表示する処理を実行する。
                    if (baseConfigParam != null &&
                        baseConfigParam.GetParamType() == com.obdavio.dtmgen.DTMOm.BaseVar.ParamType.ListConfigParam)
                    {
                        DrawImageInScreen(baseConfigParam);
                    }
                }
            }
        }

        /// <summary>
        /// This control holds no copy of the status; the value goes straight to the window parent.
        /// </summary>
        public override void setItemCheckStatus(bool b)
        {
            getWindowParent().setItemCheckStatus(b);
        }

        /// <summary>
        /// The answer comes entirely from the window parent for the given component, so this
        /// control's own bItemCheckStatus field plays no part here.
        /// </summary>
        public override bool getItemCheckStatus(com.obdavio.dtmgen.csguilib.McIntComponent comp)
        {
            return getWindowParent().getItemCheckStatus(comp);
        }

        public override void udClose()
        {

        }

        /*
         * パラメータ ButtonName以下の子の名前の配列を取得する。
         */
        private String[] getChild(String ButtonName)
        {
            String[] asz;
            String[] asz0 = { };

            asz = asz0;
            return asz;
        }

        /// <summary>
        /// Returns the VertGroupButtonList field itself, so callers act on the same instance this
        /// control uses.
        /// </summary>
        public com.obdavio.dtmgen.csguilib.gu_vertGroupButtonList getGroupButton()
        {
            return VertGroupButtonList;
        }


        /// <summary>
        /// Disables this control first, then asks the vertical button list to switch all its
        /// buttons to view-only as well.
        /// </summary>
        public void makeAllViewOnly()
        {
            this.setEnable(false);
            VertGroupButtonList.makeAllViewOnly();
        }

        /// <summary>
        /// Clicks are ignored while bItemCheckStatus is false. When it is true, each click stores
        /// its sender in btnObj and starts a new thread, so btnObj always holds the most recent
        /// sender.
        /// </summary>
        public override void processButtonClick(Object sender)
        {
            if (bItemCheckStatus)
            {
                btnObj = sender;
                // procBut runs on this worker thread, not the UI thread, so any code added to it
                // that touches controls must marshal back to the UI thread.
                System.Threading.Thread thrd = new System.Threading.Thread(new System.Threading.ThreadStart(this.procBut));
                thrd.Start();
            }
        }

        public void procBut()
        {
        }
        /// <summary>
        /// Stores the parent that HandleInvalidValue forwards to; until this is called,
        /// invalid-value signals go nowhere.
        /// </summary>
        public override void setPanelParent(com.obdavio.dtmgen.csguilib.gu_JPanel parent)
        {
            panelParent = parent;
        }
    }
}
