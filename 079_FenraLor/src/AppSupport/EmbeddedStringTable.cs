/*
 * Holds 64 UTF-8 strings packed end to end in one byte array. The array is stored masked and the
 * static constructor unmasks it once. Each GetTextN accessor maps a fixed slot index to a byte
 * offset and length. It returns the cached string for that slot if one is present, and otherwise
 * decodes that byte range through DecodeAndCache, which stores the result so later calls skip
 * decoding. The runtime runs the constructor before any accessor can read the arrays, so unmasking
 * always comes before the first decode.
 */
using System;using System.Text;
using System.Runtime.InteropServices;
namespace AppSupport{
[StructLayout(LayoutKind.Auto,CharSet=CharSet.Auto)]
internal class EmbeddedStringTable{
/// <summary>
/// One slot per accessor, indexed 0 to 63. A null slot means that string has not been decoded yet,
/// and any non-null value, including an empty string, is returned as is.
/// </summary>
internal static string[]CachedStrings;
/// <summary>
/// Holds plain UTF-8 bytes once the static constructor has finished. The ranges named by the
/// accessors cover it back to back, each starting where the previous one ends.
/// </summary>
internal static byte[]EncodedData;
/// <summary>
/// Lengths are byte counts, so a range containing multibyte UTF-8 sequences yields fewer characters
/// than its length. GetString throws ArgumentOutOfRangeException when offset plus length runs past
/// the array, and in that case nothing is cached. Writing into the slot before returning is what
/// lets the ?? in each accessor skip decoding next time.
/// </summary>
static string DecodeAndCache(int index,int offset,int length){string text=Encoding.UTF8.GetString(EncodedData,offset,length);CachedStrings[index]=text;return text;
}
/// <summary>
/// Allocates the cache and unmasks the data in place. The runtime runs this once, before the first
/// use of either field or any accessor.
/// </summary>
static EmbeddedStringTable(){
// Sized to match the 64 accessors GetText0 through GetText63; an index outside 0 to 63 would throw
// IndexOutOfRangeException.
CachedStrings=new string[64];
// Masked bytes for all 64 strings in accessor order. Editing a string means re-masking its bytes
// at their array positions and shifting the offsets of every later accessor.
EncodedData=new byte[]{217,223,201,202,197,225,205,192,199,239,239,226,231,235,247,231,226,255,253,239,239,254,239,233,243,244,226,242,230,229,251,241,223,229,251,252,254,255,227,255,246,230,228,161,245,243,229,230,241,181,184,205,236,230,188,242,252,246,176,254,240,183,248,250,137,138,132,149,138,138,154,145,147,130,156,146,146,134,131,128,134,139,138,150,154,209,148,137,134,131,202,222,217,155,155,150,171,167,160,166,189,187,246,250,240,241,244,238,174,179,176,181,169,225,247,246,189,179,179,168,182,253,180,180,160,249,181,165,67,5,92,91,71,66,78,65,71,64,76,78,83,67,10,70,85,86,23,74,93,94,82,16,86,82,68,80,27,68,81,71,124,98,107,108,125,32,127,111,122,44,49,47,54,111,112,113,106,104,34,54,49,124,112,114,103,119,62,117,115,97,58,116,26,2,70,29,28,6,1,15,14,6,3,13,9,18,0,75,25,20,21,86,13,28,29,19,95,23,17,5,23,90,7,16,56,61,33,42,43,60,99,124,108,115,40,53,50,55,55,127,117,116,59,53,49,42,56,115,35,50,126,48,38,62,122,33,216,194,197,203,194,202,207,193,205,214,196,143,197,200,201,138,201,216,217,215,147,219,221,201,211,158,195,212,196,193,221,214,239,248,167,184,160,191,228,249,246,243,243,187,169,168,231,233,245,238,252,183,237,235,253,250,247,189,241,225,255,185,224,231,131,134,138,133,139,140,128,130,151,135,206,130,137,138,203,150,153,154,150,212,154,158,136,156,223,128,149,131,128,158,151,144,185,228,249,231,254,167,184,185,178,176,250,238,233,164,168,170,175,191,246,184,174,182,242,169,160,186,189,179,186,178,250,182,69,70,7,90,77,78,66,0,70,66,84,64,11,84,65,87,76,82,91,92,77,16,13,19,2,30,66,82,94,67,64,69,121,49,39,38,109,99,99,120,102,45,97,113,111,41,112,119,115,118,122,117,123,49,127,114,127,60,99,114,119,121,57,113,11,31,9,68,29,10,30,27,11,0,5,18,73,86,74,85,10,20,20,16,29,6,62,8,27,31,20,20,4,5,17,4,63,46,59,61,30,32,32,36,33,58,5,57,35,36,49,49,51,52,54,26,49,49,40,56,42,39,32,62,58,62,55,44,218,196,196,192,205,214,255,200,206,198,195,213,201,213,246,192,203,206,221,202,202,159,204,210,222,218,211,200,150,217,219,193,170,237,231,252,224,235,207,225,235,230,238,245,200,230,233,224,186,242,235,185,236,250,237,232,251,225,245,245,184,212,248,252,143,133,156,191,139,157,159,132,141,141,192,136,149,199,150,128,139,142,145,139,155,155,210,141,128,156,154,148,149,131,135,182,166,162,173,167,186,172,163,163,182,166,184,181,150,168,168,172,185,162,144,173,170,175,145,184,161,160,177,182,179,159,181,187,78,71,77,91,0,127,94,68,77,81,114,68,85,87,75,75,73,94,7,87,95,82,89,113,91,88,85,12,85,86,87,93,111,84,88,123,97,101,105,110,118,112,67,109,111,98,106,113,91,87,84,70,76,90,91,84,93,93,67,78,90,94,71,65,41,42,43,33,43,48,33,34,44,42,52,46,52,0,8,10,24,26,20,86,12,26,27,20,29,29,3,81,94,36,48,62,106,98,28,59,39,34,46,33,39,110,6,40,35,43,32,22,35,40,44,60,51,44,113,30,62,58,53,63,34,25,53,56,207,255,218,192,195,205,192,200,143,229,201,196,202,195,247,220,201,207,221,212,205,146,255,209,219,214,222,197,224,210,198,198,227,228,230,232,254,255,224,228,225,226,244,232,233,233,171,239,233,244,246,236,240,244,242,242,229,253,195,244,228,225,253,246,143,203,141,155,156,128,158,157,144,140,138,132,133,147,151,202,213,139,151,144,144,139,159,145,157,134,148,130,217,216,157,155,173,174,187,189,167,160,162,190,237,170,174,166,163,180,176,172,181,181,171,246,138,173,189,179,161,181,181,163,246,132,160,180,94,94,91,9,109,71,77,67,69,70,68,14,86,85,65,83,83,94,79,74,17,89,85,81,87,64,118,80,95,91,81,81,42,127,103,41,123,127,96,98,99,103,32,45,38,101,97,102,123,110,107,124,62,112,122,61,91,103,117,124,54,67,102,116,4,24,14,12,28,79,42,12,11,15,5,5,73,23,11,12,20,15,27,21,17,10,24,14,2,1,31,27,19,20,0,6,101,48,120,52,97,63,35,36,44,55,35,45,41,50,32,54,101,43,57,62,59,22,50,57,55,43,109,42,103,42,114,37,203,204,205,250,199,213,201,144,217,145,221,209,212,200,206,192,217,207,203,150,197,143,193,146,194,220,217,223,194,212,216,218,255,239,251,166,245,190,241,162,228,234,236,228,245,184,244,228,253,254,209,247,250,250,228,160,233,161,237,183,230,246,243,240,185,130,146,140,211,148,223,144,164,130,137,141,131,131,196,145,149,219,141,137,146,144,157,153,210,135,152,148,214,145,157,153,175,235,239,178,254,178,235,237,163,165,180,164,180,231,191,244,167,251,185,173,170,186,177,173,166,160,254,241,134,187,177,180,89,78,8,74,70,74,79,70,2,90,79,84,84,7,74,64,78,76,87,75,85,31,95,82,92,93,85,82,66,94,91,91,42,106,102,109,46,123,126,116,34,98,103,96,111,105,36,105,123,111,125,107,48,111,110,114,120,118,115,101,101,103,113,103,7,2,27,26,7,0,2,30,93,19,18,14,12,2,7,17,51,31,69,8,11,16,8,28,1,76,0,3,25,29,17,22,62,2,44,116,41,35,35,47,35,47,111,49,52,40,46,32,57,47,43,118,46,45,51,55,55,48,36,34,121,44,100,40,133,219,199,192,192,219,207,193,205,214,196,210,137,220,149,216,149,200,204,216,202,214,211,211,193,140,192,208,209,210,253,219,238,238,240,180,245,189,241,171,242,226,231,228,213,238,254,224,167,224,171,228,177,236,232,252,230,250,255,255,229,184,224,252,134,142,155,140,154,156,195,153,139,143,133,146,131,147,151,202,180,148,216,139,155,152,149,146,156,211,150,158,131,153,144,213,133,153,232,138,161,161,162,168,161,183,224,179,163,160,173,170,180,225,248,254,249,255,181,174,242,189,191,165,246,187,189,187,65,78,76,9,90,64,12,126,71,86,82,64,82};
// Each byte is XORed with its own position and with 0xaa. Because XOR undoes itself, running the
// same loop over plain bytes produces the stored form.
for(int i=0;i<EncodedData.Length;i++){
// The int result is cast to byte, keeping only the low eight bits of the position, so the mask
// repeats every 256 bytes. At position 300 the low byte is 44 and the mask is 44 XOR 170 = 134.
EncodedData[i]=(byte)(EncodedData[i]^i^0xaa);
}
}
/// <summary>
/// All accessors share one pattern: return the cached slot if it is set, otherwise decode its byte
/// range. Here bytes 0 to 8 become slot 0, and the next accessor starts at 9.
/// </summary>
public static string GetText0(){return CachedStrings[0]??DecodeAndCache(0,0,9);
}
public static string GetText1(){return CachedStrings[1]??DecodeAndCache(1,9,5);
}
public static string GetText2(){return CachedStrings[2]??DecodeAndCache(2,14,3);
}
public static string GetText3(){return CachedStrings[3]??DecodeAndCache(3,17,3);
}
public static string GetText4(){return CachedStrings[4]??DecodeAndCache(4,20,2);
}
public static string GetText5(){return CachedStrings[5]??DecodeAndCache(5,22,4);
}
public static string GetText6(){return CachedStrings[6]??DecodeAndCache(6,26,2);
}
public static string GetText7(){return CachedStrings[7]??DecodeAndCache(7,28,4);
}
public static string GetText8(){return CachedStrings[8]??DecodeAndCache(8,32,54);
}
/// <summary>
/// Ranges chain by offset plus length: the previous accessor covers 32 plus 54 = 86, which is where
/// this one begins.
/// </summary>
public static string GetText9(){return CachedStrings[9]??DecodeAndCache(9,86,22);
}
public static string GetText10(){return CachedStrings[10]??DecodeAndCache(10,108,65);
}
public static string GetText11(){return CachedStrings[11]??DecodeAndCache(11,173,61);
}
public static string GetText12(){return CachedStrings[12]??DecodeAndCache(12,234,60);
}
public static string GetText13(){return CachedStrings[13]??DecodeAndCache(13,294,63);
}
public static string GetText14(){return CachedStrings[14]??DecodeAndCache(14,357,55);
}
public static string GetText15(){return CachedStrings[15]??DecodeAndCache(15,412,52);
}
public static string GetText16(){return CachedStrings[16]??DecodeAndCache(16,464,13);
}
public static string GetText17(){return CachedStrings[17]??DecodeAndCache(17,477,7);
}
public static string GetText18(){return CachedStrings[18]??DecodeAndCache(18,484,22);
}
public static string GetText19(){return CachedStrings[19]??DecodeAndCache(19,506,6);
}
public static string GetText20(){return CachedStrings[20]??DecodeAndCache(20,512,14);
}
public static string GetText21(){return CachedStrings[21]??DecodeAndCache(21,526,24);
}
public static string GetText22(){return CachedStrings[22]??DecodeAndCache(22,550,23);
}
public static string GetText23(){return CachedStrings[23]??DecodeAndCache(23,573,26);
}
/// <summary>
/// A zero-length range at 599. GetString yields an empty string, which is non-null, so it is cached
/// and later calls return it without decoding. The next accessor also starts at 599.
/// </summary>
public static string GetText24(){return CachedStrings[24]??DecodeAndCache(24,599,0);
}
public static string GetText25(){return CachedStrings[25]??DecodeAndCache(25,599,14);
}
public static string GetText26(){return CachedStrings[26]??DecodeAndCache(26,613,7);
}
public static string GetText27(){return CachedStrings[27]??DecodeAndCache(27,620,38);
}
public static string GetText28(){return CachedStrings[28]??DecodeAndCache(28,658,10);
}
public static string GetText29(){return CachedStrings[29]??DecodeAndCache(29,668,20);
}
public static string GetText30(){return CachedStrings[30]??DecodeAndCache(30,688,16);
}
public static string GetText31(){return CachedStrings[31]??DecodeAndCache(31,704,13);
}
public static string GetText32(){return CachedStrings[32]??DecodeAndCache(32,717,14);
}
public static string GetText33(){return CachedStrings[33]??DecodeAndCache(33,731,6);
}
/// <summary>
/// A single byte, which decodes to at most one character.
/// </summary>
public static string GetText34(){return CachedStrings[34]??DecodeAndCache(34,737,1);
}
public static string GetText35(){return CachedStrings[35]??DecodeAndCache(35,738,31);
}
public static string GetText36(){return CachedStrings[36]??DecodeAndCache(36,769,34);
}
public static string GetText37(){return CachedStrings[37]??DecodeAndCache(37,803,16);
}
public static string GetText38(){return CachedStrings[38]??DecodeAndCache(38,819,7);
}
public static string GetText39(){return CachedStrings[39]??DecodeAndCache(39,826,13);
}
public static string GetText40(){return CachedStrings[40]??DecodeAndCache(40,839,9);
}
public static string GetText41(){return CachedStrings[41]??DecodeAndCache(41,848,13);
}
public static string GetText42(){return CachedStrings[42]??DecodeAndCache(42,861,11);
}
public static string GetText43(){return CachedStrings[43]??DecodeAndCache(43,872,12);
}
public static string GetText44(){return CachedStrings[44]??DecodeAndCache(44,884,23);
}
public static string GetText45(){return CachedStrings[45]??DecodeAndCache(45,907,9);
}
public static string GetText46(){return CachedStrings[46]??DecodeAndCache(46,916,6);
}
public static string GetText47(){return CachedStrings[47]??DecodeAndCache(47,922,17);
}
public static string GetText48(){return CachedStrings[48]??DecodeAndCache(48,939,13);
}
public static string GetText49(){return CachedStrings[49]??DecodeAndCache(49,952,20);
}
public static string GetText50(){return CachedStrings[50]??DecodeAndCache(50,972,12);
}
public static string GetText51(){return CachedStrings[51]??DecodeAndCache(51,984,51);
}
public static string GetText52(){return CachedStrings[52]??DecodeAndCache(52,1035,61);
}
/// <summary>
/// The longest range in the table, 109 bytes from 1096 up to 1205, where the next accessor starts.
/// </summary>
public static string GetText53(){return CachedStrings[53]??DecodeAndCache(53,1096,109);
}
public static string GetText54(){return CachedStrings[54]??DecodeAndCache(54,1205,8);
}
public static string GetText55(){return CachedStrings[55]??DecodeAndCache(55,1213,22);
}
public static string GetText56(){return CachedStrings[56]??DecodeAndCache(56,1235,17);
}
public static string GetText57(){return CachedStrings[57]??DecodeAndCache(57,1252,16);
}
public static string GetText58(){return CachedStrings[58]??DecodeAndCache(58,1268,64);
}
public static string GetText59(){return CachedStrings[59]??DecodeAndCache(59,1332,9);
}
public static string GetText60(){return CachedStrings[60]??DecodeAndCache(60,1341,9);
}
public static string GetText61(){return CachedStrings[61]??DecodeAndCache(61,1350,10);
}
public static string GetText62(){return CachedStrings[62]??DecodeAndCache(62,1360,36);
}
/// <summary>
/// The last range, ending at 1396 plus 25 = 1421. A string added after it would start there and
/// would also need a 65th cache slot.
/// </summary>
public static string GetText63(){return CachedStrings[63]??DecodeAndCache(63,1396,25);
}
}
}
