/*
 * Declares the five-case OperatorPrefix union: a stored tag, one factory and Is… test per case,
 * ordering, and comparer-taking hashing and equality. Each case holds one field, so every method
 * settles null and the tag, then downcasts both sides to the case class for that tag and works on
 * the single item. The typed and untyped CompareTo overloads and GetHashCode() pass the F# generic
 * comparers into the comparer-taking forms.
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
        /// <summary>
        /// The head of OperatorPrefix: the stored tag, the factories, and the ordering and
        /// comparer-taking equality beside the Equals overloads of the other part.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public abstract partial class OperatorPrefix
        {
            /// <summary>
            /// The case number, passed up by each case constructor; Tag, the Is… tests and the case
            /// order in comparisons all read it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// DynamicDependency keeps the fields, nested types and properties of OperatorPrefix
            /// when the assembly is trimmed, so reflection over the union, as in the %A formatting
            /// below, still finds them.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperatorPrefix))]
            [DebuggerNonUserCode]
            internal OperatorPrefix(int _tag)
            {
                // Set once; the readonly field can't change after construction, so a value's case
                // is fixed.
                this._tag = _tag;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => this._tag;

            /// <summary>
            /// Factories return the base type; the attribute numbers match the Is… tests, 0 for
            /// OPathId.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static OperatorPrefix NewOPathId(FSharpList<Identifier> item) => new OPathId(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOPathId => this.Tag == 0;

            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static OperatorPrefix NewOPrefixPrimitive(PrefixPrimitive item) => new OPrefixPrimitive(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOPrefixPrimitive => this.Tag == 1;

            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            public static OperatorPrefix NewOOperatorExpr(OperatorExprWithSP item) => new OOperatorExpr(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOOperatorExpr => this.Tag == 2;

            /// <summary>
            /// ORawPrefix and ORawOpExpr both wrap a Raw.MarkupToken, so only the tag, 3 or 4,
            /// tells them apart.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            public static OperatorPrefix NewORawPrefix(Raw.MarkupToken item) => new ORawPrefix(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsORawPrefix => this.Tag == 3;

            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            public static OperatorPrefix NewORawOpExpr(Raw.MarkupToken item) => new ORawOpExpr(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsORawOpExpr => this.Tag == 4;

            /// <summary>
            /// Debugger display via F# structured formatting, excluded from user-code stepping.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<OperatorPrefix, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<OperatorPrefix, string>, Unit, string, string, OperatorPrefix>("%+A")).Invoke(this);

            /// <summary>
            /// Plain ordering goes through the F# generic comparer.
            /// </summary>
            public int CompareTo(OperatorPrefix obj) => this.CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// Throws InvalidCastException for any obj that is not an OperatorPrefix; a null obj
            /// reaches the null check and sorts first.
            /// </summary>
            public int CompareTo(object obj) => this.CompareTo((OperatorPrefix)obj);

            /// <summary>
            /// Orders by case first (tag difference), then field by field in declaration order with
            /// comp; the first field that differs decides. A null sorts before any value.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                OperatorPrefix that = (OperatorPrefix)obj;
                if (this == null)
                    return that == null ? 0 : -1;
                if (that == null)
                    return 1;
                // Tag difference first: ORawPrefix against ORawOpExpr over the same token returns
                // 3 - 4 = -1.
                if (this.Tag != that.Tag)
                    return this.Tag - that.Tag;
                // comp is passed into the field comparison, so nested values use the caller's
                // comparer.
                int Cmp<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a, b);
                switch (this.Tag)
                {
                    case 0: { OPathId x = (OPathId)this, y = (OPathId)that; return Cmp(x.item, y.item); }
                    case 1: { OPrefixPrimitive x = (OPrefixPrimitive)this, y = (OPrefixPrimitive)that; return Cmp(x.item, y.item); }
                    case 2: { OOperatorExpr x = (OOperatorExpr)this, y = (OOperatorExpr)that; return Cmp(x.item, y.item); }
                    case 3: { ORawPrefix x = (ORawPrefix)this, y = (ORawPrefix)that; return Cmp(x.item, y.item); }
                    case 4: { ORawOpExpr x = (ORawOpExpr)this, y = (ORawOpExpr)that; return Cmp(x.item, y.item); }
                    // Tags outside 0 to 4 compare equal.
                    default: return 0;
                }
            }

            /// <summary>
            /// Seeds with the tag and folds the fields in from the last to the first, each step
            /// -1640531527 + fieldHash + ((hash &lt;&lt; 6) + (hash &gt;&gt; 2)).
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                    return 0;
                // A one-step fold per case, as each case has a single field.
                int Mix<T>(int hash, T v) => -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, v) + ((hash << 6) + (hash >> 2));
                switch (this.Tag)
                {
                    // Seed 0 contributes nothing, so OPathId hashes to -1640531527 + hash(item).
                    case 0: { OPathId x = (OPathId)this; return Mix(0, x.item); }
                    case 1: { OPrefixPrimitive x = (OPrefixPrimitive)this; return Mix(1, x.item); }
                    case 2: { OOperatorExpr x = (OOperatorExpr)this; return Mix(2, x.item); }
                    // Seeds 3 and 4 add (3 << 6) + (3 >> 2) = 192 and (4 << 6) + (4 >> 2) = 257,
                    // so the same token hashes differently in the two raw cases.
                    case 3: { ORawPrefix x = (ORawPrefix)this; return Mix(3, x.item); }
                    case 4: { ORawOpExpr x = (ORawOpExpr)this; return Mix(4, x.item); }
                    default: return 0;
                }
            }

            /// <summary>
            /// Fixes comp to the F# generic equality comparer.
            /// </summary>
            public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(OperatorPrefix obj, IEqualityComparer comp)
            {
                if (this == null)
                    return obj == null;
                // A tag mismatch returns false before any cast.
                if (obj == null || this.Tag != obj.Tag)
                    return false;
                bool Eq<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a, b);
                switch (this.Tag)
                {
                    case 0: { OPathId x = (OPathId)this, y = (OPathId)obj; return Eq(x.item, y.item); }
                    case 1: { OPrefixPrimitive x = (OPrefixPrimitive)this, y = (OPrefixPrimitive)obj; return Eq(x.item, y.item); }
                    case 2: { OOperatorExpr x = (OOperatorExpr)this, y = (OOperatorExpr)obj; return Eq(x.item, y.item); }
                    case 3: { ORawPrefix x = (ORawPrefix)this, y = (ORawPrefix)obj; return Eq(x.item, y.item); }
                    case 4: { ORawOpExpr x = (ORawOpExpr)this, y = (ORawOpExpr)obj; return Eq(x.item, y.item); }
                    default: return false;
                }
            }

            /// <summary>
            /// Null or any other type gives false rather than throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is OperatorPrefix that && this.Equals(that, comp);
        }
    }
}
