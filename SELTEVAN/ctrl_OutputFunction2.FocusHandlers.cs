/*
 * Maps focus and button events on the output-function screen to drawings of the backing
 * configuration parameter. For each of twelve group boxes, focus gained finds the box's
 * McFieldProp in vFieldProp by the box's index. It then asks the parent WinBase for the parameter
 * named by that entry's application class and field name, and draws its image. Focus lost follows
 * the same path, but first calls setToAttr on the box and draws only list-type parameters. Check
 * status is passed through to the window parent, and an accepted button click stores the sender in
 * btnObj and runs procBut on a new thread.
 */
namespace SELTEVAN
{
	
    using System;
    using com.obdavio.dtmgen.csguilib;
    using com.obdavio.dtmgen.DTMOm;

	public partial class ctrl_OutputFunction2:UdBase
	{
		/// <summary>
		/// Forwarding happens only when the control is a wizard child and setPanelParent has
		/// supplied a non-null parent. Otherwise the call does nothing.
		/// </summary>
		public override void  HandleInvalidValue(bool IsInvalid)
		{
			// For Resolving Modeless Weird Behaviour in widnow(just a temp solution) 
			if (_IsWizardChild && panelParent != null)
				panelParent.HandleInvalidValue(IsInvalid);
		}
		/// <summary>
		/// Clear has an empty body, so calling it leaves every box and its value unchanged.
		/// </summary>
		public  void  Clear()
		{
		}

