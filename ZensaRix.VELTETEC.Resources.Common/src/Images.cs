using System.Drawing;

namespace ZensaRix.VELTETEC.Resources.Common
{
    /// <summary>
    /// List icons of the suite's views (blank placeholders: the art is not in the tree).
    /// </summary>
    public static class Images
    {
        public static Bitmap Family_32x32 => new Bitmap(32, 32);

        public static Bitmap Type_32x32 => new Bitmap(32, 32);
    }
}
