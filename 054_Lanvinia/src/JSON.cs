using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace Lanvinia
{
    /// <summary>
    /// JSON text to and from plain collections: an object becomes a Hashtable, an array an
    /// ArrayList, a number a double, true/false a bool and null a null reference.
    /// </summary>
    public static class JSON
    {
        /// <summary>
        /// Returns null when the text is not one complete JSON value.
        /// </summary>
        public static object JsonDecode(string json)
        {
            if (json == null)
            {
                return null;
            }
            int index = 0;
            bool success = true;
            object value = ParseValue(json, ref index, ref success);
            SkipWhitespace(json, ref index);
            return (success && index == json.Length) ? value : null;
        }

        /// <summary>
        /// Returns null when the value holds something that has no JSON form.
        /// </summary>
        public static string JsonEncode(object json)
        {
            StringBuilder builder = new StringBuilder();
            return SerializeValue(json, builder) ? builder.ToString() : null;
        }

        private static void SkipWhitespace(string json, ref int index)
        {
            while (index < json.Length && char.IsWhiteSpace(json[index]))
            {
                ++index;
            }
        }

        private static object ParseValue(string json, ref int index, ref bool success)
        {
            SkipWhitespace(json, ref index);
            if (index >= json.Length)
            {
                success = false;
                return null;
            }
            char c = json[index];
            if (c == '{')
            {
                return ParseObject(json, ref index, ref success);
            }
            if (c == '[')
            {
                return ParseArray(json, ref index, ref success);
            }
            if (c == '"')
            {
                return ParseString(json, ref index, ref success);
            }
            if (c == '-' || char.IsDigit(c))
            {
                return ParseNumber(json, ref index, ref success);
            }
            foreach (var word in new[] { new { Text = "true", Value = (object)true }, new { Text = "false", Value = (object)false }, new { Text = "null", Value = (object)null } })
            {
                if (string.CompareOrdinal(json, index, word.Text, 0, word.Text.Length) == 0)
                {
                    index += word.Text.Length;
                    return word.Value;
                }
            }
            success = false;
            return null;
        }

        private static Hashtable ParseObject(string json, ref int index, ref bool success)
        {
            Hashtable table = new Hashtable();
            ++index;
            SkipWhitespace(json, ref index);
            if (index < json.Length && json[index] == '}')
            {
                ++index;
                return table;
            }
            while (success)
            {
                SkipWhitespace(json, ref index);
                if (index >= json.Length || json[index] != '"')
                {
                    break;
                }
                string name = ParseString(json, ref index, ref success);
                SkipWhitespace(json, ref index);
                if (!success || index >= json.Length || json[index] != ':')
                {
                    break;
                }
                ++index;
                table[name] = ParseValue(json, ref index, ref success);
                SkipWhitespace(json, ref index);
                if (index < json.Length && json[index] == ',')
                {
                    ++index;
                    continue;
                }
                if (index < json.Length && json[index] == '}')
                {
                    ++index;
                    return table;
                }
                break;
            }
            success = false;
            return null;
        }

        private static ArrayList ParseArray(string json, ref int index, ref bool success)
        {
            ArrayList array = new ArrayList();
            ++index;
            SkipWhitespace(json, ref index);
            if (index < json.Length && json[index] == ']')
            {
                ++index;
                return array;
            }
            while (success)
            {
                array.Add(ParseValue(json, ref index, ref success));
                SkipWhitespace(json, ref index);
                if (index < json.Length && json[index] == ',')
                {
                    ++index;
                    continue;
                }
                if (index < json.Length && json[index] == ']')
                {
                    ++index;
                    return array;
                }
                break;
            }
            success = false;
            return null;
        }

        private static string ParseString(string json, ref int index, ref bool success)
        {
            StringBuilder builder = new StringBuilder();
            ++index;
            while (index < json.Length)
            {
                char c = json[index++];
                if (c == '"')
                {
                    return builder.ToString();
                }
                if (c != '\\')
                {
                    builder.Append(c);
                    continue;
                }
                if (index >= json.Length)
                {
                    break;
                }
                c = json[index++];
                switch (c)
                {
                    case 'b': builder.Append('\b'); break;
                    case 'f': builder.Append('\f'); break;
                    case 'n': builder.Append('\n'); break;
                    case 'r': builder.Append('\r'); break;
                    case 't': builder.Append('\t'); break;
                    case 'u':
                        int code;
                        if (index + 4 > json.Length || !int.TryParse(json.Substring(index, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code))
                        {
                            success = false;
                            return null;
                        }
                        builder.Append((char)code);
                        index += 4;
                        break;
                    default: builder.Append(c); break;
                }
            }
            success = false;
            return null;
        }

        private static object ParseNumber(string json, ref int index, ref bool success)
        {
            int start = index;
            while (index < json.Length && "0123456789+-.eE".IndexOf(json[index]) >= 0)
            {
                ++index;
            }
            double number;
            if (!double.TryParse(json.Substring(start, index - start), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                success = false;
                return null;
            }
            return number;
        }

        private static bool SerializeValue(object value, StringBuilder builder)
        {
            if (value == null)
            {
                builder.Append("null");
            }
            else if (value is string)
            {
                SerializeString((string)value, builder);
            }
            else if (value is bool)
            {
                builder.Append((bool)value ? "true" : "false");
            }
            else if (value is IDictionary)
            {
                IDictionary table = (IDictionary)value;
                builder.Append('{');
                bool first = true;
                foreach (DictionaryEntry entry in table)
                {
                    if (!first)
                    {
                        builder.Append(',');
                    }
                    first = false;
                    SerializeString(entry.Key.ToString(), builder);
                    builder.Append(':');
                    if (!SerializeValue(entry.Value, builder))
                    {
                        return false;
                    }
                }
                builder.Append('}');
            }
            else if (value is IEnumerable)
            {
                builder.Append('[');
                bool first = true;
                foreach (object item in (IEnumerable)value)
                {
                    if (!first)
                    {
                        builder.Append(',');
                    }
                    first = false;
                    if (!SerializeValue(item, builder))
                    {
                        return false;
                    }
                }
                builder.Append(']');
            }
            else if (value is IConvertible && value.GetType().IsPrimitive || value is decimal)
            {
                builder.Append(Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture));
            }
            else
            {
                return false;
            }
            return true;
        }

        private static void SerializeString(string text, StringBuilder builder)
        {
            builder.Append('"');
            foreach (char c in text)
            {
                switch (c)
                {
                    case '"': builder.Append("\\\""); break;
                    case '\\': builder.Append("\\\\"); break;
                    case '\b': builder.Append("\\b"); break;
                    case '\f': builder.Append("\\f"); break;
                    case '\n': builder.Append("\\n"); break;
                    case '\r': builder.Append("\\r"); break;
                    case '\t': builder.Append("\\t"); break;
                    default:
                        if (c < ' ' || c > '~')
                        {
                            builder.Append("\\u").Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            builder.Append(c);
                        }
                        break;
                }
            }
            builder.Append('"');
        }
    }
}
