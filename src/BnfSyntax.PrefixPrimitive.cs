/*
 * Defines structural equality, ordering and hashing for values of a BNF syntax tree: the
 * comparison and equality members of ForwardBody, the four-case PrefixPrimitive union, and the
 * two-case TransposeSpec union. Each union has an integer tag, and comparisons order first by tag
 * and only then by the case's payload, so a Reverse sorts before any Transpose, which sorts before
 * Pack and then Flatten. Payload comparisons, equality and hashes go either to the F#
 * LanguagePrimitives.HashCompare helpers or to the payload's own structural members. The caller's
 * comparer is passed down so nested values follow the same rules. Within each type, equality,
 * hashing and ordering all read the same fields.
 */
namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing {
    public static partial class BnfSyntax {
        public sealed partial class ForwardBody : System.IEquatable<BnfSyntax.ForwardBody>, System.Collections.IStructuralEquatable, System.IComparable<BnfSyntax.ForwardBody>, System.IComparable, System.Collections.IStructuralComparable {
            /// <summary>
            /// Orders two ForwardBody values field by field: Sections, then LeadingExpr, then
            /// TrailingExpr, returning the first nonzero result. A null other returns 1, so this
            /// instance sorts after null. A non-null obj of another type makes the cast throw
            /// InvalidCastException.
            /// </summary>
            public int CompareTo(object obj, System.Collections.IComparer comp) {
                BnfSyntax.ForwardBody other = (BnfSyntax.ForwardBody)obj;
                if (other == null) {
                    return 1;
                }
                // Sections is an F# list, and its structural CompareTo compares element by element
                // with the supplied comparer.
                int result = Sections.CompareTo(other.Sections, comp);
                if (result != 0) {
                    return result;
                }
                // The option helper follows F# generic comparison, where None sorts below any
                // Some, and the comparer is applied to the wrapped ExprOrRaw values.
                result = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<BnfSyntax.ExprOrRaw>>(comp, LeadingExpr, other.LeadingExpr);
                if (result != 0) {
                    return result;
                }
                return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<BnfSyntax.ExprOrRaw>>(comp, TrailingExpr, other.TrailingExpr);
            }
            /// <summary>
            /// Combines the three field hashes in the opposite order to CompareTo: TrailingExpr,
            /// LeadingExpr, then Sections. Each step adds the constant to the field hash plus hash
            /// shifted left 6 and right 2. In the first step hash is 0, so both shift terms are 0
            /// and the result is the constant plus the TrailingExpr hash. Additions wrap on
            /// overflow in C#'s default unchecked context.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp) {
                int hash = 0;
                hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<BnfSyntax.ExprOrRaw>>(comp, TrailingExpr) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<BnfSyntax.ExprOrRaw>>(comp, LeadingExpr) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Sections.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            /// <summary>
            /// Routes through the comparer-taking overload with F#'s GenericEqualityComparer, so
            /// nested lists and options are hashed structurally rather than by reference.
            /// </summary>
            public sealed override int GetHashCode() {
                return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// Structural equality under the caller's comparer. It returns false for null and stops
            /// at the first unequal field, in the same field order as CompareTo.
            /// </summary>
            public bool Equals(BnfSyntax.ForwardBody obj, System.Collections.IEqualityComparer comp) {
                if (obj == null) {
                    return false;
                }
                return Sections.Equals(obj.Sections, comp)
                    && Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<BnfSyntax.ExprOrRaw>>(comp, LeadingExpr, obj.LeadingExpr)
                    && Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Microsoft.FSharp.Core.FSharpOption<BnfSyntax.ExprOrRaw>>(comp, TrailingExpr, obj.TrailingExpr);
            }
            /// <summary>
            /// The as-cast turns null or an object of any other type into false instead of
            /// throwing, unlike CompareTo(object, IComparer).
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
                BnfSyntax.ForwardBody other = obj as BnfSyntax.ForwardBody;
                if (other != null) {
                    return Equals(other, comp);
                }
                return false;
            }
            /// <summary>
            /// Uses F#'s ER (equivalence-relation) equality helpers instead of a supplied comparer.
            /// Under these semantics a floating-point NaN nested in the fields counts as equal to
            /// itself.
            /// </summary>
            public bool Equals(BnfSyntax.ForwardBody obj) {
                if (obj == null) {
                    return false;
                }
                return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpList<BnfSyntax.ScopeSection>>(Sections, obj.Sections)
                    && Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<BnfSyntax.ExprOrRaw>>(LeadingExpr, obj.LeadingExpr)
                    && Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Core.FSharpOption<BnfSyntax.ExprOrRaw>>(TrailingExpr, obj.TrailingExpr);
            }
            /// <summary>
            /// Returns false for null or a non-ForwardBody, and otherwise defers to the typed ER
            /// equality above.
            /// </summary>
            public sealed override bool Equals(object obj) {
                BnfSyntax.ForwardBody other = obj as BnfSyntax.ForwardBody;
                if (other != null) {
                    return Equals(other);
                }
                return false;
            }
        }

        /// <summary>
        /// Four-case union whose tags are Reverse 0, Transpose 1, Pack 2 and Flatten 3. The three
        /// cases without data are plain base-class instances. Transpose is a nested subclass that
        /// carries a TransposeSpec, so it has no shared instance, and NewTranspose builds a fresh
        /// one each time.
        /// </summary>
        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
        public class PrefixPrimitive : System.IEquatable<BnfSyntax.PrefixPrimitive>, System.Collections.IStructuralEquatable, System.IComparable<BnfSyntax.PrefixPrimitive>, System.IComparable, System.Collections.IStructuralComparable {
            /// <summary>
            /// Identifies the case. It is set once in the constructor, and every Is* property,
            /// comparison, equality check and hash reads it.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int _tag;
            /// <summary>
            /// Shared instance returned by the Reverse property, so every Reverse value is this one
            /// object. The Pack and Flatten fields below work the same way.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly BnfSyntax.PrefixPrimitive _unique_Reverse = new BnfSyntax.PrefixPrimitive(0);
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly BnfSyntax.PrefixPrimitive _unique_Pack = new BnfSyntax.PrefixPrimitive(2);
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly BnfSyntax.PrefixPrimitive _unique_Flatten = new BnfSyntax.PrefixPrimitive(3);
            /// <summary>
            /// The internal constructor keeps case creation inside this assembly. The tag passed in
            /// must match the case: the singletons use 0, 2 and 3, and Transpose passes 1.
            /// DynamicDependency keeps the listed members from being trimmed.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.PrefixPrimitive))]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal PrefixPrimitive(int _tag) {
                this._tag = _tag;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static BnfSyntax.PrefixPrimitive Reverse {
                [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
                get {
                    return _unique_Reverse;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsReverse {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get {
                    return Tag == 0;
                }
            }
            /// <summary>
            /// Each call allocates a new Transpose. Two results with equal specs are distinct
            /// objects, but Equals and CompareTo still treat them as equal because they compare the
            /// items.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
            public static BnfSyntax.PrefixPrimitive NewTranspose(BnfSyntax.TransposeSpec item) {
                return new BnfSyntax.PrefixPrimitive.Transpose(item);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTranspose {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get {
                    return Tag == 1;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static BnfSyntax.PrefixPrimitive Pack {
                [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
                get {
                    return _unique_Pack;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsPack {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get {
                    return Tag == 2;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static BnfSyntax.PrefixPrimitive Flatten {
                [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
                get {
                    return _unique_Flatten;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsFlatten {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get {
                    return Tag == 3;
                }
            }
            /// <summary>
            /// Returns the stored tag directly, unlike TransposeSpec.Tag, which works it out from
            /// the runtime type.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public int Tag {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get {
                    return _tag;
                }
            }
            /// <summary>
            /// Used by the DebuggerDisplay attribute, where ",nq" drops the surrounding quotes. It
            /// formats this value with F# printf-style formatting, using a format held in
            /// FormatStrings.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal object __DebugDisplay() {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<BnfSyntax.PrefixPrimitive, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<BnfSyntax.PrefixPrimitive, string>, Microsoft.FSharp.Core.Unit, string, string, string>(FormatStrings.ccu(24220))).Invoke(this);
            }
            /// <summary>
            /// Uses the same printf machinery as the debugger display, but with a different stored
            /// format and format type.
            /// </summary>
            public override string ToString() {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<BnfSyntax.PrefixPrimitive, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<BnfSyntax.PrefixPrimitive, string>, Microsoft.FSharp.Core.Unit, string, string, BnfSyntax.PrefixPrimitive>(FormatStrings.ccu(24232))).Invoke(this);
            }
            /// <summary>
            /// When tags differ, the result is their difference. For example, Reverse (0) against
            /// Flatten (3) gives 0 - 3 = -3, and callers should rely only on the sign. With equal
            /// tags, only Transpose compares further, by its item under F#'s GenericComparer. The
            /// three cases without data return 0.
            /// </summary>
            public int CompareTo(BnfSyntax.PrefixPrimitive obj) {
                if (obj == null) {
                    return 1;
                }
                if (_tag != obj._tag) {
                    return _tag - obj._tag;
                }
                if (Tag == 1) {
                    BnfSyntax.PrefixPrimitive.Transpose left = (BnfSyntax.PrefixPrimitive.Transpose)this;
                    BnfSyntax.PrefixPrimitive.Transpose right = (BnfSyntax.PrefixPrimitive.Transpose)obj;
                    return left.item.CompareTo(right.item, Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
                }
                return 0;
            }
            /// <summary>
            /// A null obj passes through the cast and reaches the null check, which returns 1. A
            /// non-null value of another type throws InvalidCastException at the cast.
            /// </summary>
            public int CompareTo(object obj) {
                return CompareTo((BnfSyntax.PrefixPrimitive)obj);
            }
            /// <summary>
            /// Same ordering as the typed CompareTo, except that the supplied comparer, not
            /// GenericComparer, is passed into the TransposeSpec comparison.
            /// </summary>
            public int CompareTo(object obj, System.Collections.IComparer comp) {
                BnfSyntax.PrefixPrimitive other = (BnfSyntax.PrefixPrimitive)obj;
                if (other == null) {
                    return 1;
                }
                if (_tag != other._tag) {
                    return _tag - other._tag;
                }
                if (Tag == 1) {
                    BnfSyntax.PrefixPrimitive.Transpose left = (BnfSyntax.PrefixPrimitive.Transpose)this;
                    BnfSyntax.PrefixPrimitive.Transpose right = (BnfSyntax.PrefixPrimitive.Transpose)other;
                    return left.item.CompareTo(right.item, comp);
                }
                return 0;
            }
            /// <summary>
            /// Transpose mixes its item hash with a seed of 1: constant + (itemHash + (1 &lt;&lt;
            /// 6) + (1 &gt;&gt; 2)) = constant + itemHash + 64. The cases without data return their
            /// tag, so Reverse hashes to 0, Pack to 2 and Flatten to 3.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp) {
                if (Tag == 1) {
                    BnfSyntax.PrefixPrimitive.Transpose transpose = (BnfSyntax.PrefixPrimitive.Transpose)this;
                    int hash = 1;
                    hash = -1640531527 + (transpose.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                    return hash;
                }
                return _tag;
            }
            public sealed override int GetHashCode() {
                return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }
            /// <summary>
            /// The tag check runs first, so the casts below only happen when both values are
            /// Transpose. Equal tags on the cases without data are enough for equality.
            /// </summary>
            public bool Equals(BnfSyntax.PrefixPrimitive obj, System.Collections.IEqualityComparer comp) {
                if (obj == null || _tag != obj._tag) {
                    return false;
                }
                if (Tag == 1) {
                    BnfSyntax.PrefixPrimitive.Transpose left = (BnfSyntax.PrefixPrimitive.Transpose)this;
                    BnfSyntax.PrefixPrimitive.Transpose right = (BnfSyntax.PrefixPrimitive.Transpose)obj;
                    return left.item.Equals(right.item, comp);
                }
                return true;
            }
            /// <summary>
            /// Returns false for null or a non-PrefixPrimitive instead of throwing.
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
                BnfSyntax.PrefixPrimitive other = obj as BnfSyntax.PrefixPrimitive;
                if (other != null) {
                    return Equals(other, comp);
                }
                return false;
            }
            /// <summary>
            /// Same structure as the comparer-taking overload, but the item is compared with its
            /// own parameterless Equals.
            /// </summary>
            public bool Equals(BnfSyntax.PrefixPrimitive obj) {
                if (obj == null || _tag != obj._tag) {
                    return false;
                }
                if (Tag == 1) {
                    BnfSyntax.PrefixPrimitive.Transpose left = (BnfSyntax.PrefixPrimitive.Transpose)this;
                    BnfSyntax.PrefixPrimitive.Transpose right = (BnfSyntax.PrefixPrimitive.Transpose)obj;
                    return left.item.Equals(right.item);
                }
                return true;
            }
            /// <summary>
            /// Returns false for null or a non-PrefixPrimitive, and otherwise defers to the typed
            /// Equals.
            /// </summary>
            public sealed override bool Equals(object obj) {
                BnfSyntax.PrefixPrimitive other = obj as BnfSyntax.PrefixPrimitive;
                if (other != null) {
                    return Equals(other);
                }
                return false;
            }

            /// <summary>
            /// The Transpose case, which carries one TransposeSpec. DebuggerTypeProxy shows it in
            /// the debugger through TransposeDebugView.
            /// </summary>
            [System.Serializable]
            [System.Runtime.CompilerServices.SpecialName]
            [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(BnfSyntax.PrefixPrimitive.TransposeDebugView))]
            [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
            public class Transpose : BnfSyntax.PrefixPrimitive {
                /// <summary>
                /// The payload. It is read directly by the base class's comparison, equality and
                /// hash members, not through the Item property.
                /// </summary>
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.TransposeSpec item;
                [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.PrefixPrimitive))]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                internal Transpose(BnfSyntax.TransposeSpec item) : base(1) {
                    this.item = item;
                }
                [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                public BnfSyntax.TransposeSpec Item {
                    [System.Diagnostics.DebuggerNonUserCodeAttribute]
                    get {
                        return item;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy that shows a Transpose as a single Item property instead of its raw
            /// fields.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            internal class TransposeDebugView {
                [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
                internal BnfSyntax.PrefixPrimitive.Transpose _obj;
                [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.PrefixPrimitive))]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                public TransposeDebugView(BnfSyntax.PrefixPrimitive.Transpose obj) {
                    _obj = obj;
                }
                [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                public BnfSyntax.TransposeSpec Item {
                    [System.Diagnostics.DebuggerNonUserCodeAttribute]
                    get {
                        return _obj.item;
                    }
                }
            }
        }

        [System.Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
        public abstract partial class TransposeSpec : System.IEquatable<BnfSyntax.TransposeSpec>, System.Collections.IStructuralEquatable, System.IComparable<BnfSyntax.TransposeSpec>, System.IComparable, System.Collections.IStructuralComparable {
            /// <summary>
            /// Abstract union with cases TSList (a list of strings plus a PositionSpan) and TSRaw
            /// (a Raw.MarkupToken). It has no tag field, and the case is found by type tests.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute(System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.TransposeSpec))]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal TransposeSpec() {
            }
            /// <summary>
            /// Builds the list case from the string list and its source span.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
            public static BnfSyntax.TransposeSpec NewTSList(Microsoft.FSharp.Collections.FSharpList<string> item1, SourcePosition.PositionSpan item2) {
                return new BnfSyntax.TransposeSpec.TSList(item1, item2);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTSList {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get {
                    return this is BnfSyntax.TransposeSpec.TSList;
                }
            }
            /// <summary>
            /// Builds the raw case around a single markup token.
            /// </summary>
            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
            public static BnfSyntax.TransposeSpec NewTSRaw(Raw.MarkupToken item) {
                return new BnfSyntax.TransposeSpec.TSRaw(item);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTSRaw {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get {
                    return this is BnfSyntax.TransposeSpec.TSRaw;
                }
            }
            /// <summary>
            /// Works out the tag from the runtime type: TSRaw gives 1, and any other subclass gives
            /// 0.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public int Tag {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get {
                    return this is BnfSyntax.TransposeSpec.TSRaw ? 1 : 0;
                }
            }
            [System.Runtime.CompilerServices.SpecialName]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal object __DebugDisplay() {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<BnfSyntax.TransposeSpec, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<BnfSyntax.TransposeSpec, string>, Microsoft.FSharp.Core.Unit, string, string, string>(FormatStrings.ccu(24095))).Invoke(this);
            }
            public override string ToString() {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<BnfSyntax.TransposeSpec, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<BnfSyntax.TransposeSpec, string>, Microsoft.FSharp.Core.Unit, string, string, BnfSyntax.TransposeSpec>(FormatStrings.ccu(24084))).Invoke(this);
            }
            /// <summary>
            /// Delegates to the comparer-taking overload using F#'s GenericComparer.
            /// </summary>
            public int CompareTo(BnfSyntax.TransposeSpec obj) {
                return CompareTo(obj, Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
            }
            /// <summary>
            /// A non-null obj that is not a TransposeSpec throws InvalidCastException at the cast.
            /// </summary>
            public int CompareTo(object obj) {
                return CompareTo((BnfSyntax.TransposeSpec)obj);
            }
            /// <summary>
            /// Returns 1 for a null other. Otherwise it orders by tag difference first, so any
            /// TSList (0) sorts before any TSRaw (1), and then compares payloads of the same case.
            /// </summary>
            public int CompareTo(object obj, System.Collections.IComparer comp) {
                BnfSyntax.TransposeSpec other = (BnfSyntax.TransposeSpec)obj;
                if (other == null) {
                    return 1;
                }
                int thisTag = Tag;
                int otherTag = other.Tag;
                if (thisTag != otherTag) {
                    return thisTag - otherTag;
                }
                // TSList compares its string lists element by element first, and uses the source
                // spans only to break ties.
                if (this is BnfSyntax.TransposeSpec.TSList) {
                    BnfSyntax.TransposeSpec.TSList left = (BnfSyntax.TransposeSpec.TSList)this;
                    BnfSyntax.TransposeSpec.TSList right = (BnfSyntax.TransposeSpec.TSList)other;
                    int result = left.item1.CompareTo(right.item1, comp);
                    if (result != 0) {
                        return result;
                    }
                    return left.item2.CompareTo(right.item2, comp);
                }
                // With equal tags and this not a TSList, both values are cast to TSRaw, and their
                // markup tokens are compared with the supplied comparer.
                BnfSyntax.TransposeSpec.TSRaw leftRaw = (BnfSyntax.TransposeSpec.TSRaw)this;
                BnfSyntax.TransposeSpec.TSRaw rightRaw = (BnfSyntax.TransposeSpec.TSRaw)other;
                return leftRaw.item.CompareTo(rightRaw.item, comp);
            }
        }
    }
}
