namespace ZensaRix.VELTETEC.UI.UpdateLookupTables.Model
{
    /// <summary>
    /// A parameter of a family as the window lists it: its name and formula.
    /// </summary>
    public class ParameterProxy
    {
        public ParameterProxy(string name, string formula)
        {
            Name = name;
            Formula = formula;
        }

        public string Name { get; }

        public string Formula { get; }

        public override string ToString() => string.IsNullOrWhiteSpace(Formula) ? Name : $"{Name} = {Formula}";
    }
}
