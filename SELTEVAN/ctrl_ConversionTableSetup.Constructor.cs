namespace SELTEVAN
{
	/// <summary>
	/// Step of the conversion setup : the conversion table (level against volume or mass) and its curve.
	/// The column titles stand above the table, whose own headers are hidden.
	/// </summary>
	public partial class ctrl_ConversionTableSetup
	{
		public ctrl_ConversionTableSetup()
		{
			InitializeComponent();

			dtmLabel1 = new ExternalControls.DTMLabel();
			dtmLabel1.Visible = false;
			dtmLabel2 = new ExternalControls.DTMLabel();
			dtmLabel2.Visible = false;
			label3 = new System.Windows.Forms.Label();
			// Titles sit over the grid's columns: 21+35=56 and 56+123=179 follow the table's left
			// edge and the 35, 123 and 119 column widths.
			label3.SetBounds(21, 63, 35, 30);
			label4 = new System.Windows.Forms.Label();
			label4.SetBounds(56, 63, 123, 30);
			label5 = new System.Windows.Forms.Label();
			label5.SetBounds(179, 63, 119, 30);

			// Both calls touch label3 to label5, so those labels must be created first.
			UpdateDisplayText();
			UpdateFonts();
		}
	}
}
