using System.Drawing;

namespace SELTEVAN
{
	public partial class LinearizationControl
	{
		/// <summary>
		/// The designer controls are built first and the DTM widgets second. UpdateFonts, at the
		/// end of InitializeDTMComponent, sets fonts on both sets, so every control must exist by
		/// then.
		/// </summary>
		public LinearizationControl()
		{
			InitializeComponent();
			InitializeDTMComponent();
		}

		/// <summary>
		/// Creates the DTM widgets of the screen: the number of entries with its range,
		/// the length unit of the table (read into the column titles) and the table itself.
		/// </summary>
		private void InitializeDTMComponent()
		{
			this.dtmSle1 = new ExternalControls.DTMSle();
			this.dtmSle1.Location = new Point(210, 21);
			this.dtmSle1.Size = new Size(219, 24);
			this.dtmLabel1 = new ExternalControls.DTMLabel();
			this.dtmLabel1.Location = new Point(186, 54);
			this.dtmLabel1.Size = new Size(130, 23);
			this.dtmLabel2 = new ExternalControls.DTMLabel();
			this.dtmLabel2.Location = new Point(186, 82);
			this.dtmLabel2.Size = new Size(130, 23);
			this.dtmLabel3 = new ExternalControls.DTMLabel();
			// dtmLabel3 is never shown; its bound text supplies the unit shown in the column and
			// axis titles.
			this.dtmLabel3.Visible = false;
			this.dtmLabel4 = new ExternalControls.DTMLabel();
			this.dtmLabel4.Visible = false;
			this.dtmTableControl1 = new ExternalControls.DTMTableControl();
			this.dtmTableControl1.Location = new Point(21, 221);
			this.dtmTableControl1.Size = new Size(300, 155);
			UpdateFonts();
		}
	}
}
