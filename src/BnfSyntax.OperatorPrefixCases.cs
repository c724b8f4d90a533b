/*
 * Defines equality and the case classes for the OperatorPrefix union, the OperatorExprWithSP
 * record, and the first cases of the OperatorExpr union, all in the shape F# uses for unions and
 * records. Each union value carries an integer tag that its case constructor fixes. Equality first
 * checks that the tags match and only then compares the one payload of that case.
 * OperatorExprWithSP pairs an OperatorExpr with a PositionSpan, and its ordering, hashing and
 * equality all combine both fields. Debug view classes give the debugger a plain Item property for
 * each case.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using MarkupToken = MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken;
namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class BnfSyntax
    {
        public abstract partial class OperatorPrefix : IEquatable<OperatorPrefix>, IStructuralEquatable, IComparable<OperatorPrefix>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Two prefixes are equal only when they share the same tag and the payloads of that
            /// case match. For example, an OPathId and an ORawPrefix already differ at the tag
            /// check, so their items are never touched. The casts in the switch arms hold because
            /// equal tags mean both objects are the same case class.
            /// </summary>
            public bool Equals(OperatorPrefix obj)
            {
                if (this == null)
                    return obj == null;
                else
                {
                    // A null argument is never equal to a non-null instance. Tag 0 compares the
                    // identifier lists element by element through F# generic equality. The other
                    // tags defer to the payload's own Equals, and an unknown tag yields false.
                    if (obj != null)
                        return this._tag == obj._tag && (this.Tag switch
                        {
                            0 => LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((OPathId)this).item, ((OPathId)obj).item),
                            1 => ((OPrefixPrimitive)this).item.Equals(((OPrefixPrimitive)obj).item),
                            2 => ((OOperatorExpr)this).item.Equals(((OOperatorExpr)obj).item),
                            3 => ((ORawPrefix)this).item.Equals(((ORawPrefix)obj).item),
                            4 => ((ORawOpExpr)this).item.Equals(((ORawOpExpr)obj).item),
                            _ => false,
                        });
                    else
                        return false;
                }
            }

            /// <summary>
            /// Returns false for null or for any object that is not an OperatorPrefix, and
            /// otherwise hands over to the typed overload.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is OperatorPrefix other)
                    return this.Equals(other);
                else
                    return false;
            }

            /// <summary>
            /// Case with tag 0, which holds a path as an F# list of Identifier. Its constructor is
            /// internal, so code outside the assembly can read the value through Item but cannot
            /// create the case directly.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(OPathIdDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class OPathId : OperatorPrefix
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Microsoft.FSharp.Collections.FSharpList<MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier> item;
                [DebuggerNonUserCode]
                internal OPathId(Microsoft.FSharp.Collections.FSharpList<MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier> item) : base(0)
                {
                    this.item = item;
                }
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public FSharpList<Identifier> Item => item;
            }
            /// <summary>
            /// Case with tag 1, which wraps a single PrefixPrimitive.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(OPrefixPrimitiveDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class OPrefixPrimitive : OperatorPrefix
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly PrefixPrimitive item;
                [DebuggerNonUserCode]
                internal OPrefixPrimitive(PrefixPrimitive item) : base(1)
                {
                    this.item = item;
                }
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public PrefixPrimitive Item => item;
            }
            /// <summary>
            /// Case with tag 2, which wraps an operator expression together with its source span.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(OOperatorExprDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class OOperatorExpr : OperatorPrefix
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly OperatorExprWithSP item;
                [DebuggerNonUserCode]
                internal OOperatorExpr(OperatorExprWithSP item) : base(2)
                {
                    this.item = item;
                }
                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                public OperatorExprWithSP Item => item;
            }
            /// <summary>
            /// Case with tag 3, which wraps a MarkupToken.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(ORawPrefixDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class ORawPrefix : OperatorPrefix
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly MarkupToken item;
                [DebuggerNonUserCode]
                internal ORawPrefix(MarkupToken item) : base(3)
                {
                    this.item = item;
                }
                [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                [DebuggerNonUserCode]
                public MarkupToken Item => item;
            }
            /// <summary>
            /// Case with tag 4, which also holds a MarkupToken. An ORawPrefix and an ORawOpExpr
            /// that hold the same token are still unequal, because their tags differ.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(ORawOpExprDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class ORawOpExpr : OperatorPrefix
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly MarkupToken item;
                [DebuggerNonUserCode]
                internal ORawOpExpr(MarkupToken item) : base(4)
                {
                    this.item = item;
                }
                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                [DebuggerNonUserCode]
                public MarkupToken Item => item;
            }

            /// <summary>
            /// Debugger proxies. The DebuggerTypeProxy attribute on each case class points to one
            /// of these classes, so the debugger shows a single Item property in place of the
            /// hidden item field. Each proxy only reads from the case instance it wraps.
            /// </summary>
            internal class OPathIdDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal OPathId _obj;
                [DebuggerNonUserCode]
                public OPathIdDebugView(OPathId obj)
                {
                    _obj = obj;
                }
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public FSharpList<Identifier> Item => _obj.item;
            }
            internal class OPrefixPrimitiveDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal OPrefixPrimitive _obj;
                [DebuggerNonUserCode]
                public OPrefixPrimitiveDebugView(OPrefixPrimitive obj)
                {
                    _obj = obj;
                }
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public PrefixPrimitive Item => _obj.item;
            }
            internal class OOperatorExprDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal OOperatorExpr _obj;
                [DebuggerNonUserCode]
                public OOperatorExprDebugView(OOperatorExpr obj)
                {
                    _obj = obj;
                }
                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                public OperatorExprWithSP Item => _obj.item;
            }
            internal class ORawPrefixDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal ORawPrefix _obj;
                [DebuggerNonUserCode]
                public ORawPrefixDebugView(ORawPrefix obj)
                {
                    _obj = obj;
                }
                [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                [DebuggerNonUserCode]
                public MarkupToken Item => _obj.item;
            }
            internal class ORawOpExprDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal ORawOpExpr _obj;
                [DebuggerNonUserCode]
                public ORawOpExprDebugView(ORawOpExpr obj)
                {
                    _obj = obj;
                }
                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                [DebuggerNonUserCode]
                public MarkupToken Item => _obj.item;
            }
        }

        /// <summary>
        /// Record that pairs an OperatorExpr with the PositionSpan it belongs to. Both fields are
        /// assigned in the constructor and exposed only through getters, and every comparison, hash
        /// and equality method below uses both of them.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class OperatorExprWithSP : IEquatable<OperatorExprWithSP>, IStructuralEquatable, IComparable<OperatorExprWithSP>, IComparable, IStructuralComparable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal OperatorExpr operatorExpr;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal SourcePosition.PositionSpan sourcePosition;

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public OperatorExpr OEOpExpr
            {
                [DebuggerNonUserCode]
                get { return operatorExpr; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public SourcePosition.PositionSpan OESP
            {
                [DebuggerNonUserCode]
                get { return sourcePosition; }
            }

            public OperatorExprWithSP(OperatorExpr oEOpExpr, SourcePosition.PositionSpan oESP)
            {
                operatorExpr = oEOpExpr;
                sourcePosition = oESP;
            }

            /// <summary>
            /// Builds the text through F# printf formatting, using a format taken from
            /// FormatStrings.ccu and applied to this record.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<OperatorExprWithSP, string>, Unit, string, string, OperatorExprWithSP>(FormatStrings.ccu(24523))).Invoke(this);
            /// <summary>
            /// Orders by expression first and uses the position only to break ties. Two records
            /// with equal expressions at spans A and B order as A against B, while differing
            /// expressions decide the result whatever the spans are. A null argument sorts before
            /// this instance, so the result is 1.
            /// </summary>
            public int CompareTo(OperatorExprWithSP obj)
            {
                if (this == null)
                    return obj == null ? 0 : -1;
                else if (obj != null)
                {
                    int exprOrder;
                    // The typed overload compares with the F# generic comparer, whereas the
                    // IComparer overload passes the caller's comparer down.
                    exprOrder = this.OEOpExpr.CompareTo(obj.OEOpExpr, LanguagePrimitives.GenericComparer);
                    if (exprOrder < 0)
                        return exprOrder;
                    if (exprOrder > 0)
                        return exprOrder;
                    return this.OESP.CompareTo(obj.OESP, LanguagePrimitives.GenericComparer);
                }
                else
                    return 1;
            }

            /// <summary>
            /// Casts without a type check, so a non-null object of another type throws
            /// InvalidCastException. Null reaches the typed overload and yields 1.
            /// </summary>
            public int CompareTo(object obj) => this.CompareTo((OperatorExprWithSP)obj);

            /// <summary>
            /// Gives the same ordering as the typed CompareTo but passes comp into both field
            /// comparisons, so a structural comparer applies at every level of the expression and
            /// the span.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                OperatorExprWithSP other = (OperatorExprWithSP)obj;
                if (this == null)
                    return (OperatorExprWithSP)obj == null ? 0 : -1;
                else if ((OperatorExprWithSP)obj != null)
                {
                    int exprOrder;
                    exprOrder = this.OEOpExpr.CompareTo(other.OEOpExpr, comp);
                    if (exprOrder < 0)
                        return exprOrder;
                    if (exprOrder > 0)
                        return exprOrder;
                    return this.OESP.CompareTo(other.OESP, comp);
                }
                else
                    return 1;
            }

            /// <summary>
            /// Mixes the position hash first and the expression hash second, using a fixed constant
            /// plus shifts. Trace it with constant C, position hash p and expression hash e. Step
            /// one gives C + p, because hash starts at 0. Step two gives C + e + ((C + p) &lt;&lt;
            /// 6) + ((C + p) &gt;&gt; 2). Swapping the two steps changes every hash. Both fields
            /// must stay in the hash because Equals compares both.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this == null)
                    return 0;
                else
                {
                    int hash = 0;
                    hash = -1640531527 + this.OESP.GetHashCode(comp) + ((hash << 6) + (hash >> 2));
                    hash = -1640531527 + this.OEOpExpr.GetHashCode(comp) + ((hash << 6) + (hash >> 2));
                    return hash;
                }
            }

            /// <summary>
            /// The default hash goes through the F# generic equality comparer.
            /// </summary>
            public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Both fields must match under comp. The expression is checked first, so a differing
            /// expression returns false before the position is compared. A null argument is unequal
            /// to a non-null instance.
            /// </summary>
            public bool Equals(OperatorExprWithSP obj, IEqualityComparer comp)
            {
                if (this == null)
                    return obj == null;
                else if (obj != null)
                    return this.OEOpExpr.Equals((object)obj.OEOpExpr, comp) && this.OESP.Equals((object)obj.OESP, comp);
                else
                    return false;
            }

            /// <summary>
            /// Returns false for null or for objects of any other type, and otherwise compares with
            /// comp.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                return obj is OperatorExprWithSP other && this.Equals(other, comp);
            }

            /// <summary>
            /// Without a comparer, each field's own Equals is used. A null argument gives false.
            /// </summary>
            public bool Equals(OperatorExprWithSP obj)
            {
                if (this == null)
                    return obj == null;
                else
                    return obj != null && this.OEOpExpr.Equals(obj.OEOpExpr) && this.OESP.Equals(obj.OESP);
            }

            /// <summary>
            /// Returns false for null or for non-OperatorExprWithSP objects, and otherwise uses the
            /// typed overload.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is OperatorExprWithSP y)
                    return this.Equals(y);
                else
                    return false;
            }
        }

        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public abstract partial class OperatorExpr : IEquatable<OperatorExpr>, IStructuralEquatable, IComparable<OperatorExpr>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case number, set once by each case's constructor. The Is properties compare Tag
            /// against this number.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            [DebuggerNonUserCode]
            internal OperatorExpr(int _tag)
            {
                this._tag = _tag;
            }
            /// <summary>
            /// Each New factory builds one case, and the matching Is property tests for that case's
            /// number: OIterator is 0, OActivateClock 1, OActivateCondition 2, ORestart 3,
            /// OLambdaDataDef 4 and OLambdaScopes 5.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static OperatorExpr NewOIterator(Iterator item1, Operator item2) => new OIterator(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOIterator => this.Tag == 0;
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static OperatorExpr NewOActivateClock(Operator item1, ClockExpr item2) => new OActivateClock(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOActivateClock => this.Tag == 1;
            /// <summary>
            /// Takes two ExprOrRaw values with a bool between them, and the arguments pass to the
            /// case in that same order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            public static OperatorExpr NewOActivateCondition(Operator item1, ExprOrRaw item2, bool item3, ExprOrRaw item4) => new OActivateCondition(item1, item2, item3, item4);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOActivateCondition => this.Tag == 2;
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            public static OperatorExpr NewORestart(Operator item1, ExprOrRaw item2) => new ORestart(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsORestart => this.Tag == 3;
            /// <summary>
            /// Takes a flag, two lists of VarOrRaw and a ScopeDefinition, and passes them unchanged
            /// to the case constructor.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            public static OperatorExpr NewOLambdaDataDef(bool item1, FSharpList<VarOrRaw> item2, FSharpList<VarOrRaw> item3, ScopeDefinition item4) => new OLambdaDataDef(item1, item2, item3, item4);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOLambdaDataDef => this.Tag == 4;
            /// <summary>
            /// Takes a flag, a list of Identifier, a list of ScopeSection and an ExprOrRaw, and
            /// builds the case numbered 5.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
            public static OperatorExpr NewOLambdaScopes(bool item1, FSharpList<Identifier> item2, FSharpList<ScopeSection> item3, ExprOrRaw item4) => new OLambdaScopes(item1, item2, item3, item4);
        }
    }
}
