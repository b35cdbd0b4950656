/*
 * Defines data-contract classes that describe a scene's renderings and per-view resolutions, and a
 * pair of view id and name that sorts by name. Also defines a Revit external command that makes
 * sure the user is signed in to web services and then opens their gallery. Only members marked
 * DataMember take part in data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Autodesk.Revit.UI; 
using Autodesk.Revit.DB;
using Autodesk.Revit.ApplicationServices;

using Autodesk.RaaS.RevitAddin.Utility;
using ComponentManager = Autodesk.Windows.ComponentManager;

namespace Autodesk.RaaS.RevitAddin
{
    //real document data of a scene
    [System.Runtime.Serialization.DataContract]
    internal class RenderingSettingParams
    {
        [System.Runtime.Serialization.DataMember]
        public string SceneId = null;
        [System.Runtime.Serialization.DataMember]
        public string UserId;
        [System.Runtime.Serialization.DataMember]
        public string ConsumerServiceKey;
        [System.Runtime.Serialization.DataMember]
        public string ProductVersion;
        [System.Runtime.Serialization.DataMember]
        public int DefaultCameraIndex;

        [System.Runtime.Serialization.DataMember]
        public List<Rendering> Renderings = new List<Rendering>();
    }

    [System.Runtime.Serialization.DataContract]
    internal class Rendering
    {
        [System.Runtime.Serialization.DataMember]
        public string RenderCameraName;
        [System.Runtime.Serialization.DataMember]
        public RenderingType RenderingType;
    }


    internal class ViewNameID : IComparable
    {
        public int ViewId;
        public string ViewName;
        public bool IsSolarStudy = false;
        public ViewNameID(int id, string name)
        {
            ViewId = id;
            ViewName = name;
            IsSolarStudy = false;
        }

        /// <summary>
        /// Orders by ViewName alone, using culture-sensitive string comparison, so sorting a list
        /// of views gives name order regardless of ViewId.
        /// </summary>
        public int CompareTo(object obj)
        {
            ViewNameID one = obj as ViewNameID;
            return this.ViewName.CompareTo(one.ViewName);
        }
    }

    [System.Runtime.Serialization.DataContract]
    internal class RenderResolution
    {
        /// <summary>
        /// Id has no DataMember attribute, so serialized output carries only the two resolution
        /// values.
        /// </summary>
        public int Id;
        [System.Runtime.Serialization.DataMember]
        public int RenderResolutionX;
        [System.Runtime.Serialization.DataMember]
        public int RenderResolutionY;
        public RenderResolution(int id, int w, int h)
        {
            Id = id;
            RenderResolutionX = w;
            RenderResolutionY = h;
        }
    }
    public class Go2MyGalleryCommand : Autodesk.Revit.UI.IExternalCommand
    {
        /// <summary>
        /// Explicit interface implementation that ignores message and elements and forwards only
        /// the UIApplication.
        /// </summary>
        Autodesk.Revit.UI.Result Autodesk.Revit.UI.IExternalCommand.Execute(Autodesk.Revit.UI.ExternalCommandData commandData, ref string message, Autodesk.Revit.DB.ElementSet elements)
        {
            return Execute(commandData.Application);
        }

        public Autodesk.Revit.UI.Result Execute(Autodesk.Revit.UI.UIApplication application)
        {
            Autodesk.Revit.AdWebServicesBaseUI awsbUI = Autodesk.Revit.AdWebServicesBaseUI.GetInstance();
            // Login is attempted only when the user is not already logged in. A failed login
            // returns Failed before the gallery is opened.
            if (!awsbUI.IsLoggedIn())
            {
                if (!awsbUI.Login())
                {
                    return Autodesk.Revit.UI.Result.Failed;
                }
            }

            Autodesk.Revit.AdWebServicesBase awsb = Autodesk.Revit.AdWebServicesBase.GetInstance();
            // Uses the logged-in user name from the shared web-services instance, and the gallery
            // call's boolean result maps directly to Succeeded or Failed.
            if (RenderServiceEntry.Go2MyGallery(awsb.GetUserNameW()))
            {
                return Autodesk.Revit.UI.Result.Succeeded;
            }
            else
            {
                return Autodesk.Revit.UI.Result.Failed;
            }
        }
    }
}
