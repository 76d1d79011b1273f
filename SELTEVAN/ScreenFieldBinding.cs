using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.csguilib;
using com.obdavio.dtmgen.DTMOm;

namespace SELTEVAN
{
	/// <summary>
	/// Binds the controls of a generated parameter screen to their parameters, as the generated setComponentProp,
	/// UpdateDisplayText and DetectInvalidParams of the screens do, control by control.
	/// setupClasses[i] is "Class::Field" for a control that shows the value of a parameter, "::" for a control that
	/// shows an attribute (propertyNames[i] : DefaultValue, Range, Min, Max) of the last parameter before it.
	/// titles[i] is null for a control without a title.
	/// </summary>
	public sealed class ScreenFieldBinding
	{
		/// <summary>
		/// A value control of one of these types sets the parent's help keyword to the screen
		/// title.
		/// </summary>
		private static readonly String[] helpKeywordTypes = {"DTMTallSle", "DTMSle_LongUnit", "DTMCombo", "DTMComboLong", "DTMSle", "DTMComboWithUnit", "DTMSle_Density", "DTMSleApplicationMode", "DTMTallCombo", "DTMTallSle_LongUnit" };
		private const String strMode = "MC_Create::1;DEF_MODE::1;MC_Delete::1;MC_Modify::1;MC_View::1;";

		private ScreenFieldBinding()
		{
		}

		private static bool IsAttribute(String propertyName)
		{
			return propertyName == "DefaultValue" || propertyName == "Range" || propertyName == "Min" || propertyName == "Max";
		}

		private static void RegisterField(BaseConfigParam entity, gu_singleud control, String propertyName)
		{
			ListenerInterface listener = (ListenerInterface)(object)control;
			if (propertyName == "DefaultValue")
				entity.RegisterCallBacksForDefault(listener);
			else if (propertyName == "Range")
				entity.RegisterCallBacksForRange(listener);
			else if (propertyName == "Min")
				entity.RegisterCallBacksForMin(listener);
			else if (propertyName == "Max")
				entity.RegisterCallBacksForMax(listener);
			else
				entity.RegisterCallBacks(listener);
		}

