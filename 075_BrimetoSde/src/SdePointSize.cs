/*
 * Point sizes 0 to 4, with Medium and PixelN aliases; PixelN equals value N minus 1, so Pixel3 is
 * 2.
 */
namespace Brimeto.Sde
{
    public enum SdePointSize : long
    {
        Small = 0,
        Middle = 1,
        Big = 2,
        ExtraLarge = 3,
        XXL = 4,
        Medium = Middle,

        Pixel1 = 0,
        Pixel2 = 1,
        Pixel3 = 2,
        Pixel4 = 3,
        Pixel5 = 4
    }
}
