/*
 * Routes focus, validation, check-status and button events for an output function panel, as one
 * part of a UdBase control. Both focus handlers compare the sender against fifteen group box
 * fields. On a match they read the McFieldProp at that control's getIndex() position in
 * vFieldProp, ask the parent window (cast to WinBase) for the parameter named by sAppClassName and
 * sAppClassFieldName, and pass it to DrawImageInScreen. On focus loss the handler first calls
 * setToAttr on the control and draws only ListConfigParam parameters. Check-status calls go
 * straight to getWindowParent(), and button clicks put the sender in btnObj before starting a
 * thread on procBut.
 */
using System;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN {
	
	
	public partial class ctrl_OutputFunction1 : UdBase {
		
		/// <summary>
		/// Passes the invalid state up to the hosting panel, but only when this control is a wizard
		/// child and a panel has been supplied. Otherwise the flag stops here with no effect.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid) {
			// The null check makes a call before setPanelParent harmless: the state is simply not
			// forwarded.
			if (_IsWizardChild && this.panelParent != null) {
				this.panelParent.HandleInvalidValue(IsInvalid);
			}
		}
		
		public void Clear() {
		}
		
		public override void paint() {
		}

		/// <summary>
		/// gu_text boxes for subgroups are not being assigned their respective focus correctly. Hence we will go 
		/// through each gu_text box to check the source.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public override void processFocusGained(System.Object sender, System.EventArgs e)
		{
				{
					// The sender is compared with Equals against each field in turn. The blocks
					// are separate ifs, not else-if, so every comparison runs even after one
					// matches. Every block has the same shape, so adding a control means copying a
					// block and changing only the field name.
					if (sender.Equals(this.udGroupBox0_wca_OutputFunction1))
					{
						// getIndex() gives the control's slot in vFieldProp, and the element is
						// cast to McFieldProp. A slot holding another type throws
						// InvalidCastException, while a null slot passes the cast and is stopped
						// by the check below.
						McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_OutputFunction1.getIndex()]);
						if (mcFieldprop != null)
						{
							// The parent window is cast to WinBase, so a parent of any other type
							// throws here. The class name and field name are read again from
							// vFieldProp at the same index, not from mcFieldprop. The lookup
							// result is then cast to BaseConfigParam. For example, if getIndex()
							// returns 3, vFieldProp[3] supplies both names passed to
							// retrieveFieldFirstLevel.
							BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_OutputFunction1.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_OutputFunction1.getIndex()]).sAppClassFieldName);
							// A null result skips the redraw. On focus gained the parameter is
							// drawn whatever its type, unlike processFocusLost.
							if (bcp != null)
							{
								DrawImageInScreen(bcp);
							}
						}
					}
					// The same lookup for udGroupBox0_wca_OutputFunction_1_Default. Each default
					// and range control has its own vFieldProp slot through its own getIndex(),
					// separate from the main control's slot.
					if (sender.Equals(this.udGroupBox0_wca_OutputFunction_1_Default))
					{
						McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_OutputFunction_1_Default.getIndex()]);
						if (mcFieldprop != null)
						{
							BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_OutputFunction_1_Default.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_OutputFunction_1_Default.getIndex()]).sAppClassFieldName);
							if (bcp != null)
							{
								DrawImageInScreen(bcp);
							}
						}
					}
					// The 4 mA group has three controls (value, default and range), each checked
					// and resolved on its own.
					if (sender.Equals(this.udGroupBox0_wca_Level_4mA))
					{
						McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_Level_4mA.getIndex()]);
						if (mcFieldprop != null)
						{
							BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mA.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mA.getIndex()]).sAppClassFieldName);
							if (bcp != null)
							{
								DrawImageInScreen(bcp);
							}
						}
					}
					if (sender.Equals(this.udGroupBox0_wca_Level_4mA_Default))
					{
						McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_Level_4mA_Default.getIndex()]);
						if (mcFieldprop != null)
						{
							BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mA_Default.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mA_Default.getIndex()]).sAppClassFieldName);
							if (bcp != null)
							{
								DrawImageInScreen(bcp);
							}
						}
					}
					if (sender.Equals(this.udGroupBox0_wca_Level_4mA_Range))
					{
						McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_Level_4mA_Range.getIndex()]);
						if (mcFieldprop != null)
						{
							BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mA_Range.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mA_Range.getIndex()]).sAppClassFieldName);
							if (bcp != null)
							{
								DrawImageInScreen(bcp);
							}
						}
					}
					// The 20 mA group follows the same three-control pattern as the 4 mA group
					// above.
					if (sender.Equals(this.udGroupBox0_wca_Level_20mA))
					{
						McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_Level_20mA.getIndex()]);
						if (mcFieldprop != null)
						{
							BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_Level_20mA.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_Level_20mA.getIndex()]).sAppClassFieldName);
							if (bcp != null)
							{
								DrawImageInScreen(bcp);
							}
						}
					}
					if (sender.Equals(this.udGroupBox0_wca_Level_20mA_Default))
					{
						McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_Level_20mA_Default.getIndex()]);
						if (mcFieldprop != null)
						{
							BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_Level_20mA_Default.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_Level_20mA_Default.getIndex()]).sAppClassFieldName);
							if (bcp != null)
							{
								DrawImageInScreen(bcp);
							}
						}
					}
					if (sender.Equals(this.udGroupBox0_wca_Level_20mA_Range))
					{
						McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_Level_20mA_Range.getIndex()]);
						if (mcFieldprop != null)
						{
							BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_Level_20mA_Range.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_Level_20mA_Range.getIndex()]).sAppClassFieldName);
							if (bcp != null)
							{
								DrawImageInScreen(bcp);
							}
						}
					}
					// The output range group has two controls, with no separate range control.
					if (sender.Equals(this.udGroupBox0_wca_OutputRange))
					{
						McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_OutputRange.getIndex()]);
						if (mcFieldprop != null)
						{
							BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_OutputRange.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_OutputRange.getIndex()]).sAppClassFieldName);
							if (bcp != null)
							{
								DrawImageInScreen(bcp);
							}
						}
					}
					if (sender.Equals(this.udGroupBox0_wca_OutputRange_Default))
					{
						McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_OutputRange_Default.getIndex()]);
						if (mcFieldprop != null)
						{
							BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_OutputRange_Default.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_OutputRange_Default.getIndex()]).sAppClassFieldName);
							if (bcp != null)
							{
								DrawImageInScreen(bcp);
							}
						}
					}
					if (sender.Equals(this.udGroupBox0_wca_ErrorHandling1))
					{
						McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_ErrorHandling1.getIndex()]);
						if (mcFieldprop != null)
						{
							BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_ErrorHandling1.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_ErrorHandling1.getIndex()]).sAppClassFieldName);
							if (bcp != null)
							{
								DrawImageInScreen(bcp);
							}
						}
					}
					if (sender.Equals(this.udGroupBox0_wca_ErrorHandling1_Default))
					{
						McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_ErrorHandling1_Default.getIndex()]);
						if (mcFieldprop != null)
						{
							BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_ErrorHandling1_Default.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_ErrorHandling1_Default.getIndex()]).sAppClassFieldName);
							if (bcp != null)
							{
								DrawImageInScreen(bcp);
							}
						}
					}
					// The HART address group again has value, default and range controls.
					if (sender.Equals(this.udGroupBox0_wca_HARTAddress))
					{
						McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_HARTAddress.getIndex()]);
						if (mcFieldprop != null)
						{
							BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_HARTAddress.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_HARTAddress.getIndex()]).sAppClassFieldName);
							if (bcp != null)
							{
								DrawImageInScreen(bcp);
							}
						}
					}
					if (sender.Equals(this.udGroupBox0_wca_HARTAddress_Default))
					{
						McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_HARTAddress_Default.getIndex()]);
						if (mcFieldprop != null)
						{
							BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_HARTAddress_Default.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_HARTAddress_Default.getIndex()]).sAppClassFieldName);
							if (bcp != null)
							{
								DrawImageInScreen(bcp);
							}
						}
					}
					// This is the last of the fifteen checks. A sender that matches none of them
					// leaves the handler with nothing drawn.
					if (sender.Equals(this.udGroupBox0_wca_HARTAddress_Range))
					{
						McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_HARTAddress_Range.getIndex()]);
						if (mcFieldprop != null)
						{
							BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_HARTAddress_Range.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_HARTAddress_Range.getIndex()]).sAppClassFieldName);
							if (bcp != null)
							{
								DrawImageInScreen(bcp);
							}
						}
					}
				}
		}
		
		/// <summary>
		/// gu_text boxes for subgroups are not being assigned their respective focus correctly. Hence we will go 
		/// through each gu_text box to check the source.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public override void processFocusLost(System.Object sender, System.EventArgs e)
		{
			// A null sender returns at once, before any Equals call is made on it.
			if (sender == null)
			{
				return ;
			}
			else
			{
				// The same fifteen controls as processFocusGained, in the same order, again as
				// independent ifs.
				if (sender.Equals(this.udGroupBox0_wca_OutputFunction1))
				{
					// setToAttr runs before the McFieldProp lookup and before any null check. It
					// therefore happens for every matching control, even when no parameter is
					// found or nothing is drawn.
					udGroupBox0_wca_OutputFunction1.setToAttr();

					McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_OutputFunction1.getIndex()]);
					if (mcFieldprop != null)
					{
						BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_OutputFunction1.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_OutputFunction1.getIndex()]).sAppClassFieldName);
						// Unlike focus gained, a parameter is drawn only when GetParamType()
						// reports ListConfigParam. The && stops GetParamType from being called on
						// a null result, and other parameter types are not drawn on focus loss.
						if ((bcp != null) && (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam))
						{
							DrawImageInScreen(bcp);
						}
					}
				}
				if (sender.Equals(this.udGroupBox0_wca_OutputFunction_1_Default))
				{
					udGroupBox0_wca_OutputFunction_1_Default.setToAttr();

					McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_OutputFunction_1_Default.getIndex()]);
					if (mcFieldprop != null)
					{
						BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_OutputFunction_1_Default.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_OutputFunction_1_Default.getIndex()]).sAppClassFieldName);
						if ((bcp != null) && (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam))
						{
							DrawImageInScreen(bcp);
						}
					}
				}
				// From here on every block repeats the setToAttr, lookup and list-type check
				// pattern for its own control.
				if (sender.Equals(this.udGroupBox0_wca_Level_4mA))
				{
					udGroupBox0_wca_Level_4mA.setToAttr();

					McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_Level_4mA.getIndex()]);
					if (mcFieldprop != null)
					{
						BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mA.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mA.getIndex()]).sAppClassFieldName);
						if ((bcp != null) && (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam))
						{
							DrawImageInScreen(bcp);
						}
					}
				}
				if (sender.Equals(this.udGroupBox0_wca_Level_4mA_Default))
				{
					udGroupBox0_wca_Level_4mA_Default.setToAttr();

					McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_Level_4mA_Default.getIndex()]);
					if (mcFieldprop != null)
					{
						BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mA_Default.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mA_Default.getIndex()]).sAppClassFieldName);
						if ((bcp != null) && (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam))
						{
							DrawImageInScreen(bcp);
						}
					}
				}
				if (sender.Equals(this.udGroupBox0_wca_Level_4mA_Range))
				{
					udGroupBox0_wca_Level_4mA_Range.setToAttr();

					McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_Level_4mA_Range.getIndex()]);
					if (mcFieldprop != null)
					{
						BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mA_Range.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_Level_4mA_Range.getIndex()]).sAppClassFieldName);
						if ((bcp != null) && (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam))
						{
							DrawImageInScreen(bcp);
						}
					}
				}
				if (sender.Equals(this.udGroupBox0_wca_Level_20mA))
				{
					udGroupBox0_wca_Level_20mA.setToAttr();

					McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_Level_20mA.getIndex()]);
					if (mcFieldprop != null)
					{
						BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_Level_20mA.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_Level_20mA.getIndex()]).sAppClassFieldName);
						if ((bcp != null) && (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam))
						{
							DrawImageInScreen(bcp);
						}
					}
				}
				if (sender.Equals(this.udGroupBox0_wca_Level_20mA_Default))
				{
					udGroupBox0_wca_Level_20mA_Default.setToAttr();

					McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_Level_20mA_Default.getIndex()]);
					if (mcFieldprop != null)
					{
						BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_Level_20mA_Default.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_Level_20mA_Default.getIndex()]).sAppClassFieldName);
						if ((bcp != null) && (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam))
						{
							DrawImageInScreen(bcp);
						}
					}
				}
				if (sender.Equals(this.udGroupBox0_wca_Level_20mA_Range))
				{
					udGroupBox0_wca_Level_20mA_Range.setToAttr();

					McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_Level_20mA_Range.getIndex()]);
					if (mcFieldprop != null)
					{
						BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_Level_20mA_Range.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_Level_20mA_Range.getIndex()]).sAppClassFieldName);
						if ((bcp != null) && (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam))
						{
							DrawImageInScreen(bcp);
						}
					}
				}
				// The output range value and default controls follow, with no range control in
				// this group.
				if (sender.Equals(this.udGroupBox0_wca_OutputRange))
				{
					udGroupBox0_wca_OutputRange.setToAttr();

					McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_OutputRange.getIndex()]);
					if (mcFieldprop != null)
					{
						BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_OutputRange.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_OutputRange.getIndex()]).sAppClassFieldName);
						if ((bcp != null) && (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam))
						{
							DrawImageInScreen(bcp);
						}
					}
				}
				if (sender.Equals(this.udGroupBox0_wca_OutputRange_Default))
				{
					udGroupBox0_wca_OutputRange_Default.setToAttr();

					McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_OutputRange_Default.getIndex()]);
					if (mcFieldprop != null)
					{
						BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_OutputRange_Default.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_OutputRange_Default.getIndex()]).sAppClassFieldName);
						if ((bcp != null) && (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam))
						{
							DrawImageInScreen(bcp);
						}
					}
				}
				if (sender.Equals(this.udGroupBox0_wca_ErrorHandling1))
				{
					udGroupBox0_wca_ErrorHandling1.setToAttr();

					McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_ErrorHandling1.getIndex()]);
					if (mcFieldprop != null)
					{
						BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_ErrorHandling1.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_ErrorHandling1.getIndex()]).sAppClassFieldName);
						if ((bcp != null) && (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam))
						{
							DrawImageInScreen(bcp);
						}
					}
				}
				if (sender.Equals(this.udGroupBox0_wca_ErrorHandling1_Default))
				{
					udGroupBox0_wca_ErrorHandling1_Default.setToAttr();

					McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_ErrorHandling1_Default.getIndex()]);
					if (mcFieldprop != null)
					{
						BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_ErrorHandling1_Default.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_ErrorHandling1_Default.getIndex()]).sAppClassFieldName);
						if ((bcp != null) && (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam))
						{
							DrawImageInScreen(bcp);
						}
					}
				}
				// The HART address value, default and range controls close the list.
				if (sender.Equals(this.udGroupBox0_wca_HARTAddress))
				{
					udGroupBox0_wca_HARTAddress.setToAttr();

					McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_HARTAddress.getIndex()]);
					if (mcFieldprop != null)
					{
						BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_HARTAddress.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_HARTAddress.getIndex()]).sAppClassFieldName);
						if ((bcp != null) && (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam))
						{
							DrawImageInScreen(bcp);
						}
					}
				}
				if (sender.Equals(this.udGroupBox0_wca_HARTAddress_Default))
				{
					udGroupBox0_wca_HARTAddress_Default.setToAttr();

					McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_HARTAddress_Default.getIndex()]);
					if (mcFieldprop != null)
					{
						BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_HARTAddress_Default.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_HARTAddress_Default.getIndex()]).sAppClassFieldName);
						if ((bcp != null) && (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam))
						{
							DrawImageInScreen(bcp);
						}
					}
				}
				// This is the final check. As in processFocusGained, a sender that matches none of
				// the fifteen fields falls through with nothing done.
				if (sender.Equals(this.udGroupBox0_wca_HARTAddress_Range))
				{
					udGroupBox0_wca_HARTAddress_Range.setToAttr();

					McFieldProp mcFieldprop = (McFieldProp)(this.vFieldProp[udGroupBox0_wca_HARTAddress_Range.getIndex()]);
					if (mcFieldprop != null)
					{
						BaseConfigParam bcp = (BaseConfigParam)((WinBase)this.getWindowParent()).retrieveFieldFirstLevel(((McFieldProp)vFieldProp[udGroupBox0_wca_HARTAddress_Range.getIndex()]).sAppClassName, ((McFieldProp)vFieldProp[udGroupBox0_wca_HARTAddress_Range.getIndex()]).sAppClassFieldName);
						if ((bcp != null) && (bcp.GetParamType() == BaseVar.ParamType.ListConfigParam))
						{
							DrawImageInScreen(bcp);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Forwards the flag to the parent window without storing it here. getWindowParent() must
		/// be non-null when this is called, or the call throws NullReferenceException.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			this.getWindowParent().setItemCheckStatus(b);
		}

		/// <summary>
		/// The answer comes entirely from the parent window for the given component, and this
		/// control adds no logic of its own.
		/// </summary>
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return this.getWindowParent().getItemCheckStatus(comp);
		}

		public override void udClose()
		{
		}

		/// <summary>
		/// Returns a new empty array for any ButtonName, including null, and the argument is not
		/// read.
		/// </summary>
		private string[] getChild(string ButtonName)
		{
			return new string[0];
		}

		/// <summary>
		/// Returns the VertGroupButtonList field itself, so a caller acts on the same button list
		/// object this control uses.
		/// </summary>
		public gu_vertGroupButtonList getGroupButton()
		{
			return (this.VertGroupButtonList);
		}

		/// <summary>
		/// Makes the whole panel read-only in two steps: the control itself, then its button list.
		/// </summary>
		public void makeAllViewOnly()
		{
			// base.setEnable is called explicitly, so any override of setEnable in this class is
			// bypassed for this step. The button list is switched separately by its own
			// makeAllViewOnly.
			base.setEnable(false);
			this.VertGroupButtonList.makeAllViewOnly();
		}

		/// <summary>
		/// Button clicks are handled away from the caller's thread, so this method returns before
		/// any work runs.
		/// </summary>
		public override void processButtonClick(object sender)
		{
			// Clicks are acted on only while bItemCheckStatus is true. Otherwise the click is
			// ignored and no thread is started.
			if (bItemCheckStatus)
			{
				// The ThreadStart delegate takes no arguments. The shared btnObj field is
				// therefore the only route by which the clicked sender reaches code on the new
				// thread.
				btnObj = sender;
				// A new thread is created and started for each accepted click and is never joined,
				// so procBut runs independently of the event that triggered it.
				System.Threading.Thread procButthread = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				procButthread.Start();
			}
		}
		public void procBut()
		{
		}

		/// <summary>
		/// Stores the panel that HandleInvalidValue forwards to. Until this is called, or if null
		/// is passed, invalid-value reports are not forwarded.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;
		}
	}
}
