using System;
using System.Data ;
using System.Drawing ;
using System.Windows.Forms ;

namespace ExternalControls
{
	/// <summary>
	/// Data grid whose columns are sized to their content, or whose last column
	/// takes the width left by the others.
	/// </summary>
	public class DTMDataGrid : System.Windows.Forms.DataGrid
	{
		#region CLASS_MEMBERS

		public bool adjustOnlyLastColumnWidth = false ;

		#endregion CLASS_MEMBERS

		#region	PUBLIC_METHODS

		public void AutoFitDataGridContent()
		{
			if(this.DataSource == null || this.BindingContext == null)
				return ;

			// Works only when the binding context lists the source as a DataView; any other list
			// throws on this cast.
			DataView view = (DataView)((CurrencyManager)this.BindingContext[this.DataSource, this.DataMember]).List ;
			// Null when no style carries this table's name. Last-column mode then does nothing.
			DataGridTableStyle style = this.TableStyles[view.Table.TableName] ;

			if(adjustOnlyLastColumnWidth)
			{
				if(style == null || style.GridColumnStyles.Count == 0)
					return ;
				int last = style.GridColumnStyles.Count - 1 ;
				// 4 : the border of the grid
				int width = this.ClientSize.Width - 4 - (style.RowHeadersVisible ? style.RowHeaderWidth : 0) ;
				if(this.VertScrollBar.Visible)
					width -= this.VertScrollBar.Width ;
				for(int i = 0; i < last; i++)
					width -= style.GridColumnStyles[i].Width ;
				// When the other columns already fill the grid, the last column keeps its width.
				if(width > 0)
					style.GridColumnStyles[last].Width = width ;
				return ;
			}

			int widest = 0 ;
			Graphics g = this.CreateGraphics() ;
			foreach(DataColumn dc in view.Table.Columns)
			{
				int width = (int)g.MeasureString(dc.ColumnName, this.Font).Width ;
				foreach(DataRowView drv in view)
					width = Math.Max(width, (int)g.MeasureString(drv[dc.Ordinal].ToString(), this.Font).Width) ;
				// Adds 8 pixels of margin beyond the widest text, header included.
				width += 8 ;
				if(style != null && style.GridColumnStyles.Contains(dc.ColumnName))
					style.GridColumnStyles[dc.ColumnName].Width = width ;
				widest = Math.Max(widest, width) ;
			}
			g.Dispose() ;

			// without a table style all the columns take the preferred width
			if(style == null)
				this.PreferredColumnWidth = widest ;
		}

		#endregion PUBLIC_METHODS

		protected override void OnPaint(PaintEventArgs pe)
		{
			// Runs before every paint, so the last column follows resizes and the scroll bar
			// appearing.
			if(adjustOnlyLastColumnWidth)
				AutoFitDataGridContent() ;
			base.OnPaint(pe) ;
		}
	}
}
