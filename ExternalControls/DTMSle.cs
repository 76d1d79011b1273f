using System;
using System.IO;
using System.Windows.Forms ;
using System.Drawing ;
using com.obdavio.dtmgen.DTMOm ;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMUtil;

namespace ExternalControls
{
	/// <summary>
	/// Single line edit of the hand painted screens : the edit box, the unit of the
	/// parameter and the icon of its value type.
	/// </summary>
	public class DTMSle : System.Windows.Forms.UserControl, ParamValueListener, ParamValueListenerForDTMVariable
	{
		#region CLASS_MEMBERS

		ListConfigParam.StringDelegate _GetStringDelegate ;
		McIntParent _WindowParent = null ;
		System.Windows.Forms.TextBox _TextBox ;
		System.Windows.Forms.Label unit_display ;
		System.Windows.Forms.PictureBox smallbitmap ;

		private EventHandler onEnterKey = null;

		#endregion CLASS_MEMBERS

		#region	CONSTRUCTION

		public DTMSle() : base()
		{
			smallbitmap = new System.Windows.Forms.PictureBox();
			smallbitmap.Dock = DockStyle.Right ;
			smallbitmap.Width = 20 ;

			unit_display = new System.Windows.Forms.Label();
			unit_display.Dock = DockStyle.Right ;
			unit_display.Width = 55 ;

			_TextBox = new System.Windows.Forms.TextBox();
			_TextBox.Dock = DockStyle.Fill ;
			_TextBox.KeyPress += new KeyPressEventHandler(HandleKeys);

			// The Fill box is added first so it docks last, taking the width that the 55-pixel
			// unit label and 20-pixel icon leave on the right.
			this.Controls.Add(_TextBox);
			this.Controls.Add(unit_display);
			this.Controls.Add(smallbitmap);
			this.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
		}

		#endregion CONSTRUCTION

		#region	PROPERTIES

		public event EventHandler EnterKeyPressed
		{
			add
			{
				// Adding and removing handlers lock the control.
				lock(this){onEnterKey += value; }
			}
			remove
			{
				lock(this){onEnterKey -= value; }
			}
		}

		/// <summary>
		/// Reads and writes the handler field directly, without the lock. Setting it replaces every
		/// handler added through EnterKeyPressed.
		/// </summary>
		public EventHandler OnEnterKeyPressed
		{
			get { return onEnterKey; }
			set { onEnterKey = value; }
		}

		#endregion PROPERTIES

		#region	PUBLIC_METHODS

		public void Init(McIntParent _Parent , ListConfigParam.StringDelegate d)
		{
			_GetStringDelegate = d ;
			if(_Parent != null)
			{
				_WindowParent = _Parent ;
			}
		}

		/// <summary>
		/// Set the help keyword used when F1 is pressed
		/// </summary>
		/// <param name="keyword">The help keyword to be used</param>
		public void SetHelpKeyword(string keyword)
		{
			if(_WindowParent != null)
				_WindowParent.SetHelpKeyword(_TextBox, keyword);
		}

		/// <summary>
		/// Text typed in the edit box
		/// </summary>
		public string GetText()
		{
			return _TextBox.Text ;
		}

		public void SetControlValue(BaseVar caller , string param_value)
		{
			// On the window's own thread, as the values read by the communication threads arrive
			if(InvokeRequired && IsHandleCreated)
			{
				// Returns before the text changes. Without a handle, the value is set on the
				// caller's thread.
				BeginInvoke(new MethodInvoker(delegate { SetControlValue(caller, param_value); }));
				return;
			}
			if(caller is ListConfigParam)
				param_value = _GetStringDelegate(((ListConfigParam)caller).Convert_from_code_to_display_string(param_value));
			_TextBox.Text = param_value ;
		}

		public void SetUnitChanged(string unit_string_id)
		{
			// Needs Init first; the unit arrives as a string id that the delegate translates.
			unit_display.Text = _GetStringDelegate(unit_string_id);
		}

		public void SetValueType(BaseConfigParam.eValueType value_)
		{
			string imgnm = string.Empty ;
			switch(value_)
			{
				case BaseConfigParam.eValueType.GuiValue :
				case BaseConfigParam.eValueType.None :
					imgnm = "Blank_StatusIcon.bmp" ;
					break;
				default :
					imgnm = BaseConfigParam.GetImageName(value_) ;
					break ;
			}

			// Needs Init with a non-null parent first. The icon file is read from the Images
			// folder under the install path.
			smallbitmap.Image = new System.Drawing.Bitmap(Path.Combine(Path.Combine(_WindowParent.DTMInstalledPath, "Images"), imgnm));

			// Value types without tooltip text keep whatever tooltip the icon had before.
			if(BaseConfigParam.GetToolTipText(value_) != null)
				_WindowParent.WindowShortToolTip.SetToolTip(smallbitmap , _GetStringDelegate(BaseConfigParam.GetToolTipText(value_)));
		}

		/// <summary>
		/// To Set the Tool tip String .
		/// </summary>
		/// <param name="tiptext"></param>
		public void SetShortToolTipText(string tiptext)
		{
			// A null text or a missing parent leaves the current tooltip.
			if(tiptext != null && _WindowParent != null)
				_WindowParent.WindowShortToolTip.SetToolTip(_TextBox , tiptext);
		}

		/// <summary>
		/// Used to make the edit box read only.
		/// </summary>
		/// <param name="value">true if read only</param>
		public void SetReadOnly(bool value)
		{
			_TextBox.ReadOnly = value ;
		}

		public void setEditable(bool bFlag)
		{
			// Disabled, unlike read only, also blocks focus and selection.
			_TextBox.Enabled = bFlag ;
		}

		public void HandleKeys( object sender, KeyPressEventArgs ex )
		{
			// 13 is the carriage return that the Enter key produces.
			if ( ex.KeyChar==13 )
			{
				if (onEnterKey != null)
				{
					onEnterKey( this, new EventArgs() );
				}
			}
		}

		#endregion PUBLIC_METHODS
	}
}
