namespace RevitServerToolCommand.Resources {
    using System.Reflection;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LocalStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LocalStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RevitServerToolCommand.Resources.LocalStrings", typeof(LocalStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ArgumentAccelerator {
            get {
                return ResourceManager.GetString("ArgumentAccelerator", resourceCulture);
            }
        }
        
        internal static string ArgumentDestination {
            get {
                return ResourceManager.GetString("ArgumentDestination", resourceCulture);
            }
        }
        
        internal static string ArgumentLanguage {
            get {
                return ResourceManager.GetString("ArgumentLanguage", resourceCulture);
            }
        }
        
        internal static string ArgumentOverwrite {
            get {
                return ResourceManager.GetString("ArgumentOverwrite", resourceCulture);
            }
        }
        
        internal static string ArgumentServer {
            get {
                return ResourceManager.GetString("ArgumentServer", resourceCulture);
            }
        }
        
        internal static string ArgumentUser {
            get {
                return ResourceManager.GetString("ArgumentUser", resourceCulture);
            }
        }
        
        internal static string CommandCreateCentralRvt {
            get {
                return ResourceManager.GetString("CommandCreateCentralRvt", resourceCulture);
            }
        }
        
        internal static string CommandCreateLocalRvt {
            get {
                return ResourceManager.GetString("CommandCreateLocalRvt", resourceCulture);
            }
        }
        
        internal static string LocalModelDestinationPathAlreadyExistError {
            get {
                return ResourceManager.GetString("LocalModelDestinationPathAlreadyExistError", resourceCulture);
            }
        }
        
        internal static string LocalModelGeneralError {
            get {
                return ResourceManager.GetString("LocalModelGeneralError", resourceCulture);
            }
        }
        
        internal static string LocalModelInUseError {
            get {
                return ResourceManager.GetString("LocalModelInUseError", resourceCulture);
            }
        }
        
        internal static string LocalModelInvalidModelExtensionError {
            get {
                return ResourceManager.GetString("LocalModelInvalidModelExtensionError", resourceCulture);
            }
        }
        
        internal static string LocalModelPathDoesNotExistError {
            get {
                return ResourceManager.GetString("LocalModelPathDoesNotExistError", resourceCulture);
            }
        }
        
        internal static string LocalModelServerCanNotBeReachedError {
            get {
                return ResourceManager.GetString("LocalModelServerCanNotBeReachedError", resourceCulture);
            }
        }
        
        internal static string LocalModelServerNotSpecified {
            get {
                return ResourceManager.GetString("LocalModelServerNotSpecified", resourceCulture);
            }
        }
        
        internal static string LocalModelSuccess {
            get {
                return ResourceManager.GetString("LocalModelSuccess", resourceCulture);
            }
        }
        
        internal static string ModelPath {
            get {
                return ResourceManager.GetString("ModelPath", resourceCulture);
            }
        }
        
        internal static string UnauthorizedNoUser {
            get {
                return ResourceManager.GetString("UnauthorizedNoUser", resourceCulture);
            }
        }
        
        internal static string UnauthorizedUser {
            get {
                return ResourceManager.GetString("UnauthorizedUser", resourceCulture);
            }
        }
        
        internal static string UnknownError {
            get {
                return ResourceManager.GetString("UnknownError", resourceCulture);
            }
        }
        
        internal static string Usage {
            get {
                return ResourceManager.GetString("Usage", resourceCulture);
            }
        }
        
        internal static string UsagePreamble {
            get {
                return ResourceManager.GetString("UsagePreamble", resourceCulture);
            }
        }
    }
}
