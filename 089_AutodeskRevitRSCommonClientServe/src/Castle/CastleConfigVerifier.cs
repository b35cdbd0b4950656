/*
 * Checks a Castle XML configuration file before it is used. The constructor finds the file under a
 * root directory, walks every element and attribute, and collects each problem in Errors; if there
 * are any, it throws one InvalidOperationException that lists them all. Attributes that name
 * files, assemblies or types are resolved by searching the directory tree and loading assemblies
 * from disk, with caches keyed by name so each is looked up once. Types given by a type attribute
 * are held back until the whole file has been read, then accepted only if some constructor can be
 * satisfied from types the file itself names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Reflection;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Castle
{
    public class CastleConfigVerifier
    {
        private static Type[] EmptyArgs = new Type[0];

        /// <summary>
        /// Assembly cache keyed by the name as written in the config; a null value marks a name
        /// that already failed, so later lookups report it without searching the disk again.
        /// </summary>
        private Dictionary<string, Assembly> Assemblies = new Dictionary<string, Assembly>();
        /// <summary>
        /// Types resolved so far, keyed by type name alone; VerifyDelays also uses its values as
        /// the set of types the configuration can supply.
        /// </summary>
        private Dictionary<string, Type> Types = new Dictionary<string, Type>();

        /// <summary>
        /// Types from type attributes whose constructors still need checking, keyed by the
        /// attribute so an error can quote its element.
        /// </summary>
        private Dictionary<XmlAttribute, Type> Delayed = new Dictionary<XmlAttribute, Type>();

        public CastleConfigVerifier(string directory, string configFile)
        {
            RootDirectory = new DirectoryInfo(directory);
            ConfigFile = configFile;

            Errors = new List<string>();
            // Verification runs inside the constructor, so any instance that is returned has an
            // empty Errors list.
            Verify();

            if (Errors.Count > 0)
            {
                var builder = new StringBuilder();

                builder.AppendLine(ConfigFile + " is not a valid Castle config file");
                builder.AppendLine();

                foreach (var error in Errors)
                    builder.AppendLine(error);

                // All messages are joined into one exception so a single run reports every problem
                // at once.
                throw new InvalidOperationException(builder.ToString());
            }
        }

        public List<string> Errors { get; private set; }
        private DirectoryInfo RootDirectory { get; set; }
        private string ConfigFile { get; set; }

        #region Verify

        private void Verify()
        {
            if (!RootDirectory.Exists)
            {
                Errors.Add("Directory not found: " + RootDirectory.FullName);
                return;
            }

            var file = Find(ConfigFile);

            if (file == null)
            {
                Errors.Add("ConfigFile not found: " + ConfigFile);
                return;
            }

            var document = new XmlDocument();
            // Clearing the resolver stops the load from fetching external DTDs or entities.
            document.XmlResolver = null;

            try
            {
                document.Load(file.FullName);
            }
            catch (Exception)
            {
                // The load failure is recorded but not rethrown, so the steps below still run.
                Errors.Add("ConfigFile not loaded as Xml: " + ConfigFile);
            }

            Verify(document.DocumentElement);

            // Runs last because a type's constructor parameters may be configured anywhere in the
            // file, including after the type itself.
            VerifyDelays();
        }

        /// <summary>
        /// Depth-first walk: an element's attributes are checked before its children; text and
        /// comment nodes become null through the cast and are skipped by the guard.
        /// </summary>
        private void Verify(XmlElement element)
        {
            if (element == null)
                return;

            // check attributes
            foreach (XmlAttribute attribute in element.Attributes)
            {
                Verify(attribute);
            }

            // check children
            foreach (XmlNode child in element.ChildNodes)
                Verify(child as XmlElement);
        }

        private void Verify(XmlAttribute attribute)
        {
            try
            {
                // Only these four names, matched case-sensitively, are checked and all other
                // attributes are ignored; any exception below becomes an error line for this
                // attribute instead of stopping the walk.
                switch (attribute.Name)
                {
                    case "configfile":
                        // The named file must match exactly one file anywhere under the root
                        // directory.
                        var file = Find(attribute.Value.Trim());
                        if (file == null)
                            throw new Exception("File not found: " + attribute.Value.Trim());
                        break;
                    case "loggingApi":
                        // The value is an assembly name; GetAssembly appends .dll and throws if
                        // the file cannot be found or loaded.
                        GetAssembly(attribute.Value.Trim());
                        break;
                    case "service":
                    case "type":
                        VerifyTypeAndAssembly(attribute);
                        break;
                }
            }
            catch (Exception exception)
            {
                AppendError(attribute, exception.Message);
            }
        }

        private void VerifyDelays()
        {
            // Keys are collected first and removed afterwards because a Dictionary cannot be
            // changed while it is being enumerated.
            var removes = new List<XmlAttribute>();

            // attempt to fix delayed types 

            foreach (var delayed in Delayed)
            {
                var type = delayed.Value;

                // A parameterless constructor has no parameters to test, so found stays true and
                // the type passes; a constructor taking (IA a, IB b) passes only if both IA and IB
                // were resolved from some service or type attribute.
                foreach (var constructor in type.GetConstructors())
                {
                    var found = true;
                    foreach (var parameter in constructor.GetParameters())
                    {
                        if (!Types.ContainsValue(parameter.ParameterType))
                        {
                            found = false;
                            break;
                        }
                    }

                    if (found)
                    {
                        // Several qualifying constructors can add the same key more than once; the
                        // later Remove calls just return false.
                        removes.Add(delayed.Key);
                    }
                }
            }

            foreach (var remove in removes)
            {
                Delayed.Remove(remove);
            }

            // report remaining delays as a problem

            foreach (var delayed in Delayed)
                AppendError(delayed.Key, "Type does not have parameterless constructor, or constructor where all parameters have been configured.");
        }

        private FileInfo Find(string filename)
        {
            // Searches every subdirectory; zero matches and more than one match both count as not
            // found, so a file name present in two folders is rejected.
            var found = RootDirectory.GetFiles(filename, SearchOption.AllDirectories);

            if (found != null && found.Length == 1)
                return found[0];

            return null;
        }

        private void VerifyTypeAndAssembly(XmlAttribute attribute)
        {
            var source = attribute.Value.Trim();

            if (String.IsNullOrWhiteSpace(source))
                return;

            // Expects "TypeName, AssemblyName"; text after a second comma is ignored, and a value
            // with no comma fails on parts[1] and is reported as an error for this attribute.
            var parts = source.Split(',');
            var typeName = parts[0].Trim();
            var assemblyName = parts[1].Trim();

            var assembly = GetAssembly(assemblyName);

            var type = GetType(attribute, assembly, typeName);

            // Only type attributes are held back for the constructor check; service types only
            // have to resolve.
            if (attribute.Name == "type")
                Delayed[attribute] = type;
        }

        private Assembly GetAssembly(string assemblyName)
        {
            Assembly assembly;

            if (!Assemblies.TryGetValue(assemblyName, out assembly))
            {
                var file = Find(assemblyName + ".dll");

                if (file == null)
                {
                    // Caching null makes later attributes with the same name reach the assembly ==
                    // null check below and fail with "Assembly not found" without another disk
                    // search.
                    Assemblies[assemblyName] = null;
                    throw new Exception("Assembly file not found: " + assemblyName);
                }

                try
                {
                    assembly = Assembly.LoadFile(file.FullName);
                }
                catch (Exception exception)
                {
                    Assemblies[assemblyName] = null;
                    throw new Exception("Assembly not loaded: " + file.FullName, exception);
                }

                Assemblies[assemblyName] = assembly;
            }

            if (assembly == null)
                throw new Exception("Assembly not found: " + assemblyName);

            return assembly;
        }

        private Type GetType(XmlAttribute attribute, Assembly assembly, string typeName)
        {
            Type type;

            // Cached by type name only, so another attribute naming the same type in a different
            // assembly reuses the first resolved type; a type that is not found is not cached, and
            // each reference retries the lookup.
            if (!Types.TryGetValue(typeName, out type))
            {
                type = assembly.GetType(typeName);

                if (type == null)
                    throw new Exception("Type not found: " + typeName);

                Types[typeName] = type;
            }

            if (type == null)
                throw new Exception("Type not found: " + typeName);

            return type;
        }

        private void AppendError(XmlAttribute attribute, string message)
        {
            // Quotes the offending tag: element component with id "log", attribute type="A, B" and
            // message "Type not found: A" give <component id="log" type="A, B"> Type not found: A;
            // without an id, a single space separates the element and attribute names.
            var element = attribute.OwnerElement;

            var id = element.GetAttribute("id");
            if (!String.IsNullOrWhiteSpace(id)) id = " id=\"" + id + "\" "; else id = " ";

            Errors.Add("<" + element.Name + id + attribute.Name + "=\"" + attribute.Value + "\"> " + message);
        }

        #endregion //Verify

    }
}
