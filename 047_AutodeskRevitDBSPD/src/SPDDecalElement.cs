/*
 * Holds a name, a material string and a list of decal strings as plain settable values, with no
 * logic of its own.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.SPD
{
    /// <summary>
    /// Decals starts as an empty list, while Material and Name stay null until they are set.
    /// </summary>
    public class SPDDecalElement
    {
        //list of decals related to the material
        private IList<String> m_decals = new List<String>();
        public IList<String> Decals
        {
            get 
            {
                return m_decals;
            }
            set
            {
                m_decals = value;
            }
        }
        private string m_material;
        public string Material
        {
            get 
            {
                return m_material; 
            }
            set
            {
                m_material = value;
            }
        }
        private string m_name;
        public string Name
        {
            get 
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }
    }
}
