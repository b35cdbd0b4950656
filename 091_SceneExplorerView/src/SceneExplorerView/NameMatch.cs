/*
 * Holds a name-based match test for scene explorer instances, exposed as a reusable Predicate. It
 * also defines an exception type that carries a second, nested exception beside the usual inner
 * one and keeps it through serialization and ToString.
 */
using System;
using System.Runtime.InteropServices;

using ExplorerManagement;
using ExplorerFramework;

namespace SceneExplorerView
{
    internal class InstanceNameMatch
    {
        public InstanceNameMatch(string aName)
        {
            m_nameToCheck = aName;
            // The delegate is bound to this object, so a later change to NameToCheck affects every
            // call of the same predicate.
            m_predicate = new Predicate<SceneExplorerInstance>(IsMatch);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsMatch(SceneExplorerInstance aPair)
        {
            // A null instance name matches only a null target. Otherwise the comparison is ordinal
            // and case-sensitive, so "Scene" does not match "scene", and a null target never
            // matches a named instance.
            if (null == aPair.InstanceName)
            {
                return null == m_nameToCheck;
            }

            return aPair.InstanceName.Equals(m_nameToCheck);
        }

        public string NameToCheck
        {
            get { return m_nameToCheck; }
            set { m_nameToCheck = value; }
        }

        public Predicate<SceneExplorerInstance> ThePredicate
        {
            get { return m_predicate; }
            set { m_predicate = value; }
        }

        private string m_nameToCheck;
        private Predicate<SceneExplorerInstance> m_predicate;
    }
}

namespace b
{
    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

        private Exception nestedException;
        protected ModuleLoadExceptionHandlerException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // Reads the same "NestedException" key that GetObjectData writes, so the two keys must
            // stay identical.
            this.NestedException = (Exception)info.GetValue( "NestedException", typeof( Exception ) );
        }

        public ModuleLoadExceptionHandlerException (string message, Exception innerException, Exception nestedException) : 
            base (message, innerException)
        {
            this.NestedException = nestedException;
        }

        public Exception NestedException
        {
            get
            {
                return nestedException;
            }
            set
            {
                nestedException = value;
            }
        }

        public override string ToString()
        {
            // Empty strings fill the message, primary and nested slots when those values are null,
            // so the type name is always followed by three text blocks.
            return string.Format((IFormatProvider)null, formatString, this.GetType(), this.Message ?? string.Empty, (this.InnerException == null ? string.Empty : this.InnerException.ToString()) ?? string.Empty, (this.NestedException == null ? string.Empty : this.NestedException.ToString()) ?? string.Empty);
        }

        [System.Security.SecurityCritical]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("NestedException", this.NestedException, typeof(Exception));
        }
    }
}
