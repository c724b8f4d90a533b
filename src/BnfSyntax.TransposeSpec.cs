/*
 * Models a transpose specification as a two-case F# union: TSList holds a list of strings with a
 * position span, TSRaw a raw markup token. Hashing and both forms of equality switch on Tag, cast
 * this (and the other value) to the case class, and pass its fields to the F# generic helpers. Two
 * values are equal only when their tags match and every field matches.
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
        /// The cases of TransposeSpec, a list of names with its position or raw text, and its
        /// structural equality.
        /// </summary>
        public abstract partial class TransposeSpec
        {
            /// <summary>
            /// Seeds with the tag and folds the fields in from the last to the first, each step
            /// -1640531527 + fieldHash + ((hash &lt;&lt; 6) + (hash &gt;&gt; 2)).
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                    return 0;
                int Mix<T>(int hash, T v) => -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, v) + ((hash << 6) + (hash >> 2));
                // Tag 0 is TSList and tag 1 TSRaw; any other tag hashes to 0.
                switch (this.Tag)
                {
                    case 0: { TSList x = (TSList)this; return Mix(Mix(0, x.item2), x.item1); }
                    // Seeded with 1, a TSRaw hashes to -1640531527 + hash(item) + ((1 << 6) + (1
                    // >> 2)), that is -1640531527 + hash(item) + 64, while a TSList starts from 0
                    // and folds item2 in before item1.
                    case 1: { TSRaw x = (TSRaw)this; return Mix(1, x.item); }
                    default: return 0;
                }
            }

            public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(TransposeSpec obj, IEqualityComparer comp)
            {
                if (this == null)
                    return obj == null;
                // Checking Tag first makes the casts in the switch below valid, and lets a TSList
                // and a TSRaw differ without looking at any field.
                if (obj == null || this.Tag != obj.Tag)
                    return false;
                bool Eq<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a, b);
                switch (this.Tag)
                {
                    // Compares the name lists first; the span is checked only when the lists are
                    // equal.
                    case 0: { TSList x = (TSList)this, y = (TSList)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 1: { TSRaw x = (TSRaw)this, y = (TSRaw)obj; return Eq(x.item, y.item); }
                    default: return false;
                }
            }

            /// <summary>
            /// A null obj, or one that is not a TransposeSpec, gives false.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is TransposeSpec that && this.Equals(that, comp);

            /// <summary>
            /// The comparer-free equality behind Equals(object); fields are compared with F# ER
            /// equality.
            /// </summary>
            public bool Equals(TransposeSpec obj)
            {
                if (this == null)
                    return obj == null;
                if (obj == null || this.Tag != obj.Tag)
                    return false;
                bool EqER<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a, b);
                switch (this.Tag)
                {
                    case 0: { TSList x = (TSList)this, y = (TSList)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 1: { TSRaw x = (TSRaw)this, y = (TSRaw)obj; return EqER(x.item, y.item); }
                    default: return false;
                }
            }

            /// <summary>
            /// Goes through the typed Equals, so it uses ER equality rather than a comparer.
            /// </summary>
            public sealed override bool Equals(object obj) => obj is TransposeSpec that && this.Equals(that);

            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class TSList : TransposeSpec
            {
                /// <summary>
                /// Readonly, so a case value never changes after construction.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<string> item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item2;

                /// <summary>
                /// Internal, so code outside the assembly cannot build a TSList with this
                /// constructor.
                /// </summary>
                internal TSList(FSharpList<string> item1, SourcePosition.PositionSpan item2)
                    : base()
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                /// <summary>
                /// The two indexes are the case number and the field number within the case: case
                /// 0, fields 0 and 1.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public FSharpList<string> Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
                public SourcePosition.PositionSpan Item2 => this.item2;
            }

            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class TSRaw : TransposeSpec
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Raw.MarkupToken item;

                /// <summary>
                /// Stores the token unchecked; as with TSList, the constructor is internal.
                /// </summary>
                internal TSRaw(Raw.MarkupToken item)
                    : base()
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                public Raw.MarkupToken Item => this.item;
            }
        }
    }
}
