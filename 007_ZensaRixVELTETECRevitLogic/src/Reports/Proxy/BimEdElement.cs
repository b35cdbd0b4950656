namespace ZensaRix.VELTETEC.Revit.Logic.Reports.Proxy
{
    /// <summary>
    /// A host element as the report engine keeps it: its integer id and name, detached from the
    /// document. Two proxies of the same kind with the same id are equal, so a proxy kept from an
    /// earlier read still matches a fresh one.
    /// </summary>
    public class BimEdElement
    {
        public BimEdElement(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; }

        public string Name { get; }

        public override bool Equals(object obj) => obj is BimEdElement other && other.GetType() == GetType() && other.Id == Id;

        public override int GetHashCode() => Id;

        public override string ToString() => Name;
    }
}