		/// <summary>
		/// Registers the controls of the screen and their titles for their parameters; with setApp, also records the
		/// parameters of the screen (vFieldProp) and lays the controls out (setComponentProp), else only registers
		/// them again (UpdateDisplayText).
		/// </summary>
		public static void Bind(UdBase screen, gu_JPanel groupBox, gu_singleud[] controls, gu_text[] titles, String[] setupClasses, String[] propertyNames, bool isWizardChild, String screenTitle, bool setApp, String path)
		{
			McIntParent parent = screen.getWindowParent();
			// Kept across iterations, so a "::" attribute row uses the last value row before it.
			// An attribute row before any value row gets no parameter.
			String[] appAndField = null;
			// controls, titles, setupClasses and propertyNames are indexed together and must be at
			// least controls.Length long.
			for (int i = 0; i < controls.Length; i++)
			{
				gu_singleud control = controls[i];
				if (setApp)
				{
					control.setWindowParent(parent);
					control.setPanelParent(screen);
					if (titles[i] != null)
					{
						control.Left = 185;
					}
				}
				if (titles[i] != null)
				{
					titles[i].Text = GlobalHashTable.GetString(titles[i].StringId);
				}
				BaseConfigParam entity = null;
				String likeString = null;
				if (IsAttribute(propertyNames[i]))
				{
					if (setApp)
					{
						PictureBox pictureBox = new PictureBox();
						// Min and Max icons sit at x 19 and the others at x 4; each is 15 by 15 at
						// the control's top.
						pictureBox.SetBounds((propertyNames[i] == "Min" || propertyNames[i] == "Max") ? 19 : 4, control.Top, 15, 15);
						groupBox.Controls.Add(pictureBox);
						// path is joined directly to the file name, so it must end with a
						// separator.
						pictureBox.Image = new System.Drawing.Bitmap(path + (propertyNames[i] == "DefaultValue" ? "default_value.bmp" : propertyNames[i] == "Range" ? "range.bmp" : propertyNames[i] == "Min" ? "from_13px.bmp" : "to_13px.bmp"));
						// titles[i] is used without a null check here, so attribute rows need a
						// title when setApp is set.
						titles[i].Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
					}
					if (null != appAndField)
					{
						likeString = isWizardChild ? appAndField[0] + "_Setup" : appAndField[0];
						entity = (BaseConfigParam)parent.retrieveFieldFirstLevel(likeString, appAndField[1]);
					}
				}
				else
				{
					//If screenType is TallSle or TallCombo or TallSle_Unit or SleApplicationMode or ComboWithUnit or SleWithUnit or Sle_LongUnit or TallSle_LongUnit then set the help keyword of the parent window to that of the class.
					if (Array.IndexOf(helpKeywordTypes, control.thisType) >= 0)
					{
						parent.SetHelpKeyword(screen, GlobalHashTable.GetString(screenTitle));
					}
					appAndField = Constants.resolve(setupClasses[i]);
					// If either part is empty, no parameter is bound. A non-empty property name is
					// then shown as the control's fixed value instead.
					if (!String.IsNullOrEmpty(appAndField[0]) && !String.IsNullOrEmpty(appAndField[1]))
					{
						likeString = isWizardChild ? appAndField[0] + "_Setup" : appAndField[0];
						//Get a reference to the Config parameter object of the corresponding parameter.
						entity = (BaseConfigParam)parent.retrieveFieldFirstLevel(likeString, appAndField[1]);
						control.AppClassName = likeString;
						control.AppFieldName = appAndField[1];
						if (setApp && titles[i] != null)
						{
							titles[i].Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
							titles[i].Height = control.Height;
							titles[i].Width = 164;
						}
						// Set the appropriate height to the udComboButton
						if (setApp && i < propertyNames.Length - 1 && propertyNames[i + 1] == "Min")
						{
							control.Height = (control.thisType == "DTMTallSle" || control.thisType == "DTMSle_LongUnit") ? 39 : 22;
						}
					}
					else if (!String.IsNullOrEmpty(propertyNames[i]))
					{
						((ListenerInterface)(object)control).SetControlValue(null, propertyNames[i]);
					}
				}
				if (entity != null)
				{
					if (setApp)
					{
						// The stored index into vFieldProp is what HasInvalidParam reads back.
						// Without setApp the earlier index stays.
						control.setIndex(screen.setApp(likeString, appAndField[1], false, true, true, true, strMode, parent.nCurrMode, entity));
					}
					RegisterField(entity, control, propertyNames[i]);
					control.SetLongToolTipText(entity.LongTip);
					control.SetShortTipText(entity.ShortTip);
				}
				if (setApp)
				{
					control.SetReadOnly(false);
				}
			}
		}

		/// <summary>
		/// True when a parameter shown by the controls has an invalid or out of range value
		/// </summary>
		public static bool HasInvalidParam(UdBase screen, gu_singleud[] controls)
		{
			// Indexes outside vFieldProp are skipped. The first invalid or out of range parameter
			// returns true; an empty array gives false.
			foreach (gu_singleud control in controls)
			{
				int index = control.getIndex();
				if (index >= 0 && index < screen.vFieldProp.Count)
				{
					McFieldProp objField = (McFieldProp)screen.vFieldProp[index];
					BaseConfigParam param = (BaseConfigParam)screen.getWindowParent().retrieveFieldFirstLevel(objField.sAppClassName, objField.sAppClassFieldName);
					if (param != null && (param.ValueType == BaseConfigParam.eValueType.Invalid || param.ValueType == BaseConfigParam.eValueType.OutOfRange))
					{
						return true;
					}
				}
			}
			return false;
		}
	}
}
