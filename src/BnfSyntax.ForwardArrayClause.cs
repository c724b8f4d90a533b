/*
 * Gives ForwardArrayClause, an F# style union, its case-0 factory and its structural comparison
 * and equality. Case 0, FItemClause, holds an identifier with an optional last-default. Any other
 * instance is handled as FArrayClause, whose payload has its own CompareTo and Equals. Each member
 * checks the case tag first and only then the payloads. FItemClause tuples are delegated to F#
 * generic helpers, and FArrayClause payloads to their own methods.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class BnfSyntax
    {
        /// <summary>
        /// The head of ForwardArrayClause: the factory of case 0 and the members that compare
        /// with a supplied comparer and the comparer-free Equals.
        /// </summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public abstract partial class ForwardArrayClause
        {
            /// <summary>
            /// The tuple is stored as one item, so comparison and equality treat the identifier and
            /// the option as a single value, identifier first.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static ForwardArrayClause NewFItemClause(Tuple<Identifier, FSharpOption<ForwardLastDefault>> item) => new FItemClause(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsFItemClause => this is FItemClause;

            /// <summary>
            /// Same order as CompareTo(ForwardArrayClause), by case and then by payload, with comp
            /// handed down to the payload.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // A null obj becomes a null that, which the checks below sort before any value. An
                // object of another type throws InvalidCastException.
                ForwardArrayClause that = (ForwardArrayClause)obj;
                if (this == null)
                    return that == null ? 0 : -1;
                if (that == null)
                    return 1;
                // Different cases order by the difference of their tags, without looking at the
                // payloads.
                if (this.Tag != that.Tag)
                    return this.Tag - that.Tag;
                // F# generic comparison with comp compares the Identifier first, then the option,
                // with None sorting before Some.
                if (this is FItemClause x)
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, x.item, ((FItemClause)that).item);
                // Any instance that is not an FItemClause is taken as an FArrayClause. The
                // payload's own comparer-taking CompareTo decides.
                return ((FArrayClause)this).item.CompareTo(((FArrayClause)that).item, comp);
            }

            /// <summary>
            /// The tags must match before the payloads are compared. comp is passed both to the
            /// tuple check and to the FArrayClause payload's Equals.
            /// </summary>
            public bool Equals(ForwardArrayClause obj, IEqualityComparer comp)
            {
                if (this == null)
                    return obj == null;
                if (obj == null || this.Tag != obj.Tag)
                    return false;
                if (this is FItemClause x)
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, x.item, ((FItemClause)obj).item);
                return ((FArrayClause)this).item.Equals(((FArrayClause)obj).item, comp);
            }

            /// <summary>
            /// Same case-then-payload check as the comparer version: the tuple uses F# ER equality,
            /// and FArrayClause uses its payload's Equals(item).
            /// </summary>
            public bool Equals(ForwardArrayClause obj)
            {
                if (this == null)
                    return obj == null;
                if (obj == null || this.Tag != obj.Tag)
                    return false;
                if (this is FItemClause x)
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(x.item, ((FItemClause)obj).item);
                return ((FArrayClause)this).item.Equals(((FArrayClause)obj).item);
            }
        }
    }
}
