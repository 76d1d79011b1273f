// Stands in for the FDT 1.2 interop library (Jigfdt.Fdt100): the interface a frame calls on a DTM.
namespace Jigfdt.Fdt100
{
	/// <summary>
	/// The DTM object as the frame application sees it.
	/// </summary>
	public interface IDtm
	{
		bool Environment(string systemTag, IFdtContainer container);
		bool InitNew(string deviceType);
		bool Config(string userInfo);
		bool SetCommunication(IFdtCommunication communication);
		bool ReleaseCommunication();
		bool PrepareToRelease();
		bool PrepareToReleaseCommunication();
		bool PrepareToDelete();
		bool SetLanguage(int languageId);
		string GetFunctions(string operationState);
		bool InvokeFunctionRequest(string invokeId, string functionCall);
		bool PrivateDialogEnabled(bool enabled);
		string GetInformation();
	}
}
