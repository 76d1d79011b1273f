using com.obdavio.dtmgen.DTMOm;
using com.obdavio.dtmgen.DTMBase;

namespace com.obdavio.dtmgen.DTMUtil
{
	public class cOEMCustomizations
	{
        public cOEMCustomizations()
		{
		}
	}
}
