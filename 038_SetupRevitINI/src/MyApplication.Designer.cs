namespace SetupRevitINI {
namespace My {
    
    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualBasic.ApplicationServices;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        private static System.Collections.Generic.List<WeakReference> __ENCList = new System.Collections.Generic.List<WeakReference>();

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static void __ENCAddToList(object value) {
            WeakReference reference = default;
            checked {
                System.Collections.Generic.List<WeakReference> list = __ENCList;
                System.Threading.Monitor.Enter(list);
                try {
                    if (__ENCList.Count == __ENCList.Capacity) {
                        int kept = 0;
                        int last = (__ENCList.Count - 1);
                        int index = kept;
                        while (index <= last) {
                            reference = __ENCList[index];
                            if (reference.IsAlive)
                            {
                                if (index != kept)
                                    __ENCList[kept] = reference;

                                ++kept;
                            }

                            ++index;
                        }

                        __ENCList.RemoveRange(kept, (__ENCList.Count - kept));
                        __ENCList.Capacity = __ENCList.Count;
                    }

                    __ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
                } finally {
                    System.Threading.Monitor.Exit(list);
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public MyApplication() : 
                base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows) {
            __ENCAddToList(this);
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override void OnCreateMainForm() {
            this.MainForm = global::SetupRevitINI.My.MyProject.Forms.Form1;
        }
        
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerHiddenAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        internal static void Main(string[] Args) {
            try {
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase.UseCompatibleTextRendering);
            }
            finally {
            }
            global::SetupRevitINI.My.MyProject.Application.Run(Args);
        }
    }
}
}
