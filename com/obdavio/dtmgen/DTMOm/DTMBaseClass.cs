/*
 * Base for DTM object classes, defining clear, copy, clone, parameter lookup and data bundling as
 * virtual hooks. The defaults do nothing or report absence: lookups return null, IsDataSet and
 * UnBundleData return false, and BundleData returns an empty string.
 */
using System.Collections;
namespace com.obdavio.dtmgen.DTMOm
{
	/// <summary>
	/// Summary description for DTMBaseClass.
	/// </summary>
	public class DTMBaseClass
	{
		public DTMBaseClass()
		{
		}
		#region change format for internationalization

		public virtual void ChangeFormatForInternationalization()
		{
		}
		#endregion change format for internationalization


		public virtual void ClearOnlyValues()
		{
		}
		public virtual void Clear()
		{
		}
		public virtual void CopyOnlyValues(DTMBaseClass Obj)
		{
		}
		public virtual void Copy(DTMBaseClass Obj)
		{
		}
		public virtual void Clone(DTMBaseClass Obj)
		{
		}

		/// <summary>
		/// Null means no parameter with that id exists; subclasses that hold parameters override
		/// this.
		/// </summary>
		public virtual BaseConfigParam GetParam(string TranmitterId)
		{
			return null;
		}
		public virtual bool IsDataSet(string TransmitterId)
		{
			return false;
		}

		public virtual Hashtable GetIdParamMap()
		{
			return null;
		}

		#region Special DTM Methods
		public virtual bool UnBundleData(string byteArray)
		{
			return false;
		}
		
		public virtual string BundleData(com.obdavio.dtmgen.DTMCommunicator.BundleDataCategory b )
		{
			return "";
		}

		public virtual void GenerateSetGetGuiVal()
		{
		}
		#endregion Special DTM Methods
	}
}
