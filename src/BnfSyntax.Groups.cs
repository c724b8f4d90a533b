/*
 * Defines immutable syntax-tree values for group types, group items, group declarations and group
 * adaptations, each with structural equality, hashing and ordering. GroupTypeExpr and GroupItem
 * are tagged unions: an abstract base stores an integer tag, and one nested subclass per case
 * holds that case's payload. GroupDecl and GroupAdaptation are two-field records. Every type
 * compares case by case or field by field and hands nested values to F# generic comparison,
 * hashing and equality, so ordering and equality recurse through TypeExpr, ExprOrRaw, Identifier,
 * lists and source spans. ToString and the debugger view both use F# structured printing.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class BnfSyntax
    {
        /// <summary>
        /// The type of a variable or group: a type expression or a group of such.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public abstract class GroupTypeExpr : IEquatable<GroupTypeExpr>, IStructuralEquatable, IComparable<GroupTypeExpr>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Each case subclass sets this once in its constructor: GTExpr passes 0 and GTGroup
            /// passes 1. The tag alone therefore tells which subclass an instance is, and every
            /// cast in the comparison, hashing and equality methods below depends on that pairing.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Tells the .NET trimmer to keep the public and non-public fields and properties of
            /// GroupTypeExpr. The reflection-based structured printing in ToString and
            /// __DebugDisplay reads them, even though no code names them.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GroupTypeExpr))]
            [DebuggerNonUserCode]
            internal GroupTypeExpr(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// The case number, in declaration order; comparison orders by it first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;

            /// <summary>
            /// Factory for case 0. The case constructors are internal, so code outside this
            /// assembly can build values only through the New methods.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static GroupTypeExpr NewGTExpr(TypeExpr item) => new GTExpr(item);

            /// <summary>
            /// Tests the stored tag instead of the runtime type. The two are equivalent because
            /// each subclass fixes its tag.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsGTExpr => _tag == 0;

            /// <summary>
            /// Case 1 holds a list of further GroupTypeExpr values, so group types can nest to any
            /// depth. An empty list is accepted as is.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static GroupTypeExpr NewGTGroup(FSharpList<GroupTypeExpr> item) => new GTGroup(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsGTGroup => _tag == 1;

            /// <summary>
            /// Case 0 wraps a single TypeExpr. The payload is stored as given, with no null check.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class GTExpr : GroupTypeExpr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly TypeExpr item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GroupTypeExpr))]
                [DebuggerNonUserCode]
                internal GTExpr(TypeExpr item) : base(0)
                {
                    this.item = item;
                }

                /// <summary>
                /// The Field mapping (case 0, field 0) lets F# reflection and structured printing
                /// find this value as the first field of the first case.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public TypeExpr Item => item;
            }

            /// <summary>
            /// Case 1 wraps a list of nested group types. Equality, hashing and ordering recurse
            /// into the list's elements.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class GTGroup : GroupTypeExpr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<GroupTypeExpr> item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GroupTypeExpr))]
                [DebuggerNonUserCode]
                internal GTGroup(FSharpList<GroupTypeExpr> item) : base(1)
                {
                    this.item = item;
                }

                /// <summary>
                /// Mapped as field 0 of case 1, so F# reflection reports it as that case's only
                /// field.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public FSharpList<GroupTypeExpr> Item => item;
            }

            /// <summary>
            /// Backs the DebuggerDisplay attribute on the class. The nq specifier there shows the
            /// returned text without surrounding quotes.
            /// </summary>
            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GroupTypeExpr, string>>(new PrintfFormat<FSharpFunc<GroupTypeExpr, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            /// <summary>
            /// Formats with F# structured printing (%+A), which walks nested cases, so a deeply
            /// nested GTGroup yields a long, multi-level string.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GroupTypeExpr, string>>(new PrintfFormat<FSharpFunc<GroupTypeExpr, string>, Unit, string, string, GroupTypeExpr>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(GroupTypeExpr obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// Casts before delegating, so an argument of another type throws InvalidCastException.
            /// A null argument passes the cast and yields 1.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((GroupTypeExpr)obj);

            /// <summary>
            /// Orders by tag first, then by payload with the supplied comparer. For example, any
            /// GTExpr against any GTGroup gives 0 - 1 = -1, so plain type expressions sort before
            /// groups whatever they contain.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // The cast throws for a non-null argument of another type. Null survives the cast
                // and is handled just below.
                var other = (GroupTypeExpr)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Tags are only 0 or 1, so the subtraction cannot overflow and its sign gives the
                // order.
                if (_tag != other._tag)
                    return _tag - other._tag;
                switch (_tag)
                {
                    case 0:
                    {
                        // The tags matched above, so both casts to the same case subclass succeed.
                        var self = (GTExpr)this;
                        var that = (GTExpr)obj;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TypeExpr>(comp, self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (GTGroup)this;
                        var that = (GTGroup)obj;
                        // F# lists compare element by element with the same comparer, recursing
                        // into nested GroupTypeExpr values. A list that is a prefix of the other
                        // sorts first.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<GroupTypeExpr>>(comp, self.item, that.item);
                    }
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Seeds the hash with the case number and mixes in the payload's hash from the
            /// supplied comparer. Values that Equals(GroupTypeExpr, IEqualityComparer) treats as
            /// equal must produce equal hashes here, so change both methods together.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (GTExpr)this;
                        int hash = 0;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<TypeExpr>(comp, self.item));
                        return hash;
                    }
                    case 1:
                    {
                        var self = (GTGroup)this;
                        int hash = 1;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<GroupTypeExpr>>(comp, self.item));
                        return hash;
                    }
                    default:
                        return _tag;
                }
            }

            /// <summary>
            /// Hashes with the F# generic equality comparer, so the result recurses into the
            /// TypeExpr or list payload.
            /// </summary>
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Null or a different case returns false before any cast. Otherwise the payloads are
            /// compared with the supplied comparer, which decides how nested values such as
            /// floating-point numbers are treated.
            /// </summary>
            public bool Equals(GroupTypeExpr obj, IEqualityComparer comp)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (GTExpr)this;
                        var that = (GTExpr)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<TypeExpr>(comp, self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (GTGroup)this;
                        var that = (GTGroup)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<GroupTypeExpr>>(comp, self.item, that.item);
                    }
                    default:
                        return true;
                }
            }

            /// <summary>
            /// The pattern match returns false for null or for another type instead of throwing,
            /// unlike CompareTo(object).
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is GroupTypeExpr other && Equals(other, comp);

            /// <summary>
            /// Uses the equivalence-relation form of F# generic equality, which stays reflexive
            /// even for NaN values nested in the payload. This is the overload that Dictionary and
            /// HashSet reach through IEquatable&lt;GroupTypeExpr&gt;.
            /// </summary>
            public bool Equals(GroupTypeExpr obj)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (GTExpr)this;
                        var that = (GTExpr)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<TypeExpr>(self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (GTGroup)this;
                        var that = (GTGroup)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<GroupTypeExpr>>(self.item, that.item);
                    }
                    default:
                        return true;
                }
            }

            /// <summary>
            /// Delegates to the typed overload, so Equals(object) and Equals(GroupTypeExpr) always
            /// agree.
            /// </summary>
            public override bool Equals(object obj) => obj is GroupTypeExpr other && Equals(other);
        }

        /// <summary>
        /// An item of a group, of a structure or of call arguments: an expression, or an expression
        /// under a label.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public abstract class GroupItem : IEquatable<GroupItem>, IStructuralEquatable, IComparable<GroupItem>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Each case subclass sets this once: GItem passes 0 and GLabelItem passes 1. The casts
            /// in the methods below rely on this pairing.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Preserves the fields and properties of GroupItem under trimming for the
            /// reflection-based printing used by ToString.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GroupItem))]
            [DebuggerNonUserCode]
            internal GroupItem(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// The case number, in declaration order; comparison orders by it first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;

            /// <summary>
            /// Factory for case 0, an item without a label.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static GroupItem NewGItem(ExprOrRaw item) => new GItem(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsGItem => _tag == 0;

            /// <summary>
            /// Factory for case 1. The label comes first and the item second, matching Item1 and
            /// Item2.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static GroupItem NewGLabelItem(Identifier item1, ExprOrRaw item2) => new GLabelItem(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsGLabelItem => _tag == 1;

            /// <summary>
            /// Case 0 holds only the ExprOrRaw, stored without a null check.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class GItem : GroupItem
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly ExprOrRaw item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GroupItem))]
                [DebuggerNonUserCode]
                internal GItem(ExprOrRaw item) : base(0)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public ExprOrRaw Item => item;
            }

            /// <summary>
            /// Case 1 pairs a label with its ExprOrRaw. Both take part in ordering, hashing and
            /// equality.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class GLabelItem : GroupItem
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Identifier item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly ExprOrRaw item2;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GroupItem))]
                [DebuggerNonUserCode]
                internal GLabelItem(Identifier item1, ExprOrRaw item2) : base(1)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                /// <summary>
                /// Field mapping (case 1, field 0) marks the label as the first field of this case
                /// for F# reflection.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public Identifier Item1 => item1;

                [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
                [DebuggerNonUserCode]
                public ExprOrRaw Item2 => item2;
            }

            /// <summary>
            /// Supplies the debugger text named in the class's DebuggerDisplay attribute.
            /// </summary>
            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GroupItem, string>>(new PrintfFormat<FSharpFunc<GroupItem, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GroupItem, string>>(new PrintfFormat<FSharpFunc<GroupItem, string>, Unit, string, string, GroupItem>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(GroupItem obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// Casts first, so an argument of another type throws InvalidCastException rather than
            /// returning a result.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((GroupItem)obj);

            /// <summary>
            /// Unlabelled items sort before labelled ones, since 0 - 1 = -1. Two labelled items
            /// compare by label first, and by their ExprOrRaw only when the labels tie. For
            /// example, items labelled a and b are ordered by a versus b whatever their expressions
            /// are.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (GroupItem)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Tags are 0 or 1, so the difference is -1, 0 or 1 and cannot overflow.
                if (_tag != other._tag)
                    return _tag - other._tag;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (GItem)this;
                        var that = (GItem)obj;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ExprOrRaw>(comp, self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (GLabelItem)this;
                        var that = (GLabelItem)obj;
                        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Identifier>(comp, self.item1, that.item1);
                        // A nonzero label comparison settles the order, so item2 is compared only
                        // when the labels are equal.
                        if (result != 0)
                            return result;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ExprOrRaw>(comp, self.item2, that.item2);
                    }
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Seeds with the case number, then mixes in the payload hashes from the supplied
            /// comparer.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (GItem)this;
                        int hash = 0;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ExprOrRaw>(comp, self.item));
                        return hash;
                    }
                    case 1:
                    {
                        var self = (GLabelItem)this;
                        int hash = 1;
                        // Mixes item2 before item1, the reverse of field order. Equality does not
                        // depend on this order, but the resulting hash value does.
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ExprOrRaw>(comp, self.item2));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Identifier>(comp, self.item1));
                        return hash;
                    }
                    default:
                        return _tag;
                }
            }

            /// <summary>
            /// Uses the F# generic equality comparer, so the hash recurses into the label and
            /// expression.
            /// </summary>
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Returns false on null or a different case before casting. For labelled items both
            /// fields must match.
            /// </summary>
            public bool Equals(GroupItem obj, IEqualityComparer comp)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (GItem)this;
                        var that = (GItem)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ExprOrRaw>(comp, self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (GLabelItem)this;
                        var that = (GLabelItem)obj;
                        // Short-circuits, so the expressions are compared only when the labels are
                        // equal.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Identifier>(comp, self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ExprOrRaw>(comp, self.item2, that.item2);
                    }
                    default:
                        return true;
                }
            }

            /// <summary>
            /// Returns false for null or another type instead of throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is GroupItem other && Equals(other, comp);

            /// <summary>
            /// Uses equivalence-relation equality, which is reflexive for nested NaN values.
            /// Collections use this overload through IEquatable&lt;GroupItem&gt;.
            /// </summary>
            public bool Equals(GroupItem obj)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (GItem)this;
                        var that = (GItem)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ExprOrRaw>(self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (GLabelItem)this;
                        var that = (GLabelItem)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Identifier>(self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ExprOrRaw>(self.item2, that.item2);
                    }
                    default:
                        return true;
                }
            }

            /// <summary>
            /// Routes through the typed overload, so both Equals forms agree.
            /// </summary>
            public override bool Equals(object obj) => obj is GroupItem other && Equals(other);
        }

        /// <summary>
        /// A group type declaration: its name and the group type it stands for.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class GroupDecl : IEquatable<GroupDecl>, IStructuralEquatable, IComparable<GroupDecl>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The fields are internal and not readonly. Outside the assembly they are exposed only
            /// through the getters below.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Identifier groupId;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal GroupTypeExpr groupType;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GroupDecl))]
            public GroupDecl(Identifier groupId, GroupTypeExpr groupType)
            {
                this.groupId = groupId;
                this.groupType = groupType;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public Identifier GroupId
            {
                [DebuggerNonUserCode]
                get => groupId;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public GroupTypeExpr GroupType
            {
                [DebuggerNonUserCode]
                get => groupType;
            }

            /// <summary>
            /// Supplies the text shown by the class's DebuggerDisplay attribute.
            /// </summary>
            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GroupDecl, string>>(new PrintfFormat<FSharpFunc<GroupDecl, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GroupDecl, string>>(new PrintfFormat<FSharpFunc<GroupDecl, string>, Unit, string, string, GroupDecl>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(GroupDecl obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// Casts before delegating, so an argument of another type throws InvalidCastException.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((GroupDecl)obj);

            /// <summary>
            /// Orders by groupId first and by groupType only when the identifiers tie. Two
            /// declarations with the same name are therefore ordered by their group types, where
            /// GTExpr sorts before GTGroup.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // A non-null argument of another type makes this cast throw. Null reaches the
                // check below.
                var other = (GroupDecl)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Identifier>(comp, this.groupId, other.groupId);
                if (result != 0)
                    return result;
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<GroupTypeExpr>(comp, this.groupType, other.groupType);
            }

            /// <summary>
            /// Starts from 0 and mixes in groupType before groupId, the reverse of the comparison
            /// order. Equal declarations still hash equally because both fields are included.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<GroupTypeExpr>(comp, this.groupType));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Identifier>(comp, this.groupId));
                return hash;
            }

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Returns false on null. Otherwise both fields must be equal under the supplied
            /// comparer, with groupType checked only if the identifiers match.
            /// </summary>
            public bool Equals(GroupDecl obj, IEqualityComparer comp)
            {
                if (obj == null)
                    return false;
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Identifier>(comp, this.groupId, obj.groupId)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<GroupTypeExpr>(comp, this.groupType, obj.groupType);
            }

            /// <summary>
            /// Returns false for null or another type instead of throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is GroupDecl other && Equals(other, comp);

            /// <summary>
            /// Equivalence-relation equality on both fields. This is the form that hashed
            /// collections use through IEquatable&lt;GroupDecl&gt;.
            /// </summary>
            public bool Equals(GroupDecl obj)
            {
                if (obj == null)
                    return false;
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Identifier>(this.groupId, obj.groupId)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<GroupTypeExpr>(this.groupType, obj.groupType);
            }

            /// <summary>
            /// Delegates to the typed overload so the two Equals forms cannot diverge.
            /// </summary>
            public override bool Equals(object obj) => obj is GroupDecl other && Equals(other);
        }

        /// <summary>
        /// An adaptation of a group: the label or index of each kept item with its optional new label.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class GroupAdaptation : IEquatable<GroupAdaptation>, IStructuralEquatable, IComparable<GroupAdaptation>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Each entry pairs the label or index of a kept item with Some new label, or None when
            /// no new label is given. List order matters: it takes part in equality, hashing and
            /// ordering.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<Tuple<LabelOrIndex, FSharpOption<Identifier>>> renamings;
            /// <summary>
            /// The source span takes part in equality, hashing and ordering. Two adaptations with
            /// identical renamings but different spans are therefore unequal and sort by their
            /// spans.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal SourcePosition.PositionSpan position;

            /// <summary>
            /// The constructor stores both values as given. An empty renamings list is accepted.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(GroupAdaptation))]
            public GroupAdaptation(FSharpList<Tuple<LabelOrIndex, FSharpOption<Identifier>>> renamings, SourcePosition.PositionSpan position)
            {
                this.renamings = renamings;
                this.position = position;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpList<Tuple<LabelOrIndex, FSharpOption<Identifier>>> Renamings
            {
                [DebuggerNonUserCode]
                get => renamings;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public SourcePosition.PositionSpan Position
            {
                [DebuggerNonUserCode]
                get => position;
            }

            /// <summary>
            /// Supplies the debugger text named in the class's DebuggerDisplay attribute.
            /// </summary>
            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GroupAdaptation, string>>(new PrintfFormat<FSharpFunc<GroupAdaptation, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            /// <summary>
            /// Structured printing shows the full renamings list and the span, so a long adaptation
            /// yields a long string.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<GroupAdaptation, string>>(new PrintfFormat<FSharpFunc<GroupAdaptation, string>, Unit, string, string, GroupAdaptation>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(GroupAdaptation obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// Casts first, so an argument of another type throws InvalidCastException.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((GroupAdaptation)obj);

            /// <summary>
            /// Compares the renamings lists element by element, then the spans. For example,
            /// renamings [x] against [x; y] returns a negative value before the positions are
            /// looked at, because a list that is a prefix of the other sorts first.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (GroupAdaptation)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Each list element is a tuple, compared first by its LabelOrIndex and then by its
                // optional identifier.
                int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<Tuple<LabelOrIndex, FSharpOption<Identifier>>>>(comp, this.renamings, other.renamings);
                if (result != 0)
                    return result;
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, this.position, other.position);
            }

            /// <summary>
            /// Mixes in the position before the renamings, the reverse of field order. Both fields
            /// are included, so values equal under Equals hash equally.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, this.position));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<Tuple<LabelOrIndex, FSharpOption<Identifier>>>>(comp, this.renamings));
                return hash;
            }

            /// <summary>
            /// Hashes with the F# generic equality comparer, recursing into every tuple of the list
            /// and into the span.
            /// </summary>
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Returns false on null. The spans are compared only when the renamings lists are
            /// equal under the supplied comparer.
            /// </summary>
            public bool Equals(GroupAdaptation obj, IEqualityComparer comp)
            {
                if (obj == null)
                    return false;
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<Tuple<LabelOrIndex, FSharpOption<Identifier>>>>(comp, this.renamings, obj.renamings)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, this.position, obj.position);
            }

            /// <summary>
            /// Returns false for null or another type instead of throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is GroupAdaptation other && Equals(other, comp);

            /// <summary>
            /// Equivalence-relation equality on both fields. This is the overload reached through
            /// IEquatable&lt;GroupAdaptation&gt; by Dictionary and HashSet.
            /// </summary>
            public bool Equals(GroupAdaptation obj)
            {
                if (obj == null)
                    return false;
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Tuple<LabelOrIndex, FSharpOption<Identifier>>>>(this.renamings, obj.renamings)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SourcePosition.PositionSpan>(this.position, obj.position);
            }

            /// <summary>
            /// Delegates to the typed overload, keeping Equals(object) consistent with it.
            /// </summary>
            public override bool Equals(object obj) => obj is GroupAdaptation other && Equals(other);
        }
    }
}
