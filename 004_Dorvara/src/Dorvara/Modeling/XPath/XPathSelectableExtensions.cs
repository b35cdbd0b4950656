/*
 * Evaluates a small XPath-like language over trees of IXPathSelectable nodes. SelectNodes splits a
 * path on '|' and passes each alternative to SelectNodesSinglePredicate. That method strips a
 * leading '/' or '//', gathers candidates from children, descendants or GetAllNodes, keeps those
 * matching one step's name and bracketed predicate, and recurses through SelectNodes on the rest
 * of the path. Predicates go from MatchesPredicate, which splits on 'and'/'or', to
 * EvaluatePredicate for '=' and EvaluateSinglePredicateValue for functions, literals, attributes,
 * tags and numbers. IsXPathValid stands apart and checks syntax with the XmlDocument XPath engine.
 */
namespace Dorvara.Modeling.XPath
{
    using Dorvara.Annotations;
    using Dorvara.Utilities;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.XPath;

    public static class XPathSelectableExtensions
    {
        /// <summary>
        /// Matches any single-line string: group 1 is an optional leading '/' or '//' and group 2
        /// the rest. So '//a/b' gives '//' and 'a/b', and '///a' gives '//' and '/a'.
        /// </summary>
        private static readonly Regex HierarchyPattern = new Regex("^(/{1,2})?(.*)$", RegexOptions.Compiled);
        private static readonly Regex NodePattern = new Regex("^([^/]+)(.*)$", RegexOptions.Compiled);
        private static readonly Regex PredicatePattern = new Regex("^([^\\[]+)\\[?([^\\]]+)?\\]?$", RegexOptions.Compiled);
        private static readonly Regex SplitBinaryOperatorsPattern = new Regex("[ \\t]+(and|or)[ \\t]+", RegexOptions.Compiled);
        private static readonly Regex PredicateFunctionPattern = new Regex("^([\\w-]+)\\((.*)\\)$", RegexOptions.Compiled);
        private static readonly Regex PredicateOperatorPattern = new Regex("^(.*?)([=<>]{1,2})(.*)$", RegexOptions.Compiled);

        /// <summary>
        /// Returns the node with the matching name or null
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="nodes"></param>
        /// <param name="name">the case sensitive name to match</param>
        /// <returns></returns>
        public static T GetByName<T>([NotNull] this T[] nodes, string name)
            where T : IXPathNode
        {
            if (nodes == null) 
                throw new ArgumentNullException("nodes");

            // Names are compared with ordinal equality. With duplicate names the first one wins,
            // and no match yields default(T).
            return nodes.FirstOrDefault(node => (node.XPathName == name));
        }

        /// <summary>
        /// Returns an array of references to all descendant nodes below the provided node. Performs walk-of-tree on each call to method.
        /// </summary>
        /// <param name="selectable"></param>
        /// <returns>All descendants.</returns>
        [NotNull]
        public static IXPathSelectable[] GetDescendants([NotNull] this IXPathSelectable selectable)
        {
            if (selectable == null) 
                throw new ArgumentNullException("selectable");

            var result = new List<IXPathSelectable>();
            // Each node's children are appended as a block before any of them is descended into. A
            // root with children A and B, where A has child A1, yields A, B, A1.
            CollectDescendants(selectable, result);

            var returnResult = result.ToArray();
            if (returnResult == null)
                throw new SystemException("GetDescendants returned null value");

            return returnResult;
        }

        [NotNull]
        public static IXPathSelectable[] SelectNodes([NotNull] this IXPathSelectable selectable, string path)
        {
            if (selectable == null) 
                throw new ArgumentNullException("selectable");

            if (string.IsNullOrEmpty(path))
                return new[] {selectable};

            var result = new List<IXPathSelectable>();
            // "|" multiple expressions
            foreach (var predicate in path.Split('|'))
            {
                // Alternatives are evaluated in order and concatenated without removing
                // duplicates, so '/a|/a' returns each match twice, and an empty alternative, as in
                // 'a|', adds the starting node. A null result, from no candidates or an
                // unsplittable step, adds nothing.
                var results = SelectNodesSinglePredicate(selectable, predicate);
                if (results != null)
                    result.AddRange(results);
            }

            var returnResult = result.ToArray();
            if (returnResult == null)
                throw new SystemException("SelectNodes returned null value");

            return returnResult;
        }

