using System;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyCopyright("Copyright (c) Autodesk, Inc. All rights reserved.")]
[assembly: ComVisible(false)]
[assembly: Guid("4d303fb2-254f-4bc1-a3c4-3c4243480177")]
