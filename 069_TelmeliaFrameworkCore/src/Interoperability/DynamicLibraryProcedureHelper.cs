/*
 * Fills a target object's delegate-typed fields and properties with native procedures from an
 * IDynamicLibrary, keyed by delegate type. The constructor scans the target once and records, for
 * each delegate type, the single settable member of that type. LoadProcedure and TryLoadProcedure
 * then take a member's current value only to learn its type and confirm it is still null. They
 * look the procedure up by the member's name and assign it by reflection. When the library raises
 * Disposing, every member this helper assigned is set back to null.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Telmelia.Framework.Core.Interoperability
{
    /// <summary>
    /// Automatically loads procedures into fields/properties based on type.
    /// </summary>
    public class DynamicLibraryProcedureHelper
    {
        /// <summary>
        /// Each delegate type maps to at most one member, so two members sharing a type cannot be
        /// told apart and are dropped.
        /// </summary>
        readonly Dictionary<Type, DelegateMember> _delegateMembers = new Dictionary<Type, DelegateMember>();

        /// <summary>
        /// Automatically loads delegate members of the target object.
        /// </summary>
        /// <param name="library"></param>
        /// <param name="target"></param>
        public DynamicLibraryProcedureHelper(IDynamicLibrary library, object target)
        {
            if (library == null)
                throw new ArgumentNullException();

            if (target == null)
                throw new ArgumentNullException();

            Library = library;
            Target = target;
            // With DynamicLibrary, Disposing fires before the handle is freed, so loaded delegates
            // are cleared while their code is still mapped.
            Library.Disposing += Library_Disposing;

            InitializeDelegateMembers();
        }

        /// <summary>
        /// Automatically loads delegate members on the library.
        /// </summary>
        /// <param name="library"></param>
        public DynamicLibraryProcedureHelper(IDynamicLibrary library)
            : this(library, library)
        {
        }

        void InitializeDelegateMembers()
        {
            var duplicates = new HashSet<Type>();
            // Properties are scanned before fields, so a property wins over a later field of the
            // same type. Two members of the same kind and type mark the type as a duplicate.
            // Example: two Action fields both vanish, while an Action property plus an Action
            // field keeps the property.
            Action<DelegateMember> addMember = member =>
                                               {
                                                   var t = member.MemberType;
                                                   DelegateMember existing;
                                                   if (_delegateMembers.TryGetValue(t, out existing))
                                                   {
                                                       if (existing.GetType() == member.GetType())
                                                       {
                                                           duplicates.Add(t);
                                                       }
                                                   }
                                                   else
                                                   {
                                                       _delegateMembers.Add(t, member);
                                                   }
                                               };

            foreach (var propInfo in Target.GetType().GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                // Only settable properties qualify, since loading must assign them; readonly
                // fields are likewise skipped below.
                if (propInfo.CanWrite && typeof(Delegate).IsAssignableFrom(propInfo.PropertyType))
                    addMember(new PropertyDelegateMember(propInfo));
            }

            foreach (var fieldInfo in Target.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (!fieldInfo.IsInitOnly && typeof(Delegate).IsAssignableFrom(fieldInfo.FieldType))
                    addMember(new FieldDelegateMember(fieldInfo));
            }

            // Remove duplicates. Conflicts are not tracked.
            foreach (var duplicate in duplicates)
                _delegateMembers.Remove(duplicate);
        }

        /// <summary>
        /// Failure to find the procedure surfaces as ProcedureLoadException from the library's
        /// GetProcedure.
        /// </summary>
        public void LoadProcedure<TDelegate>(TDelegate procMember)
        {
            LoadProcedure(procMember, true);
        }

        /// <summary>
        /// Tries to load the procedure for the target member, returning a value that indicates success.
        /// <exception cref="ArgumentException">Unrecognized member or member value already assigned.</exception>
        /// </summary>
        /// <typeparam name="TDelegate"></typeparam>
        /// <param name="procMember"></param>
        /// <returns></returns>
        public bool TryLoadProcedure<TDelegate>(TDelegate procMember)
        {
            return LoadProcedure(procMember, false);
        }

        private bool LoadProcedure<TDelegate>(TDelegate procMember, bool required)
        {
            // The argument arrives by value, so the method cannot write it; it only checks that it
            // is still unassigned, and the member to fill is found from TDelegate alone. Any null
            // of a registered delegate type, even a local variable, fills that registered member.
            if (procMember != null)
                throw new ArgumentException("Procedure member already assigned.", nameof(procMember));

            DelegateMember member;
            // Types never found, or removed as duplicates, end here.
            if (!_delegateMembers.TryGetValue(typeof(TDelegate), out member))
                throw new ArgumentException("Provided argument is not a valid procedure member.", nameof(procMember));

            var name = GetProcedureName(member.MemberInfo);
            var procDelegate = required ? Library.GetProcedure(name, typeof(TDelegate)) : Library.TryGetProcedure(name, typeof(TDelegate));
            if (procDelegate == null)
                return false;

            member.SetValue(Target, procDelegate);
            // Marking is what lets Library_Disposing clear just the members this helper filled.
            member.Assigned = true;
            return true;
        }

        void Library_Disposing(object sender, EventArgs eventArgs)
        {
            // Assigned stays true after clearing, so a later LoadProcedure call is still accepted
            // because the value is null again.
            foreach (var member in _delegateMembers.Values)
            {
                if (member.Assigned)
                    member.SetValue(Target, null);
            }
        }

        /// <summary>
        /// Override to map member names to exported names, for example by adding a prefix.
        /// </summary>
        protected virtual string GetProcedureName(MemberInfo member)
        {
            return member.Name;
        }

        public IDynamicLibrary Library { get; }
        public object Target { get; }

        #region DelegateMember

        /// <summary>
        /// Lets fields and properties be registered, compared by kind and assigned the same way.
        /// </summary>
        private abstract class DelegateMember
        {
            public abstract MemberInfo MemberInfo { get; }

            public abstract Type MemberType { get; }

            public bool Assigned { get; set; }

            public abstract void SetValue(object target, Delegate value);
        }

        private class FieldDelegateMember : DelegateMember
        {
            public FieldInfo FieldInfo { get; }

            public override MemberInfo MemberInfo => FieldInfo;

            public override Type MemberType => FieldInfo.FieldType;

            public override void SetValue(object target, Delegate value)
            {
                FieldInfo.SetValue(target, value);
            }

            public FieldDelegateMember(FieldInfo fieldInfo)
            {
                FieldInfo = fieldInfo;
            }
        }

        private class PropertyDelegateMember : DelegateMember
        {
            public PropertyInfo PropertyInfo { get; }

            public override MemberInfo MemberInfo => PropertyInfo;

            public override Type MemberType => PropertyInfo.PropertyType;

            public override void SetValue(object target, Delegate value)
            {
                PropertyInfo.SetValue(target, value, null);
            }

            public PropertyDelegateMember(PropertyInfo propertyInfo)
            {
                PropertyInfo = propertyInfo;
            }
        }

        #endregion
    }
}