        /// <summary>
        /// Checks if an XPath expression is valid.
        /// </summary>
        /// <param name="value"></param>
        /// <returns>True if path expression is valid, otherwise false.</returns>
        /// <example>
        /// <code>
        /// if (XPathSelectableExtensions.IsXPathValid(expression))
        /// {
        ///     Console.WriteLine("Expression valid: {0}", expression);
        /// }
        /// else
        /// {
        ///     Console.Error.WriteLine("Expression invalid: {0}", expression);
        /// }
        /// </code>
        /// </example>
        public static bool IsXPathValid(string value)
        {
            // Paths without a leading '/' are rejected here, even though SelectNodes accepts them.
            if (string.IsNullOrEmpty(value) || !value.StartsWith("/", StringComparison.Ordinal))
                return false;

            try
            {
                // '#' tag tests are rewritten as attribute tests so the standard parser accepts
                // them. The check runs against full XPath grammar on an empty document, not
                // against the subset SelectNodes implements.
                new XmlDocument().SelectNodes(value.Replace('#', '@'));
                return true;
            }
            catch (XPathException)
            {
                return false;
            }
        }

        private static void CollectDescendants([NotNull] IXPathSelectable parent, [NotNull] List<IXPathSelectable> destination)
        {
            if (parent == null) 
                throw new ArgumentNullException("parent");

            var children = parent.GetChildren();
            if (children != null)
            {
                destination.AddRange(children);
                foreach (var child in children)
                {
                    // Null children stay in the result but are not descended into.
                    if (child != null)
                        CollectDescendants(child, destination);
                }
            }
        }

        private static bool MatchesPredicate([NotNull] this IXPathSelectable xpathSelectable, [NotNull] string predicate)
        {
            if (predicate == null) 
                throw new ArgumentNullException("predicate");

            if (xpathSelectable == null) 
                throw new ArgumentNullException("xpathSelectable");

            var binaryParts = SplitBinaryOperatorsPattern.Split(predicate);

            bool result = true;
            // Operators apply strictly left to right with no precedence, and each short-circuits
            // over everything after it. So '@x and @y or #t' returns false as soon as @x is
            // missing, without looking at #t, and 'A or B and C' acts as A or (B and C).
            for (var i = 0; i < binaryParts.Length; i++)
            {
                if (i % 2 == 1)
                {
                    if (binaryParts[i] == "and" && !result)
                        return false;
                    if (binaryParts[i] == "or" && result)
                        return true;
                }
                else
                {
                    var value = EvaluatePredicate(xpathSelectable, binaryParts[i]);
                    // A boolean is used as is, and any other non-null value counts as true, so a
                    // literal or the number 0 still matches. A missing attribute gives null and
                    // fails.
                    result = (value is bool) ? (bool)value : value != null;
                }
            }

            return result;
        }

        private static object EvaluateFunction(string functionName, [NotNull] IList<object> arguments)
        {
            if (arguments == null) 
                throw new ArgumentNullException("arguments");

            switch (functionName)
            {
                // Only starts-with is known: it needs exactly two arguments, compares ordinally,
                // and returns false if either argument is not a string, such as a missing
                // attribute or a number. Any other name throws NotSupportedException.
                case "starts-with":
                    if (arguments.Count != 2)
                        throw new ArgumentException("Predicate function '" + functionName + "' takes 2 arguments");
                    if (!(arguments[0] is string) || !(arguments[1] is string))
                        return false;
                    return ((string)arguments[0]).StartsWith((string)arguments[1], StringComparison.Ordinal);
            }

            throw new NotSupportedException("Predicate function '" + functionName + "' isn't supported");
        }

        private static object EvaluatePredicate([NotNull] this IXPathSelectable xpathSelectable, [NotNull] string predicate)
        {
            if (predicate == null) 
                throw new ArgumentNullException("predicate");

            if (xpathSelectable == null) 
                throw new ArgumentNullException("xpathSelectable");

