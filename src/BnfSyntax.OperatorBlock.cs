/*
 * Gives OperatorBlock, a sealed two-field record with no case tag, structural ordering, hashing
 * and equality over OBCalled and OBPragmas. The typed and untyped CompareTo overloads funnel into
 * the comparer-taking one with the F# generic comparer, and GetHashCode() likewise into the
 * comparer-taking hash.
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
        /// The structural equality and ordering of OperatorBlock.
        /// </summary>
        public sealed partial class OperatorBlock
        {
            /// <summary>
            /// Fixes the comparer to the F# generic comparer.
            /// </summary>
            public int CompareTo(OperatorBlock obj) => this.CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// Throws InvalidCastException for any obj that is not an OperatorBlock.
            /// </summary>
            public int CompareTo(object obj) => this.CompareTo((OperatorBlock)obj);

            /// <summary>
            /// Field by field in declaration order with comp; the first field that differs decides. A
            /// null sorts before any value.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                OperatorBlock that = (OperatorBlock)obj;
                if (this == null)
                    return that == null ? 0 : -1;
                if (that == null)
                    return 1;
                int Cmp<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a, b);
                int c;
                // OBPragmas is only consulted when OBCalled compares equal, so blocks with
                // different OBCalled order by it alone.
                return (c = Cmp(this.OBCalled, that.OBCalled)) != 0 ? c : Cmp(this.OBPragmas, that.OBPragmas);
            }

            /// <summary>
            /// Folds the fields in from the last to the first, each step -1640531527 + fieldHash +
            /// ((hash &lt;&lt; 6) + (hash &gt;&gt; 2)), starting from 0.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                    return 0;
                int Mix<T>(int hash, T v) => -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, v) + ((hash << 6) + (hash >> 2));
                // OBPragmas goes in first: with seed 0 it gives p = -1640531527 + hash(OBPragmas),
                // then the result is -1640531527 + hash(OBCalled) + (p << 6) + (p >> 2), so
                // swapping the two values changes the hash.
                return Mix(Mix(0, this.OBPragmas), this.OBCalled);
            }

            public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(OperatorBlock obj, IEqualityComparer comp)
            {
                if (this == null)
                    return obj == null;
                if (obj == null)
                    return false;
                bool Eq<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a, b);
                // The && stops at the first unequal field, leaving OBPragmas unchecked when
                // OBCalled differs.
                return Eq(this.OBCalled, obj.OBCalled) && Eq(this.OBPragmas, obj.OBPragmas);
            }

            public bool Equals(object obj, IEqualityComparer comp) => obj is OperatorBlock that && this.Equals(that, comp);

            public bool Equals(OperatorBlock obj)
            {
                if (this == null)
                    return obj == null;
                if (obj == null)
                    return false;
                bool EqER<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a, b);
                return EqER(this.OBCalled, obj.OBCalled) && EqER(this.OBPragmas, obj.OBPragmas);
            }

            /// <summary>
            /// An obj of another type, or null, gives false rather than throwing.
            /// </summary>
            public sealed override bool Equals(object obj) => obj is OperatorBlock that && this.Equals(that);
        }
    }
}