        //paint for initial painting
        public override void paint()
		{
		}
		//processFocusGained for focus gained
		public override void  processFocusGained(System.Object sender, System.EventArgs e)
		{
        // The sender is tested against each box with separate if statements rather than else-if,
        // so every comparison runs on every call. Equals is called on sender directly here, with
        // no early null return like the one in processFocusLost.
        if (sender.Equals(udGroupBox0_wca_OutputFunction2))
        {
            // getIndex gives the position of this box's McFieldProp in vFieldProp. That entry
            // names the application class and field of the parameter behind the box, and a null
            // entry skips the box without drawing.
            McFieldProp f = (McFieldProp)vFieldProp[udGroupBox0_wca_OutputFunction2.getIndex()];
            if (f != null)
            {
                // retrieveFieldFirstLevel is reached by casting the window parent to WinBase. Its
                // result is cast straight to BaseConfigParam, so an object of another type throws
                // InvalidCastException, while a null result just skips drawing.
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null)
                {
                    // On focus gained the image is drawn for a parameter of any type, not only
                    // list parameters as in processFocusLost.
                    DrawImageInScreen(bp);
                }
            }
        }
        // This is the same lookup-and-draw chain for the default-value box that pairs with the
        // output function box.
        if (sender.Equals(udGroupBox0_wca_OutputFunction2_Default))
        {
            McFieldProp f = (McFieldProp)vFieldProp[udGroupBox0_wca_OutputFunction2_Default.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        // The 4 mA level box and its Default and Range companions repeat the chain, each through
        // its own index into vFieldProp.
        if (sender.Equals(udGroupBox0_wca_Passive_InterfaceLevel_4mA))
        {
            McFieldProp f = (McFieldProp)vFieldProp[udGroupBox0_wca_Passive_InterfaceLevel_4mA.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        if (sender.Equals(udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default))
        {
            McFieldProp f = (McFieldProp)vFieldProp[udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        if (sender.Equals(udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range))
        {
            McFieldProp f = (McFieldProp)vFieldProp[udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        // The three 20 mA level boxes follow the same pattern as the 4 mA group above.
        if (sender.Equals(udGroupBox0_wca_Passive_InterfaceLevel_20mA))
        {
            McFieldProp f = (McFieldProp)vFieldProp[udGroupBox0_wca_Passive_InterfaceLevel_20mA.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        if (sender.Equals(udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default))
        {
            McFieldProp f = (McFieldProp)vFieldProp[udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        if (sender.Equals(udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range))
        {
            McFieldProp f = (McFieldProp)vFieldProp[udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        // The output range box and its default pair use the same chain.
        if (sender.Equals(udGroupBox0_wca_OutputRange2))
        {
            McFieldProp f = (McFieldProp)vFieldProp[udGroupBox0_wca_OutputRange2.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        if (sender.Equals(udGroupBox0_wca_OutputRange2_Default))
        {
            McFieldProp f = (McFieldProp)vFieldProp[udGroupBox0_wca_OutputRange2_Default.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        // The error handling pair is checked last. A sender that matches none of the twelve boxes
        // leaves the handler with nothing drawn.
        if (sender.Equals(udGroupBox0_wca_ErrorHandling2))
        {
            McFieldProp f = (McFieldProp)vFieldProp[udGroupBox0_wca_ErrorHandling2.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        if (sender.Equals(udGroupBox0_wca_ErrorHandling2_Default))
        {
            McFieldProp f = (McFieldProp)vFieldProp[udGroupBox0_wca_ErrorHandling2_Default.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
    }
		//processFocusLost called only for text box.
		public override void  processFocusLost(System.Object sender, System.EventArgs e)
		{
			// A null sender returns at once, before any Equals call could be made on a null
			// reference.
			if(sender == null) return;
        if (sender.Equals(udGroupBox0_wca_OutputFunction2))
        {
            // setToAttr runs on the box before the parameter lookup, so whatever it updates is
            // already in place when the parameter is retrieved and drawn.
            udGroupBox0_wca_OutputFunction2.setToAttr();
            // The fully qualified name resolves to the same McFieldProp type used in
            // processFocusGained, through the csguilib using at the top of the namespace.
            com.obdavio.dtmgen.csguilib.McFieldProp f;
            f = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_OutputFunction2.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                // Drawing here also requires the parameter type to be ListConfigParam. For any
                // other type setToAttr has still run, but the screen image is left as it was.
                if (bp != null && bp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        // This is the default-value companion of the output function box, handled with the same
        // set-then-lookup order.
        if (sender.Equals(udGroupBox0_wca_OutputFunction2_Default))
        {
            udGroupBox0_wca_OutputFunction2_Default.setToAttr();
            com.obdavio.dtmgen.csguilib.McFieldProp f;
            f = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_OutputFunction2_Default.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null && bp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        // The three 4 mA level boxes each call setToAttr on themselves before their own lookup.
        if (sender.Equals(udGroupBox0_wca_Passive_InterfaceLevel_4mA))
        {
            udGroupBox0_wca_Passive_InterfaceLevel_4mA.setToAttr();
            com.obdavio.dtmgen.csguilib.McFieldProp f;
            f = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Passive_InterfaceLevel_4mA.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null && bp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        if (sender.Equals(udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default))
        {
            udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.setToAttr();
            com.obdavio.dtmgen.csguilib.McFieldProp f;
            f = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Passive_InterfaceLevel_4mA_Default.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null && bp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        if (sender.Equals(udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range))
        {
            udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.setToAttr();
            com.obdavio.dtmgen.csguilib.McFieldProp f;
            f = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Passive_InterfaceLevel_4mA_Range.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null && bp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        // The three 20 mA level boxes repeat the 4 mA handling exactly, with their own indices.
        if (sender.Equals(udGroupBox0_wca_Passive_InterfaceLevel_20mA))
        {
            udGroupBox0_wca_Passive_InterfaceLevel_20mA.setToAttr();
            com.obdavio.dtmgen.csguilib.McFieldProp f;
            f = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Passive_InterfaceLevel_20mA.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null && bp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        if (sender.Equals(udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default))
        {
            udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.setToAttr();
            com.obdavio.dtmgen.csguilib.McFieldProp f;
            f = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Passive_InterfaceLevel_20mA_Default.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null && bp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        if (sender.Equals(udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range))
        {
            udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.setToAttr();
            com.obdavio.dtmgen.csguilib.McFieldProp f;
            f = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_Passive_InterfaceLevel_20mA_Range.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null && bp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        // The output range pair follows the same order: setToAttr first, then lookup, then a
        // list-only draw.
        if (sender.Equals(udGroupBox0_wca_OutputRange2))
        {
            udGroupBox0_wca_OutputRange2.setToAttr();
            com.obdavio.dtmgen.csguilib.McFieldProp f;
            f = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_OutputRange2.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null && bp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        if (sender.Equals(udGroupBox0_wca_OutputRange2_Default))
        {
            udGroupBox0_wca_OutputRange2_Default.setToAttr();
            com.obdavio.dtmgen.csguilib.McFieldProp f;
            f = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_OutputRange2_Default.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null && bp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        // The error handling pair closes the chain, and a sender matching no box returns without
        // calling setToAttr on anything.
        if (sender.Equals(udGroupBox0_wca_ErrorHandling2))
        {
            udGroupBox0_wca_ErrorHandling2.setToAttr();
            com.obdavio.dtmgen.csguilib.McFieldProp f;
            f = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_ErrorHandling2.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null && bp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
        if (sender.Equals(udGroupBox0_wca_ErrorHandling2_Default))
        {
            udGroupBox0_wca_ErrorHandling2_Default.setToAttr();
            com.obdavio.dtmgen.csguilib.McFieldProp f;
            f = (com.obdavio.dtmgen.csguilib.McFieldProp)vFieldProp[udGroupBox0_wca_ErrorHandling2_Default.getIndex()];
            if (f != null)
            {
                BaseConfigParam bp = (BaseConfigParam)(((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(f.sAppClassName, f.sAppClassFieldName));
                if (bp != null && bp.GetParamType() == BaseVar.ParamType.ListConfigParam)
                {
                    DrawImageInScreen(bp);
                }
            }
        }
    }
		/// <summary>
		/// The flag is handed to the window parent, and this method keeps no copy of it in the
		/// control.
		/// </summary>
		public override void  setItemCheckStatus(bool b)
		{
            this.getWindowParent().setItemCheckStatus(b);
        }
		
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			// The window parent decides the status for comp. The explicit bool cast means a result
			// of any other type throws rather than being converted.
			return (bool) this.getWindowParent().getItemCheckStatus(comp);
		}
		
		/// <summary>
		/// udClose has an empty body, so closing the control releases nothing in this method.
		/// </summary>
		public override void  udClose()
		{
		}
		
		
		/// <summary>
		/// ButtonName is not read. A new zero-length array is always returned, so a caller looping
		/// over the result sees no children for any name.
		/// </summary>
		private System.String[] getChild(System.String ButtonName)
		{
			
			System.String[] Child = new System.String[0];
			
			
			return Child;
		}

		/// <summary>
		/// This returns the same VertGroupButtonList instance that makeAllViewOnly switches to
		/// view-only.
		/// </summary>
		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}
		public void  makeAllViewOnly()
		{
			// The control itself is disabled through base.setEnable first, and then the vertical
			// button list is switched to view-only as well, so the change covers both.
			base.setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}
		public override void  processButtonClick(System.Object sender)
		{
			// Clicks are acted on only while bItemCheckStatus is true, and otherwise they are
			// ignored with no thread started.
			if (this.bItemCheckStatus)
			{
				// The sender goes into the btnObj field before the thread starts, because procBut
				// takes no arguments and can reach the clicked button only through that field.
				// Each accepted click overwrites it.
				btnObj = sender;
				// Each accepted click starts a new thread running procBut, so the click handler
				// returns at once. Nothing here joins or keeps a reference to the thread.
				System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(this.procBut));
				t.Start();
			}
		}
		
		/// <summary>
		/// procBut is the thread entry started by processButtonClick, and with an empty body the
		/// started thread ends as soon as it runs.
		/// </summary>
		public void  procBut()
		{
		}
		/// <summary>
		/// The parent stored here is the one HandleInvalidValue forwards to for wizard children.
		/// While it is null, that forwarding is skipped.
		/// </summary>
		public override void  setPanelParent(gu_JPanel parent)
		{
			this.panelParent = parent;
		}
	}
}