            Contract.CheckArgument(predicate.Length > 0, "predicate", null);

            var operatorMatch = PredicateOperatorPattern.Match(predicate);
            // Text with no operator characters is a single value. Otherwise both sides are
            // evaluated recursively, and an empty side, as in '=3', makes the result false.
            if (!operatorMatch.Success)
            {
                return EvaluateSinglePredicateValue(xpathSelectable, predicate);
            }
            else if (!string.IsNullOrEmpty(operatorMatch.Groups[1].Value) && !string.IsNullOrEmpty(operatorMatch.Groups[3].Value))
            {
                object value1 = EvaluatePredicate(xpathSelectable, operatorMatch.Groups[1].Value.Trim());
                object value2 = EvaluatePredicate(xpathSelectable, operatorMatch.Groups[3].Value.Trim());
                // Called in both directions so that a string on either side is parsed to match an
                // int or double on the other. If attribute n holds the string '3', '@n = 3' parses
                // it to 3 and compares equal.
                TryMakeSameType(ref value1, ref value2);
                TryMakeSameType(ref value2, ref value1);
                // Only a lone '=' compares; '<', '>=', '==' and the like fall through to false.
                // Equality uses object.Equals, so a boxed int and a double differ, and '3 = 3.0'
                // is false.
                switch (operatorMatch.Groups[2].Value)
                {
                    case "=":
                        return (value1 == null) ? (value2 == null) : value1.Equals(value2);
                }
            }

            return false;
        }

        private static object EvaluateSinglePredicateValue([NotNull] IXPathSelectable xpathSelectable, [NotNull] string predicate)
        {
            if (predicate == null) 
                throw new ArgumentNullException("predicate");

            if (xpathSelectable == null) 
                throw new ArgumentNullException("xpathSelectable");

            Contract.CheckArgument(predicate.Length > 0, "predicate", null);

            var functionMatch = PredicateFunctionPattern.Match(predicate);
            // The order of tests decides the meaning: a function call comes first, then a quoted
            // literal, '@' attribute, '#' tag, integer and double. Anything else, such as a bare
            // name, evaluates to false rather than failing.
            if (functionMatch.Success)
            {
                string functionName = functionMatch.Groups[1].Value;
                // Arguments are split on commas and each is evaluated as a predicate of its own,
                // so starts-with(@name, 'ab') compares the attribute's value with ab.
                string[] arguments = functionMatch.Groups[2].Value.Split(',');
                var argumentValues = arguments.Select(argument => EvaluatePredicate(xpathSelectable, argument.Trim())).ToArray();
                return EvaluateFunction(functionName, argumentValues);
            }

            // Either quote character is accepted at either end, and both ends are stripped: 'abc'
            // yields abc.
            if (predicate.Length >= 2 && (predicate[0] == '\"' || predicate[0] == '\'') && (predicate[predicate.Length - 1] == '\"' || predicate[predicate.Length - 1] == '\''))
            {
                return predicate.Substring(1, predicate.Length - 2);
            }
                
            if (predicate[0] == '@')
            {
                var attributes = xpathSelectable.GetAttributes();
                // A node without an attribute collection yields false, and a missing attribute
                // yields null; both mean no match.
                if (attributes == null)
                    return false;

                var attribute = attributes.GetByName(predicate.Substring(1));
                return (attribute != null) ? attribute.Value : null;
            }
            
            if (predicate[0] == '#')
            {
                return (xpathSelectable.Tags != null && xpathSelectable.Tags.Contains(predicate.Substring(1)));
            }
            
            int intValue;
            // Numbers parse with the current culture. Integer text stays an int, so '3' and '3.0'
            // produce different types.
            if (int.TryParse(predicate, out intValue))
            {
                return intValue;
            }
            
            double doubleValue;
            if (double.TryParse(predicate, out doubleValue))
            {
                return doubleValue;
            }
            
            return false;
        }

