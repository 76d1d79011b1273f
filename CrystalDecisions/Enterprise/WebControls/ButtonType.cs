namespace CrystalDecisions.Enterprise.WebControls
{
	/// <summary>
	/// This is an enumeration for the types of buttons to create.
	/// </summary>
	public enum ButtonType : byte
	{
		/// <summary>
		/// Explicit values keep each member's byte value stable if members are reordered.
		/// </summary>
		Button = 0,
		LinkButton = 1,
		ImageButton = 2
	}
}
