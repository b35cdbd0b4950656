using System.IO;

namespace ZensaRix.VELTETEC.Resources.Common.Properties
{
    /// <summary>
    /// Documents shipped inside the assembly: the user guide (a blank placeholder page).
    /// </summary>
    public static class Documents
    {
        public static byte[] Help
        {
            get
            {
                using (var stream = typeof(Documents).Assembly.GetManifestResourceStream("ZensaRix.VELTETEC.Resources.Common.Properties.Help.pdf"))
                using (var memory = new MemoryStream())
                {
                    stream.CopyTo(memory);
                    return memory.ToArray();
                }
            }
        }
    }
}