        private static void TryMakeSameType(ref object value1, ref object value2)
        {
            // Only value1 changes, and only when it is a string and value2 is an int or double.
            // Text that does not parse stays a string and later compares unequal.
            if (value2 is int && value1 is string)
            {
                int value;
                if (int.TryParse((string)value1, out value))
                {
                    value1 = value;
                }
            }
            else if (value2 is double && value1 is string)
            {
                double value;
                if (double.TryParse((string)value1, out value))
                {
                    value1 = value;
                }
            }
        }

        /// <summary>
        /// Iterates a WFS tree based on XPath.
        /// </summary>
        /// <param name="xpathSelectable"></param>
        /// <param name="xpath">XPath expression without predicates yet to be executed. <c>xpath</c> may be a single XPath element label or a descend full XPath expression.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">Thrown if either <c>xpathSelectable</c> or <c>xpath</c> is null</exception>
        private static IEnumerable<IXPathSelectable> SelectNodesSinglePredicate([NotNull] IXPathSelectable xpathSelectable, [NotNull] string xpath)
        {
            if (xpath == null) 
                throw new ArgumentNullException("xpath");

            if (xpathSelectable == null) 
                throw new ArgumentNullException("xpathSelectable");

            // XPath shall not be validated. It may behold only element parts which don't satisfy XPath alone.
            var hierarchyMatch = HierarchyPattern.Match(xpath);
            if (hierarchyMatch.Success)
            {
                IXPathSelectable[] hierarchyResults = null;

                // first matching
                var hierarchy = hierarchyMatch.Groups[1].Value;
                // With no leading slash, candidates come from GetAllNodes; '/' takes direct
                // children and '//' all descendants.
                if (string.IsNullOrEmpty(hierarchy))
                {
                    hierarchyResults = xpathSelectable.GetAllNodes();
                }
                else
                {
                    switch (hierarchy)
                    {
                        case "/":
                            hierarchyResults = xpathSelectable.GetChildren();
                            break;

                        case "//":
                            hierarchyResults = GetDescendants(xpathSelectable);
                            break;
                    }
                }

                var remainingPath = hierarchyMatch.Groups[2].Value;
                // A path of just '/' or '//' returns the starting node itself, not its children.
                if (string.IsNullOrEmpty(remainingPath))
                {
                    // return to XPath selectable
                    return new[] { xpathSelectable };
                }

                // second matching|reviewing
                if (hierarchyResults != null && hierarchyResults.Length > 0)
                {
                    // With no candidates the method returns null. A remainder that begins with yet
                    // another '/', as from '///a', fails NodePattern and throws.
                    var nodeMatch = NodePattern.Match(hierarchyMatch.Groups[2].Value);
                    if (nodeMatch.Success)
                    {
                        // filter by predicate
                        var predicateMatch = PredicatePattern.Match(nodeMatch.Groups[1].Value);
                        if (predicateMatch.Success)
                        {
                            // filter by predicate
                            var elementName = predicateMatch.Groups[1].Value;
                            var predicate = predicateMatch.Groups[2].Value;

                            // '*' matches any name, and an empty predicate keeps every name match.
                            // For '//item[@id = 2]/name' this keeps each descendant named item
                            // whose id equals 2.
                            var result = hierarchyResults.Where(candidate => ((elementName == "*" || candidate.XPathName == elementName) && (string.IsNullOrEmpty(predicate) || candidate.MatchesPredicate(predicate)))).ToList();

                            // descend
                            if (string.IsNullOrEmpty(nodeMatch.Groups[2].Value))
                            {
                                // return to top of stack
                                return result.ToArray();
                            }

                            var remainingResults = new List<IXPathSelectable>();
                            foreach (var candidate in result)
                            {
                                if (candidate != null)
                                {
                                    // The remainder still starts with '/' or '//', so SelectNodes
                                    // applies it relative to each match; in the example, '/name'
                                    // selects each item's children named name.
                                    remainingResults.AddRange(SelectNodes(candidate, nodeMatch.Groups[2].Value));
                                }
                            }

                            return remainingResults.ToArray();
                        }
                    }
                    else
                    {
                        throw new ArgumentException("Invalid XPath expression: " + hierarchyMatch.Groups[2].Value);
                    }
                }
            }
            else
            {
                throw new ArgumentException("Invalid XPath expression: " + xpath);
            }

            return null;
        }
    }
}
