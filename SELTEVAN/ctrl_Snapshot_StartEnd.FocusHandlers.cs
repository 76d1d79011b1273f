/*
 * Event handlers for a partial WinForms control with six snapshot group boxes, three for the start
 * and three for the end. On focus gained or lost, each box's index selects a field property, which
 * names a config parameter. The parent window returns that parameter, and it is drawn on screen.
 * Losing focus first calls setToAttr on the box and draws only list-type parameters. Check status
 * is held by the parent window, and invalid-value notices go to the panel parent. Button clicks
 * hand off to procBut on a new thread.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	public partial class ctrl_Snapshot_StartEnd : UdBase
	{
		/// <summary>
		/// Forwards the flag only when this control runs as a wizard child and setPanelParent has
		/// supplied a panel; otherwise the flag goes no further.
		/// </summary>
		public override void HandleInvalidValue(bool IsInvalid)
		{
			if (_IsWizardChild && panelParent != null)
				panelParent.HandleInvalidValue(IsInvalid);
		}

		public void Clear()
		{
		}

		public override void paint()
		{

		}
		/// <summary>
		/// getIndex() on the box that raised the event selects its McFieldProp in vFieldProp. Its
		/// sAppClassName and sAppClassFieldName name the parameter that the parent window returns
		/// through retrieveFieldFirstLevel, and that parameter is drawn. A null property or a null
		/// parameter ends the branch without drawing.
		/// </summary>
		public override void processFocusGained(Object sender, System.EventArgs e)
		{
			McFieldProp mcfieldprop;
			BaseConfigParam bitem_base;
			// These are separate ifs, not else-if, so the sender is compared against all six
			// boxes. Only the block for the box it equals does any work.
			if (sender.Equals(udGroupBox0_wca_SnapshotStart))
			{
				mcfieldprop = (McFieldProp)vFieldProp[udGroupBox0_wca_SnapshotStart.getIndex()];
				if (mcfieldprop != null)
				{
					bitem_base = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfieldprop.sAppClassName,
						mcfieldprop.sAppClassFieldName);
					if (bitem_base != null)
						DrawImageInScreen(bitem_base);
				}
			}
			if (sender.Equals(udGroupBox0_wca_SnapshotStart_from)) // SnapshotStart[From]
			{
				mcfieldprop = (McFieldProp)vFieldProp[udGroupBox0_wca_SnapshotStart_from.getIndex()];
				if (mcfieldprop != null)
				{
					bitem_base = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfieldprop.sAppClassName,
						mcfieldprop.sAppClassFieldName);
					if (bitem_base != null)
						DrawImageInScreen(bitem_base);
				}
			}
			if (sender.Equals(udGroupBox0_wca_SnapshotStart_to)) // SnapshotStart[to]
			{
				mcfieldprop = (McFieldProp)vFieldProp[udGroupBox0_wca_SnapshotStart_to.getIndex()];
				if (mcfieldprop != null)
				{
					bitem_base = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfieldprop.sAppClassName,
						mcfieldprop.sAppClassFieldName);
					if (bitem_base != null)
						DrawImageInScreen(bitem_base);
				}
			}
			if (sender.Equals(udGroupBox0_wca_SnapshotEnd))
			{
				mcfieldprop = (McFieldProp)vFieldProp[udGroupBox0_wca_SnapshotEnd.getIndex()];
				if (mcfieldprop != null)
				{
					bitem_base = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfieldprop.sAppClassName,
						mcfieldprop.sAppClassFieldName);
					if (bitem_base != null)
						DrawImageInScreen(bitem_base);
				}
			}
			if (sender.Equals(udGroupBox0_wca_SnapshotEnd_from)) // SnapshotEnd[From]
			{
				mcfieldprop = (McFieldProp)vFieldProp[udGroupBox0_wca_SnapshotEnd_from.getIndex()];
				if (mcfieldprop != null)
				{
					bitem_base = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfieldprop.sAppClassName,
						mcfieldprop.sAppClassFieldName);
					if (bitem_base != null)
						DrawImageInScreen(bitem_base);
				}
			}
			if (sender.Equals(udGroupBox0_wca_SnapshotEnd_to)) // SnapshotEnd[to]
			{
				mcfieldprop = (McFieldProp)vFieldProp[udGroupBox0_wca_SnapshotEnd_to.getIndex()];
				if (mcfieldprop != null)
				{
					bitem_base = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfieldprop.sAppClassName,
						mcfieldprop.sAppClassFieldName);
					if (bitem_base != null)
						DrawImageInScreen(bitem_base);
				}
			}

		}

		/// <summary>
		/// Uses the same lookup as processFocusGained, with two differences: each branch first
		/// calls setToAttr on the box that lost focus, and it draws only when the parameter type is
		/// ListConfigParam. A null sender returns before any comparison.
		/// </summary>
		public override void processFocusLost(Object sender, System.EventArgs e)
		{

			if (sender == null) return;
			McFieldProp mcfieldprop;
			BaseConfigParam bitem_base;
			if (sender.Equals(udGroupBox0_wca_SnapshotStart))
			{
				// setToAttr runs before the lookup, so it takes effect even when no property or
				// parameter is found.
				this.udGroupBox0_wca_SnapshotStart.setToAttr();
				mcfieldprop = (McFieldProp)vFieldProp[udGroupBox0_wca_SnapshotStart.getIndex()];
				if (mcfieldprop != null)
				{
					bitem_base = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfieldprop.sAppClassName,
						mcfieldprop.sAppClassFieldName);
					// A non-null parameter of any other type is found but not redrawn on focus
					// loss.
					if (bitem_base != null)
						if (bitem_base.GetParamType() == BaseVar.ParamType.ListConfigParam)//PARAM_APPLICATION
						{
							DrawImageInScreen(bitem_base);
						}
				}
			}
			if (sender.Equals(udGroupBox0_wca_SnapshotStart_from)) // SnapshotStart[from]
			{
				this.udGroupBox0_wca_SnapshotStart_from.setToAttr();
				mcfieldprop = (McFieldProp)vFieldProp[udGroupBox0_wca_SnapshotStart_from.getIndex()];
				if (mcfieldprop != null)
				{
					bitem_base = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfieldprop.sAppClassName,
						mcfieldprop.sAppClassFieldName);
					if (bitem_base != null)
						if (bitem_base.GetParamType() == BaseVar.ParamType.ListConfigParam)//PARAM_APPLICATION
						{
							DrawImageInScreen(bitem_base);
						}
				}
			}
			if (sender.Equals(udGroupBox0_wca_SnapshotStart_to)) // SnapshotStart[to]
			{
				this.udGroupBox0_wca_SnapshotStart_to.setToAttr();
				mcfieldprop = (McFieldProp)vFieldProp[udGroupBox0_wca_SnapshotStart_to.getIndex()];
				if (mcfieldprop != null)
				{
					bitem_base = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfieldprop.sAppClassName,
						mcfieldprop.sAppClassFieldName);
					if (bitem_base != null)
						if (bitem_base.GetParamType() == BaseVar.ParamType.ListConfigParam)//PARAM_APPLICATION
						{
							DrawImageInScreen(bitem_base);
						}
				}
			}
			if (sender.Equals(udGroupBox0_wca_SnapshotEnd))
			{
				this.udGroupBox0_wca_SnapshotEnd.setToAttr();
				mcfieldprop = (McFieldProp)vFieldProp[udGroupBox0_wca_SnapshotEnd.getIndex()];
				if (mcfieldprop != null)
				{
					bitem_base = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfieldprop.sAppClassName,
						mcfieldprop.sAppClassFieldName);
					if (bitem_base != null)
						if (bitem_base.GetParamType() == BaseVar.ParamType.ListConfigParam)//PARAM_APPLICATION
						{
							DrawImageInScreen(bitem_base);
						}
				}
			}
			if (sender.Equals(udGroupBox0_wca_SnapshotEnd_from)) // SnapshotEnd[from]
			{
				this.udGroupBox0_wca_SnapshotEnd_from.setToAttr();
				mcfieldprop = (McFieldProp)vFieldProp[udGroupBox0_wca_SnapshotEnd_from.getIndex()];
				if (mcfieldprop != null)
				{
					bitem_base = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfieldprop.sAppClassName,
						mcfieldprop.sAppClassFieldName);
					if (bitem_base != null)
						if (bitem_base.GetParamType() == BaseVar.ParamType.ListConfigParam)//PARAM_APPLICATION
						{
							DrawImageInScreen(bitem_base);
						}
				}
			}
			if (sender.Equals(udGroupBox0_wca_SnapshotEnd_to)) // SnapshotEnd[to]
			{
				this.udGroupBox0_wca_SnapshotEnd_to.setToAttr();
				mcfieldprop = (McFieldProp)vFieldProp[udGroupBox0_wca_SnapshotEnd_to.getIndex()];
				if (mcfieldprop != null)
				{
					bitem_base = (BaseConfigParam)((WinBase)getWindowParent()).retrieveFieldFirstLevel(mcfieldprop.sAppClassName,
						mcfieldprop.sAppClassFieldName);
					if (bitem_base != null)
						if (bitem_base.GetParamType() == BaseVar.ParamType.ListConfigParam)//PARAM_APPLICATION
						{
							DrawImageInScreen(bitem_base);
						}
				}
			}

		}

		/// <summary>
		/// Check status lives in the parent window, and this control only forwards it.
		/// </summary>
		public override void setItemCheckStatus(bool b)
		{
			getWindowParent().setItemCheckStatus(b);
		}

		/// <summary>
		/// Reads the status back from the parent window for the given component, so it matches what
		/// setItemCheckStatus stored there.
		/// </summary>
		public override bool getItemCheckStatus(McIntComponent comp)
		{
			return getWindowParent().getItemCheckStatus(comp);
		}

		public override void udClose()
		{


		}

		/// <summary>
		/// Returns a new zero-length array whatever ButtonName is, so callers get an empty list
		/// rather than null.
		/// </summary>
		private string[] getChild(string ButtonName)
		{
			string[] retObj, sList = new string[0];

			retObj = sList;
			return retObj;
		}

		public gu_vertGroupButtonList getGroupButton()
		{
			return VertGroupButtonList;
		}

		/// <summary>
		/// Disables this control first, then puts the vertical button list into view-only mode.
		/// </summary>
		public void makeAllViewOnly()
		{
			setEnable(false);
			VertGroupButtonList.makeAllViewOnly();
		}

		/// <summary>
		/// Clicks are ignored while bItemCheckStatus is false. Otherwise the sender is kept in the
		/// single btnObj field, so a later click replaces the sender recorded by an earlier one.
		/// </summary>
		public override void processButtonClick(Object sender)
		{
			if (bItemCheckStatus)
			{
				btnObj = sender;
				// The new thread is started and not joined, so processButtonClick returns to the
				// UI thread without waiting for procBut.
				System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(procBut));
				t.Start();
			}
		}

		public void procBut()
		{

		}

		/// <summary>
		/// Stores the panel that HandleInvalidValue forwards to when this control is a wizard
		/// child.
		/// </summary>
		public override void setPanelParent(gu_JPanel parent)
		{
			panelParent = parent;

		}


	}
}
