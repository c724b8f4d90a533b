/*
 * Defines syntax-tree values for operators as F#-style unions and records, with structural
 * equality, hashing and ordering built on FSharp.Core's generic comparison primitives. BinaryOp,
 * UnaryOp and Iterator carry no payload. Each of their cases is one shared static instance
 * identified by an integer tag, and they compare, hash and test equality on that tag alone.
 * Operator, OperatorInstance and UserOperator are records: they compare their fields
 * lexicographically in declaration order and fold field hashes through MixHash from the last field
 * to the first. TypeConstraint and OptGroupItem are unions whose nested subclasses hold the
 * payload; they compare by tag first and then by that case's fields. In every type, CompareTo(T)
 * and GetHashCode() forward to the overloads that take a comparer, while Equals(T) repeats the
 * field checks using the equivalence-relation form of generic equality.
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
        /// Binary operators of expressions and of n-ary operator expressions.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class BinaryOp : IEquatable<BinaryOp>, IStructuralEquatable, IComparable<BinaryOp>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case number of this value, 0 through 15 in the order the cases are declared below.
            /// It is the only state a BinaryOp holds, so equality, hashing and ordering all read
            /// this field and nothing else.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;
            /// <summary>
            /// Each case is a single shared instance built during type initialization, and the
            /// static case properties return these. Every read of BinaryOp.BPlus therefore yields
            /// the same reference. Equals still compares tags, so a separately constructed
            /// BinaryOp(0) also counts as equal to it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly BinaryOp _unique_BPlus = new BinaryOp(0);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly BinaryOp _unique_BMinus = new BinaryOp(1);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly BinaryOp _unique_BMult = new BinaryOp(2);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly BinaryOp _unique_BSlash = new BinaryOp(3);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly BinaryOp _unique_BMod = new BinaryOp(4);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly BinaryOp _unique_BLand = new BinaryOp(5);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly BinaryOp _unique_BLor = new BinaryOp(6);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly BinaryOp _unique_BLxor = new BinaryOp(7);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly BinaryOp _unique_BLsl = new BinaryOp(8);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly BinaryOp _unique_BLsr = new BinaryOp(9);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly BinaryOp _unique_BEqual = new BinaryOp(10);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly BinaryOp _unique_BDiff = new BinaryOp(11);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly BinaryOp _unique_BLt = new BinaryOp(12);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly BinaryOp _unique_BGt = new BinaryOp(13);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly BinaryOp _unique_BLeq = new BinaryOp(14);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly BinaryOp _unique_BGeq = new BinaryOp(15);

            /// <summary>
            /// DynamicDependency keeps the public and non-public fields and properties of BinaryOp
            /// from being removed by the IL trimmer whenever this constructor is kept, so
            /// reflection over those members still finds them in trimmed builds. The constructor
            /// stores the tag without any range check; the sixteen shared instances above use 0
            /// through 15.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BinaryOp))]
            [DebuggerNonUserCode]
            internal BinaryOp(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// The case number, in declaration order; comparison orders by it first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static BinaryOp BPlus
            {
                // CompilationMapping marks this getter as union case 0, which lets F# reflection
                // relate the property to the BPlus case. The number must match the tag passed to
                // the shared instance it returns.
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                get => _unique_BPlus;
            }

            /// <summary>
            /// Tests the tag only, so it agrees with Equals(BPlus) for any BinaryOp, including one
            /// built directly with tag 0.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBPlus => _tag == 0;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static BinaryOp BMinus
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                get => _unique_BMinus;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBMinus => _tag == 1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static BinaryOp BMult
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                get => _unique_BMult;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBMult => _tag == 2;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static BinaryOp BSlash
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
                get => _unique_BSlash;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBSlash => _tag == 3;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static BinaryOp BMod
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
                get => _unique_BMod;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBMod => _tag == 4;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static BinaryOp BLand
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
                get => _unique_BLand;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBLand => _tag == 5;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static BinaryOp BLor
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
                get => _unique_BLor;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBLor => _tag == 6;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static BinaryOp BLxor
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
                get => _unique_BLxor;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBLxor => _tag == 7;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static BinaryOp BLsl
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
                get => _unique_BLsl;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBLsl => _tag == 8;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static BinaryOp BLsr
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
                get => _unique_BLsr;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBLsr => _tag == 9;

            /// <summary>
            /// BEqual through BGeq occupy tags 10 to 15, after every other case, so in a sorted
            /// collection of BinaryOp values they follow BPlus through BLsr.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static BinaryOp BEqual
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 10)]
                get => _unique_BEqual;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBEqual => _tag == 10;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static BinaryOp BDiff
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 11)]
                get => _unique_BDiff;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBDiff => _tag == 11;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static BinaryOp BLt
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 12)]
                get => _unique_BLt;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBLt => _tag == 12;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static BinaryOp BGt
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 13)]
                get => _unique_BGt;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBGt => _tag == 13;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static BinaryOp BLeq
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 14)]
                get => _unique_BLeq;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBLeq => _tag == 14;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static BinaryOp BGeq
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 15)]
                get => _unique_BGeq;
            }

            /// <summary>
            /// BGeq holds the highest tag, 15. Appending a new case after it keeps every existing
            /// tag. Inserting one earlier shifts the later tags, which changes sort order, hash
            /// values and the CompilationMapping numbers that must stay in step with them.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBGeq => _tag == 15;

            /// <summary>
            /// Backs the DebuggerDisplay attribute on the class. It formats this value with F#
            /// printf's %A structured formatting, using the flags and precision in this format
            /// string, and returns the text as an object.
            /// </summary>
            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BinaryOp, string>>(new PrintfFormat<FSharpFunc<BinaryOp, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            /// <summary>
            /// Uses the same %A structured formatting with only the + flag, and builds a new
            /// formatter on each call.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BinaryOp, string>>(new PrintfFormat<FSharpFunc<BinaryOp, string>, Unit, string, string, BinaryOp>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(BinaryOp obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// Casts first and then uses the generic comparer. A null argument passes the cast and
            /// is handled by the null check further in, while a non-null object of another type
            /// makes the cast throw InvalidCastException.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((BinaryOp)obj);

            /// <summary>
            /// The comparer argument is never consulted, because tags are plain integers. Callers
            /// should rely on the sign of the result; its size is only the distance between the two
            /// tags.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (BinaryOp)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Subtracting tags gives the order: BMinus (1) against BLt (12) returns 1 − 12 =
                // −11, so BMinus sorts first. With the shared instances' tags of 0 to 15, the
                // difference lies between −15 and 15.
                if (_tag != other._tag)
                    return _tag - other._tag;
                // Equal tags mean the same case, and there is no payload to compare, so the values
                // rank equal.
                return 0;
            }

            /// <summary>
            /// The hash is the tag itself, so BPlus hashes to 0 and BGeq to 15, and the comparer is
            /// unused. This matches Equals, which also looks only at the tag.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                return _tag;
            }

            /// <summary>
            /// Routes through the comparer overload with F#'s generic equality comparer, which the
            /// tag-only hash ignores in any case.
            /// </summary>
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Equal exactly when the argument is non-null and has the same tag; the comparer is
            /// unused.
            /// </summary>
            public bool Equals(BinaryOp obj, IEqualityComparer comp)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                return true;
            }

            /// <summary>
            /// The type test is false for null and for any object that is not a BinaryOp. This
            /// overload therefore returns false for foreign types instead of throwing, unlike
            /// CompareTo(object).
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is BinaryOp other && Equals(other, comp);

            /// <summary>
            /// Same tag-only test as the comparer overload. It is the method used by
            /// IEquatable&lt;BinaryOp&gt; callers such as EqualityComparer&lt;BinaryOp&gt;.Default.
            /// </summary>
            public bool Equals(BinaryOp obj)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                return true;
            }

            public override bool Equals(object obj) => obj is BinaryOp other && Equals(other);
        }

        /// <summary>
        /// Unary operators of expressions.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class UnaryOp : IEquatable<UnaryOp>, IStructuralEquatable, IComparable<UnaryOp>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case number 0 to 4, for UMinus, UPlus, ULnot, UNot and UPre in that order. As with
            /// the other payload-free unions here, it is the whole state, so equality, hashing and
            /// ordering read only this field.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;
            /// <summary>
            /// UMinus takes tag 0 because it is declared before UPlus, so sorting puts UMinus ahead
            /// of UPlus. The order comes from declaration, not from the names.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly UnaryOp _unique_UMinus = new UnaryOp(0);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly UnaryOp _unique_UPlus = new UnaryOp(1);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly UnaryOp _unique_ULnot = new UnaryOp(2);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly UnaryOp _unique_UNot = new UnaryOp(3);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly UnaryOp _unique_UPre = new UnaryOp(4);

            /// <summary>
            /// Same trimming rule as for BinaryOp: the fields and properties of UnaryOp stay
            /// available to reflection. The tag is stored without a check, and the shared instances
            /// use 0 to 4.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(UnaryOp))]
            [DebuggerNonUserCode]
            internal UnaryOp(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// The case number, in declaration order; comparison orders by it first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static UnaryOp UMinus
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                get => _unique_UMinus;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUMinus => _tag == 0;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static UnaryOp UPlus
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                get => _unique_UPlus;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUPlus => _tag == 1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static UnaryOp ULnot
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                get => _unique_ULnot;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsULnot => _tag == 2;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static UnaryOp UNot
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
                get => _unique_UNot;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUNot => _tag == 3;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static UnaryOp UPre
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
                get => _unique_UPre;
            }

            /// <summary>
            /// UPre has the highest tag, 4. Any case appended after it must take tag 5 in both its
            /// shared instance and its CompilationMapping number.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUPre => _tag == 4;

            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UnaryOp, string>>(new PrintfFormat<FSharpFunc<UnaryOp, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UnaryOp, string>>(new PrintfFormat<FSharpFunc<UnaryOp, string>, Unit, string, string, UnaryOp>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(UnaryOp obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// A non-UnaryOp argument makes this cast throw InvalidCastException, while null
            /// reaches the null check and yields 1.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((UnaryOp)obj);

            public int CompareTo(object obj, IComparer comp)
            {
                var other = (UnaryOp)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Example: UMinus (0) against ULnot (2) returns −2, and ULnot against UMinus
                // returns 2. Only the sign should be tested.
                if (_tag != other._tag)
                    return _tag - other._tag;
                return 0;
            }

            /// <summary>
            /// UMinus hashes to 0 and UPre to 4, matching Equals, which compares tags only.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                return _tag;
            }

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// The comparer is ignored; a non-null argument with a matching tag is the whole test.
            /// </summary>
            public bool Equals(UnaryOp obj, IEqualityComparer comp)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                return true;
            }

            public bool Equals(object obj, IEqualityComparer comp) => obj is UnaryOp other && Equals(other, comp);

            public bool Equals(UnaryOp obj)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                return true;
            }

            public override bool Equals(object obj) => obj is UnaryOp other && Equals(other);
        }

        /// <summary>
        /// Iterators that apply an operator over arrays.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class Iterator : IEquatable<Iterator>, IStructuralEquatable, IComparable<Iterator>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case number 0 to 5, for IMap, IFold, IMapi, IFoldi, IMapfold and IMapfoldi in that
            /// order. Because the cases alternate in the declaration, IMap and IMapi are not
            /// adjacent in sort order.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Iterator _unique_IMap = new Iterator(0);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Iterator _unique_IFold = new Iterator(1);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Iterator _unique_IMapi = new Iterator(2);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Iterator _unique_IFoldi = new Iterator(3);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Iterator _unique_IMapfold = new Iterator(4);
            /// <summary>
            /// IMapfoldi takes the highest tag, 5, and so sorts after every other Iterator.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Iterator _unique_IMapfoldi = new Iterator(5);

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Iterator))]
            [DebuggerNonUserCode]
            internal Iterator(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// The case number, in declaration order; comparison orders by it first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Iterator IMap
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                get => _unique_IMap;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsIMap => _tag == 0;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Iterator IFold
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
                get => _unique_IFold;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsIFold => _tag == 1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Iterator IMapi
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                get => _unique_IMapi;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsIMapi => _tag == 2;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Iterator IFoldi
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
                get => _unique_IFoldi;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsIFoldi => _tag == 3;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Iterator IMapfold
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
                get => _unique_IMapfold;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsIMapfold => _tag == 4;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Iterator IMapfoldi
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
                get => _unique_IMapfoldi;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsIMapfoldi => _tag == 5;

            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Iterator, string>>(new PrintfFormat<FSharpFunc<Iterator, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Iterator, string>>(new PrintfFormat<FSharpFunc<Iterator, string>, Unit, string, string, Iterator>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(Iterator obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// A non-Iterator argument makes this cast throw InvalidCastException; null yields 1
            /// through the null check.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((Iterator)obj);

            public int CompareTo(object obj, IComparer comp)
            {
                var other = (Iterator)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Example: IFold (1) against IMapfoldi (5) returns −4. Only the sign carries
                // meaning.
                if (_tag != other._tag)
                    return _tag - other._tag;
                return 0;
            }

            /// <summary>
            /// The hash equals the tag, from 0 for IMap up to 5 for IMapfoldi, and the comparer is
            /// unused.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                return _tag;
            }

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Non-null with a matching tag is the whole test; the comparer plays no part.
            /// </summary>
            public bool Equals(Iterator obj, IEqualityComparer comp)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                return true;
            }

            /// <summary>
            /// The type test makes this return false for null and for other types without throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is Iterator other && Equals(other, comp);

            public bool Equals(Iterator obj)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                return true;
            }

            public override bool Equals(object obj) => obj is Iterator other && Equals(other);
        }

        /// <summary>
        /// An operator reference: its prefix with the instance parameters, its span and its pragmas.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class Operator : IEquatable<Operator>, IStructuralEquatable, IComparable<Operator>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal OperatorPrefix prefix;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<ExprOrRaw> parameters;
            /// <summary>
            /// The source span counts in equality, ordering and hashing. Two references to the same
            /// operator written at different places are therefore neither equal nor hash-equal.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal SourcePosition.PositionSpan position;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<string> pragmas;

            /// <summary>
            /// Stores each argument as given, without null or validity checks.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Operator))]
            public Operator(OperatorPrefix prefix, FSharpList<ExprOrRaw> parameters, SourcePosition.PositionSpan position, FSharpList<string> pragmas)
            {
                this.prefix = prefix;
                this.parameters = parameters;
                this.position = position;
                this.pragmas = pragmas;
            }

            /// <summary>
            /// CompilationMapping Field 0 ties this property to the record's first field for F#
            /// reflection. The numbers 0 to 3 on these properties follow the comparison order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public OperatorPrefix Prefix
            {
                [DebuggerNonUserCode]
                get => prefix;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpList<ExprOrRaw> Parameters
            {
                [DebuggerNonUserCode]
                get => parameters;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public SourcePosition.PositionSpan Position
            {
                [DebuggerNonUserCode]
                get => position;
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpList<string> Pragmas
            {
                [DebuggerNonUserCode]
                get => pragmas;
            }

            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Operator, string>>(new PrintfFormat<FSharpFunc<Operator, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Operator, string>>(new PrintfFormat<FSharpFunc<Operator, string>, Unit, string, string, Operator>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(Operator obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            public int CompareTo(object obj) => CompareTo((Operator)obj);

            public int CompareTo(object obj, IComparer comp)
            {
                var other = (Operator)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Each field goes through F#'s generic comparison with the supplied comparer, so
                // the prefix's own comparison sets the primary order.
                int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<OperatorPrefix>(comp, this.prefix, other.prefix);
                if (result != 0)
                    return result;
                // Parameter lists compare element by element. A list [a] sorts before [a; b]
                // because it runs out first.
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<ExprOrRaw>>(comp, this.parameters, other.parameters);
                if (result != 0)
                    return result;
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, this.position, other.position);
                if (result != 0)
                    return result;
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<string>>(comp, this.pragmas, other.pragmas);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<string>>(comp, this.pragmas));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, this.position));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<ExprOrRaw>>(comp, this.parameters));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<OperatorPrefix>(comp, this.prefix));
                return hash;
            }

            /// <summary>
            /// The parameterless override uses F#'s generic equality comparer, so Dictionary and
            /// HashSet buckets follow the same field hashes as the comparer overload.
            /// </summary>
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Returns false for null. Otherwise it checks the fields in comparison order with the
            /// supplied comparer, and &amp;&amp; stops at the first mismatch.
            /// </summary>
            public bool Equals(Operator obj, IEqualityComparer comp)
            {
                if (obj == null)
                    return false;
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<OperatorPrefix>(comp, this.prefix, obj.prefix)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<ExprOrRaw>>(comp, this.parameters, obj.parameters)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, this.position, obj.position)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<string>>(comp, this.pragmas, obj.pragmas);
            }

            public bool Equals(object obj, IEqualityComparer comp) => obj is Operator other && Equals(other, comp);

            /// <summary>
            /// Typed equality used by IEquatable&lt;Operator&gt;. It takes no comparer and applies
            /// the equivalence-relation form of generic equality to each field, in the same order
            /// as the comparer overload.
            /// </summary>
            public bool Equals(Operator obj)
            {
                if (obj == null)
                    return false;
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<OperatorPrefix>(this.prefix, obj.prefix)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<ExprOrRaw>>(this.parameters, obj.parameters)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SourcePosition.PositionSpan>(this.position, obj.position)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(this.pragmas, obj.pragmas);
            }

            /// <summary>
            /// The type test returns false for null and non-Operator objects before any field is
            /// read.
            /// </summary>
            public override bool Equals(object obj) => obj is Operator other && Equals(other);
        }

        /// <summary>
        /// An operator called as an instance, with the optional instance name.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class OperatorInstance : IEquatable<OperatorInstance>, IStructuralEquatable, IComparable<OperatorInstance>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The referenced operator, exposed through the Operator property. It is compared,
            /// hashed and tested before the instance name.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Operator operatorRef;
            /// <summary>
            /// Optional instance name with its source position. An absent F# option is represented
            /// as null, and generic comparison orders an absent name before any present one.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<SourcePosition.StringWithSourcePosition> instanceName;

            /// <summary>
            /// Stores both arguments unchecked; instanceName may be absent.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperatorInstance))]
            public OperatorInstance(Operator operatorRef, FSharpOption<SourcePosition.StringWithSourcePosition> instanceName)
            {
                this.operatorRef = operatorRef;
                this.instanceName = instanceName;
            }

            /// <summary>
            /// The property carries the record field name Operator while the backing field is
            /// operatorRef. CompilationMapping Field 0 is what links this property to the record's
            /// first field for F# reflection.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public Operator Operator
            {
                [DebuggerNonUserCode]
                get => operatorRef;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<SourcePosition.StringWithSourcePosition> InstanceName
            {
                [DebuggerNonUserCode]
                get => instanceName;
            }

            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<OperatorInstance, string>>(new PrintfFormat<FSharpFunc<OperatorInstance, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<OperatorInstance, string>>(new PrintfFormat<FSharpFunc<OperatorInstance, string>, Unit, string, string, OperatorInstance>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(OperatorInstance obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            public int CompareTo(object obj) => CompareTo((OperatorInstance)obj);

            /// <summary>
            /// Orders by the operator first, so instances of different operators never interleave
            /// when sorted. The instance name only separates instances of an equal operator.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (OperatorInstance)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Operator>(comp, this.operatorRef, other.operatorRef);
                if (result != 0)
                    return result;
                // The name comparison is the last step, and its result is returned as is; zero
                // means both fields matched.
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, this.instanceName, other.instanceName);
            }

            /// <summary>
            /// Folds the name's hash first and the operator's hash second into an accumulator
            /// starting at 0, the reverse of the comparison order. Because the operator's hash
            /// includes its position, the same operator used at two places hashes differently.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, this.instanceName));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Operator>(comp, this.operatorRef));
                return hash;
            }

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Null gives false; otherwise both fields must match under the supplied comparer, with
            /// the operator checked first.
            /// </summary>
            public bool Equals(OperatorInstance obj, IEqualityComparer comp)
            {
                if (obj == null)
                    return false;
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Operator>(comp, this.operatorRef, obj.operatorRef)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, this.instanceName, obj.instanceName);
            }

            public bool Equals(object obj, IEqualityComparer comp) => obj is OperatorInstance other && Equals(other, comp);

            /// <summary>
            /// Same two checks, using the equivalence-relation form of generic equality without a
            /// comparer.
            /// </summary>
            public bool Equals(OperatorInstance obj)
            {
                if (obj == null)
                    return false;
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Operator>(this.operatorRef, obj.operatorRef)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(this.instanceName, obj.instanceName);
            }

            public override bool Equals(object obj) => obj is OperatorInstance other && Equals(other);
        }

        /// <summary>
        /// A constraint on type variables: the types that must belong to a numeric kind, or raw markup.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public abstract class TypeConstraint : IEquatable<TypeConstraint>, IStructuralEquatable, IComparable<TypeConstraint>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Identifies which nested case this is: 0 for TCType and 1 for TCRaw. The nested
            /// constructors set it through base(...), so for values built by the shown code the tag
            /// and the runtime subclass agree.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Instances come from the nested TCType and TCRaw constructors, which are internal
            /// like this one; the abstract base has no case of its own.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TypeConstraint))]
            [DebuggerNonUserCode]
            internal TypeConstraint(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// The case number, in declaration order; comparison orders by it first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;

            /// <summary>
            /// Factory for case 0. Each call allocates a new TCType, unlike the shared instances of
            /// the payload-free unions.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static TypeConstraint NewTCType(FSharpList<TypeExpr> item1, NumericKind item2, SourcePosition.PositionSpan item3) => new TCType(item1, item2, item3);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTCType => _tag == 0;

            /// <summary>
            /// Factory for case 1. TCRaw carries no separate PositionSpan, so its comparison and
            /// hash use only the token and the kind.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static TypeConstraint NewTCRaw(Raw.MarkupToken item1, NumericKind item2) => new TCRaw(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTCRaw => _tag == 1;

            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class TCType : TypeConstraint
            {
                /// <summary>
                /// The types the constraint applies to, compared as an F# list, so both order and
                /// length matter.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<TypeExpr> item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly NumericKind item2;
                /// <summary>
                /// Source span of the constraint. It is the last tie-breaker in comparison and also
                /// part of equality and hashing.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item3;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TypeConstraint))]
                [DebuggerNonUserCode]
                internal TCType(FSharpList<TypeExpr> item1, NumericKind item2, SourcePosition.PositionSpan item3) : base(0)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public FSharpList<TypeExpr> Item1 => item1;

                [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
                [DebuggerNonUserCode]
                public NumericKind Item2 => item2;

                [CompilationMapping(SourceConstructFlags.Field, 0, 2)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item3 => item3;
            }

            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class TCRaw : TypeConstraint
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Raw.MarkupToken item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly NumericKind item2;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(TypeConstraint))]
                [DebuggerNonUserCode]
                internal TCRaw(Raw.MarkupToken item1, NumericKind item2) : base(1)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public Raw.MarkupToken Item1 => item1;

                [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
                [DebuggerNonUserCode]
                public NumericKind Item2 => item2;
            }

            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TypeConstraint, string>>(new PrintfFormat<FSharpFunc<TypeConstraint, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<TypeConstraint, string>>(new PrintfFormat<FSharpFunc<TypeConstraint, string>, Unit, string, string, TypeConstraint>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(TypeConstraint obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            public int CompareTo(object obj) => CompareTo((TypeConstraint)obj);

            /// <summary>
            /// Ordering runs in two stages: the tag decides between cases, then that case's fields
            /// decide in declaration order.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (TypeConstraint)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Different cases order by tag alone, so every TCType sorts before every TCRaw
                // whatever their contents: 0 − 1 = −1.
                if (_tag != other._tag)
                    return _tag - other._tag;
                switch (_tag)
                {
                    case 0:
                    {
                        // These casts hold because the tags matched and each tag belongs to
                        // exactly one nested class. Both sides are cast to the subclass because
                        // the payload fields live there.
                        var self = (TCType)this;
                        var that = (TCType)obj;
                        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<TypeExpr>>(comp, self.item1, that.item1);
                        if (result != 0)
                            return result;
                        // NumericKind breaks ties between constraints on equal type lists before
                        // the span is consulted.
                        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<NumericKind>(comp, self.item2, that.item2);
                        if (result != 0)
                            return result;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item3, that.item3);
                    }
                    // TCRaw orders by its markup token first, then by numeric kind.
                    case 1:
                    {
                        var self = (TCRaw)this;
                        var that = (TCRaw)obj;
                        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Raw.MarkupToken>(comp, self.item1, that.item1);
                        if (result != 0)
                            return result;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<NumericKind>(comp, self.item2, that.item2);
                    }
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Each case seeds the fold with its tag, 0 for TCType and 1 for TCRaw, then mixes in
            /// its fields from last to first. The case therefore takes part in the hash as well as
            /// the payload.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (TCType)this;
                        int hash = 0;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item3));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<NumericKind>(comp, self.item2));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<TypeExpr>>(comp, self.item1));
                        return hash;
                    }
                    case 1:
                    {
                        var self = (TCRaw)this;
                        // Starting from 1 rather than 0 keeps a TCRaw hash from beginning at the
                        // same value as a TCType hash, even when their field hashes coincide.
                        int hash = 1;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<NumericKind>(comp, self.item2));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Raw.MarkupToken>(comp, self.item1));
                        return hash;
                    }
                    default:
                        return _tag;
                }
            }

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// The tag check comes first, so values of different cases are unequal without any
            /// field being read, and the casts in the branches only ever see matching subclasses.
            /// </summary>
            public bool Equals(TypeConstraint obj, IEqualityComparer comp)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (TCType)this;
                        var that = (TCType)obj;
                        // Fields are checked in the order list, kind, span, and && stops at the
                        // first mismatch.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<TypeExpr>>(comp, self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<NumericKind>(comp, self.item2, that.item2)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item3, that.item3);
                    }
                    case 1:
                    {
                        var self = (TCRaw)this;
                        var that = (TCRaw)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Raw.MarkupToken>(comp, self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<NumericKind>(comp, self.item2, that.item2);
                    }
                    default:
                        return true;
                }
            }

            public bool Equals(object obj, IEqualityComparer comp) => obj is TypeConstraint other && Equals(other, comp);

            /// <summary>
            /// Typed equality for IEquatable&lt;TypeConstraint&gt;. It uses the same tag guard and
            /// field order as the comparer overload, with the equivalence-relation form of generic
            /// equality.
            /// </summary>
            public bool Equals(TypeConstraint obj)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (TCType)this;
                        var that = (TCType)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<TypeExpr>>(self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<NumericKind>(self.item2, that.item2)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SourcePosition.PositionSpan>(self.item3, that.item3);
                    }
                    case 1:
                    {
                        var self = (TCRaw)this;
                        var that = (TCRaw)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Raw.MarkupToken>(self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<NumericKind>(self.item2, that.item2);
                    }
                    default:
                        return true;
                }
            }

            public override bool Equals(object obj) => obj is TypeConstraint other && Equals(other);
        }

        /// <summary>
        /// An argument of a partial operator application: a placeholder or a group item.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class OptGroupItem : IEquatable<OptGroupItem>, IStructuralEquatable, IComparable<OptGroupItem>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Tag 0 is the payload-free OUscore case and tag 1 is OGroupItem. This class cannot be
            /// abstract, because OUscore is a direct instance of OptGroupItem rather than of a
            /// subclass.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;
            /// <summary>
            /// The one shared OUscore value, returned by the OUscore property. It is an
            /// OptGroupItem, not a subclass, and carries no item.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly OptGroupItem _unique_OUscore = new OptGroupItem(0);

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OptGroupItem))]
            [DebuggerNonUserCode]
            internal OptGroupItem(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// The case number, in declaration order; comparison orders by it first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static OptGroupItem OUscore
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
                get => _unique_OUscore;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOUscore => _tag == 0;

            /// <summary>
            /// Wraps a group item in a new OGroupItem with tag 1 on each call; the item is stored
            /// without a null check.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static OptGroupItem NewOGroupItem(GroupItem item) => new OGroupItem(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOGroupItem => _tag == 1;

            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class OGroupItem : OptGroupItem
            {
                /// <summary>
                /// The wrapped group item, the only payload in this union. It is compared, hashed
                /// and tested for equality when both sides are OGroupItem.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly GroupItem item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OptGroupItem))]
                [DebuggerNonUserCode]
                internal OGroupItem(GroupItem item) : base(1)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public GroupItem Item => item;
            }

            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<OptGroupItem, string>>(new PrintfFormat<FSharpFunc<OptGroupItem, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<OptGroupItem, string>>(new PrintfFormat<FSharpFunc<OptGroupItem, string>, Unit, string, string, OptGroupItem>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(OptGroupItem obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            public int CompareTo(object obj) => CompareTo((OptGroupItem)obj);

            /// <summary>
            /// Orders OUscore before every OGroupItem by tag, then orders two OGroupItem values by
            /// their items.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (OptGroupItem)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Example: OUscore (0) against any OGroupItem (1) returns −1.
                if (_tag != other._tag)
                    return _tag - other._tag;
                switch (_tag)
                {
                    case 1:
                    {
                        var self = (OGroupItem)this;
                        var that = (OGroupItem)obj;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<GroupItem>(comp, self.item, that.item);
                    }
                    // Reached for tag 0: two OUscore values have nothing to compare, so they rank
                    // equal.
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// OUscore hashes to its tag, 0, through the default branch. An OGroupItem hash starts
            /// from 1 and mixes in the item's hash.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                switch (_tag)
                {
                    case 1:
                    {
                        var self = (OGroupItem)this;
                        int hash = 1;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<GroupItem>(comp, self.item));
                        return hash;
                    }
                    default:
                        return _tag;
                }
            }

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// A null argument or a tag mismatch gives false. With equal tags, tag 1 compares the
            /// items, while OUscore needs no further check.
            /// </summary>
            public bool Equals(OptGroupItem obj, IEqualityComparer comp)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 1:
                    {
                        var self = (OGroupItem)this;
                        var that = (OGroupItem)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<GroupItem>(comp, self.item, that.item);
                    }
                    default:
                        return true;
                }
            }

            public bool Equals(object obj, IEqualityComparer comp) => obj is OptGroupItem other && Equals(other, comp);

            /// <summary>
            /// Same rules as the comparer overload, using the equivalence-relation form of generic
            /// equality on the item.
            /// </summary>
            public bool Equals(OptGroupItem obj)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 1:
                    {
                        var self = (OGroupItem)this;
                        var that = (OGroupItem)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<GroupItem>(self.item, that.item);
                    }
                    default:
                        return true;
                }
            }

            public override bool Equals(object obj) => obj is OptGroupItem other && Equals(other);
        }

        /// <summary>
        /// A user-defined operator (node or function) or, when its scope is SDEmpty, its signature.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class UserOperator : IEquatable<UserOperator>, IStructuralEquatable, IComparable<UserOperator>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool isFunction;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool isOverrideable;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal SourcePosition.StringWithSourcePosition name;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<Identifier> typeVariables;
            /// <summary>
            /// Inputs and outputs share an element type but are compared and tested as separate
            /// fields, so moving an item from inputs to outputs makes two operators unequal.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<VarOrRaw> inputs;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<VarOrRaw> outputs;
            /// <summary>
            /// Type constraints in source order. Each element compares as a TypeConstraint, tag
            /// first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<TypeConstraint> where;
            /// <summary>
            /// Optional; an absent value is null at runtime and sorts before a present one under F#
            /// generic comparison.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<PathIdOrRaw> value;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<string> pragmas;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal ScopeDefinition scope;
            /// <summary>
            /// Source span, last in comparison and part of equality and hashing, so the same
            /// declaration at two places gives unequal values.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal SourcePosition.PositionSpan position;

            /// <summary>
            /// Stores all eleven arguments as given, without checks.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(UserOperator))]
            public UserOperator(bool isFunction, bool isOverrideable, SourcePosition.StringWithSourcePosition name, FSharpList<Identifier> typeVariables, FSharpList<VarOrRaw> inputs, FSharpList<VarOrRaw> outputs, FSharpList<TypeConstraint> where, FSharpOption<PathIdOrRaw> value, FSharpList<string> pragmas, ScopeDefinition scope, SourcePosition.PositionSpan position)
            {
                this.isFunction = isFunction;
                this.isOverrideable = isOverrideable;
                this.name = name;
                this.typeVariables = typeVariables;
                this.inputs = inputs;
                this.outputs = outputs;
                this.where = where;
                this.value = value;
                this.pragmas = pragmas;
                this.scope = scope;
                this.position = position;
            }

            /// <summary>
            /// The CompilationMapping Field numbers 0 to 10 on these properties follow the
            /// constructor's parameter order, which is also the comparison order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public bool IsFunction
            {
                [DebuggerNonUserCode]
                get => isFunction;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public bool IsOverrideable
            {
                [DebuggerNonUserCode]
                get => isOverrideable;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public SourcePosition.StringWithSourcePosition Name
            {
                [DebuggerNonUserCode]
                get => name;
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpList<Identifier> TypeVariables
            {
                [DebuggerNonUserCode]
                get => typeVariables;
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpList<VarOrRaw> Inputs
            {
                [DebuggerNonUserCode]
                get => inputs;
            }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpList<VarOrRaw> Outputs
            {
                [DebuggerNonUserCode]
                get => outputs;
            }

            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpList<TypeConstraint> Where
            {
                [DebuggerNonUserCode]
                get => where;
            }

            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public FSharpOption<PathIdOrRaw> Value
            {
                [DebuggerNonUserCode]
                get => value;
            }

            [CompilationMapping(SourceConstructFlags.Field, 8)]
            public FSharpList<string> Pragmas
            {
                [DebuggerNonUserCode]
                get => pragmas;
            }

            /// <summary>
            /// The operator body; SDEmpty for a signature.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 9)]
            public ScopeDefinition Scope
            {
                [DebuggerNonUserCode]
                get => scope;
            }

            [CompilationMapping(SourceConstructFlags.Field, 10)]
            public SourcePosition.PositionSpan Position
            {
                [DebuggerNonUserCode]
                get => position;
            }

            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UserOperator, string>>(new PrintfFormat<FSharpFunc<UserOperator, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UserOperator, string>>(new PrintfFormat<FSharpFunc<UserOperator, string>, Unit, string, string, UserOperator>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(UserOperator obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            public int CompareTo(object obj) => CompareTo((UserOperator)obj);

            /// <summary>
            /// Lexicographic over all eleven fields. Each non-zero result is returned immediately,
            /// so later fields only break ties.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (UserOperator)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Generic comparison orders false before true, so operators with isFunction false
                // sort ahead of those with it true before any name is examined.
                int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<bool>(comp, this.isFunction, other.isFunction);
                if (result != 0)
                    return result;
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<bool>(comp, this.isOverrideable, other.isOverrideable);
                if (result != 0)
                    return result;
                // The name comes third, so operators with equal flags sort by name next.
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SourcePosition.StringWithSourcePosition>(comp, this.name, other.name);
                if (result != 0)
                    return result;
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<Identifier>>(comp, this.typeVariables, other.typeVariables);
                if (result != 0)
                    return result;
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<VarOrRaw>>(comp, this.inputs, other.inputs);
                if (result != 0)
                    return result;
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<VarOrRaw>>(comp, this.outputs, other.outputs);
                if (result != 0)
                    return result;
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<TypeConstraint>>(comp, this.where, other.where);
                if (result != 0)
                    return result;
                // An absent value is null at runtime and sorts before any present value.
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<PathIdOrRaw>>(comp, this.value, other.value);
                if (result != 0)
                    return result;
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<string>>(comp, this.pragmas, other.pragmas);
                if (result != 0)
                    return result;
                // The scope is compared after all signature fields, so operators with equal
                // signatures are ordered by their bodies before their spans.
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ScopeDefinition>(comp, this.scope, other.scope);
                if (result != 0)
                    return result;
                // Returned as is: zero means all eleven fields matched.
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, this.position, other.position);
            }

            /// <summary>
            /// Folds all eleven fields into an accumulator starting at 0, in reverse order:
            /// position first, isFunction last. Every field that Equals checks also feeds the hash,
            /// which keeps equal values hashing alike.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, this.position));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ScopeDefinition>(comp, this.scope));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<string>>(comp, this.pragmas));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<PathIdOrRaw>>(comp, this.value));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<TypeConstraint>>(comp, this.where));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<VarOrRaw>>(comp, this.outputs));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<VarOrRaw>>(comp, this.inputs));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<Identifier>>(comp, this.typeVariables));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SourcePosition.StringWithSourcePosition>(comp, this.name));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<bool>(comp, this.isOverrideable));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<bool>(comp, this.isFunction));
                return hash;
            }

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Null gives false. Otherwise the eleven fields are tested in comparison order, and
            /// &amp;&amp; stops at the first mismatch, so differing flags are caught before the
            /// lists and scope are walked.
            /// </summary>
            public bool Equals(UserOperator obj, IEqualityComparer comp)
            {
                if (obj == null)
                    return false;
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<bool>(comp, this.isFunction, obj.isFunction)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<bool>(comp, this.isOverrideable, obj.isOverrideable)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SourcePosition.StringWithSourcePosition>(comp, this.name, obj.name)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<Identifier>>(comp, this.typeVariables, obj.typeVariables)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<VarOrRaw>>(comp, this.inputs, obj.inputs)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<VarOrRaw>>(comp, this.outputs, obj.outputs)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<TypeConstraint>>(comp, this.where, obj.where)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<PathIdOrRaw>>(comp, this.value, obj.value)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<string>>(comp, this.pragmas, obj.pragmas)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ScopeDefinition>(comp, this.scope, obj.scope)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, this.position, obj.position);
            }

            public bool Equals(object obj, IEqualityComparer comp) => obj is UserOperator other && Equals(other, comp);

            /// <summary>
            /// Typed equality for IEquatable&lt;UserOperator&gt;. It keeps the same field order as
            /// the comparer overload and uses the equivalence-relation form of generic equality.
            /// </summary>
            public bool Equals(UserOperator obj)
            {
                if (obj == null)
                    return false;
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<bool>(this.isFunction, obj.isFunction)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<bool>(this.isOverrideable, obj.isOverrideable)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SourcePosition.StringWithSourcePosition>(this.name, obj.name)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Identifier>>(this.typeVariables, obj.typeVariables)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<VarOrRaw>>(this.inputs, obj.inputs)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<VarOrRaw>>(this.outputs, obj.outputs)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<TypeConstraint>>(this.where, obj.where)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<PathIdOrRaw>>(this.value, obj.value)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(this.pragmas, obj.pragmas)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ScopeDefinition>(this.scope, obj.scope)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SourcePosition.PositionSpan>(this.position, obj.position);
            }

            /// <summary>
            /// The type test returns false for null and for objects of other types, before any
            /// field is read.
            /// </summary>
            public override bool Equals(object obj) => obj is UserOperator other && Equals(other);
        }
    }
}
