/*
 * Lays out a row of action buttons aligned to the right edge of a panel, plus cancel and help
 * buttons at fixed positions. Init creates one gu_cbutton per name, attaches each to the window,
 * sizes it from its measured caption, places it leftward from the right edge and keeps it in
 * vButtons. Buttons are then addressed by list index or by caption to force them on, force them
 * off or release them. setButtonVisibility applies a per-mode rule that removes, disables or
 * enables one button.
 */
using System;
using System.Drawing;
using System.Collections ;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace com.obdavio.dtmgen.csguilib
{
	/// <summary>
	/// Summary description for gu_groupbutton.
	/// </summary>
	/// 
	public class gu_groupbutton : gu_JPanel
	{
		public gu_cbutton cancelbutton;
		public gu_cbutton helpbutton;

        public System.Collections.ArrayList vButtons;
        private System.Collections.ArrayList vButtonWrapped;
        private int rMostPoint = 0;
        private int lMostPoint = 0;

        /// <summary>
        /// Starting Y for swapButtonRows; it grows by 30 per row and is not reset, so a later call
        /// continues from where the previous one ended.
        /// </summary>
        private int distBetButRows = 10;

		private const int but_wdth = 60;
		private const int but_ht = 25;
        private const int distBetBut = 5;

		
		public gu_groupbutton()
		{
			helpbutton = new gu_cbutton();
			helpbutton.Location = new Point(915, 10);
			cancelbutton = new gu_cbutton();
			cancelbutton.Location = new Point(833, 10);
            			
			vButtons = new ArrayList();
            vButtonWrapped = new ArrayList(10);

            // In image mode the help and cancel sizes are left to setText, which sizes them to
            // their images.
            if (lookAndfeel.imageflag == 0)
			{
				helpbutton.Size = new Size(but_wdth, but_ht);
				cancelbutton.Size = new Size(but_wdth, but_ht);
			}
			
			Size = new Size(990, but_ht);
        }

        public void adjustButtonWidth()
        {

        }

        public int calButWidth(gu_cbutton btn)
        {
            int tempVal = 0;

           // Measures the caption with this panel's Graphics, so the button must already have its
           // text; Init calls setText first for that reason.
           Graphics g = this.CreateGraphics(); 
           SizeF strSize = g.MeasureString(btn.Text, btn.Font);

           int tWidth = Convert.ToInt32(strSize.Width); ;
           // Widths that are not a multiple of 20 are put into buckets: below 60 gives 60, 61 to
           // 74 gives 75, 76 to 99 gives 100 and above 100 gives Max_ButtonWidth. Example: 47
           // becomes 60 and then 70 after the padding of 10; 80 is a multiple of 20 and returns
           // 90.
           tempVal = tWidth % 20;
            if (tempVal > 0)
            {
                if (tWidth < 60)
                    tWidth = 60;
                else if (tWidth > 60 && tWidth < 75)
                    tWidth = 75;
                else if (tWidth > 60 && tWidth > 75 && tWidth < 100)
                    tWidth = 100;
                else if (tWidth > 100)
                    tWidth = lookAndfeel.Max_ButtonWidth;
            }

            return tWidth + 10;
        }
		
		public void Init(McIntParent cWindow, System.Collections.ArrayList vButtonName, int lMostP, int rMostP)
		{
            rMostPoint = rMostP;
            lMostPoint = lMostP;

			// Only the height of 25 is used from this rectangle.
			Rectangle dim = new Rectangle(rMostP - but_wdth - Location.X, 10, but_wdth, but_ht);

			int pos = vButtonName.Count;
			int x = -1;

            gu_cbutton button;
            int tempWidth;
            
			for(int i=0;i<pos;i++)
			{
				button = new gu_cbutton();
				// setWindowParent must come before setText, which casts the stored window parent.
				button.setWindowParent(cWindow);
				button.setText((string)vButtonName[i]);
                                
                tempWidth = calButWidth(button);
                if (i == 0)
                {
                    // The first button's right edge sits at rMostP in panel coordinates; each
                    // later x moves left by the previous button's width plus 5. Example: rMostP
                    // 900, Location.X 0 and a first width of 70 give x 830, then 755 for the
                    // second.
                    x = rMostP - tempWidth - Location.X;
                }
                button.SetBounds(x, 10, tempWidth, dim.Height);
				Controls.Add(button);
				vButtons.Add(button);
				x -= ( tempWidth + 5);
               
            }
			
			cancelbutton.setWindowParent(cWindow);
			helpbutton.setWindowParent(cWindow);
			helpbutton.setText("&Help");
			cancelbutton.setText("&Cancel");
		}
		/// <summary>
		/// Matches on Text, which in text mode holds the translated caption, so butName must be the
		/// translated text; only the first match changes, and an unknown name does nothing.
		/// </summary>
		public void enableButtonAlways(string butName)
		{
			int count=vButtons.Count;
			gu_cbutton temp;

			for(int i=0;i<count;i++)
			{
				temp=(gu_cbutton)vButtons[i];
				if(((gu_cbutton)temp).Text==butName)
				{
					temp.enableButtonAlways();
					break;
				}
			}
		}

		public void disableButtonAlways(string butName)
		{
			int count=vButtons.Count;
			gu_cbutton temp;

			for(int i=0;i<count;i++)
			{
				temp=(gu_cbutton)vButtons[i];
				if(((gu_cbutton)temp).Text==butName)
				{
					temp.disableButtonAlways();
					break;
				}
			}
		}

		public void resetButtonState(string butName)
		{
			int count=vButtons.Count;
			gu_cbutton temp;

			for(int i=0;i<count;i++)
			{
				temp=(gu_cbutton)vButtons[i];
				if(((gu_cbutton)temp).Text==butName)
				{
					temp.resetButtonState();
					break;
				}
			}	
		}

        public void enableButtonAlways(int butNo)
        {
            int count = vButtons.Count;
            // An index past the end is ignored; a negative index throws.
            if (butNo >= count)
                return;

            gu_cbutton temp = (gu_cbutton)vButtons[butNo];
            temp.enableButtonAlways();
            return;
        }

        public void disableButtonAlways(int butNo)
        {
            int count = vButtons.Count;
            if (butNo >= count)
                return;

            gu_cbutton temp = (gu_cbutton)vButtons[butNo];
            temp.disableButtonAlways();
            return;
        }

        public void resetButtonState(int butNo)
        {
            int count = vButtons.Count;
            if (butNo >= count)
                return;

            gu_cbutton temp = (gu_cbutton)vButtons[butNo];
            temp.resetButtonState();
            return;
        }

        public void resetButtonState()
        {
            for (int i = 0; i < vButtons.Count; i++)
            {
                resetButtonState(i);
            }
        }
		 
		/// <summary>
		/// Buttons that are forced on or off keep their state, and cancel and help are always made
		/// editable.
		/// </summary>
		public override void setButtonState(bool bEnable)
		{
			for(int i=0;i<vButtons.Count;i++) 
			{
				((gu_cbutton)vButtons[i]).setEditable(bEnable);
			}
			cancelbutton.setEditable(true);
			helpbutton.setEditable(true);
		}

        public void removeHelpBut()
        {
            int x = helpbutton.Location.X;
            this.Controls.Remove(helpbutton);
            // Moves the whole bar 65 pixels left after taking the help button out.
            SetBounds(Location.X - 65, this.Location.Y, this.Width, this.Height);
            Refresh();
        }


        public void Remove(Control comp)
        {
            // The cancel button and controls that are already hidden are never removed.
            if (comp.Equals(cancelbutton) || comp.Visible==false)
                return ;

            int loc = comp.Location.X;
		    this.Controls.Remove(comp);
            comp.Visible = false;
		    int distBetButs = 65;
		    // Assumes 65-pixel spacing: buttons at or left of loc minus 65 move right by 65 to
		    // close the gap. Example: removing the button at 755 moves those at 690 or less to the
		    // right by 65.
		    int tempLoc = loc - distBetButs;

		    foreach (Control ctrl in this.Controls)
		    {
			    if (ctrl is System.Windows.Forms.Button && ctrl.Location.X <= tempLoc)
				    ctrl.Location = new Point(ctrl.Location.X + distBetButs, ctrl.Location.Y);
            }
            Refresh();
        }
		
		public gu_cbutton getButton(int i)
		{
			int count=vButtons.Count;
			if(i>=count)
				return null;

			return (gu_cbutton)vButtons[i];
		}
		
		public void setButtonVisibility(int butNo,String sMode, int nCurrMode)
		{		
			// Entries are separated by "::"; in each, the first character is the action and the
			// text from index 2 on names the mode. Only the first entry for nCurrMode acts, and
			// text after the last "::" is ignored. Action 3 removes the button, 0 and 4 disable
			// it, and any other character enables it.
			int iNext = sMode.IndexOf("::");
			while(iNext != -1)
			{
				String msg = sMode.Substring(0,iNext);
				String cMode = msg.Substring(2);
				if(MODE.getModeValue(cMode) == nCurrMode)
				{
					msg = msg.Substring(0,1);
					char c = '\0';
					c = msg[0];
					switch(c)
					{
						case '3': Remove(getButton(butNo));
							    break;
						case '0': 
						case '4':       
                                ((gu_cbutton)vButtons[butNo]).setEditable(false);
							    break;
						default: ((gu_cbutton)vButtons[butNo]).setEditable(true);
							    break;
					}
					return;
				}
				sMode = sMode.Substring(iNext+2);
				iNext = sMode.IndexOf("::");
			}
		}

		public void makeAllViewOnly()
		{
			
			int size=vButtons.Count;
			if(size<1)
				return;
			else
			{
				gu_cbutton temp;
				for(int i=0;i<size;i++)
				{
					temp=(gu_cbutton) vButtons[i];
					// Each button is forced disabled, so later setEditable calls cannot enable it
					// again until resetButtonState.
					temp.disableButtonAlways();
				}
			}			
		}

        public void swapButtonRows()
        {
            gu_cbutton button; 
            Rectangle bounds;
            int j;
            ArrayList temp; 
            int count;
            
            // Rows are placed from the last to the first, each 30 pixels lower; with two rows the
            // last goes to Y 10, the first to Y 40, and the panel becomes 70 high.
            for (j = vButtonWrapped.Count; j > 0; j--)
            {
                temp = (ArrayList)vButtonWrapped[j-1];
                count = temp.Count;
                for (int i = 0; i < count; i++)
                {
                    button = (gu_cbutton)temp[i];
                    bounds = button.Bounds;
                    bounds.Y = distBetButRows;
                   button.SetBounds(bounds.X,bounds.Y,bounds.Width,bounds.Height);
                }
                distBetButRows+= 30;
            }
            Size siz = this.Size;
            siz.Height = distBetButRows;
            this.Size = siz;
        }
    }
}
