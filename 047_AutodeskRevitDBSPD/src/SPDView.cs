/*
 * Gathers the SPD elements that describe one view: a camera, an environment, a tonemap and a
 * background, plus a list of linked elements. The constructor names these elements from the camera
 * name and sets each one's type. For example, a camera name of View1 gives View1_camera,
 * View1_tonemap and View1_background.
 */
using System.Collections.Generic;

namespace Autodesk.Revit.DB.SPD
{
    /// <summary>
    /// A view is comprised of multiple meta element
    /// </summary>
    public class SPDView
    {
        private IList<LinkedElement> m_linkedElements;
        public IList<LinkedElement> LinkedElements 
        {
            get { return m_linkedElements; }
            set { m_linkedElements = value; }
        }

        //behave as the view name
        private string m_viewName;
        private SPDElement m_camera;
        public string ViewName
        { 
            // ViewName has no setter, so the name passed to the constructor is fixed for the life
            // of the view.
            get { return m_viewName; } 
        }
        public SPDElement Camera
        {
            get { return m_camera; }
            set { m_camera = value; }
        }

        private SPDElement m_environment;
        public SPDElement Environment
        {
            get { return m_environment; }
            set { m_environment = value; }
        }

        private SPDElement m_tonemap;
        public SPDElement Tonemap
        {
            get { return m_tonemap; }
            set { m_tonemap = value; }
        }

        private SPDElement m_background;
        public SPDElement Background
        {
            get { return m_background; }
            set { m_background = value; }
        }

        public SPDView(string cameraName)
        {
            m_camera = new SPDElement(cameraName + "_camera");
            // The environment alone gets an empty name, with type SunAndSky.
            m_environment = new SPDElement(string.Empty);
            m_viewName = cameraName;
            m_tonemap = new SPDElement(cameraName + "_tonemap");
            m_background = new SPDElement(cameraName + "_background");
            m_linkedElements = new List<LinkedElement>();

            m_camera.Type = "Camera";
            m_environment.Type = "SunAndSky";
            m_tonemap.Type = "Tonemap";
            m_background.Type = "BackgroundImage";
        }
    }
}
