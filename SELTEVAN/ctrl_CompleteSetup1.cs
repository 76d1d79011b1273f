/*
 * Shows one page of the complete setup wizard: a bold title, four part labels each with a small
 * colored marker, and a closing message. The protected _Step field decides which part is marked as
 * next. Subclasses set _Step to 2..5 in their constructors, after gmodInit has built the controls.
 * Texts and colors are only filled in later, when Init calls UpdateDisplayText. Init also
 * registers the page with the shared WizardComputations object, and UnInit removes it again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;

namespace SELTEVAN
{
	/// <summary>
	/// Step of the complete setup that opens each of its parts : the list of the parts (application, process,
	/// conversion and current output setup), the parts done and the part that comes next.
	/// ctrl_CompleteSetup2..4 open the following parts, ctrl_CompleteSetup5 ends the wizard.
	/// </summary>
	public class ctrl_CompleteSetup1 : UdBase
	{
		private System.Windows.Forms.Label label0;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.PictureBox pic1;
		private System.Windows.Forms.PictureBox pic2;
		private System.Windows.Forms.PictureBox pic3;
		private System.Windows.Forms.PictureBox pic4;
		/// <summary>
		/// Stays null until Init runs; UpdateDisplayText and UnInit check it, so nothing that needs
		/// the parent happens before Init.
		/// </summary>
		McIntParent _Parent;

		/// <summary>
		/// Part of the complete setup that comes after this step : 1 to 4, 5 once all parts are done
		/// </summary>
		protected int _Step = 1;

		public ctrl_CompleteSetup1()
		{
			// Only creates and places the controls; texts, fonts and colors stay unset until Init
			// calls UpdateDisplayText, and by then a subclass constructor has already set _Step.
			gmodInit();
		}

		/** Creates and lays out all components
		* @param void
		* @return void
		*/
		private void gmodInit()
		{
			// The four part labels sit 30 pixels apart from y=64; each 14x14 marker sits at x=36,
			// two pixels below the top of its label, so marker and text line up.
			label0 = new System.Windows.Forms.Label();
			label0.SetBounds(21, 21, 504, 24);
			label1 = new System.Windows.Forms.Label();
			label1.SetBounds(60, 64, 440, 20);
			label2 = new System.Windows.Forms.Label();
			label2.SetBounds(60, 94, 440, 20);
			label3 = new System.Windows.Forms.Label();
			label3.SetBounds(60, 124, 440, 20);
			label4 = new System.Windows.Forms.Label();
			label4.SetBounds(60, 154, 440, 20);
			label5 = new System.Windows.Forms.Label();
			label5.SetBounds(21, 194, 504, 48);
			pic1 = new System.Windows.Forms.PictureBox();
			pic1.SetBounds(36, 66, 14, 14);
			pic2 = new System.Windows.Forms.PictureBox();
			pic2.SetBounds(36, 96, 14, 14);
			pic3 = new System.Windows.Forms.PictureBox();
			pic3.SetBounds(36, 126, 14, 14);
			pic4 = new System.Windows.Forms.PictureBox();
			pic4.SetBounds(36, 156, 14, 14);
			Controls.AddRange(new Control[] { label0, label1, label2, label3, label4, label5, pic1, pic2, pic3, pic4 });
			SetSize(585, 320);
		}

		public void SetIsWizardChild(bool wizardChild)
		{
		}

		public override void setPanelParent(gu_JPanel parent)
		{
		}

		public override void Init(McIntParent Parent, String ScreenTitle)
		{
			_Parent = Parent;
			_ScreenTitle = ScreenTitle;
			// Colors come from the OEM customization object in the global data; the cast expects
			// that object to be an OEMCustomizations.
			BackColor = ((OEMCustomizations)(_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj)).ParameterAreaColor;
			ForeColor = ((OEMCustomizations)(_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj)).TextColor;
			// _Parent must be set before this call, otherwise the markers keep no color.
			UpdateDisplayText();
			_Parent.SetHelpKeyword(this, GlobalHashTable.GetString(_ScreenTitle));

			WizardComputations wizardComputations = (WizardComputations)_Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
			wizardComputations.Init(this);
		}

		public override void UnInit()
		{
			if (_Parent != null)
			{
				WizardComputations wizardComputations = (WizardComputations)_Parent.MainDTMObject.GlobalAppDataMngr.getAppObject("WizardComputations");
				wizardComputations.UnInit(this);
			}
		}

		public override void UpdateDisplayText()
		{
			Label[] labels = new Label[] { label1, label2, label3, label4 };
			PictureBox[] pics = new PictureBox[] { pic1, pic2, pic3, pic4 };

			label0.Text = GlobalHashTable.GetString("MT_Complete_Setup");
			label0.Font = new Font("Arial", 13, FontStyle.Bold);
			for (int i = 0; i < labels.Length; i++)
			{
				// Keys are built from the 1-based index: i=0 gives PV_3400_01 and
				// P_COMPLETE_STP_START_01, up to 04 for i=3; the two looked-up strings are joined
				// with no separator.
				labels[i].Text = GlobalHashTable.GetString("PV_3400_0" + (i + 1)) + GlobalHashTable.GetString("P_COMPLETE_STP_START_0" + (i + 1));
				labels[i].Font = new Font("Arial", 10, (i + 1 == _Step) ? FontStyle.Bold : FontStyle.Regular);
				if (_Parent != null)
				{
					OEMCustomizations oem = (OEMCustomizations)_Parent.MainDTMObject.GlobalData.OEMCustomizationsObj;
					// Example with _Step=3: parts 1 and 2 get the disabled button color, part 3
					// gets the active color and bold text, and part 4 gets the plain
					// parameter-area color. With _Step=5 all four count as done.
					if (i + 1 < _Step)
						pics[i].BackColor = oem.WizardButtonDisabledBackColor;	// part done
					else if (i + 1 == _Step)
						pics[i].BackColor = oem.WizardButtonActiveBackColor;	// part that comes next
					else
						pics[i].BackColor = oem.ParameterAreaColor;
				}
			}
			// Only _Step=5 is past the four labels and shows the finish message; steps 1..4 show
			// the start message.
			label5.Text = GlobalHashTable.GetString((_Step > labels.Length) ? "MISC_Finish_Msg" : "P_COMPLETE_STP_START_00");
			label5.Font = new Font("Arial", 10, FontStyle.Regular);
		}

		public override void UpdateForUserLevel()
		{
		}

		public override void paint()
		{
		}

		public override void udClose()
		{
		}
	}
}
