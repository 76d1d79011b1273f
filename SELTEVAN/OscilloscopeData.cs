/*
 * Groups three optional oscilloscope sections that serialize into one string and are read back
 * from one. ToByteArray appends each non-null section in the order general, actual, snapshot, and
 * PopulateFromByteArray reads them in that same order, so the two methods must stay in step.
 */
using com.obdavio.dtmgen.DTMUtil;
namespace SELTEVAN
{
	public class OscilloscopeData
	{
		public GeneralOscilloscopeData  GeneralOscilloscopeDataObj = null;
		public ActualOscilloscopeData ActualOscilloscopeDataObj = null;
		public FM_SnapshotData FM_SnapshotDataObj = null;
		public OscilloscopeData()
		{
		}
		public string ToByteArray()
		{
			string bytes = string.Empty;

			if(GeneralOscilloscopeDataObj!= null)
			{
				bytes += GeneralOscilloscopeDataObj.ToByteArray();
			}
			
			if(ActualOscilloscopeDataObj!= null)
			{
				bytes += ActualOscilloscopeDataObj.ToByteArray();
			}
			
			if(FM_SnapshotDataObj!= null)
			{
				bytes += FM_SnapshotDataObj.ToByteArray();
			}
			return bytes;
		}
		public int PopulateFromByteArray(string ByteArray, int StartIndex)
		{
			int currentPointer = StartIndex;

			int endPtr = ByteArray.Length;
			
			// A section is created only while input remains, and its PopulateFromByteArray result
			// becomes the start position of the next section.
			if(currentPointer < endPtr)
			{
				GeneralOscilloscopeDataObj = new GeneralOscilloscopeData();
				currentPointer = GeneralOscilloscopeDataObj.PopulateFromByteArray(ByteArray,currentPointer);
			}
			
			if(currentPointer < endPtr)
			{
				ActualOscilloscopeDataObj = new ActualOscilloscopeData();
				currentPointer = ActualOscilloscopeDataObj.PopulateFromByteArray(ByteArray,currentPointer);
			}
			
			if(currentPointer < endPtr)
			{
				FM_SnapshotDataObj = new FM_SnapshotData();
				currentPointer = FM_SnapshotDataObj.PopulateFromByteArray(ByteArray,currentPointer);
			}	
			// Returns the length of the whole string, not the position after the last section
			// read.
			return endPtr;
		}
	}
}
