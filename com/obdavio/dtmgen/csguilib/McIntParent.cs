/*
 * Contract for a window or panel that hosts McIntComponent widgets. Widgets report changes and
 * clicks to it, and through it reach the owning DTM object, install path, data manager, field
 * reads and updates, and the creation and sending of commands.
 */
using System;
using System.Windows.Forms;
using com.obdavio.dtmgen.DTMCommunicator;

namespace com.obdavio.dtmgen.csguilib
{
/// <summary>
/// Summary description for McIntParent.
/// </summary>
public interface McIntParent
{
	bool processItemChanged(McIntComponent  com, Object e);
	void processButtonClick(Object sender);
	bool validateItemChanged(McIntComponent sender,Object e);
	bool getItemCheckStatus(McIntComponent e);
	void setItemCheckStatus(bool bValue );
	bool checkMandatory();
	void setWindowParent(McIntParent Parent);
	McIntParent getWindowParent();

	// the owning window, as the screens and widgets reach it through their parent
	int nCurrMode { get; }
	MainDTMBase MainDTMObject { get; }
	string DTMInstalledPath { get; }
	ToolTip WindowShortToolTip { get; }
	MCAppDataMngr getAppDataMngr();
	object retrieveFieldFirstLevel(string sClassName, string sFieldName);
	void updateField(string sClassName, string sFieldName, object sVal);
	/// <summary>
	/// Overload that addresses one cell by row and column for table fields.
	/// </summary>
	void updateField(int nRow, int nCol, string sClassName, string sFieldName, object sVal);
	DTMCommand getCmdObject(string sCmdName);
	bool sendCommand(DTMCommand cmd);
	void SetHelpKeyword(Control ctl, string keyword);
	void setVisibility(gu_JPanel cPanel, McIntComponent cControl, gu_text cText);
	void DisableTreeControl(bool _value);
	void SelectParentNode();
}
}
