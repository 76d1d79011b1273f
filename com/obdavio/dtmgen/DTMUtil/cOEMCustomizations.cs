/*
 * Supplies default colours for screens, wizard buttons and parameter buttons as virtual read-only
 * properties, so a subclass changes one colour by overriding just that property. Each getter is
 * evaluated on every read, returning either a SystemColors value, which follows the current
 * Windows theme, or a lookAndfeel value.
 */
using System.Drawing;
using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.csguilib;

namespace com.obdavio.dtmgen.DTMUtil
{
	/// <summary>
	/// Colours of the screens. A DTM without OEM customization gets the system look;
	/// the DTM's own customization class overrides them.
	/// </summary>
	public class cOEMCustomizations
	{
        public cOEMCustomizations()
		{
		}

		public virtual Color TextColor { get { return SystemColors.ControlText; } }
		public virtual Color BitmapPanelColor { get { return SystemColors.Window; } }
		public virtual Color ParameterAreaColor { get { return SystemColors.Window; } }
		public virtual Color ParameterScreenSeparatorColor { get { return SystemColors.Control; } }
		public virtual Color WizardBottomPanelColor { get { return SystemColors.Control; } }

		/// <summary>
		/// Wizard and parameter buttons have separate properties with the same defaults, so
		/// overriding one group leaves the other on these values; only the active and disabled
		/// backgrounds come from lookAndfeel.
		/// </summary>
		public virtual Color WizardButtonActiveBackColor { get { return lookAndfeel.cbuttonBack; } }
		public virtual Color WizardButtonActiveForeColor { get { return SystemColors.ControlText; } }
		public virtual Color WizardButtonPressedBackColor { get { return SystemColors.Highlight; } }
		public virtual Color WizardButtonPressedForeColor { get { return SystemColors.HighlightText; } }
		public virtual Color WizardButtonDisabledBackColor { get { return lookAndfeel.disableBack; } }
		public virtual Color WizardButtonDisabledForeColor { get { return SystemColors.GrayText; } }

		public virtual Color ParameterButtonActiveBackColor { get { return lookAndfeel.cbuttonBack; } }
		public virtual Color ParameterButtonActiveForeColor { get { return SystemColors.ControlText; } }
		public virtual Color ParameterButtonPressedBackColor { get { return SystemColors.Highlight; } }
		public virtual Color ParameterButtonPressedForeColor { get { return SystemColors.HighlightText; } }
		public virtual Color ParameterButtonDisabledBackColor { get { return lookAndfeel.disableBack; } }
		public virtual Color ParameterButtonDisabledForeColor { get { return SystemColors.GrayText; } }
	}
}
