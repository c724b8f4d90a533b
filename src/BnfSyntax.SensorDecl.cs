/*
 * Gives a sensor declaration, made of an identifier, a type expression and a source span, F#-style
 * structural comparison, hashing and equality. Each operation walks the same three fields and
 * hands each field to the F# generic comparison, hash or equality helpers, with or without a
 * comparer from the caller. The overloads without a comparer pass F#'s default generic comparer or
 * equality comparer to the ones that take one.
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
        /// The constructor and the structural equality and ordering of SensorDecl.
        /// </summary>
        public sealed partial class SensorDecl
        {
            /// <summary>
            /// Keeps every public and non-public field and property of SensorDecl when the assembly
            /// is trimmed, even if nothing refers to them statically.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(SensorDecl))]
            public SensorDecl(Identifier sensorId, TypeExpr sensorType, SourcePosition.PositionSpan sensorSP)
            {
                // Stores the three values as given, with no null or range checks.
                this.sensorId = sensorId;
                this.sensorType = sensorType;
                this.sensorSP = sensorSP;
            }

            /// <summary>
            /// Orders with F#'s default generic comparer; see the overload that takes a comparer
            /// for the field order.
            /// </summary>
            public int CompareTo(SensorDecl obj) => this.CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// The cast throws InvalidCastException for an object of another type; a null obj casts
            /// to null, and this then compares as greater (1).
            /// </summary>
            public int CompareTo(object obj) => this.CompareTo((SensorDecl)obj);

            /// <summary>
            /// Field by field in declaration order with comp; the first field that differs decides. A
            /// null sorts before any value.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                SensorDecl that = (SensorDecl)obj;
                if (this == null)
                    return that == null ? 0 : -1;
                if (that == null)
                    return 1;
                int Cmp<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a, b);
                int c;
                // For example, with equal SensorIds and different SensorTypes, c is 0 after the
                // first Cmp, and the SensorType result is returned without reading SensorSP.
                return (c = Cmp(this.SensorId, that.SensorId)) != 0 ? c : (c = Cmp(this.SensorType, that.SensorType)) != 0 ? c : Cmp(this.SensorSP, that.SensorSP);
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
                // Starting from 0, SensorSP adds -1640531527 plus its hash; that result is shifted
                // and mixed with SensorType, then with SensorId, so swapping two field values
                // generally changes the hash.
                return Mix(Mix(Mix(0, this.SensorSP), this.SensorType), this.SensorId);
            }

            public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(SensorDecl obj, IEqualityComparer comp)
            {
                if (this == null)
                    return obj == null;
                if (obj == null)
                    return false;
                bool Eq<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a, b);
                return Eq(this.SensorId, obj.SensorId) && Eq(this.SensorType, obj.SensorType) && Eq(this.SensorSP, obj.SensorSP);
            }

            /// <summary>
            /// Any obj that is null or not a SensorDecl gives false without calling the typed
            /// overload.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is SensorDecl that && this.Equals(that, comp);

            public bool Equals(SensorDecl obj)
            {
                if (this == null)
                    return obj == null;
                if (obj == null)
                    return false;
                // Uses F#'s ER equality per field instead of a comparer, stopping at the first
                // field that differs.
                bool EqER<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a, b);
                return EqER(this.SensorId, obj.SensorId) && EqER(this.SensorType, obj.SensorType) && EqER(this.SensorSP, obj.SensorSP);
            }

            public sealed override bool Equals(object obj) => obj is SensorDecl that && this.Equals(that);
        }
    }
}
