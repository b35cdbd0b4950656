/*
 * Named integer edit-mode codes held as public static int fields rather than constants; the values
 * are not consecutive (1, 2, 5, 6).
 */
namespace Nordator.LogiDll.API.V2.Api
{
    // ReSharper disable once InconsistentNaming
    public static class WellKnownEditModes
    {
        public static int Edit = 1;
        public static int AutoUpdate = 2;
        public static int Mirror = 5;
        public static int NewPieceLists = 6;
    }
}
