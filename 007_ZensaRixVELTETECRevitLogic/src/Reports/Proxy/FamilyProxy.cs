using System.Collections.Generic;

namespace ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy
{
    /// <summary> A family with the report-usable types it holds. </summary>
    public class FamilyProxy : BimEdElement
    {
        public FamilyProxy(int id, string name, List<SymbolProxy> symbolProxies) : base(id, name)
        {
            SymbolProxies = symbolProxies;
        }

        public List<SymbolProxy> SymbolProxies { get; }
    }
}
