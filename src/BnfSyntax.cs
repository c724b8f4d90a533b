/*
 * Defines value types for a BNF parsing model: two enumeration-like F# unions (NumericKind and
 * PredefType) whose cases are shared instances told apart by an integer tag, and a UseDirective
 * record that pairs an identifier path with an optional alias. The unions reduce equality,
 * ordering and hashing to the tag alone, so any two instances with the same tag behave as the same
 * case. UseDirective compares structurally, first by path and then by alias, and its hash folds in
 * both fields so that equal records hash alike. Text output for all three goes through F# "%+A"
 * formatting.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class BnfSyntax
    {
        /// <summary>
        /// A union of five payload-less cases, Numeric, Integer, Signed, Unsigned and Float,
        /// numbered 0 to 4 in that order; each case is exposed as one static instance, and every
        /// comparison or hash below reads only the tag.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public sealed class NumericKind : IEquatable<NumericKind>, IComparable<NumericKind>, IComparable, IStructuralEquatable, IStructuralComparable
        {
            /// <summary>
            /// Case number of this instance, from 0 to 4; it is assigned once in the constructor
            /// and decides equality, ordering and hash.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Internal, so other code in the assembly could build extra instances with a given
            /// tag; equality compares tags rather than references, so such copies still equal the
            /// shared case instance.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NumericKind))]
            [DebuggerNonUserCode]
            internal NumericKind(int _tag)
            {
                this._tag = _tag;
            }
            /// <summary>
            /// Returns the shared tag-0 instance, so repeated reads yield the same object.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static NumericKind Numeric { [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 0)] get => _unique_Numeric; }

            /// <summary>
            /// True only for tag 0; gives the same answer as Equals(Numeric).
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsNumeric
            {
                [DebuggerNonUserCode]
                get { return Tag == 0; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static NumericKind Integer { [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 1)] get => _unique_Integer; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsInteger
            {
                [DebuggerNonUserCode]
                get { return Tag == 1; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static NumericKind Signed { [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 2)] get => _unique_Signed; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsSigned
            {
                [DebuggerNonUserCode]
                get { return Tag == 2; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static NumericKind Unsigned { [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 3)] get => _unique_Unsigned; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsUnsigned
            {
                [DebuggerNonUserCode]
                get { return Tag == 3; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static NumericKind Float { [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 4)] get => _unique_Float; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsFloat
            {
                [DebuggerNonUserCode]
                get { return Tag == 4; }
            }

            /// <summary>
            /// Exposes the raw case number that the Is properties test, e.g. Unsigned.Tag is 3.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag
            {
                [DebuggerNonUserCode]
                get { return _tag; }
            }
            /// <summary>
            /// The five shared instances are created during static initialization, one per tag in
            /// case order.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly NumericKind _unique_Numeric = new NumericKind(0);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly NumericKind _unique_Integer = new NumericKind(1);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly NumericKind _unique_Signed = new NumericKind(2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly NumericKind _unique_Unsigned = new NumericKind(3);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly NumericKind _unique_Float = new NumericKind(4);

            /// <summary>
            /// Called by the DebuggerDisplay attribute on the type; "%+A" prints the union case by
            /// its name.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<NumericKind, string>>(new PrintfFormat<FSharpFunc<NumericKind, string>, Unit, string, string, string>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Uses the same "%+A" format as the debugger view, so Integer.ToString() gives the
            /// case name Integer.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<NumericKind, string>>(new PrintfFormat<FSharpFunc<NumericKind, string>, Unit, string, string, NumericKind>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Orders by tag, so Numeric &lt; Integer &lt; Signed &lt; Unsigned &lt; Float, and a
            /// null argument sorts before any instance; e.g. Signed.CompareTo(Float) is
            /// 2.CompareTo(4), which is -1.
            /// </summary>
            public int CompareTo(NumericKind obj)
            {
                return this == null ? (obj == null ? 0 : -1) :
                obj == null ? 1 :
                this._tag.CompareTo(obj._tag);
            }
            /// <summary>
            /// A null argument casts to null and yields 1; any object that is not a NumericKind
            /// makes the cast throw InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((NumericKind)obj);
            }

            /// <summary>
            /// The comparer is not used, because tags are plain integers compared directly.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                NumericKind other = (NumericKind)obj;
                return (this == null) ? ((other == null) ? 0 : (-1)) :
                    ((other == null) ? 1 :
                        this._tag.CompareTo(other._tag));
            }
            /// <summary>
            /// The hash is the tag itself, e.g. Float hashes to 4, which keeps it consistent with
            /// Equals since equal tags give equal hashes.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                return (this == null) ? 0 : this._tag;
            }

            /// <summary>
            /// Delegates to the comparer overload with the F# generic equality comparer, which that
            /// overload ignores.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// The comparer is ignored; two instances are equal exactly when their tags match.
            /// </summary>
            public bool Equals(NumericKind obj, IEqualityComparer comp)
            {
                return this == null ? obj == null :
                    (obj == null ? false :
                        this._tag == obj._tag);
            }
            /// <summary>
            /// Returns false for null or for any object that is not a NumericKind, without calling
            /// the typed overload.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                var other = obj as NumericKind;
                return (other != null) && this.Equals(other, comp);
            }
            public bool Equals(NumericKind obj)
            {
                return this == null ? obj == null :
                    (obj == null ? false :
                        this._tag == obj._tag);
            }

            /// <summary>
            /// A reference match returns true at once; otherwise only a NumericKind with the same
            /// tag is equal.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                return this == obj || (obj is NumericKind ? this.Equals((NumericKind)obj) : false);
            }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed partial class PredefType : IEquatable<PredefType>, IComparable<PredefType>, IComparable, IStructuralEquatable, IStructuralComparable
        {
            /// <summary>
            /// Case number of a PredefType; the static fields below assign twelve values, from 0
            /// for Bool through 11 for Float64.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Stores the tag unchanged; the static fields below supply one instance per case.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PredefType))]
            [DebuggerNonUserCode]
            internal PredefType(int _tag)
            {
                this._tag = _tag;
            }
            /// <summary>
            /// Returns the shared tag-0 instance; the other case properties follow the same pattern
            /// with tags 1 to 5.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static PredefType Bool { [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 0)] get => _unique_Bool; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBool
            {
                // Tests through the Tag property rather than the field, and is true only for the
                // Bool case.
                [DebuggerNonUserCode]
                get { return this.Tag == 0; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static PredefType Char { [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 1)] get => _unique_Char; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsChar
            {
                [DebuggerNonUserCode]
                get { return this.Tag == 1; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static PredefType Int8 { [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 2)] get => _unique_Int8; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsInt8
            {
                [DebuggerNonUserCode]
                get { return this.Tag == 2; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static PredefType Int16 { [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 3)] get => _unique_Int16; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsInt16
            {
                [DebuggerNonUserCode]
                get { return this.Tag == 3; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static PredefType Int32 { [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 4)] get => _unique_Int32; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsInt32
            {
                [DebuggerNonUserCode]
                get { return this.Tag == 4; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static PredefType Int64 { [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 5)] get => _unique_Int64; }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsInt64
            {
                [DebuggerNonUserCode]
                get { return this.Tag == 5; }
            }

            /// <summary>
            /// Tag order is Bool 0, Char 1, Int8 2, Int16 3, Int32 4, Int64 5, then the unsigned
            /// widths and the two float widths.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly PredefType _unique_Bool = new PredefType(0);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly PredefType _unique_Char = new PredefType(1);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly PredefType _unique_Int8 = new PredefType(2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly PredefType _unique_Int16 = new PredefType(3);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly PredefType _unique_Int32 = new PredefType(4);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly PredefType _unique_Int64 = new PredefType(5);

            /// <summary>
            /// The unsigned cases take tags 6 to 9, from Uint8 up to Uint64.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly PredefType _unique_Uint8 = new PredefType(6);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly PredefType _unique_Uint16 = new PredefType(7);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly PredefType _unique_Uint32 = new PredefType(8);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly PredefType _unique_Uint64 = new PredefType(9);

            /// <summary>
            /// The float cases take the two highest tags, Float32 as 10 and Float64 as 11.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly PredefType _unique_Float32 = new PredefType(10);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly PredefType _unique_Float64 = new PredefType(11);
        }

        /// <summary>
        /// An F# record holding a use path of identifiers and an optional alias; equality, hashing
        /// and ordering all look at both fields.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class UseDirective : IEquatable<UseDirective>, IComparable<UseDirective>, IComparable, IStructuralEquatable, IStructuralComparable
        {
            /// <summary>
            /// Identifier path of the directive, held as an immutable F# list.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<Identifier> path;
            /// <summary>
            /// Optional alias; an F# None is a null reference, so a directive without an alias
            /// holds null here.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<Identifier> alias;
            /// <summary>
            /// Record field 0, returning the stored path list as is.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpList<Identifier> UPath { [DebuggerNonUserCode] get => path; }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<Identifier> Alias { [DebuggerNonUserCode] get => alias; }

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(UseDirective))]
            public UseDirective(FSharpList<Identifier> uPath, FSharpOption<Identifier> uAs)
            {
                this.path = uPath;
                this.alias = uAs;
            }

            /// <summary>
            /// Prints the record with F# "%+A" structured formatting, showing the field values.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<UseDirective, string>>(new PrintfFormat<FSharpFunc<UseDirective, string>, Unit, string, string, UseDirective>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Lexicographic order on the path list, where a strict prefix sorts first ([a] before
            /// [a; b]); the alias decides only when paths are equal, with None sorting before Some.
            /// </summary>
            public int CompareTo(UseDirective obj)
            {
                if (this == null)
                {
                    return obj == null ? 0 : -1;
                }
                if (obj == null)
                {
                    return 1;
                }
                // Uses the F# generic comparer, not a caller-supplied one, for the path step.
                int pathOrder = this.path.CompareTo(obj.path, LanguagePrimitives.GenericComparer);
                if (pathOrder != 0)
                {
                    return pathOrder;
                }
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Identifier>>(LanguagePrimitives.GenericComparer, this.alias, obj.alias);
            }

            /// <summary>
            /// Any object that is not a UseDirective makes the cast throw InvalidCastException.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((UseDirective)obj);
            }

            /// <summary>
            /// Same order as the typed CompareTo, but passes the caller's comparer to both the path
            /// and the alias comparisons.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                UseDirective other = (UseDirective)obj;
                if (this == null)
                {
                    return other == null ? 0 : -1;
                }
                if (other == null)
                {
                    return 1;
                }
                int pathOrder = path.CompareTo(other.path, comp);
                if (pathOrder != 0)
                {
                    return pathOrder;
                }
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Identifier>>(comp, alias, other.alias);
            }

            /// <summary>
            /// Folds the alias hash and then the path hash into one integer; equal records always
            /// produce equal values.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }
                // Starting at 0 makes the shift terms of the first step vanish.
                int hash = 0;
                // The alias is folded in first and the path second. Starting from hash = 0, the
                // shift terms add 0, so after this line hash is the constant plus the alias hash.
                // Swapping the two steps changes every hash value but keeps it consistent with
                // Equals.
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Identifier>>(comp, alias) + ((hash << 6) + (hash >> 2)));
                // Mixes the path hash with shifted copies of the alias-based value; in the default
                // unchecked context any overflow in the shifts and additions wraps silently.
                hash = -1640531527 + (path.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            /// <summary>
            /// Uses the F# generic equality comparer, so the hash matches the one from
            /// Equals(object) with that comparer.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Compares paths first and stops on the first mismatch, so alias comparison runs only
            /// when the paths are equal.
            /// </summary>
            public bool Equals(UseDirective obj, IEqualityComparer comp)
            {
                return this == null ? obj == null :
                    obj != null && (path.Equals((object)obj.path, comp) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Identifier>>(comp, alias, obj.alias));
            }

            /// <summary>
            /// Null or a non-UseDirective argument gives false.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                UseDirective other = obj as UseDirective;
                return other != null && Equals(other, comp);
            }

            /// <summary>
            /// Uses the F# generic equality intrinsics directly, with no comparer passed in, on
            /// both fields.
            /// </summary>
            public bool Equals(UseDirective obj)
            {
                return this == null ? obj == null :
                    obj != null && (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Identifier>>(path, obj.path) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Identifier>>(alias, obj.alias));
            }

            /// <summary>
            /// A null argument or one of another type gives false; otherwise the comparison goes to
            /// the typed overload.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                return this == null ? obj == null : obj is UseDirective && this.Equals((UseDirective)obj);
            }
        }
    }
}
