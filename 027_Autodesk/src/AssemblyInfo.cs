#pragma warning disable 1591

[assembly: global::System.Reflection.AssemblyVersionAttribute("2015.0.0.0")]
