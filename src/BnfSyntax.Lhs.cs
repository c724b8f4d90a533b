/*
 * Gives the three Lhs cases structural ordering, hashing and equality, and declares the case
 * classes. Each method follows the same path: it settles null and the case first, then downcasts
 * both sides to the class the tag names and compares, hashes or tests their one field.
 * GetHashCode() passes the F# generic equality comparer into the comparer-taking hash, and
 * Equals(object) goes through the ER version. The downcasts rely on every instance carrying the
 * tag of its own case class, so a new case needs an arm in each switch.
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
        /// The cases of Lhs, an empty left side with its position, a list of items, or a list
        /// of items ending in a rest item, and the structural members.
        /// </summary>
        public abstract partial class Lhs
        {
            /// <summary>
            /// Orders by case first (tag difference), then field by field in declaration order with
            /// comp; the first field that differs decides. A null sorts before any value.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // The cast throws InvalidCastException when obj is some other type; a null obj
                // passes through and is caught by the null check below.
                Lhs that = (Lhs)obj;
                if (this == null)
                    return that == null ? 0 : -1;
                if (that == null)
                    return 1;
                // LhsOfItems and LhsWithRest hold the same field type, so only this test tells
                // them apart: with equal lists, LhsOfItems against LhsWithRest returns 1 - 2 = -1.
                if (this.Tag != that.Tag)
                    return this.Tag - that.Tag;
                // Passing comp down keeps nested lists and items ordered by the same comparer as
                // the outer call.
                int Cmp<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a, b);
                switch (this.Tag)
                {
                    // The casts hold because the tags matched above; an LhsEmpty orders by its
                    // position span alone.
                    case 0: { LhsEmpty x = (LhsEmpty)this, y = (LhsEmpty)that; return Cmp(x.item, y.item); }
                    case 1: { LhsOfItems x = (LhsOfItems)this, y = (LhsOfItems)that; return Cmp(x.item, y.item); }
                    case 2: { LhsWithRest x = (LhsWithRest)this, y = (LhsWithRest)that; return Cmp(x.item, y.item); }
                    // Only reached for a tag outside 0 to 2, which then compares equal.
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
                // With seed 0 the shift term is 0, so case 0 hashes to -1640531527 + h; seeds 1
                // and 2 add (1 << 6) + (1 >> 2) = 64 and (2 << 6) + (2 >> 2) = 128, which
                // separates the two list cases when their lists are equal.
                int Mix<T>(int hash, T v) => -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, v) + ((hash << 6) + (hash >> 2));
                switch (this.Tag)
                {
                    case 0: { LhsEmpty x = (LhsEmpty)this; return Mix(0, x.item); }
                    case 1: { LhsOfItems x = (LhsOfItems)this; return Mix(1, x.item); }
                    case 2: { LhsWithRest x = (LhsWithRest)this; return Mix(2, x.item); }
                    default: return 0;
                }
            }

            public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(Lhs obj, IEqualityComparer comp)
            {
                if (this == null)
                    return obj == null;
                // Differing tags fail before any cast, which also keeps an LhsOfItems from
                // equalling an LhsWithRest over the same list.
                if (obj == null || this.Tag != obj.Tag)
                    return false;
                bool Eq<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a, b);
                switch (this.Tag)
                {
                    case 0: { LhsEmpty x = (LhsEmpty)this, y = (LhsEmpty)obj; return Eq(x.item, y.item); }
                    case 1: { LhsOfItems x = (LhsOfItems)this, y = (LhsOfItems)obj; return Eq(x.item, y.item); }
                    case 2: { LhsWithRest x = (LhsWithRest)this, y = (LhsWithRest)obj; return Eq(x.item, y.item); }
                    default: return false;
                }
            }

            /// <summary>
            /// Any non-Lhs obj, null included, yields false instead of throwing, unlike CompareTo.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is Lhs that && this.Equals(that, comp);

            /// <summary>
            /// The comparer-free equality behind Equals(object); fields are compared with F# ER
            /// equality.
            /// </summary>
            public bool Equals(Lhs obj)
            {
                if (this == null)
                    return obj == null;
                if (obj == null || this.Tag != obj.Tag)
                    return false;
                bool EqER<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a, b);
                switch (this.Tag)
                {
                    case 0: { LhsEmpty x = (LhsEmpty)this, y = (LhsEmpty)obj; return EqER(x.item, y.item); }
                    case 1: { LhsOfItems x = (LhsOfItems)this, y = (LhsOfItems)obj; return EqER(x.item, y.item); }
                    case 2: { LhsWithRest x = (LhsWithRest)this, y = (LhsWithRest)obj; return EqER(x.item, y.item); }
                    default: return false;
                }
            }

            public sealed override bool Equals(object obj) => obj is Lhs that && this.Equals(that);

            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class LhsEmpty : Lhs
            {
                /// <summary>
                /// Hidden in the debugger so only the Item property shows; each case class stores
                /// its field here and exposes it read-only.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                internal LhsEmpty(SourcePosition.PositionSpan item)
                    : base()
                {
                    this.item = item;
                }

                /// <summary>
                /// Maps the property to case 0, field 0 for F# reflection; the 1, 0 and 2, 0 below
                /// do the same for the list cases.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public SourcePosition.PositionSpan Item => this.item;
            }

            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class LhsOfItems : Lhs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<LhsItem> item;

                /// <summary>
                /// Internal, so code outside the assembly can't build a case with it; the list is
                /// stored as given, an empty list included.
                /// </summary>
                internal LhsOfItems(FSharpList<LhsItem> item)
                    : base()
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                public FSharpList<LhsItem> Item => this.item;
            }

            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class LhsWithRest : Lhs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<LhsItem> item;

                internal LhsWithRest(FSharpList<LhsItem> item)
                    : base()
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                public FSharpList<LhsItem> Item => this.item;
            }
        }
    }
}
