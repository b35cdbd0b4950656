/*
 * Picks elements by case-insensitive substring tests on their Name. And mode keeps elements whose
 * name contains every filter string, and Or mode ranks elements by how many filter strings they
 * contain. GetFirstFilteredElement runs the chosen mode and falls back to the first input element
 * when nothing matches, so it returns null only for an empty list or a null first element.
 */
namespace ZensaRix.VELTETEC.Revit.Logic.Reports.ReportFactories
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Proxy;
    public class BimEdElementFilter<T> where T : BimEdElement
    {
        public static T GetFirstFilteredElement(IList<T> elements, FilterMode filterMode, params string[] filterStrings)
        {
            var element = FilterElementNames(elements: elements, filterMode: filterMode, filterStrings: filterStrings)
                .FirstOrDefault();
            return element ?? elements.FirstOrDefault();
        }

        public static List<T> FilterElementNames(IList<T> elements, FilterMode filterMode, params string[] filterStrings)
        {
            switch (filterMode)
            {
                case FilterMode.And:
                    return AndFilter(elements: elements, filterStrings: filterStrings);

                case FilterMode.Or:
                    return OrFilter(elements: elements, filterStrings: filterStrings);

                // Any FilterMode other than And or Or throws rather than returning an unfiltered
                // list.
                default:
                    throw new ArgumentOutOfRangeException(paramName: nameof(filterMode), actualValue: filterMode,
                        message: new ArgumentOutOfRangeException().Message);
            }
        }

        private static List<T> AndFilter(IEnumerable<T> elements, string[] filterStrings)
        {
            // Keeps the input order. With no filter strings, All is true, so every non-null
            // element passes.
            return elements.Where(predicate: t =>
            {
                var element = (BimEdElement) t;
                return element != null && filterStrings.All(predicate: n => element.Name.ToLower().Contains(value: n.ToLower()));
            }).ToList();
        }

        private static List<T> OrFilter(IList<T> elements, string[] filterStrings)
        {
            var dictionary = new Dictionary<T, int>();

            // An element gains one point for each filter string its lowercased name contains. E.g.
            // filters "a3" and "first" score "A3 First" 2 and "A3 Next" 1, so "A3 First" comes
            // first. Elements matching none never enter the dictionary and are dropped, and an
            // empty filter list gives an empty result.
            foreach (var stringFilter in filterStrings)
            foreach (var element in elements)
            {
                var bimEdElement = (BimEdElement) element;

                if (bimEdElement == null)
                    continue;

                var elementName = bimEdElement.Name.ToLower();
                if (!elementName.Contains(value: stringFilter.ToLower()))
                    continue;

                if (dictionary.ContainsKey(key: element))
                    dictionary[key: element]++;
                else
                    dictionary.Add(key: element, value: 1);
            }

            return dictionary.OrderByDescending(keySelector: n => n.Value)
                .Select(selector: n => n.Key).ToList();
        }
    }
}
