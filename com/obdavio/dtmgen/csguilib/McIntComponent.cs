/*
 * Contract for a GUI widget bound to an application class and field: it converts values between
 * server and display form, validates and processes input, and knows its parent window, panel,
 * domain and tooltips.
 */
using System;

namespace com.obdavio.dtmgen.csguilib
{
	public interface McIntComponent
	{
		void setEditable(bool bEditable);

		Object convertToServerFormat(Object dispStr);
		Object convertToDisplayFormat(Object svrStr);

		int getIndex();

		void setWindowParent(McIntParent Parent);
		void setPanelParent(gu_JPanel cParent);
		gu_JPanel getPanelParent();

		void setDomain(String sDomain,int nDomain);
		String AppClassName
		{
			get;
			set;
		}
		String AppFieldName 
		{
			get;
			set;
		}

		bool toolValidate();
		void toolProcess();

		string GetLongToolTipText();
		void SetLongToolTipText(string longToolTip_);

		string GetShortTipText();
		void SetShortTipText(string shortTipText_);
	}
}
