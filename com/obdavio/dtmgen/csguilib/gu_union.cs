/******************************************************************************
/* File		   : gu_union.cs
/* Description : This file contains gu_union class which is used to
			represent union in HART. This acts as container for all
			textboxes used to represent menuitems.
/*****************************************************************************/
using System.ComponentModel;
using System.Windows.Forms;


namespace com.obdavio.dtmgen.csguilib
{
	/// <summary>
	/// Description of gu_union class 
	/// </summary>
	public class gu_union:gu_JPanel
	{
		/// <summary>
		/// Inner size, 10 pixels smaller than the union, used to size panels added later.
		/// </summary>
		protected int width;
		protected int height;
		public gu_union()
		{
		}
		

		/// <summary>
		/// This method sets the x, y,width, height for the given union
		/// </summary>
		/// <param name="x">x co-ordinate for standard method</param>
		/// <param name="y">y co-ordinate for standard method</param>
		/// <param name="width">width for the given object</param>
		/// <param name="height">height for the given object</param>
		/// <see cref="gu_JPanel"/>
		public void setBounds(int x,int y,int width,int height)
		{

			// Example: setBounds(0,0,200,100) gives added panels 190 by 90. Call it before add, or
			// children are sized 0 by 0.
			this.width = width - 10;
			this.height = height - 10;
			base.SetBounds(x, y, width, height);

		}



		/// <summary>
		/// Every child is placed at the top-left corner at the same size, so children stack on top
		/// of each other.
		/// </summary>
		public void add(gu_JPanel gud)
		{
			gud.SetBounds(0,0,width, height);
			this.Controls.Add(gud);

		}

	}//end of class gu_union
}
