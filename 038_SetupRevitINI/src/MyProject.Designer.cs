namespace SetupRevitINI {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ComponentModel.Design;
    using System.Collections;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Collections.Generic;
    using System.Resources;
    using System.Diagnostics.CodeAnalysis;
    
namespace My {
        using System.Runtime.CompilerServices;
        using System.Runtime.InteropServices;
        
        
        /// <summary>
        /// Module used to define the properties that are available in the My Namespace for this application.
        ///</summary>
        [Microsoft.VisualBasic.HideModuleNameAttribute()]
        [Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    internal sealed class MyProject {
            
            [System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
            internal static global::SetupRevitINI.My.MyComputer Computer {
                [System.Diagnostics.DebuggerHidden()]
                get {
                    return m_ComputerObjectProvider.GetInstance;
                }
            }
            private static readonly MyProject.ThreadSafeObjectProvider<global::SetupRevitINI.My.MyComputer> m_ComputerObjectProvider = new MyProject.ThreadSafeObjectProvider<global::SetupRevitINI.My.MyComputer>();
            
            [System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
            internal static global::SetupRevitINI.My.MyApplication Application {
                [System.Diagnostics.DebuggerHidden()]
                get {
                    return m_AppObjectProvider.GetInstance;
                }
            }
            private static readonly MyProject.ThreadSafeObjectProvider<global::SetupRevitINI.My.MyApplication> m_AppObjectProvider = new MyProject.ThreadSafeObjectProvider<global::SetupRevitINI.My.MyApplication>();
            
            [System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
            internal static global::Microsoft.VisualBasic.ApplicationServices.User User {
                [System.Diagnostics.DebuggerHidden()]
                get {
                    return m_UserObjectProvider.GetInstance;
                }
            }
            private static readonly MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();
            
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [MyGroupCollectionAttribute("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        internal sealed class MyForms {
            
                public SetupRevitINI.Form1 m_Form1;
                
                public SetupRevitINI.Form1 Form1 {
                    [System.Diagnostics.DebuggerNonUserCode()]
                    get {
                        this.m_Form1 = Create__Instance__(this.m_Form1);
                        return this.m_Form1;
                    }
                    [System.Diagnostics.DebuggerNonUserCode()]
                    set {
                        if ((value == this.m_Form1)) {
                            return;
                        }
                        if ((value != null)) {
                            throw new System.ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__(ref this.m_Form1);
                    }
                }
                
                [System.ThreadStatic()]
                private static System.Collections.Hashtable m_FormBeingCreated;
                
                [System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(T Instance)
                        where T : System.Windows.Forms.Form, new() {
                    bool SetProjectError(Exception exception) {
                        ProjectData.SetProjectError(exception);
                        return true;
                    }
                    if (((Instance == null)
                                || Instance.IsDisposed)) {
                        if ((m_FormBeingCreated != null)) {
                            if (m_FormBeingCreated.ContainsKey(typeof(T))) {
                                throw new System.InvalidOperationException(Utils.GetResourceString("WinForms_RecursiveFormCreate"));
                            }
                        }
                        else {
                            m_FormBeingCreated = new System.Collections.Hashtable();
                        }
                        m_FormBeingCreated.Add(typeof(T), null);
                        try {
                            return new T();
                        }
                        catch (System.Reflection.TargetInvocationException ex) when (SetProjectError(ex)
                                    && (ex.InnerException != null))
            {
                            string resourceString = Utils.GetResourceString("WinForms_SeeInnerException", ex.InnerException.Message);
                            throw new System.InvalidOperationException(resourceString, ex.InnerException);
                        }
                        finally {
                            m_FormBeingCreated.Remove(typeof(T));
                        }
                    }
                    return Instance;
                }

            [System.Diagnostics.DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance)
                        where T : System.Windows.Forms.Form {
                    instance.Dispose();
                    instance = null;
                }

            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public MyForms() {
                }
            
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public override bool Equals(object o) {
                    return base.Equals(RuntimeHelpers.GetObjectValue(o));
                }
            
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public override int GetHashCode() {
                    return base.GetHashCode();
                }
            
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            internal new System.Type GetType() {
                    return typeof(MyProject.MyForms);
                }
            
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public override string ToString() {
                    return base.ToString();
                }
        }

            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [ComVisible(false)]
            internal sealed class ThreadSafeObjectProvider<T> where T : new() {
                [ThreadStatic()]
                private static T m_ThreadStaticValue;
                internal T GetInstance {
                    [System.Diagnostics.DebuggerHidden()]
                    get {
                        if ((m_ThreadStaticValue == null)) {
                            m_ThreadStaticValue = new T();
                        }
                        return m_ThreadStaticValue;
                    }
            }
                
                [System.Diagnostics.DebuggerHidden()]
                [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
                public ThreadSafeObjectProvider() {
                }
        }
            
            private static MyProject.ThreadSafeObjectProvider<MyProject.MyForms> m_MyFormsObjectProvider = new MyProject.ThreadSafeObjectProvider<MyProject.MyForms>();
            
            [System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
            internal static MyProject.MyForms Forms {
                [System.Diagnostics.DebuggerHidden()]
                get {
                    return m_MyFormsObjectProvider.GetInstance;
                }
            }
            
            private static readonly MyProject.ThreadSafeObjectProvider<MyProject.MyWebServices> m_MyWebServicesObjectProvider = new MyProject.ThreadSafeObjectProvider<MyProject.MyWebServices>();
            
            [System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
            internal static MyProject.MyWebServices WebServices {
                [System.Diagnostics.DebuggerHidden()]
                get {
                    return m_MyWebServicesObjectProvider.GetInstance;
                }
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [MyGroupCollectionAttribute("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        internal sealed class MyWebServices {
                [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public override bool Equals(object o) {
                    return base.Equals(RuntimeHelpers.GetObjectValue(o));
                }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public override int GetHashCode() {
                    return base.GetHashCode();
                }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            internal new System.Type GetType() {
                    return typeof(MyProject.MyWebServices);
                }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public override string ToString() {
                    return base.ToString();
                }

            [System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(T instance) where T : new() {
                    if ((instance == null)) {
                        return new T();
                    }
                    return instance;
                }

            [System.Diagnostics.DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) {
                    instance = default;
                }

            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public MyWebServices() {
                }
        }
    }
}
}
