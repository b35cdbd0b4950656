/*
 * Builds a lookup from category names to parameter names to unit strings from an XML resource, and
 * answers whether a category has a given parameter. The static constructor fills the shared table
 * before ParameterExists first runs, and after that the table is only read.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Autodesk.Revit.DB.SPD
{
    public static class MappingTable
    {
        #region Member variables
        /// <summary>
        /// The outer key is a category name. The inner key is a parameter name, and its value is
        /// that parameter's unit or an empty string. Both lookups use the default string comparer,
        /// so matching is ordinal and case-sensitive.
        /// </summary>
        private static IDictionary<string, IDictionary<string, string>> m_table =
            new Dictionary<string, IDictionary<string, string>>();
        #endregion  Member variables

        #region Methods

        /// <summary>
        /// Returns true and writes the unit into unit only when both names are found. On any miss
        /// it returns false and leaves unit as the caller passed it.
        /// </summary>
        public static bool ParameterExists(string categoryName, string parameterName, ref string unit) {
            if (!m_table.Keys.Contains(categoryName))
            {
                return false;
            }
            
            IDictionary<string, string> paramMap = m_table[categoryName];
            if (!paramMap.Keys.Contains(parameterName))
            {
                return false;
            }

            unit = paramMap[parameterName];
            return true;
        }

        static MappingTable()
        {
            // Load mapping table from xml resource file.
            XmlDocument mpdoc = new XmlDocument();
            mpdoc.LoadXml(global::Rule.MAPPING_TABLE);

            XmlElement rootElement = mpdoc.DocumentElement;
            foreach (XmlNode category in rootElement.ChildNodes)
            {
                string catname = category.Attributes["name"].Value;
                IDictionary<string, string> paramMap = new Dictionary<string, string>();
                // Dictionary.Add throws on a repeated category or parameter name, so a duplicate
                // in the resource makes the type fail to initialize.
                m_table.Add(catname, paramMap);
                foreach (XmlNode param in category.ChildNodes)
                {
                    // A parameter element without a unit attribute gets an empty unit string, so
                    // ParameterExists still reports it as present.
                    string unit = param.Attributes["unit"] == null ? string.Empty : param.Attributes["unit"].Value;
                    paramMap.Add(param.Attributes["name"].Value, unit);
                }
            }
        }
        #endregion Methods
    }
}
