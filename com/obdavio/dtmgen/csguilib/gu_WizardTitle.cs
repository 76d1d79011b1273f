/******************************************************************************
/* File		   : gu_WizardTitle.cs
/* Description : Ccontrol class for wizard title
/*****************************************************************************/
using System.ComponentModel;
using System.Windows.Forms;

namespace com.obdavio.dtmgen.csguilib
{
	/// <summary>
	/// Description of gu_WizardTitle 
	/// </summary>
	public class gu_WizardTitle : Label
	{
		/// <summary>
		/// The type only marks a wizard title; it adds nothing beyond Label.
		/// </summary>
		public gu_WizardTitle()
		{

		}
	}
}
