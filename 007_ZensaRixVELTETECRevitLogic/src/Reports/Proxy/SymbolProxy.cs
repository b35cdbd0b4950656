namespace ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy
{
    /// <summary>
    /// A family type usable in a report (title block, header or data row annotation), with the
    /// family it belongs to and its "Code Function" text.
    /// </summary>
    public class SymbolProxy : BimEdElement
    {
        public SymbolProxy(int id, string name, string familyName, string codeFunction) : base(id, name)
        {
            FamilyName = familyName;
            CodeFunction = codeFunction;
        }

        public string FamilyName { get; }

        public string CodeFunction { get; }
    }
}
