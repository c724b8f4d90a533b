/*
 * Defines ForwardDim's cases and its ordering, hashing and equality. The cases are FDim (an
 * expression and a span), FDimWith (an expression, an optional output identifier, a list of
 * left-hand-side/expression pairs and a span) and FRaw (a markup token). Every member switches on
 * Tag. Each first separates values by case, then walks that case's fields in declaration order,
 * passing any supplied comparer down to F# generic helpers. The case classes keep their data in
 * readonly internal fields, exposed through Item properties.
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
        /// The body of ForwardDim: a plain dimension, a dimension with its output name and
        /// per-item equations, or raw text; the tag is read from the case type.
        /// </summary>
        public abstract partial class ForwardDim
        {
            /// <summary>
            /// Case 0. The span takes part in comparison, hashing and equality just like the
            /// expression.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static ForwardDim NewFDim(Expr item1, SourcePosition.PositionSpan item2) => new FDim(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsFDim => this.Tag == 0;

            /// <summary>
            /// Case 1. item3 keeps the per-item equations as pairs in list order. A null option
            /// stands for no output name.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static ForwardDim NewFDimWith(Expr item1, FSharpOption<Identifier> item2, FSharpList<Tuple<ForwardLhs, Expr>> item3, SourcePosition.PositionSpan item4) => new FDimWith(item1, item2, item3, item4);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsFDimWith => this.Tag == 1;

            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            public static ForwardDim NewFRaw(Raw.MarkupToken item) => new FRaw(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsFRaw => this.Tag == 2;

            /// <summary>
            /// FRaw gives 2, FDimWith gives 1, and FDim or any other instance gives 0. The Is
            /// properties and every switch below rely on these values matching the UnionCase
            /// indices.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => this is FRaw ? 2 : this is FDimWith ? 1 : 0;

            /// <summary>
            /// F# structured print with the + flag, used by DebuggerDisplay on the base class and
            /// on each case class.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ForwardDim, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ForwardDim, string>, Unit, string, string, ForwardDim>("%+A")).Invoke(this);

            /// <summary>
            /// Passes F#'s generic comparer down, so fields compare structurally.
            /// </summary>
            public int CompareTo(ForwardDim obj) => this.CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// Throws InvalidCastException when obj is a non-null value of another type.
            /// </summary>
            public int CompareTo(object obj) => this.CompareTo((ForwardDim)obj);

            /// <summary>
            /// Orders by case first (tag difference), then field by field in declaration order with
            /// comp; the first field that differs decides. A null sorts before any value.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                ForwardDim that = (ForwardDim)obj;
                if (this == null)
                    return that == null ? 0 : -1;
                if (that == null)
                    return 1;
                // Case decides before the fields do: an FDim against an FRaw gives 0 - 2 = -2,
                // whatever their contents.
                if (this.Tag != that.Tag)
                    return this.Tag - that.Tag;
                // Local helper, so that each field goes through F# generic comparison with the
                // caller's comp.
                int Cmp<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a, b);
                int c;
                switch (this.Tag)
                {
                    // The expression decides unless it compares equal; only then do the spans
                    // decide.
                    case 0: { FDim x = (FDim)this, y = (FDim)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    // Short-circuits through the expression, the option, the equation list and
                    // then the span. If the expressions tie, an FDimWith with no output name sorts
                    // before one with a name.
                    case 1: { FDimWith x = (FDimWith)this, y = (FDimWith)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : (c = Cmp(x.item2, y.item2)) != 0 ? c : (c = Cmp(x.item3, y.item3)) != 0 ? c : Cmp(x.item4, y.item4); }
                    case 2: { FRaw x = (FRaw)this, y = (FRaw)that; return Cmp(x.item, y.item); }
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
                // Mix folds one field hash into the running hash. Example for FRaw with field hash
                // h: Mix(2, item) = -1640531527 + h + ((2 << 6) + (2 >> 2)) = -1640531527 + h +
                // 128 + 0, which is h - 1640531399.
                int Mix<T>(int hash, T v) => -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, v) + ((hash << 6) + (hash >> 2));
                switch (this.Tag)
                {
                    // The innermost call takes the last field, so the span is mixed in first on
                    // the tag seed 0, and the expression is mixed in last.
                    case 0: { FDim x = (FDim)this; return Mix(Mix(0, x.item2), x.item1); }
                    // The same order for four fields: item4 goes in on seed 1, then item3, item2
                    // and item1.
                    case 1: { FDimWith x = (FDimWith)this; return Mix(Mix(Mix(Mix(1, x.item4), x.item3), x.item2), x.item1); }
                    case 2: { FRaw x = (FRaw)this; return Mix(2, x.item); }
                    default: return 0;
                }
            }

            /// <summary>
            /// Sealed, so no case class can change hashing. Field hashes come from F#'s generic
            /// equality comparer.
            /// </summary>
            public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Cases are told apart by tag first, so values of different cases are never equal,
            /// whatever their fields.
            /// </summary>
            public bool Equals(ForwardDim obj, IEqualityComparer comp)
            {
                if (this == null)
                    return obj == null;
                if (obj == null || this.Tag != obj.Tag)
                    return false;
                // Each field must be equal under comp; && stops at the first unequal field.
                bool Eq<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a, b);
                switch (this.Tag)
                {
                    case 0: { FDim x = (FDim)this, y = (FDim)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 1: { FDimWith x = (FDimWith)this, y = (FDimWith)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2) && Eq(x.item3, y.item3) && Eq(x.item4, y.item4); }
                    case 2: { FRaw x = (FRaw)this, y = (FRaw)obj; return Eq(x.item, y.item); }
                    default: return false;
                }
            }

            /// <summary>
            /// Returns false rather than throwing when obj is null or not a ForwardDim.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is ForwardDim that && this.Equals(that, comp);

            /// <summary>
            /// The comparer-free equality behind Equals(object); fields are compared with F# ER
            /// equality.
            /// </summary>
            public bool Equals(ForwardDim obj)
            {
                if (this == null)
                    return obj == null;
                if (obj == null || this.Tag != obj.Tag)
                    return false;
                bool EqER<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a, b);
                switch (this.Tag)
                {
                    case 0: { FDim x = (FDim)this, y = (FDim)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 1: { FDimWith x = (FDimWith)this, y = (FDimWith)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2) && EqER(x.item3, y.item3) && EqER(x.item4, y.item4); }
                    case 2: { FRaw x = (FRaw)this, y = (FRaw)obj; return EqER(x.item, y.item); }
                    default: return false;
                }
            }

            /// <summary>
            /// Sealed. Like the comparer version, it gives false for null or another type, then
            /// runs the field checks of Equals(ForwardDim).
            /// </summary>
            public sealed override bool Equals(object obj) => obj is ForwardDim that && this.Equals(that);

            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class FDim : ForwardDim
            {
                /// <summary>
                /// Held readonly and hidden from the debugger; the Item1 and Item2 properties
                /// expose them.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Expr item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item2;

                /// <summary>
                /// Internal, so code outside the assembly builds an FDim only through NewFDim.
                /// </summary>
                internal FDim(Expr item1, SourcePosition.PositionSpan item2)
                    : base()
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public Expr Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
                public SourcePosition.PositionSpan Item2 => this.item2;
            }

            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class FDimWith : ForwardDim
            {
                /// <summary>
                /// Readonly fields are set once in the constructor, so a built FDimWith never
                /// points to different fields afterwards.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Expr item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpOption<Identifier> item2;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<Tuple<ForwardLhs, Expr>> item3;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item4;

                internal FDimWith(Expr item1, FSharpOption<Identifier> item2, FSharpList<Tuple<ForwardLhs, Expr>> item3, SourcePosition.PositionSpan item4)
                    : base()
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                    this.item4 = item4;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                public Expr Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
                public FSharpOption<Identifier> Item2 => this.item2;

                [CompilationMapping(SourceConstructFlags.Field, 1, 2)]
                public FSharpList<Tuple<ForwardLhs, Expr>> Item3 => this.item3;

                [CompilationMapping(SourceConstructFlags.Field, 1, 3)]
                public SourcePosition.PositionSpan Item4 => this.item4;
            }

            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class FRaw : ForwardDim
            {
                /// <summary>
                /// The constructor is internal, so NewFRaw is the only public way to build this
                /// case.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Raw.MarkupToken item;

                internal FRaw(Raw.MarkupToken item)
                    : base()
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                public Raw.MarkupToken Item => this.item;
            }
        }
    }
}
