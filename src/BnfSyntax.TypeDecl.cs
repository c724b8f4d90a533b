/*
 * Defines part of the type model for a parsed BNF-style grammar: the unsigned-integer and float
 * cases of PredefType, the TypeDecl record and the TypeDefinition union. A TypeDecl pairs an
 * Identifier with a TypeDefinition and the source span it came from. TypeDefinition is a tagged
 * union whose cases are chosen by an integer tag: TDefNone is one shared instance, and the other
 * cases are built through the NewTDef… factories. All three types give value equality, hashing and
 * ordering that take an optional comparer, and each TypeDecl method calls the matching method on
 * its fields in a fixed order.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class BnfSyntax
    {
        public sealed partial class PredefType : IEquatable<PredefType>, IStructuralEquatable, IComparable<PredefType>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Returns the one shared instance for tag 6 and allocates nothing, so every Uint8
            /// value is the same object; the tag check below works the same for any instance that
            /// carries tag 6.
            /// </summary>
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static PredefType Uint8 { [CompilationMapping(SourceConstructFlags.UnionCase, 6)] get => _unique_Uint8; }
            /// <summary>
            /// Case tests read only the tag, so they agree with Equals and CompareTo, which also
            /// look at nothing but the tag.
            /// </summary>
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUint8 => Tag == 6;
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static PredefType Uint16 { [CompilationMapping(SourceConstructFlags.UnionCase, 7)] get => _unique_Uint16; }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUint16 => Tag == 7;
            /// <summary>
            /// Uint32 has tag 8. Tags 6 to 11 run in declaration order here, and that order is what
            /// CompareTo uses to sort the cases.
            /// </summary>
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static PredefType Uint32 { [CompilationMapping(SourceConstructFlags.UnionCase, 8)] get => _unique_Uint32; }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUint32 => Tag == 8;
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static PredefType Uint64 { [CompilationMapping(SourceConstructFlags.UnionCase, 9)] get => _unique_Uint64; }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUint64 => Tag == 9;
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static PredefType Float32 { [CompilationMapping(SourceConstructFlags.UnionCase, 10)] get => _unique_Float32; }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsFloat32 => Tag == 10;
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static PredefType Float64 { [CompilationMapping(SourceConstructFlags.UnionCase, 11)] get => _unique_Float64; }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsFloat64 => Tag == 11;
            /// <summary>
            /// The tag is the only state these cases carry. Hashing, equality and ordering are all
            /// built on it.
            /// </summary>
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;
            /// <summary>
            /// Formats the value through a format string taken from FormatStrings.ccu and applies
            /// the resulting function to this. It differs from ToString only in the format string
            /// and in the last type argument of PrintfFormat.
            /// </summary>
            [SpecialName, DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PredefType, string>>(new PrintfFormat<FSharpFunc<PredefType, string>, Unit, string, string, string>(FormatStrings.ccu(24448))).Invoke(this);
            }
            /// <summary>
            /// Builds the text by applying a printf-style formatter to this, so the output depends
            /// entirely on the format string that FormatStrings.ccu supplies.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PredefType, string>>(new PrintfFormat<FSharpFunc<PredefType, string>, Unit, string, string, PredefType>(FormatStrings.ccu(24505))).Invoke(this);
            }
            /// <summary>
            /// Orders cases by the difference between their tags. For example, Uint8 (6) against
            /// Float64 (11) gives 6 - 11 = -5. A null argument sorts below any instance (result 1),
            /// and two nulls compare equal.
            /// </summary>
            public int CompareTo(PredefType obj)
            {
                if (this is not null)
                {
                    if (obj is not null)
                    {
                        int tag = this._tag;
                        int otherTag = obj._tag;
                        if (tag == otherTag)
                        {
                            return 0;
                        }
                        return tag - otherTag;
                    }
                    return 1;
                }
                if (obj is not null)
                {
                    return -1;
                }
                return 0;
            }
            /// <summary>
            /// Casts before comparing, so an argument of another type throws InvalidCastException
            /// instead of returning a result.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((PredefType)obj);
            }
            /// <summary>
            /// The comparer is not used, because a tag-only comparison has no nested values to pass
            /// it to. The result therefore matches CompareTo(PredefType) for the same input.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                PredefType other = (PredefType)obj;
                if (this is not null)
                {
                    if ((PredefType)obj is not null)
                    {
                        int tag = this._tag;
                        int otherTag = other._tag;
                        if (tag == otherTag)
                        {
                            return 0;
                        }
                        return tag - otherTag;
                    }
                    return 1;
                }
                if ((PredefType)obj is not null)
                {
                    return -1;
                }
                return 0;
            }
            /// <summary>
            /// The hash is the tag itself, so the six cases here hash to 6 through 11, and equal
            /// values always hash alike.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this is null)
                {
                    return 0;
                }
                return this._tag;
            }
            /// <summary>
            /// Routes through the comparer overload with LanguagePrimitives.GenericEqualityComparer
            /// so that both hash paths give the same value.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Two instances are equal exactly when their tags match. A non-null instance is never
            /// equal to null.
            /// </summary>
            public bool Equals(PredefType obj, IEqualityComparer comp)
            {
                if (this is not null)
                {
                    if (obj is not null)
                    {
                        int tag = this._tag;
                        int otherTag = obj._tag;
                        return tag == otherTag;
                    }
                    return false;
                }
                return obj is null;
            }
            /// <summary>
            /// Uses the as operator instead of a cast, so an argument of another type returns false
            /// rather than throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                PredefType predefType = obj as PredefType;
                return (predefType is not null) && this.Equals(predefType, comp);
            }
            public bool Equals(PredefType obj)
            {
                if (this is not null)
                {
                    if (obj is not null)
                    {
                        int tag = this._tag;
                        int otherTag = obj._tag;
                        return tag == otherTag;
                    }
                    return false;
                }
                return obj is null;
            }
            /// <summary>
            /// Same type check as the comparer overload, then defers to the tag comparison.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                PredefType predefType = obj as PredefType;
                return (predefType is not null) && this.Equals(predefType);
            }
        }

        /// <summary>
        /// An immutable record: its three fields are set once in the constructor and exposed only
        /// through read-only properties.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class TypeDecl : IEquatable<TypeDecl>, IStructuralEquatable, IComparable<TypeDecl>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing fields are internal, so code in the same assembly can read them directly, as
            /// the comparison methods below do on the other instance.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Identifier typeId;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal TypeDefinition typeDefinition;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal SourcePosition.PositionSpan sourcePosition;

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public Identifier TypeId { [DebuggerNonUserCode] get => typeId; }
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public TypeDefinition TypeDef { [DebuggerNonUserCode] get => typeDefinition; }
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public SourcePosition.PositionSpan TypeSP { [DebuggerNonUserCode] get => sourcePosition; }
            /// <summary>
            /// DynamicDependency keeps the fields and properties of TypeDecl when the assembly is
            /// trimmed, so reflection-based printing and serialization still find them.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TypeDecl))]
            public TypeDecl(Identifier typeId, TypeDefinition typeDef, SourcePosition.PositionSpan typeSP)
            {
                this.typeId = typeId;
                typeDefinition = typeDef;
                sourcePosition = typeSP;
            }

            /// <summary>
            /// Text comes from a printf-style format applied to the whole record, so any change to
            /// the fields shows up in this output.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TypeDecl, string>>(new PrintfFormat<FSharpFunc<TypeDecl, string>, Unit, string, string, TypeDecl>(FormatStrings.ccu(24527))).Invoke(this);
            }
            /// <summary>
            /// Compares field by field: the identifier first, then the definition, then the source
            /// span. The first non-zero result decides. Nested comparisons always use
            /// LanguagePrimitives.GenericComparer here.
            /// </summary>
            public int CompareTo(TypeDecl obj)
            {
                if (this is not null)
                {
                    if (obj is not null)
                    {
                        IComparer genericComparer = LanguagePrimitives.GenericComparer;
                        Identifier id = typeId;
                        Identifier otherId = obj.typeId;
                        int idOrder = id.CompareTo(otherId, genericComparer);
                        if (idOrder < 0)
                        {
                            return idOrder;
                        }
                        if (idOrder > 0)
                        {
                            return idOrder;
                        }
                        // Reached only when the identifiers compare equal, so the definition acts
                        // as the tie-breaker.
                        TypeDefinition left = typeDefinition;
                        TypeDefinition right = obj.typeDefinition;
                        int definitionOrder = left.CompareTo(right, genericComparer);
                        if (definitionOrder < 0)
                        {
                            return definitionOrder;
                        }
                        if (definitionOrder > 0)
                        {
                            return definitionOrder;
                        }
                        // The source span decides last. Two declarations with the same name and
                        // definition but different spans still order as different.
                        SourcePosition.PositionSpan position = sourcePosition;
                        SourcePosition.PositionSpan otherPosition = obj.sourcePosition;
                        return position.CompareTo(otherPosition, genericComparer);
                    }
                    return 1;
                }
                if (obj is not null)
                {
                    return -1;
                }
                return 0;
            }
            /// <summary>
            /// Casts, so a non-TypeDecl argument throws InvalidCastException; a null argument
            /// reaches the typed overload and sorts below this.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((TypeDecl)obj);
            }
            /// <summary>
            /// Same field order as CompareTo(TypeDecl), but the caller's comparer is passed down to
            /// every field, so a custom comparer affects how identifiers, definitions and spans are
            /// ordered.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                TypeDecl other = (TypeDecl)obj;
                if (this is not null)
                {
                    if ((TypeDecl)obj != null)
                    {
                        Identifier id = typeId;
                        Identifier otherId = other.typeId;
                        int idOrder = id.CompareTo(otherId, comp);
                        if (idOrder < 0)
                        {
                            return idOrder;
                        }
                        if (idOrder > 0)
                        {
                            return idOrder;
                        }
                        TypeDefinition left = typeDefinition;
                        TypeDefinition right = other.typeDefinition;
                        int definitionOrder = left.CompareTo(right, comp);
                        if (definitionOrder < 0)
                        {
                            return definitionOrder;
                        }
                        if (definitionOrder > 0)
                        {
                            return definitionOrder;
                        }
                        SourcePosition.PositionSpan position = sourcePosition;
                        SourcePosition.PositionSpan otherPosition = other.sourcePosition;
                        return position.CompareTo(otherPosition, comp);
                    }
                    return 1;
                }
                if ((TypeDecl)obj is not null)
                {
                    return -1;
                }
                return 0;
            }
            /// <summary>
            /// Mixes the field hashes in the reverse of the comparison order: span, then
            /// definition, then identifier. Reordering these lines changes every hash value.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this is null)
                {
                    return 0;
                }

                // With a start of 0 the shift term is 0, so the first step is just -1640531527 +
                // hash(span). Later steps add (hash << 6) + (hash >> 2) from the previous value.
                // Overflow wraps because the arithmetic is unchecked.
                int hash = 0;
                hash = unchecked(-1640531527 + (sourcePosition.GetHashCode(comp) + unchecked((hash << 6) + (hash >> 2))));
                hash = unchecked(-1640531527 + (typeDefinition.GetHashCode(comp) + unchecked((hash << 6) + (hash >> 2))));
                hash = unchecked(-1640531527 + (typeId.GetHashCode(comp) + unchecked((hash << 6) + (hash >> 2))));
                return hash;
            }
            /// <summary>
            /// Uses the generic equality comparer so it agrees with Equals(TypeDecl,
            /// IEqualityComparer) under that comparer.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Short-circuits in the comparison order, so the definition is checked only after the
            /// identifiers match, and the span only after both match. The span takes part in
            /// equality, so a declaration moved in the source is a different value.
            /// </summary>
            public bool Equals(TypeDecl obj, IEqualityComparer comp)
            {
                if (this is not null)
                {
                    if (obj is not null)
                    {
                        Identifier id = typeId;
                        Identifier otherId = obj.typeId;
                        if (id.Equals(otherId, comp))
                        {
                            TypeDefinition left = typeDefinition;
                            TypeDefinition right = obj.typeDefinition;
                            if (left.Equals(right, comp))
                            {
                                SourcePosition.PositionSpan position = sourcePosition;
                                SourcePosition.PositionSpan otherPosition = obj.sourcePosition;
                                return position.Equals(otherPosition, comp);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return obj is null;
            }
            /// <summary>
            /// A non-TypeDecl or null argument gives false; only a real TypeDecl reaches the field
            /// checks.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                TypeDecl typeDecl = obj as TypeDecl;
                return typeDecl is not null && this.Equals(typeDecl, comp);
            }
            /// <summary>
            /// Calls each field's own Equals without a comparer. For those field types this may
            /// differ from the comparer overload.
            /// </summary>
            public bool Equals(TypeDecl obj)
            {
                if (this is not null)
                {
                    if (obj is not null)
                    {
                        if (typeId.Equals(obj.typeId))
                        {
                            if (typeDefinition.Equals(obj.typeDefinition))
                            {
                                return sourcePosition.Equals(obj.sourcePosition);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return obj is null;
            }
            /// <summary>
            /// Type test with as, then the typed overload. Hashing through GetHashCode() follows
            /// the same three fields, so the two stay consistent.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                TypeDecl typeDecl = obj as TypeDecl;
                return typeDecl is not null && Equals(typeDecl);
            }
        }

        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public partial class TypeDefinition : IEquatable<TypeDefinition>, IStructuralEquatable, IComparable<TypeDefinition>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The tag selects the case: 0 is TDefNone, and 1 to 4 are the expression, enum,
            /// variant and struct cases in factory order.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;
            /// <summary>
            /// TDefNone carries no data, so one shared instance with tag 0 serves every use, and
            /// TDefNone always returns this object.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly TypeDefinition _unique_TDefNone = new TypeDefinition(0);

            /// <summary>
            /// Internal, so new cases can be made only inside the assembly. Outside code must use
            /// TDefNone or the NewTDef… factories, which keeps tag and case type in step.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TypeDefinition))]
            [DebuggerNonUserCode]
            internal TypeDefinition(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// Returns the shared instance rather than allocating, so reference checks against
            /// TDefNone also hold.
            /// </summary>
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static TypeDefinition TDefNone { [CompilationMapping(SourceConstructFlags.UnionCase, 0)] get => _unique_TDefNone; }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTDefNone => Tag == 0;
            /// <summary>
            /// Wraps a TypeExpr in a TDefExpr case, whose tag is 1 according to the IsTDefExpr test
            /// below.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static TypeDefinition NewTDefExpr(TypeExpr item)
            {
                return new TDefExpr(item);
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTDefExpr => Tag == 1;
            /// <summary>
            /// An enum is stored as an FSharpList of its member identifiers, kept in the order
            /// given.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            public static TypeDefinition NewTDefEnum(FSharpList<Identifier> item)
            {
                return new TDefEnum(item);
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTDefEnum => Tag == 2;
            /// <summary>
            /// Each variant entry pairs an Identifier with a VariantTypeExpr, held as a list of
            /// tuples in the order passed in.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            public static TypeDefinition NewTDefVariant(FSharpList<Tuple<Identifier, VariantTypeExpr>> item)
            {
                return new TDefVariant(item);
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTDefVariant => Tag == 3;
            /// <summary>
            /// Struct fields are kept as (Identifier, TypeExpr) tuples in list order. The hash
            /// below covers the whole list through its own GetHashCode.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            public static TypeDefinition NewTDefStruct(FSharpList<Tuple<Identifier, TypeExpr>> item)
            {
                return new TDefStruct(item);
            }
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTDefStruct => Tag == 4;
            /// <summary>
            /// GetHashCode switches on this value and casts to the matching case type, so a tag
            /// must always match the subclass that carries it.
            /// </summary>
            [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;
            /// <summary>
            /// The DebuggerDisplay attribute on the class calls this with nq, so the debugger shows
            /// the formatted string without quotes.
            /// </summary>
            [SpecialName, DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TypeDefinition, string>>(new PrintfFormat<FSharpFunc<TypeDefinition, string>, Unit, string, string, string>(FormatStrings.ccu(24519))).Invoke(this);
            }
            /// <summary>
            /// Formats the whole value, case data included, through a printf-style format taken
            /// from FormatStrings.ccu.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TypeDefinition, string>>(new PrintfFormat<FSharpFunc<TypeDefinition, string>, Unit, string, string, TypeDefinition>(FormatStrings.ccu(24512))).Invoke(this);
            }
            /// <summary>
            /// When this is null and obj is not, the result is -1, matching the null rule used by
            /// PredefType and TypeDecl.
            /// </summary>
            public int CompareTo(TypeDefinition obj)
            {
                if (this is not null)
                {
                    // A non-null instance delegates to CompareTypeDefinition, passing null as the
                    // third argument.
                    return CompareTypeDefinition(this, obj, null);
                }
                if (obj is not null)
                {
                    return -1;
                }
                return 0;
            }
            /// <summary>
            /// Casts before delegating, so an argument that is not a TypeDefinition throws
            /// InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((TypeDefinition)obj);
            }
            /// <summary>
            /// The cast happens before the null check, so a wrong-typed argument throws even when
            /// this is non-null.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                TypeDefinition other = (TypeDefinition)obj;
                if (this is not null)
                {
                    // This passes both the raw obj and its typed cast other to
                    // CompareTypeDefinitionWith along with the caller's comparer.
                    return CompareTypeDefinitionWith(comp, this, obj, other, null);
                }
                if ((TypeDefinition)obj is not null)
                {
                    return -1;
                }
                return 0;
            }
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this is null)
                {
                    return 0;
                }
                // Each data-carrying case seeds the hash with its tag before mixing in its
                // payload, so equal payloads in different cases still tend to hash differently.
                int hash = 0;
                switch (Tag)
                {
                    // TDefNone carries no payload. The break falls through to the return of 0
                    // after the switch, so TDefNone hashes to 0.
                    case 0:
                        break;
                    case 1:
                        {
                            TDefExpr tDefExpr = (TDefExpr)this;
                            // Worked case: with hash = 1, (1 << 6) + (1 >> 2) = 64 + 0 = 64, so
                            // the result is -1640531527 + hash(item) + 64, wrapping on overflow.
                            hash = 1;
                            hash = unchecked(-1640531527 + (tDefExpr.item.GetHashCode(comp) + unchecked((hash << 6) + (hash >> 2))));
                            return hash;
                        }
                    case 2:
                        {
                            TDefEnum tDefEnum = (TDefEnum)this;
                            hash = 2;
                            hash = unchecked(-1640531527 + (tDefEnum.item.GetHashCode(comp) + unchecked((hash << 6) + (hash >> 2))));
                            return hash;
                        }
                    case 3:
                        {
                            TDefVariant tDefVariant = (TDefVariant)this;
                            hash = 3;
                            hash = unchecked(-1640531527 + (tDefVariant.item.GetHashCode(comp) + unchecked((hash << 6) + (hash >> 2))));
                            return hash;
                        }
                    case 4:
                        {
                            TDefStruct tDefStruct = (TDefStruct)this;
                            hash = 4;
                            hash = unchecked(-1640531527 + (tDefStruct.item.GetHashCode(comp) + unchecked((hash << 6) + (hash >> 2))));
                            return hash;
                        }
                    // Reached only for a tag outside 0 to 4; such a value hashes to the tag alone.
                    default:
                        return _tag;
                }
                return 0;
            }
            /// <summary>
            /// Uses the generic equality comparer, so a TDefEnum hashes its identifier list through
            /// that comparer as well.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
        }
    }
}
