using System;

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
}
}
