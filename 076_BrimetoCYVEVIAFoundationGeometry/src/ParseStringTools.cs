using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry {
  /// <summary>Tool class to create compact string representations of values
  /// or parse values back from strings. These tools are used in persistence to
  /// save and load objects or object states. The base idea is to
  /// create nested structures stored in separate text files. The string representation is
  /// strongly type-safe.
  /// @nosample</summary>
  public class ParseStringTools {
    readonly List<String> blocks = new List<String>();
    Boolean appendNewLine;

    /// <summary>Struct separator ".
	///</summary>
    public const char StructSeparator = ';';
    /// <summary>List separator ".
	///</summary>
    public const char ListSeparator= '|';
    /// <summary>Left parenthesis ".
	///</summary>
    public const char LeftParenthesis = '(';
    /// <summary>Right parenthesis ".
	///</summary>
    public const char RightParenthesis = ')';
    
    /// <summary> Threshold to change from integer representation to floating point representation of values </summary>
    internal const Double ZeroThreshold = 5E-15;

    /// <summary> Constructor. </summary>
    /// <param name="blockListCapacity"> The block list capacity. </param>
    public ParseStringTools (Int32 blockListCapacity) {
      if (blockListCapacity > 1) {
        // Capacity is only preset for more than one block; smaller values keep the list's default
        // growth.
        blocks.Capacity = blockListCapacity;
      }
    }
    
    // Static members
    
	/// <summary> Null pointer string representation. This is a re-interpretation for the null value of String type. </summary>
	/// <returns> Empty string </returns>
	public static String NullPtr {
      get { return String.Empty; }
    }
    // Properties

    /// <summary> Whether each appended block ends in a new row or not. Default is false.</summary>
	public Boolean AppendNewLine {
      get { return appendNewLine; }
      set { appendNewLine = value; }
    }

    #region Public static functions for formatting value to string

    ///<summary>Format a Boolean value to String.</summary>
    public static String BooleanToString (Boolean value) {
      return value ? "1" : "0";
    }

    ///<summary>Format an Int32 value to String.</summary>
    public static String IntToString (Int32 value) {
      return String.Format(CultureInfo.InvariantCulture, "{0}", value);
    }

    ///<summary>Format a Double value to String.</summary>
    public static String DoubleToString (Double value) {
      // Magnitudes below ZeroThreshold are written as "0", so tiny noise such as 1E-16 or -3E-15
      // never appears in the text and never yields "-0".
      if (Math.Abs(value) < ZeroThreshold) {
        return "0";
      }      
      // Rounding to 14 decimals drops the binary tail before formatting, so 0.1 + 0.2 is written
      // as "0.3" instead of "0.30000000000000004".
      value = Math.Round(value, 14, MidpointRounding.AwayFromZero);
      return value.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>Format a Single value to String.</summary>
    public static String FloatToString (Single value) {
      // Uses the same threshold as doubles, so any float below 5E-15 in magnitude is written as
      // "0".
      if (Math.Abs(value) < ZeroThreshold) {
        return "0";
      }
      return value.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>Creates a double-quoted representation of the string.</summary>
    public static String StringToString (String value) {
      if (value == null)
        throw new ArgumentNullException("value", "value must not be null");
      // An empty string is written with no quotes at all, so it is written the same as NullPtr and
      // reads back as an empty string.
      if (value.Length == 0)
        return String.Empty;
      StringBuilder result = new StringBuilder() {Capacity = 2 * (2 + value.Length)};
      // Only double quotes are escaped, as \", which is the one sequence that
      // FindClosingApostrophe and TryParseStringDirect recognize.
      String escaped = value.Replace("\"", "\\\"");
      result.Append('"');
      result.Append(escaped);
      result.Append('"');
      return result.ToString();
    }

    /// <summary> Writes the open text file referenced by the specified <paramref name="filePath"/> to a string. </summary>
    /// <returns>The text of the text file; <value>null</value> if the file does not exist.</returns>
    public static String TextFileToString(String filePath) {
      if (filePath == null)
        throw new ArgumentNullException ("filePath", "filePath must not be null");      
      var fileInfo = new FileInfo(filePath);
      if (fileInfo.Exists == false)
        return null;
      // The capacity adds one sixteenth of the file length as room for line breaks that AppendLine
      // may add. Example: 1600 bytes reserves 1700 chars.
      var result = new StringBuilder() { Capacity = (Int32)(fileInfo.Length + fileInfo.Length / 16) };
      using (var reader = File.OpenText(filePath)) {
        String line;
        while ((line = reader.ReadLine()) != null) {
          // Every line, the last one included, ends with Environment.NewLine, so the result can
          // differ from the file's own line endings.
          result.AppendLine(line);
        }
      }
      return result.ToString();
    }

    ///<summary>Format a nullable Int32 to String. When null, return empty string.</summary>
    public static String NullableIntToString (Int32? value) {
      return value.HasValue ? IntToString(value.Value) : String.Empty;
    }
    
    ///<summary>Format a nullable Double to String. When null, return empty string.</summary>
    public static String NullableDoubleToString (Double? value) {
      return value.HasValue ? DoubleToString(value.Value) : String.Empty;
    }

    /// <summary>Format a nullable Single to String. When null, return empty string.</summary>
    public static String NullableFloatToString (Single? value) {
      return value.HasValue ? FloatToString(value.Value) : String.Empty;
    }
    #endregion


    #region Public static functions for parsing string to value

    ///<summary>Parse a Boolean value and output the result.</summary>
    ///<returns>true, if value parsed successfully.</returns>
    public static Boolean TryParseBoolean (String value, out Boolean result)
	{
		if (value == null)
			throw new ArgumentNullException("value", "value must not be null");
		// Only the exact texts "0" and "1" are accepted, matching BooleanToString. "true", " 1" or
		// "01" fail.
		switch (value) {
			case "0":
				result = false;
				return true;
			case "1":
				result = true;
				return true;
			default:
				result = false;
				return false;
		}
    }

    ///<summary>Parse an Int32 value and output the result.</summary>
    ///<returns>true, if value parsed successfully.</returns>
    public static Boolean TryParseInteger(String value, out Int32 result)
	{
		if (value == null)
			throw new ArgumentNullException("value", "value must not be null");
		return Int32.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
    }

    ///<summary>Parse a Double value and output the result.</summary>
    ///<returns>true, if value parsed successfully.</returns>
    public static Boolean TryParseDouble(String value, out Double result)
	{
		if (value == null)
			throw new ArgumentNullException("value", "value must not be null");
		return Double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result);
    }

    ///<summary>Parse a Single value and output the result.</summary>
    public static Boolean TryParseFloat(String value, out Single result)
	{
		if (value == null)
			throw new ArgumentNullException("value", "value must not be null");
		return Single.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result);
    }

    /// <summary>Parse a Byte.</summary>
    public static Boolean TryParseByte(String value, out Byte result)
	{
		if (value == null)
			throw new ArgumentNullException("value", "value must not be null");
		Int32 interim;
		// The value is parsed as Int32 first, so any number outside 0..255 fails instead of
		// wrapping around. Example: "256" returns false and result 0.
		if (Int32.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out interim) == false || interim < 0 || interim > 255) {
        result = 0;
        return false;
      }
      result = (Byte)interim;
      return true;
    }

    ///<summary>Parse a nullable Int32 value and output the result.</summary>
    ///<returns>true, if value parsed successfully.</returns>
    public static Boolean TryParseNullableInteger(String value, out Int32? result)
	{
		if (value == null)
			throw new ArgumentNullException("value", "value must not be null");
		// An empty string is the null representation. It returns true with a null result, while a
		// nonempty string that does not parse returns false.
		if (value.Length > 0 && TryParseInteger(value, out Int32 interim)) {
        result = interim;
        return true;
      }
      result = null;
      return value.Length == 0;
    }

    ///<summary>Parse a nullable Double value and output the result.</summary>
    ///<returns>true, if value parsed successfully.</returns>
    public static Boolean TryParseNullableDouble(String value, out Double? result)
	{
		if (value == null)
			throw new ArgumentNullException("value", "value must not be null");
		if (value.Length > 0 && TryParseDouble(value, out Double interim)) {
        result = interim;
        return true;
      }
      result = null;
      return value.Length == 0;
    }

    ///<summary>Parse a nullable Single value and output the result.</summary>
    public static Boolean TryParseNullableFloat (String value, out Single? result)
	{
		if (value == null)
		{
			throw new ArgumentNullException("value", "value must not be null");
		}
		if (value.Length > 0 && TryParseFloat(value, out Single interim))
		{
			result = interim;
			return true;
		}
		result = null;
		return value.Length == 0;
    }

    ///<summary>Parse a String.</summary>
    public static String TryParseString(String value)
    {
		if (value == null)
			throw new ArgumentNullException("value", "value must not be null");
      // empty string is valid result
      if (value.Length == 0)
        return String.Empty;
		String result;
		// Only a quoted form is accepted here. Unquoted nonempty text returns null, which means
		// invalid input.
		if (value[0] == '"') {
			result = TryParseStringDirect(value);
			if (result != null)
				return result;
		}
      return null;
    }
    
    /// <summary>
    /// Removes the quotes around the string representation and unsecapes quotes inside it.
    /// </summary>
    /// <returns><value>null</value> if the result were invalid.</returns>
    private static String TryParseStringDirect (String value) {
      // This needs at least the two quote characters. A single '"' is rejected, because the first
      // and last index would point at the same character.
      if (value == null || value.Length < 2 || value[0] != '"' || value[value.Length-1] != '"') {
        return null;
      }
      String bareString = value.Substring(1, value.Length-2);
      return bareString.Replace("\\\"", "\"");
    }
    #endregion


    #region Public static functions for compacting and parsing structures

    /// <summary>Parses the blocks in a text structure.</summary>
    /// <remarks>The first block starts at the index 0.</remarks>
    /// <returns><value>null</value> only if the text were not properly structured.</returns>
    public static String[] ParseBlocks (String text) {
      if (text == null)
        throw new ArgumentNullException ("text", "text must not be null");
      Int32 leftParenthesisCount = LeftParenthesisCount(text);
      // Text without any '(' holds no block structure, so it returns null.
      if (leftParenthesisCount == 0) // single block
        return null;
      // The count of '(' is an upper bound on the number of top-level blocks, so it is used as the
      // list capacity.
      List<BlockAddress> blockAddresses = TextToBlocks(text, leftParenthesisCount);
      if (blockAddresses == null || blockAddresses.Count == 0)
        return null;
      String[] result = new String[blockAddresses.Count];
      for (Int32 i=0; i<blockAddresses.Count; i++) {
        BlockAddress address = blockAddresses[i];
        // StopIndex points at the ')' itself. Example: "(ab)" has start 0 and stop 3, which gives
        // Substring(1, 2), or "ab".
        Int32 bareStartIndex = address.StartIndex + 1; // throw away left parenthesis character
        Int32 bareLength = address.StopIndex - bareStartIndex; // throw away right parenthesis character
        result[i] = text.Substring(bareStartIndex, bareLength);
        if (result[i] == null)
          return null;
      }
      return result;
    }

    ///<summary>Wrap a text into parenthesis</summary>
    public static String MakeBlock (String text) {
      if (text == null)
        throw new ArgumentNullException ("text", "text must not be null");
      StringBuilder result = new StringBuilder() {Capacity = 8 + text.Length};
      result.Append(LeftParenthesis);
      result.Append(text);
      result.Append(RightParenthesis);
      return result.ToString();
    }

    /// <summary>
    /// Creates a type-safe string representation that considers ArgumentNullException.
    /// This representation can be used for saving and loading.
    /// </summary>
    public static String TypedToString(Object element) {
      // Null becomes NullPtr, an empty string, and not a typed block.
      if (element == null)
        return ParseStringTools.NullPtr;
      ParseStringTools tools = new ParseStringTools(2);
      // The output is two blocks, the short type name and then ToString. Example: an Int32 with
      // value 5 gives "(Int32)(5)".
      tools.AppendBlock(element.GetType().Name);
      tools.AppendBlock(element.ToString());
      return tools.ToString();
    }

	#endregion    


    #region Public member functions      
    ///<summary> Adds one block consisting of its argument (compact out raw text). </summary>
    public void AppendBlock (String text) {
      blocks.Add(MakeBlock(text));
    }
    
    /// <summary> Adds a type-safe block of the <paramref name="element"/>.</summary>
    public void AppendTypedBlock(Object element) {
      AppendBlock(ParseStringTools.TypedToString(element));
    }

    ///<summary>Constructs a structured string: Parentheses are added for each block.
    ///If appendNewLine is true, the blocks are separated by line breaks.
    ///Null blocks are ignored.</summary>
    ///<remarks> A little complicated method to avoid memory re-allocation.</remarks>
    public override String ToString () {
      // The exact length is summed first, so the builder is allocated once. The extra 2 per block
      // leaves room for the line breaks.
      Int32 totalCapacity = 0;
      foreach (String block in blocks) {
        totalCapacity += block.Length;
      }
      StringBuilder result = new StringBuilder(){ Capacity = totalCapacity + 2 * blocks.Count};
      for (Int32 i=0; i<blocks.Count; i++) {
        result.Append(blocks[i]);
        // The separator goes only between blocks, so the text never ends with a line break.
        if (appendNewLine && i < blocks.Count-1) {
          result.AppendLine();
        }
      }
      return result.ToString();
    }
    #endregion
    
    
    #region Private static functions for parsing texts
    private static List<BlockAddress> TextToBlocks(String text, Int32 maxBlocksCapacity) {
      List<BlockAddress> result = new List<BlockAddress>(){Capacity = maxBlocksCapacity};
      Int32 textLength = text.Length;
      Int32 indexOfLeftParenthesis = -1;
      Int32 parenthesisDepth = 0;
      for (Int32 textIndex=0; textIndex < textLength; textIndex++) {
        // A quote opens a quoted string whose content is skipped, so parentheses inside it are not
        // counted. A quote at index 0 is not treated this way.
        if (textIndex > 0 && text[textIndex] == '"') { // jump over string
          if (textIndex == textLength - 1) // last character
            return null; // unmatched opening apostroph
          // The loop increment then moves past the closing quote.
          textIndex = FindClosingApostrophe(text, textIndex + 1);
          if (textIndex < 0) // unmatched opening apostroph
            return null;
        } else if (text[textIndex] == '(') {
          // Only the outermost '(' is recorded. Nested blocks stay inside the text of their
          // enclosing block.
          if (parenthesisDepth == 0)
            indexOfLeftParenthesis = textIndex;
          parenthesisDepth++;
        } else if (text[textIndex] == ')') {
          parenthesisDepth--;
          if (parenthesisDepth == 0) {
            // When depth drops to 0 on a ')' that has no open block, the depth becomes -1 first.
            // Then indexOfLeftParenthesis is -1, so the method returns null.
            if (indexOfLeftParenthesis >= 0 && indexOfLeftParenthesis < textIndex) {
              result.Add(new BlockAddress(indexOfLeftParenthesis, textIndex));
              indexOfLeftParenthesis = -1;
            } else {
              return null; // right parenthesis before left parenthesis
            }
          }
        } else if (parenthesisDepth == 0 && !Char.IsWhiteSpace(text[textIndex])) {
          return null; // backstange in external
        }
      }    
      if (parenthesisDepth != 0 || result.Count <= 0) {
        return null; // incorrect structure
      }
      return result;
    }

    private static Int32 FindClosingApostrophe (String text, Int32 startIndex) {      
      Int32 textLength = text.Length;
      for (Int32 textIndex = startIndex; textIndex < textLength; textIndex++) {
        // A quote counts as closing only if it is not preceded by a backslash. The first search
        // index is always at least 1, so textIndex-1 stays within range.
        if (text[textIndex] == '"' && text[textIndex-1] != '\\') // not preceded with backslash
          return textIndex; // found closing apostroph
      }
      return -1; // closing apostroph not found
    }
    #endregion
    
    
    #region Private static tools
    private static Int32 LeftParenthesisCount(String text) {
      Int32 result = 0;
      Int32 length = text.Length;
      for (Int32 i=0; i<length; i++) {
        if (text[i] == '(')
          result++;
      }
      return result;
    }
    #endregion


    #region auxiliary types

    private struct BlockAddress {
      private readonly Int32 startIndex;
      private readonly Int32 stopIndex;

      internal BlockAddress(Int32 startIndex, Int32 stopIndex) {
        this.startIndex = startIndex;
        this.stopIndex = stopIndex;
      }

      internal Int32 StartIndex {
        get {
          return startIndex;
        }
      }

      internal Int32 StopIndex {
        get {
          return stopIndex;
        }
      }
	}
	#endregion
	}
}
