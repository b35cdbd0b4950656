using System;
using System.IO;
using System.Reflection;

namespace RevitAssemblyResolver
{
   /// <summary>
   /// Loads the engine's assemblies from its install folder: once made, every assembly the
   /// program can't find beside itself is looked for there by its simple name.
   /// </summary>
   public class Resolver
   {
      private readonly string mInstallDir;

      public Resolver( string installDir )
      {
         if ( !Directory.Exists( installDir ) )
         {
            throw new DirectoryNotFoundException( "The engine folder " + installDir + " does not exist." );
         }
         mInstallDir = installDir;
         AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
      }

      private Assembly OnAssemblyResolve( object sender, ResolveEventArgs args )
      {
         string file = Path.Combine( mInstallDir, new AssemblyName( args.Name ).Name + ".dll" );
         return File.Exists( file ) ? Assembly.LoadFrom( file ) : null;
      }
   }
}
