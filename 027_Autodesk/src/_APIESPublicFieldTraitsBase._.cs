/*
 * Keeps a registry that maps each managed Type to a trait object, which reads and writes a field
 * of an extensible-storage entity by field name or by field proxy, with a unit type id and the
 * value boxed as object. During static initialization the dictionary is created first, then the
 * trait array is built, and each trait's constructor adds itself to the dictionary under its own
 * Type. Callers use lookup to find the trait for a Type and traitType to read its category.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExtensibleStorage;
using EntityProxy = global::Autodesk.Revit.Proxy.DB.EntityProxy;
using ForgeTypeIdProxy = global::Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy;
using FieldProxy = global::Autodesk.Revit.Proxy.DB.FieldProxy;

internal abstract class APIESPublicFieldTraitsBase
{
    /// <summary>
    /// Set once by the base constructor from the subclass's argument and never changed afterwards.
    /// </summary>
    private APIESPublicFieldTraitType m_traitType;

    public abstract object get(EntityProxy pEntity, string fieldName, ForgeTypeIdProxy unitTypeId);

    public abstract object get(EntityProxy pEntity, FieldProxy pField, ForgeTypeIdProxy unitTypeId);

    public abstract void set(EntityProxy pEntity, string fieldName, object pVal, ForgeTypeIdProxy unitTypeId);

    public abstract void set(EntityProxy pEntity, FieldProxy pField, object pVal, ForgeTypeIdProxy unitTypeId);

    /// <summary>
    /// The first call runs the type initializer, so every trait is registered before the dictionary
    /// is read.
    /// </summary>
    public static APIESPublicFieldTraitsBase lookup(Type type)
    {
        APIESPublicFieldTraitsBase value = null;
        // TryGetValue leaves value null for a Type with no trait, so an unknown type returns null
        // instead of throwing.
        s_dictionary.TryGetValue(type, out value);
        return value;
    }

    public APIESPublicFieldTraitType traitType()
    {
        return m_traitType;
    }

    protected APIESPublicFieldTraitsBase(Type type, APIESPublicFieldTraitType traitType)
    {
        // Each Type may be registered only once: a second trait for the same Type makes Add throw
        // ArgumentException.
        s_dictionary.Add(type, this);
        m_traitType = traitType;
    }

    private static APIESPublicFieldTraitsBase[] initTraits()
    {
        // C# requires the number of entries to equal the declared size of 130. The first eight
        // pass ValueType explicitly; the others use parameterless constructors that choose their
        // own category.
        return new APIESPublicFieldTraitsBase[130]
        {
            new dij(APIESPublicFieldTraitType.ValueType),
            new dik(APIESPublicFieldTraitType.ValueType),
            new dil(APIESPublicFieldTraitType.ValueType),
            new din(APIESPublicFieldTraitType.ValueType),
            new dio(APIESPublicFieldTraitType.ValueType),
            new dip(APIESPublicFieldTraitType.ValueType),
            new diq(APIESPublicFieldTraitType.ValueType),
            new dis(APIESPublicFieldTraitType.ValueType),
            new dit(),
            new diu(),
            new div(),
            new dii(),
            new diw(),
            new dix(),
            new diy(),
            new diz(),
            new dja(),
            new djb(),
            new djc(),
            new djd(),
            new dje(),
            new djf(),
            new djg(),
            new djh(),
            new dji(),
            new djj(),
            new djk(),
            new djl(),
            new djm(),
            new djn(),
            new djo(),
            new djp(),
            new djq(),
            new djr(),
            new djs(),
            new djt(),
            new dju(),
            new djv(),
            new djw(),
            new djx(),
            new djy(),
            new djz(),
            new dka(),
            new dkb(),
            new dkc(),
            new dkd(),
            new dke(),
            new dkf(),
            new dkg(),
            new dkh(),
            new dki(),
            new dkj(),
            new dkk(),
            new dkl(),
            new dkm(),
            new dkn(),
            new dko(),
            new dkp(),
            new dkq(),
            new dkr(),
            new dks(),
            new dkt(),
            new dku(),
            new dkv(),
            new dkw(),
            new dkx(),
            new dky(),
            new dkz(),
            new dla(),
            new dlb(),
            new dlc(),
            new dld(),
            new dle(),
            new dlf(),
            new dlg(),
            new dlh(),
            new dli(),
            new dlj(),
            new dlk(),
            new dll(),
            new dlm(),
            new dln(),
            new dlo(),
            new dlp(),
            new dlq(),
            new dlr(),
            new dls(),
            new dlt(),
            new dlu(),
            new dlv(),
            new dlw(),
            new dlx(),
            new dly(),
            new dlz(),
            new dma(),
            new dmb(),
            new dmc(),
            new dmd(),
            new dme(),
            new dmf(),
            new dmg(),
            new dmh(),
            new dmi(),
            new dmj(),
            new dmk(),
            new dml(),
            new dmm(),
            new dmn(),
            new dmo(),
            new dmp(),
            new dmq(),
            new dmr(),
            new dms(),
            new dmt(),
            new dmu(),
            new dmv(),
            new dmw(),
            new dmx(),
            new dmy(),
            new dmz(),
            new dna(),
            new dnb(),
            new dnc(),
            new dnd(),
            new dne(),
            new dnf(),
            new dng(),
            new dnh(),
            new dni(),
            new dnj()
        };
    }

    /// <summary>
    /// Must stay declared above s_traits. Static field initializers run in textual order, and the
    /// constructors called by initTraits use s_dictionary.Add, which would find null if the
    /// dictionary were created later.
    /// </summary>
    private static readonly Dictionary<Type, APIESPublicFieldTraitsBase> s_dictionary = new Dictionary<Type, APIESPublicFieldTraitsBase>();

    /// <summary>
    /// Building this array during type initialization is what constructs and registers every trait;
    /// lookup itself reads only the dictionary.
    /// </summary>
    private static APIESPublicFieldTraitsBase[] s_traits = initTraits();
}
