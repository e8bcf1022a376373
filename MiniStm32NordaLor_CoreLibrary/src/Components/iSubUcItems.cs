namespace MiniStm32NordaLor_CoreLibrary.Components
{
    ///<summary>
	///	General interface for board panel subcomponents.
    ///</summary>
    public interface iSubUcItems
    {
        string GetSetting();
        void SetSetting(string[] parameter);

        void WriteConfigToBoard();
        void Read(bool forceRead);
        void EditMode(bool isEditable);
    }
}
