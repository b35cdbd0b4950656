namespace ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy
{
    /// <summary> A sheet, with the id of the report owner (schedule) it was made for, or -1. </summary>
    public class SheetProxy : BimEdElement
    {
        public SheetProxy(int id, string name, string sheetNumber, int ownerId) : base(id, name)
        {
            SheetNumber = sheetNumber;
            OwnerId = ownerId;
        }

        public string SheetNumber { get; }

        public int OwnerId { get; }
    }
}
