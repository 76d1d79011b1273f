/*
 * Draws a numbered step ruler: one hidden label per integer from From to To, of which a window of
 * up to nine is shown and spread evenly across the panel each time Current is set. Init must run
 * after From and To are set and before Current, because UpdateProgress indexes the labels Init
 * creates. Steps before Current are bold, Current is bold and underlined, and later steps are
 * regular.
 */
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace com.obdavio.dtmgen.DTMUtil
{
	public class DTMProgressbar : System.Windows.Forms.Panel
	{
		private const int MAX_ITEMS = 9;
		private const int MAX_SPACING = 5;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public int _from = 0;
		public int _to = 0;
		public int _current = 0;    

		public int Current
		{
			get 
			{
				return _current;
			}
			set 
			{
				// Every assignment lays out the labels again, even when the value is unchanged.
				_current = value; 
				UpdateProgress();
			}
		}

		public int From
		{
			get 
			{
				return _from;
			}
			set 
			{
				// Changing the range does not rebuild the labels; that happens only in Init.
				_from = value; 
			}
		}

		public int To
		{
			get 
			{
				return _to;
			}
			set 
			{
				_to = value; 
			}
		}

		private System.Collections.ArrayList _labelList;

		public DTMProgressbar()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			_labelList = new ArrayList();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Size = new System.Drawing.Size(300, 300);
			this.Text = "DTMProgressbar";
		}
		#endregion

		public bool Init()
		{
			_labelList.Clear();
			this.Controls.Clear();

			// Inclusive range, so From 0 and To 20 yields 21 labels.
			for (int i = _from; i <= _to; ++i)
			{
				Label l = new Label();
				l.Text = i.ToString();
				l.Visible = false;
				l.AutoSize = true;
				_labelList.Add(l);
				this.Controls.AddRange(new Control[] {l});
			}

			return true;
		}

		private bool UpdateProgress()
		{

			int left = 0;

			int _width = this.Width - 42;

			int i = 0;
			int full_width = 0;
			int spacing = 0;
			int startX = 0;
			int a = 0;

			int max_slots = 0;

			for (i = 0; i < _labelList.Count; ++i)
			{
				((Label)_labelList[i]).Visible = false;
			}

			int to = 0;
			int from = 0;
			int items = 0;

			// With From 0, To 20 and Current 12: 12/9 is 1, so from is 9; 9+9 does not pass 20, so
			// it stays; to is 18 and items is 18, showing labels 9 to 17 with 12 underlined.
			from = _from+MAX_ITEMS*((_current - _from)/MAX_ITEMS);
			from = (from + MAX_ITEMS > _to) ? ((_to - MAX_ITEMS + 1 > _from) ? (_to-MAX_ITEMS+1) : _from) : from;
			to = ((from + MAX_ITEMS) > _to) ? _to : (from + MAX_ITEMS);

			// The label for To appears only when Current equals To; at Current 19 with To 20,
			// items is 20 and label 20 stays hidden.
			if(_current == _to)
			{
				to = _to;
				items = to - _from + 1;
			}
			else
			{
				items = to - _from;
			}

			//
			// Paint the labels and build the ruler
			//
			for (i = from - _from; i < items; ++i)
			{
				a = i;
				Label l = ((Label)_labelList[a]);
				if(_current - _from > i)
				{
					l.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
					l.ForeColor = Color.Black;
				}
				else if(_current - _from == i)
				{
					l.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
					l.ForeColor = Color.Black;
				}
				else
				{
					l.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular);
					l.ForeColor = Color.Black;
				}

				full_width = full_width + l.Width;
			}

			max_slots = to - _from - (from - _from);
			// The leftover width is split, with integer division, among the gaps between slots.
			spacing = max_slots > 1 ? (_width - full_width) / (max_slots - 1) : (_width - full_width);
			startX = ((42 + _width - full_width - spacing * ((max_slots - 1))) / 2);

			//
			// Set the label right side against the ruler prims
			//
			for (i = from - _from; i < items; ++i)
			{
				a = i;
				Label l = ((Label)_labelList[a]);
				if(i == from - _from)
				{
					// The first label is centred on startX; each later label starts spacing pixels
					// after the previous label's right edge.
					l.Left = startX - l.Width / 2;
					left = l.Right;    
				}
				else
				{
					l.Left = left + spacing;
					left = l.Right;    
				}
				l.Top = this.Height/2 - l.Height/2;
				l.Visible = true;
			}

			return true;
		}

	}
}
