using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System;
using System.Numerics;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class BnfSyntax
    {
        public abstract partial class ForwardArrayClause : IEquatable<ForwardArrayClause>, IStructuralEquatable, IComparable<ForwardArrayClause>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// This case wraps another clause, so clauses can nest to any depth, and compare, hash
            /// and equality recurse once per level.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static BnfSyntax.ForwardArrayClause NewFArrayClause(BnfSyntax.ForwardArrayClause item)
            {
                return new BnfSyntax.ForwardArrayClause.FArrayClause(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsFArrayClause
            {
                [DebuggerNonUserCode]
                get
                {
                    return this is BnfSyntax.ForwardArrayClause.FArrayClause;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    // Any instance that is not an FArrayClause reads as tag 0, the FItemClause
                    // case.
                    return this is BnfSyntax.ForwardArrayClause.FArrayClause ? 1 : 0;
                }
            }

            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BnfSyntax.ForwardArrayClause, string>>(new PrintfFormat<FSharpFunc<BnfSyntax.ForwardArrayClause, string>, Unit, string, string, string>(FormatStrings.ccu(24332))).Invoke(this);
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BnfSyntax.ForwardArrayClause, string>>(new PrintfFormat<FSharpFunc<BnfSyntax.ForwardArrayClause, string>, Unit, string, string, BnfSyntax.ForwardArrayClause>(FormatStrings.ccu(24412))).Invoke(this);
            }

            public int CompareTo(BnfSyntax.ForwardArrayClause obj)
            {
                // A null sorts before any clause, and two nulls compare equal.
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag1;
                        if (this is BnfSyntax.ForwardArrayClause.FArrayClause)
                            tag1 = 1;
                        else
                            tag1 = 0;
                        int tag2;
                        if (obj is BnfSyntax.ForwardArrayClause.FArrayClause)
                            tag2 = 1;
                        else
                            tag2 = 0;
                        // Tags are compared before payloads, so FItemClause (tag 0) always sorts
                        // before FArrayClause (tag 1) whatever they hold.
                        if (tag1 == tag2)
                        {
                            if (this is BnfSyntax.ForwardArrayClause.FItemClause)
                            {
                                BnfSyntax.ForwardArrayClause.FItemClause thisItemClause = (BnfSyntax.ForwardArrayClause.FItemClause)this;
                                BnfSyntax.ForwardArrayClause.FItemClause thatItemClause = (BnfSyntax.ForwardArrayClause.FItemClause)obj;
                                IComparer genericComparer = LanguagePrimitives.GenericComparer;
                                Tuple<BnfSyntax.Identifier, FSharpOption<BnfSyntax.ForwardLastDefault>> thisItem = thisItemClause.item;
                                Tuple<BnfSyntax.Identifier, FSharpOption<BnfSyntax.ForwardLastDefault>> thatItem = thatItemClause.item;
                                BnfSyntax.Identifier thisId = thisItem.Item1;
                                FSharpOption<BnfSyntax.ForwardLastDefault> thisLastDefault = thisItem.Item2;
                                BnfSyntax.Identifier thatId = thatItem.Item1;
                                FSharpOption<BnfSyntax.ForwardLastDefault> thatLastDefault = thatItem.Item2;
                                // The identifier decides first, and the optional
                                // ForwardLastDefault only breaks ties; under F# generic comparison
                                // None sorts before Some.
                                int idOrder = thisId.CompareTo(thatId, genericComparer);
                                return idOrder != 0 ? idOrder : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<BnfSyntax.ForwardLastDefault>>(genericComparer, thisLastDefault, thatLastDefault);
                            }
                            BnfSyntax.ForwardArrayClause.FArrayClause thisArrayClause = (BnfSyntax.ForwardArrayClause.FArrayClause)this;
                            BnfSyntax.ForwardArrayClause.FArrayClause thatArrayClause = (BnfSyntax.ForwardArrayClause.FArrayClause)obj;
                            // GenericComparer is passed down so nested clauses order the same way
                            // at every level.
                            return thisArrayClause.item.CompareTo(thatArrayClause.item, LanguagePrimitives.GenericComparer);
                        }
                        // The result is only ever -1 or 1, since both tags are 0 or 1.
                        return tag1 - tag2;
                    }
                    // A non-null clause sorts after null.
                    return 1;
                }
                return obj == null ? 0 : -1;
            }

            public int CompareTo(object obj)
            {
                // A value that is not a ForwardArrayClause throws InvalidCastException.
                return this.CompareTo((BnfSyntax.ForwardArrayClause)obj);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int hash = 0;
                    if (this is BnfSyntax.ForwardArrayClause.FItemClause)
                    {
                        BnfSyntax.ForwardArrayClause.FItemClause itemClause = (BnfSyntax.ForwardArrayClause.FItemClause)this;
                        int tag = 0;
                        Tuple<BnfSyntax.Identifier, FSharpOption<BnfSyntax.ForwardLastDefault>> item = itemClause.item;
                        BnfSyntax.Identifier id = item.Item1;
                        FSharpOption<BnfSyntax.ForwardLastDefault> lastDefault = item.Item2;
                        int idHash = id.GetHashCode(comp);
                        // + binds tighter than ^, so this computes (idHash * 33) ^ optionHash.
                        // Worked example: idHash 2 and option hash 5 give 66 ^ 5 = 71.
                        int itemHash = (idHash << 5) + idHash ^ LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<BnfSyntax.ForwardLastDefault>>(comp, lastDefault);
                        // For tag 0 this mix is 0, so an item clause hashes to -1640531527 +
                        // itemHash.
                        int tagMix = (tag << 6) + (tag >> 2);
                        hash = -1640531527 + (itemHash + tagMix);
                    }
                    else
                    {
                        BnfSyntax.ForwardArrayClause.FArrayClause arrayClause = (BnfSyntax.ForwardArrayClause.FArrayClause)this;
                        int tag = 1;
                        // Recurses into the nested clause, so the hash costs one call per nesting
                        // level.
                        int itemHash = arrayClause.item.GetHashCode(comp);
                        // For tag 1 the mix is (1 << 6) + (1 >> 2) = 64, which keeps a wrapper
                        // apart from an item clause with the same item hash.
                        int tagMix = (tag << 6) + (tag >> 2);
                        hash = -1640531527 + (itemHash + tagMix);
                    }
                    return hash;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                // Uses the same generic comparer as Equals(object), so values equal under
                // Equals(object) hash alike.
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                // The as-cast turns a null or a value of another type into null, so both return
                // false instead of throwing.
                BnfSyntax.ForwardArrayClause other = obj as BnfSyntax.ForwardArrayClause;
                if (other != null)
                    return this.Equals(other, comp);
                return false;
            }

            public sealed override bool Equals(object obj)
            {
                BnfSyntax.ForwardArrayClause other = obj as BnfSyntax.ForwardArrayClause;
                if (other != null)
                    return this.Equals(other);
                return false;
            }

            /// <summary>
            /// The debugger shows this case through FItemClauseDebugView, which exposes only Item.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(BnfSyntax.ForwardArrayClause.FItemClauseDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class FItemClause : BnfSyntax.ForwardArrayClause
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Tuple<BnfSyntax.Identifier, FSharpOption<BnfSyntax.ForwardLastDefault>> item;

                /// <summary>
                /// DynamicDependency keeps the fields and properties of ForwardArrayClause through
                /// trimming whenever this constructor is kept, so reflection over the union still
                /// finds them.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ForwardArrayClause))]
                [DebuggerNonUserCode]
                internal FItemClause(Tuple<BnfSyntax.Identifier, FSharpOption<BnfSyntax.ForwardLastDefault>> item)
                    : base()
                {
                    this.item = item;
                }

                /// <summary>
                /// Case 0, field 0; F# reflection relies on these indices.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public Tuple<BnfSyntax.Identifier, FSharpOption<BnfSyntax.ForwardLastDefault>> Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }

            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(BnfSyntax.ForwardArrayClause.FArrayClauseDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class FArrayClause : BnfSyntax.ForwardArrayClause
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.ForwardArrayClause item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ForwardArrayClause))]
                [DebuggerNonUserCode]
                internal FArrayClause(BnfSyntax.ForwardArrayClause item)
                    : base()
                {
                    this.item = item;
                }

                /// <summary>
                /// Case 1, field 0; must stay in step with NewFArrayClause.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public BnfSyntax.ForwardArrayClause Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }

            /// <summary>
            /// The debug views only read the wrapped case and hold no state of their own.
            /// </summary>
            [SpecialName]
            internal class FItemClauseDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal BnfSyntax.ForwardArrayClause.FItemClause _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ForwardArrayClause))]
                [DebuggerNonUserCode]
                public FItemClauseDebugView(BnfSyntax.ForwardArrayClause.FItemClause obj)
                    : base()
                {
                    this._obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public Tuple<BnfSyntax.Identifier, FSharpOption<BnfSyntax.ForwardLastDefault>> Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._obj.item;
                    }
                }
            }

            [SpecialName]
            internal class FArrayClauseDebugView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal BnfSyntax.ForwardArrayClause.FArrayClause _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ForwardArrayClause))]
                [DebuggerNonUserCode]
                public FArrayClauseDebugView(BnfSyntax.ForwardArrayClause.FArrayClause obj)
                    : base()
                {
                    this._obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public BnfSyntax.ForwardArrayClause Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return this._obj.item;
                    }
                }
            }
        }

        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public abstract partial class ForwardLastDefault : IEquatable<ForwardLastDefault>, IStructuralEquatable, IComparable<ForwardLastDefault>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Tag is read only from this value, which is set once in the constructor. Every switch
            /// below casts to the case type this tag names, so a tag that does not match the
            /// instance's type throws InvalidCastException there.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Keeps the union's fields, nested case types and properties through trimming whenever
            /// this constructor is kept.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ForwardLastDefault))]
            [DebuggerNonUserCode]
            internal ForwardLastDefault(int _tag)
                : base()
            {
                this._tag = _tag;
            }

            /// <summary>
            /// FLast, FDefault and FLastAndDefault carry one Expr each, while FLastPlusDefault
            /// carries two.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static BnfSyntax.ForwardLastDefault NewFLast(BnfSyntax.Expr item)
            {
                return new BnfSyntax.ForwardLastDefault.FLast(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsFLast
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 0;
                }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static BnfSyntax.ForwardLastDefault NewFDefault(BnfSyntax.Expr item)
            {
                return new BnfSyntax.ForwardLastDefault.FDefault(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsFDefault
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 1;
                }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            public static BnfSyntax.ForwardLastDefault NewFLastPlusDefault(BnfSyntax.Expr item1, BnfSyntax.Expr item2)
            {
                return new BnfSyntax.ForwardLastDefault.FLastPlusDefault(item1, item2);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsFLastPlusDefault
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 2;
                }
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            public static BnfSyntax.ForwardLastDefault NewFLastAndDefault(BnfSyntax.Expr item)
            {
                return new BnfSyntax.ForwardLastDefault.FLastAndDefault(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsFLastAndDefault
            {
                [DebuggerNonUserCode]
                get
                {
                    return this.Tag == 3;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._tag;
                }
            }

            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BnfSyntax.ForwardLastDefault, string>>(new PrintfFormat<FSharpFunc<BnfSyntax.ForwardLastDefault, string>, Unit, string, string, string>(FormatStrings.ccu(24374))).Invoke(this);
            }

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BnfSyntax.ForwardLastDefault, string>>(new PrintfFormat<FSharpFunc<BnfSyntax.ForwardLastDefault, string>, Unit, string, string, BnfSyntax.ForwardLastDefault>(FormatStrings.ccu(24390))).Invoke(this);
            }

            public int CompareTo(BnfSyntax.ForwardLastDefault obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // The tags are compared first, and the casts in the switch assume that
                        // equal tags mean the same case type.
                        int thisTag = this._tag;
                        int thatTag = obj._tag;
                        if (thisTag == thatTag)
                        {
                            // A tag outside 0..3 falls out of the switch and returns thisTag -
                            // thatTag, which is 0 here.
                            switch (this.Tag)
                            {
                                case 0:
                                    BnfSyntax.ForwardLastDefault.FLast thisLast = (BnfSyntax.ForwardLastDefault.FLast)this;
                                    BnfSyntax.ForwardLastDefault.FLast thatLast = (BnfSyntax.ForwardLastDefault.FLast)obj;
                                    // The payload is compared with GenericComparer, so this order
                                    // matches CompareTo(object, IComparer) called with that
                                    // comparer.
                                    return thisLast.item.CompareTo(thatLast.item, LanguagePrimitives.GenericComparer);
                                case 1:
                                    BnfSyntax.ForwardLastDefault.FDefault thisDefault = (BnfSyntax.ForwardLastDefault.FDefault)this;
                                    BnfSyntax.ForwardLastDefault.FDefault thatDefault = (BnfSyntax.ForwardLastDefault.FDefault)obj;
                                    return thisDefault.item.CompareTo(thatDefault.item, LanguagePrimitives.GenericComparer);
                                case 2:
                                    BnfSyntax.ForwardLastDefault.FLastPlusDefault thisLastPlusDefault = (BnfSyntax.ForwardLastDefault.FLastPlusDefault)this;
                                    BnfSyntax.ForwardLastDefault.FLastPlusDefault thatLastPlusDefault = (BnfSyntax.ForwardLastDefault.FLastPlusDefault)obj;
                                    // item1 decides, and item2 is consulted only when item1 ties;
                                    // together the two checks mean that any non-zero result is
                                    // returned.
                                    int lastOrder = thisLastPlusDefault.item1.CompareTo(thatLastPlusDefault.item1, LanguagePrimitives.GenericComparer);
                                    if (lastOrder < 0)
                                        return lastOrder;
                                    if (lastOrder > 0)
                                        return lastOrder;
                                    return thisLastPlusDefault.item2.CompareTo(thatLastPlusDefault.item2, LanguagePrimitives.GenericComparer);
                                case 3:
                                    BnfSyntax.ForwardLastDefault.FLastAndDefault thisLastAndDefault = (BnfSyntax.ForwardLastDefault.FLastAndDefault)this;
                                    BnfSyntax.ForwardLastDefault.FLastAndDefault thatLastAndDefault = (BnfSyntax.ForwardLastDefault.FLastAndDefault)obj;
                                    return thisLastAndDefault.item.CompareTo(thatLastAndDefault.item, LanguagePrimitives.GenericComparer);
                            }
                        }
                        // Tags 0..3 give a difference within -3..3, so no overflow.
                        return thisTag - thatTag;
                    }
                    // A non-null value sorts after null.
                    return 1;
                }
                // Two nulls compare equal, and null sorts before any value.
                return obj == null ? 0 : -1;
            }

            public int CompareTo(object obj)
            {
                // A value that is not a ForwardLastDefault throws InvalidCastException.
                return this.CompareTo((BnfSyntax.ForwardLastDefault)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                // A value of another type throws InvalidCastException here; a null passes and is
                // handled below.
                BnfSyntax.ForwardLastDefault other = (BnfSyntax.ForwardLastDefault)obj;
                if (this != null)
                {
                    if ((BnfSyntax.ForwardLastDefault)obj != null)
                    {
                        int thisTag = this._tag;
                        int thatTag = other._tag;
                        if (thisTag == thatTag)
                        {
                            switch (this.Tag)
                            {
                                case 0:
                                    BnfSyntax.ForwardLastDefault.FLast thisLast = (BnfSyntax.ForwardLastDefault.FLast)this;
                                    BnfSyntax.ForwardLastDefault.FLast thatLast = (BnfSyntax.ForwardLastDefault.FLast)other;
                                    // The supplied comparer is passed down into the expression
                                    // instead of GenericComparer.
                                    return thisLast.item.CompareTo(thatLast.item, comp);
                                case 1:
                                    BnfSyntax.ForwardLastDefault.FDefault thisDefault = (BnfSyntax.ForwardLastDefault.FDefault)this;
                                    BnfSyntax.ForwardLastDefault.FDefault thatDefault = (BnfSyntax.ForwardLastDefault.FDefault)other;
                                    return thisDefault.item.CompareTo(thatDefault.item, comp);
                                case 2:
                                    BnfSyntax.ForwardLastDefault.FLastPlusDefault thisLastPlusDefault = (BnfSyntax.ForwardLastDefault.FLastPlusDefault)this;
                                    BnfSyntax.ForwardLastDefault.FLastPlusDefault thatLastPlusDefault = (BnfSyntax.ForwardLastDefault.FLastPlusDefault)other;
                                    // Same tie-break as the comparer-free overload: item1 first,
                                    // then item2.
                                    int lastOrder = thisLastPlusDefault.item1.CompareTo(thatLastPlusDefault.item1, comp);
                                    if (lastOrder < 0)
                                        return lastOrder;
                                    if (lastOrder > 0)
                                        return lastOrder;
                                    return thisLastPlusDefault.item2.CompareTo(thatLastPlusDefault.item2, comp);
                                case 3:
                                    BnfSyntax.ForwardLastDefault.FLastAndDefault thisLastAndDefault = (BnfSyntax.ForwardLastDefault.FLastAndDefault)this;
                                    BnfSyntax.ForwardLastDefault.FLastAndDefault thatLastAndDefault = (BnfSyntax.ForwardLastDefault.FLastAndDefault)other;
                                    return thisLastAndDefault.item.CompareTo(thatLastAndDefault.item, comp);
                            }
                        }
                        // Tags 0..3 give a difference within -3..3.
                        return thisTag - thatTag;
                    }
                    return 1;
                }
                return (BnfSyntax.ForwardLastDefault)obj == null ? 0 : -1;
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int hash = 0;
                    // Each one-field case hashes to -1640531527 + itemHash + ((tag << 6) + (tag >>
                    // 2)); the tag mixes are 0, 64, 128 and 192 for tags 0 to 3.
                    switch (this.Tag)
                    {
                        case 0:
                            BnfSyntax.ForwardLastDefault.FLast last = (BnfSyntax.ForwardLastDefault.FLast)this;
                            int lastTag = 0;
                            int lastHash = last.item.GetHashCode(comp);
                            int lastTagMix = (lastTag << 6) + (lastTag >> 2);
                            hash = -1640531527 + (lastHash + lastTagMix);
                            break;
                        case 1:
                            BnfSyntax.ForwardLastDefault.FDefault defaultCase = (BnfSyntax.ForwardLastDefault.FDefault)this;
                            int defaultTag = 1;
                            int defaultHash = defaultCase.item.GetHashCode(comp);
                            int defaultTagMix = (defaultTag << 6) + (defaultTag >> 2);
                            hash = -1640531527 + (defaultHash + defaultTagMix);
                            break;
                        case 2:
                            BnfSyntax.ForwardLastDefault.FLastPlusDefault lastPlusDefault = (BnfSyntax.ForwardLastDefault.FLastPlusDefault)this;
                            int lastPlusDefaultTag = 2;
                            int goldenRatio = -1640531527;
                            // item2 is folded with the tag first, and item1 is then added over
                            // that result, so swapping the two fields gives a different hash.
                            int defaultItemHash = lastPlusDefault.item2.GetHashCode(comp);
                            int lastPlusDefaultTagMix = (lastPlusDefaultTag << 6) + (lastPlusDefaultTag >> 2);
                            int afterDefault = goldenRatio + (defaultItemHash + lastPlusDefaultTagMix);
                            int lastItemHash = lastPlusDefault.item1.GetHashCode(comp);
                            // Worked example: if afterDefault is 4, its mix is (4 << 6) + (4 >> 2)
                            // = 256 + 1 = 257, so the hash is lastItemHash + 257 - 1640531527. For
                            // a negative afterDefault the >> keeps the sign.
                            int afterDefaultMix = (afterDefault << 6) + (afterDefault >> 2);
                            hash = lastItemHash + (afterDefaultMix + goldenRatio);
                            break;
                        case 3:
                            BnfSyntax.ForwardLastDefault.FLastAndDefault lastAndDefault = (BnfSyntax.ForwardLastDefault.FLastAndDefault)this;
                            int lastAndDefaultTag = 3;
                            int lastAndDefaultHash = lastAndDefault.item.GetHashCode(comp);
                            int lastAndDefaultTagMix = (lastAndDefaultTag << 6) + (lastAndDefaultTag >> 2);
                            hash = -1640531527 + (lastAndDefaultHash + lastAndDefaultTagMix);
                            break;
                    }
                    // A tag outside 0..3 leaves the hash at 0.
                    return hash;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Must test the same fields as GetHashCode(comp), so that values equal under comp hash
            /// alike.
            /// </summary>
            public bool Equals(BnfSyntax.ForwardLastDefault obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int thisTag = this._tag;
                        int thatTag = obj._tag;
                        // A tag mismatch skips the switch and falls through to the final false.
                        if (thisTag == thatTag)
                        {
                            switch (this.Tag)
                            {
                                case 0:
                                    BnfSyntax.ForwardLastDefault.FLast thisLast = (BnfSyntax.ForwardLastDefault.FLast)this;
                                    BnfSyntax.ForwardLastDefault.FLast thatLast = (BnfSyntax.ForwardLastDefault.FLast)obj;
                                    // The object cast binds to the overload that takes an
                                    // IEqualityComparer argument, so comp is passed down into the
                                    // expression.
                                    return thisLast.item.Equals((object)thatLast.item, comp);
                                case 1:
                                    BnfSyntax.ForwardLastDefault.FDefault thisDefault = (BnfSyntax.ForwardLastDefault.FDefault)this;
                                    BnfSyntax.ForwardLastDefault.FDefault thatDefault = (BnfSyntax.ForwardLastDefault.FDefault)obj;
                                    return thisDefault.item.Equals((object)thatDefault.item, comp);
                                case 2:
                                    BnfSyntax.ForwardLastDefault.FLastPlusDefault thisLastPlusDefault = (BnfSyntax.ForwardLastDefault.FLastPlusDefault)this;
                                    BnfSyntax.ForwardLastDefault.FLastPlusDefault thatLastPlusDefault = (BnfSyntax.ForwardLastDefault.FLastPlusDefault)obj;
                                    // item2 is only checked when item1 is equal.
                                    if (thisLastPlusDefault.item1.Equals((object)thatLastPlusDefault.item1, comp))
                                    {
                                        return thisLastPlusDefault.item2.Equals((object)thatLastPlusDefault.item2, comp);
                                    }
                                    // A differing item1 leaves the switch and reaches the final
                                    // false.
                                    break;
                                case 3:
                                    BnfSyntax.ForwardLastDefault.FLastAndDefault thisLastAndDefault = (BnfSyntax.ForwardLastDefault.FLastAndDefault)this;
                                    BnfSyntax.ForwardLastDefault.FLastAndDefault thatLastAndDefault = (BnfSyntax.ForwardLastDefault.FLastAndDefault)obj;
                                    return thisLastAndDefault.item.Equals((object)thatLastAndDefault.item, comp);
                            }
                        }
                    }
                }
                else
                {
                    if (obj != null)
                        return false;
                    return true;
                }
                // Reached for a null obj, a tag mismatch, a tag outside 0..3 or a differing item1.
                return false;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                // A null or a value of another type gives false rather than an error.
                BnfSyntax.ForwardLastDefault other = obj as BnfSyntax.ForwardLastDefault;
                if (other != null)
                    return this.Equals(other, comp);
                return false;
            }
        }
    }
}
