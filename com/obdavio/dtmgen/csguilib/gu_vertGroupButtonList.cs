/******************************************************************************
/* File		   : gu_vertGroupButtonList.cs
/* Description : Vertical group button list class.
/*****************************************************************************/

using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using com.obdavio.dtmgen.DTMUtil;

namespace com.obdavio.dtmgen.csguilib
{
	/// <summary>
	/// Vertical group button list with a progress bar
	/// </summary>
	public class gu_vertGroupButtonList : gu_JPanel
	{
		/// <summary>
		/// The gu_cbutton controls in creation order. The same index addresses buttonState and
		/// getButton.
		/// </summary>
		public ArrayList vButtons;
		/// <summary>
		/// Per-button override read by indButtonState: 1 keeps the button editable, 2 keeps it not
		/// editable, and 0 follows the value passed in. It is null until Init runs.
		/// </summary>
		public int[] buttonState;
		public DTMProgressbar progBar;
		private const int but_wdth = 88;
		private const int but_ht = 21;
		private const int distBetBut = 10;
		private ToolTip tlp = new ToolTip();

		public gu_vertGroupButtonList()
		{
			vButtons = new ArrayList();
			Size = new Size(but_wdth, but_ht);
			SuspendLayout();
		}

		/// <summary>
		/// Lays out one row at Y 0. Button 0 is at X 0, and the 270-wide progress bar starts at 88
		/// and ends at 358. Button 1 is forced to 350 and button 2 to 450, and each later button is
		/// 98 further right: 548, then 646.
		/// </summary>
		public void Init(McIntParent cWindow, ArrayList vButtonName)
		{
			Rectangle buttonBox = new Rectangle(0,
				0, but_wdth, but_ht);
			progBar = new DTMProgressbar();

			int noOfButtons = vButtonName.Count;
			buttonState = new int[noOfButtons];

			for (int i = 0; i < noOfButtons; ++i)
			{
				gu_cbutton but = new gu_cbutton();
				but.Text = (String)vButtonName[i];
				but.Bounds = buttonBox;
				but.setWindowParent(cWindow);
				Controls.Add(but);
				vButtons.Add(but);
				buttonState[i] = 0;
				if(i == 0)
				{
					progBar.SetBounds(buttonBox.Right,0,270, but_ht);
					progBar.Visible =true;
					progBar.SendToBack();
					Controls.Add(progBar);
					buttonBox.X = progBar.Right;
				}
				else
				{
					buttonBox.X+= but_wdth + distBetBut;
				}
				if(i == 0)
				{
					buttonBox.X = 350;
				}
				if (i == 1)
				{
					buttonBox.X = 450;
				}

			}
		}
			
		/// <summary>
		/// Init must run first because it creates progBar. The range is set before progBar.Init and
		/// the current value after it.
		/// </summary>
		public void ProgressBarInit(int FromVal,int ToVal,int CurrentVal)
		{
			progBar.From = FromVal;
			progBar.To = ToVal;
			progBar.Init();
			progBar.Current = CurrentVal;
			progBar.SendToBack();
		}

		/// <summary>
		/// Records state 1 only for the first button whose text matches, while
		/// disableAlways(string) records state 2 for every match. Neither changes a button until
		/// setButtonState or indButtonState runs.
		/// </summary>
		public void enableAlways(string butName)
		{
			int n = vButtons.Count;
			gu_cbutton but;

			for(int i=0; i<n; ++i)
			{
				but = (gu_cbutton)vButtons[i];
				if(but.Text.Equals(butName))
				{
					buttonState[i] = 1;
					break;
				}
			}
		}

		public void disableAlways(string butName)
		{
			int n = vButtons.Count;
			gu_cbutton but;

			for(int i=0; i<n; ++i)
			{
				but = (gu_cbutton)vButtons[i];
				if(but.Text.Equals(butName))
				{
					buttonState[i] = 2;
				}
			}
		}

		/// <summary>
		/// Acts on the button at once instead of recording buttonState. An index equal to or above
		/// the button count is ignored.
		/// </summary>
		public void enableAlways(int butNo)
		{
			int count = vButtons.Count;
			if (butNo >= count)
				return;
			gu_cbutton but = (gu_cbutton)vButtons[butNo];
			but.enableButtonAlways();	
		}

		public void disableAlways(int butNo)
		{
			int count = vButtons.Count;
			if (butNo >= count)
				return;
			gu_cbutton but = (gu_cbutton)vButtons[butNo];
			but.disableButtonAlways();			
		}

		public override void setButtonState(bool bEnable)
		{
			int count = vButtons.Count;
			for (int i = 0; i< count; i++)
				indButtonState(i, bEnable);
		}
		
		/// <summary>
		/// A recorded state of 1 or 2 takes precedence over bEnable.
		/// </summary>
		public void indButtonState(int butNo, bool bEnable)
		{
			if (buttonState[butNo] == 1)
			{
				((gu_cbutton) vButtons[butNo]).setEditable(true);
				return;
			}
			
			if (buttonState[butNo] == 2)
			{
				((gu_cbutton) vButtons[butNo]).setEditable(false);
				return;
			}


			((gu_cbutton) vButtons[butNo]).setEditable(bEnable);
		}
		
		/// <summary>
		/// Repaints the panel only when comp is visible; comp stays in Controls and vButtons.
		/// </summary>
		public void remove(Control comp)
		{
			if(  comp.Visible == false )
			{
				return;
			}
			this.Refresh();
		}

		public void setButPanelParent(gu_JPanel panPar)
		{
			for (int i = 0, n = vButtons.Count; i < n; ++i )
			{
				gu_cbutton but = getButton(i);
				but.setPanelParent(panPar);
			}
			return;
		}
		
		public gu_cbutton getButton(int i)
		{
			int count = vButtons.Count;
			
			if ( i >= count )
				return null;
			
			return  (gu_cbutton) vButtons[i];
		}
		
		/// <summary>
		/// sMode is a run of entries, each ending in "::", with a code character first and the mode
		/// name from the third character on. The first entry whose mode value equals nCurrMode
		/// decides the result: '3' calls remove, '0' or '4' disables, and any other code enables.
		/// For "2xA::3xB::" with B current, "2xA" is skipped and "3xB" removes. Text after the last
		/// "::" is never read, and no match changes nothing.
		/// </summary>
		public void setButtonVisibility(int butNo, String sMode, int nCurrMode)
		{
			int n;
			while( (n = sMode.IndexOf("::" )) != -1 )
			{
				char t;

				String n1 = sMode.Substring(0,n);
				String modeAsString  = n1.Substring(2);
				int modeAsInt = MODE.getModeValue(modeAsString);
				if( modeAsInt == nCurrMode )
				{
					t = n1[0];
					if(t == '3')
					{
						remove( getButton( butNo ) );
						break;
					}
					else if( (t == '0') || (t == '4') )
					{
						indButtonState(butNo, false);
					}
					else
					{
						indButtonState(butNo, true);
					}
					break;
				}
				else
				{
					sMode = sMode.Substring( n + 2 );
				}
			}
		}
		
		public void makeAllViewOnly()
		{
			int noOfButtons = vButtons.Count;
			
			if ( noOfButtons < 1 )
				return;
			
			for ( int i = 0; i < noOfButtons; ++i )
			{
				gu_cbutton but = (gu_cbutton)vButtons[i];
				but.disableButtonAlways();
			}
		}
	}

}
