/*
 * Converts bounded curves to and from text. Single curves go through the typed string helpers. A
 * list is stored as blocks: the first block holds the curve count and each following block holds
 * one curve.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	public static class CurveDynamicStore
	{
		public static ICurveBounded TryParse(string value)
		{
			return DynamicParse.TryParse<ICurveBounded>(value, DynamicParse.CurveBounded);
		}
		
		public static string ToString(ICurveBounded curve)
		{
			return ParseStringTools.TypedToString(curve);
		}
		
		public static string ListToString(IList<ICurveBounded> curves)
		{
			if (curves == null)
				return string.Empty;
			
			var pst = new ParseStringTools(curves.Count + 2);
			
			pst.AppendBlock(ParseStringTools.IntToString(curves.Count));
			foreach (var c in curves)
				pst.AppendBlock(ToString(c));
			
			return pst.ToString();
		}
		
		public static List<ICurveBounded> ListTryParse(string value)
		{
			if (value == null)
				throw new ArgumentNullException("value", "value must not be null");
			
			var structure = ParseStringTools.ParseBlocks(value);
			if (structure == null || structure.Length == 0)
				return null;
			
			int curveCount;
			if (!ParseStringTools.TryParseInteger(structure[0], out curveCount))
				return null;
			
			// A count that disagrees with the number of remaining blocks rejects the whole text;
			// for example "3" followed by two blocks gives null.
			if (curveCount != structure.Length - 1)
				return null;
			
			var list = new List<ICurveBounded>() { Capacity = curveCount };
			
			for (int i = 1; i <= curveCount; i++)
			{
				// An empty block becomes a null entry, so positions in the list are kept.
				if (structure[i] != null && structure[i].Length > 0)
					list.Add(TryParse(structure[i]));
				else
					list.Add(null);
			}
			
			return list;
		}
	}
}
