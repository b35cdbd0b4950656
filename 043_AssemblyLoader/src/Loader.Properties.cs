namespace AssemblyLoader
{
   using System.CodeDom.Compiler;
   using System.ComponentModel;
   using System.Diagnostics;
   using System.Globalization;
   using System.Resources;
   
   [GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
   [DebuggerNonUserCodeAttribute()]
   internal class AssemblyLoaderResources
   {
      private static ResourceManager resourceMan;
      private static CultureInfo resourceCulture;

      internal AssemblyLoaderResources()
      {
      }

      [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
      internal static ResourceManager ResourceManager
      {
         get
         {
            if (object.ReferenceEquals(resourceMan, null))
            {
               ResourceManager temp = new ResourceManager("AssemblyLoader.AssemblyLoaderResources", typeof(AssemblyLoaderResources).Assembly);
               resourceMan = temp;
            }
            return resourceMan;
         }
      }

      [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
      internal static CultureInfo Culture
      {
         get
         {
            return resourceCulture;
         }
        
         set
         {
            resourceCulture = value;
         }
      }

      internal static string ErrorMessage
      {
         get
         {
            return ResourceManager.GetString("ErrorMessage", resourceCulture);
         }
      }
      
      internal static string ErrorTitle
      {
         get
         {
            return ResourceManager.GetString("ErrorTitle", resourceCulture);
         }
      }
   }
}
