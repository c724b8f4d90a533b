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
                if (this != null)
                {
                    if (obj != null)
                    {
                        BnfSyntax.ForwardArrayClause objA = this;
                        int num;
                        if (objA is BnfSyntax.ForwardArrayClause.FArrayClause)
                            num = 1;
                        else
                            num = 0;
                        int tag1 = num;
                        BnfSyntax.ForwardArrayClause objB = obj;
                        int num2;
                        if (objB is BnfSyntax.ForwardArrayClause.FArrayClause)
                            num2 = 1;
                        else
                            num2 = 0;
                        int tag2 = num2;
                        if (tag1 == tag2)
                        {
                            if (this is BnfSyntax.ForwardArrayClause.FItemClause)
                            {
                                BnfSyntax.ForwardArrayClause.FItemClause FItemClause1 = (BnfSyntax.ForwardArrayClause.FItemClause)this;
                                BnfSyntax.ForwardArrayClause.FItemClause FItemClause2 = (BnfSyntax.ForwardArrayClause.FItemClause)obj;
                                IComparer genericComparer = LanguagePrimitives.GenericComparer;
                                Tuple<BnfSyntax.Identifier, FSharpOption<BnfSyntax.ForwardLastDefault>> tuple1 = FItemClause1.item;
                                Tuple<BnfSyntax.Identifier, FSharpOption<BnfSyntax.ForwardLastDefault>> tuple2 = FItemClause2.item;
                                BnfSyntax.Identifier id1 = tuple1.Item1;
                                FSharpOption<BnfSyntax.ForwardLastDefault> option1 = tuple1.Item2;
                                BnfSyntax.Identifier id2 = tuple2.Item1;
                                FSharpOption<BnfSyntax.ForwardLastDefault> option2 = tuple2.Item2;
                                int num3 = id1.CompareTo((object)id2, genericComparer);
                                return num3 != 0 ? num3 : LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<BnfSyntax.ForwardLastDefault>>(genericComparer, option1, option2);
                            }
                            BnfSyntax.ForwardArrayClause.FArrayClause FArrayClause1 = (BnfSyntax.ForwardArrayClause.FArrayClause)this;
                            BnfSyntax.ForwardArrayClause.FArrayClause FArrayClause2 = (BnfSyntax.ForwardArrayClause.FArrayClause)obj;
                            IComparer genericComparer1 = LanguagePrimitives.GenericComparer;
                            BnfSyntax.ForwardArrayClause objA1 = FArrayClause1.item;
                            BnfSyntax.ForwardArrayClause objB1 = FArrayClause2.item;
                            return objA1.CompareTo((object)objB1, genericComparer1);
                        }
                        return tag1 - tag2;
                    }
                    return 1;
                }
                return obj == null ? 0 : -1;
            }

            public int CompareTo(object obj)
            {
                return this.CompareTo((BnfSyntax.ForwardArrayClause)obj);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num1 = 0;
                    if (this is BnfSyntax.ForwardArrayClause.FItemClause)
                    {
                        BnfSyntax.ForwardArrayClause.FItemClause FItemClause = (BnfSyntax.ForwardArrayClause.FItemClause)this;
                        int num2 = 0;
                        int objectList = -1640531527;
                        Tuple<BnfSyntax.Identifier, FSharpOption<BnfSyntax.ForwardLastDefault>> tuple = FItemClause.item;
                        BnfSyntax.Identifier id = tuple.Item1;
                        FSharpOption<BnfSyntax.ForwardLastDefault> option = tuple.Item2;
                        int num3 = id.GetHashCode(comp);
                        int num4 = (num3 << 5) + num3 ^ LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<BnfSyntax.ForwardLastDefault>>(comp, option);
                        int num5 = (num2 << 6) + (num2 >> 2);
                        int num6 = num4;
                        int numList = num5;
                        num1 = objectList + (num6 + numList);
                    }
                    else
                    {
                        BnfSyntax.ForwardArrayClause.FArrayClause FArrayClause = (BnfSyntax.ForwardArrayClause.FArrayClause)this;
                        int num2 = 1;
                        int objectList = -1640531527;
                        int hashCode = FArrayClause.item.GetHashCode(comp);
                        int num3 = (num2 << 6) + (num2 >> 2);
                        int num4 = hashCode;
                        int num5 = num3;
                        num1 = objectList + (num4 + num5);
                    }
                    return num1;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                BnfSyntax.ForwardArrayClause obj1 = obj as BnfSyntax.ForwardArrayClause;
                if (obj1 != null)
                    return this.Equals(obj1, comp);
                return false;
            }

            public sealed override bool Equals(object obj)
            {
                BnfSyntax.ForwardArrayClause obj1 = obj as BnfSyntax.ForwardArrayClause;
                if (obj1 != null)
                    return this.Equals(obj1);
                return false;
            }

            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(BnfSyntax.ForwardArrayClause.FItemClauseDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class FItemClause : BnfSyntax.ForwardArrayClause
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Tuple<BnfSyntax.Identifier, FSharpOption<BnfSyntax.ForwardLastDefault>> item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ForwardArrayClause))]
                [DebuggerNonUserCode]
                internal FItemClause(Tuple<BnfSyntax.Identifier, FSharpOption<BnfSyntax.ForwardLastDefault>> item)
                    : base()
                {
                    this.item = item;
                }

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
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ForwardLastDefault))]
            [DebuggerNonUserCode]
            internal ForwardLastDefault(int _tag)
                : base()
            {
                this._tag = _tag;
            }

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
                        int tag = this._tag;
                        int num = obj._tag;
                        if (tag == num)
                        {
                            switch (this.Tag)
                            {
                                case 0:
                                    BnfSyntax.ForwardLastDefault.FLast FLast1 = (BnfSyntax.ForwardLastDefault.FLast)this;
                                    BnfSyntax.ForwardLastDefault.FLast FLast2 = (BnfSyntax.ForwardLastDefault.FLast)obj;
                                    IComparer genericComparer1 = LanguagePrimitives.GenericComparer;
                                    BnfSyntax.Expr expr1 = FLast1.item;
                                    BnfSyntax.Expr expr2 = FLast2.item;
                                    return expr1.CompareTo((object)expr2, genericComparer1);
                                case 1:
                                    BnfSyntax.ForwardLastDefault.FDefault FDefault1 = (BnfSyntax.ForwardLastDefault.FDefault)this;
                                    BnfSyntax.ForwardLastDefault.FDefault FDefault2 = (BnfSyntax.ForwardLastDefault.FDefault)obj;
                                    IComparer genericComparer2 = LanguagePrimitives.GenericComparer;
                                    BnfSyntax.Expr expr3 = FDefault1.item;
                                    BnfSyntax.Expr expr4 = FDefault2.item;
                                    return expr3.CompareTo((object)expr4, genericComparer2);
                                case 2:
                                    BnfSyntax.ForwardLastDefault.FLastPlusDefault FLastPlusDefault1 = (BnfSyntax.ForwardLastDefault.FLastPlusDefault)this;
                                    BnfSyntax.ForwardLastDefault.FLastPlusDefault FLastPlusDefault2 = (BnfSyntax.ForwardLastDefault.FLastPlusDefault)obj;
                                    IComparer genericComparer3 = LanguagePrimitives.GenericComparer;
                                    BnfSyntax.Expr expr5 = FLastPlusDefault1.item1;
                                    BnfSyntax.Expr expr6 = FLastPlusDefault2.item1;
                                    int num1 = expr5.CompareTo((object)expr6, genericComparer3);
                                    if (num1 < 0)
                                        return num1;
                                    if (num1 > 0)
                                        return num1;
                                    IComparer genericComparer4 = LanguagePrimitives.GenericComparer;
                                    BnfSyntax.Expr expr7 = FLastPlusDefault1.item2;
                                    BnfSyntax.Expr expr8 = FLastPlusDefault2.item2;
                                    return expr7.CompareTo((object)expr8, genericComparer4);
                                case 3:
                                    BnfSyntax.ForwardLastDefault.FLastAndDefault FLastAndDefault1 = (BnfSyntax.ForwardLastDefault.FLastAndDefault)this;
                                    BnfSyntax.ForwardLastDefault.FLastAndDefault FLastAndDefault2 = (BnfSyntax.ForwardLastDefault.FLastAndDefault)obj;
                                    IComparer genericComparer5 = LanguagePrimitives.GenericComparer;
                                    BnfSyntax.Expr expr9 = FLastAndDefault1.item;
                                    BnfSyntax.Expr expr10 = FLastAndDefault2.item;
                                    return expr9.CompareTo((object)expr10, genericComparer5);
                            }
                        }
                        return tag - num;
                    }
                    return 1;
                }
                return obj == null ? 0 : -1;
            }

            public int CompareTo(object obj)
            {
                return this.CompareTo((BnfSyntax.ForwardLastDefault)obj);
            }

            public int CompareTo(object obj, IComparer comp)
            {
                BnfSyntax.ForwardLastDefault other = (BnfSyntax.ForwardLastDefault)obj;
                if (this != null)
                {
                    if ((BnfSyntax.ForwardLastDefault)obj != null)
                    {
                        int tag = this._tag;
                        int num = other._tag;
                        if (tag == num)
                        {
                            switch (this.Tag)
                            {
                                case 0:
                                    BnfSyntax.ForwardLastDefault.FLast FLast1 = (BnfSyntax.ForwardLastDefault.FLast)this;
                                    BnfSyntax.ForwardLastDefault.FLast FLast2 = (BnfSyntax.ForwardLastDefault.FLast)(object)other;
                                    BnfSyntax.Expr expr1 = FLast1.item;
                                    BnfSyntax.Expr expr2 = FLast2.item;
                                    return expr1.CompareTo((object)expr2, comp);
                                case 1:
                                    BnfSyntax.ForwardLastDefault.FDefault FDefault1 = (BnfSyntax.ForwardLastDefault.FDefault)this;
                                    BnfSyntax.ForwardLastDefault.FDefault FDefault2 = (BnfSyntax.ForwardLastDefault.FDefault)(object)other;
                                    BnfSyntax.Expr expr3 = FDefault1.item;
                                    BnfSyntax.Expr expr4 = FDefault2.item;
                                    return expr3.CompareTo((object)expr4, comp);
                                case 2:
                                    BnfSyntax.ForwardLastDefault.FLastPlusDefault FLastPlusDefault1 = (BnfSyntax.ForwardLastDefault.FLastPlusDefault)this;
                                    BnfSyntax.ForwardLastDefault.FLastPlusDefault FLastPlusDefault2 = (BnfSyntax.ForwardLastDefault.FLastPlusDefault)(object)other;
                                    BnfSyntax.Expr expr5 = FLastPlusDefault1.item1;
                                    BnfSyntax.Expr expr6 = FLastPlusDefault2.item1;
                                    int num1 = expr5.CompareTo((object)expr6, comp);
                                    if (num1 < 0)
                                        return num1;
                                    if (num1 > 0)
                                        return num1;
                                    BnfSyntax.Expr expr7 = FLastPlusDefault1.item2;
                                    BnfSyntax.Expr expr8 = FLastPlusDefault2.item2;
                                    return expr7.CompareTo((object)expr8, comp);
                                case 3:
                                    BnfSyntax.ForwardLastDefault.FLastAndDefault FLastAndDefault1 = (BnfSyntax.ForwardLastDefault.FLastAndDefault)this;
                                    BnfSyntax.ForwardLastDefault.FLastAndDefault FLastAndDefault2 = (BnfSyntax.ForwardLastDefault.FLastAndDefault)(object)other;
                                    BnfSyntax.Expr expr9 = FLastAndDefault1.item;
                                    BnfSyntax.Expr expr10 = FLastAndDefault2.item;
                                    return expr9.CompareTo((object)expr10, comp);
                            }
                        }
                        return tag - num;
                    }
                    return 1;
                }
                return (BnfSyntax.ForwardLastDefault)obj == null ? 0 : -1;
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num1 = 0;
                    switch (this.Tag)
                    {
                        case 0:
                            BnfSyntax.ForwardLastDefault.FLast FLast = (BnfSyntax.ForwardLastDefault.FLast)this;
                            int num2 = 0;
                            int objectList1 = -1640531527;
                            int hashCode1 = FLast.item.GetHashCode(comp);
                            int num3 = (num2 << 6) + (num2 >> 2);
                            int num4 = hashCode1;
                            int num5 = num3;
                            num1 = objectList1 + (num4 + num5);
                            break;
                        case 1:
                            BnfSyntax.ForwardLastDefault.FDefault FDefault = (BnfSyntax.ForwardLastDefault.FDefault)this;
                            int num6 = 1;
                            int objectList2 = -1640531527;
                            int hashCode2 = FDefault.item.GetHashCode(comp);
                            int num7 = (num6 << 6) + (num6 >> 2);
                            int num8 = hashCode2;
                            int num9 = num7;
                            num1 = objectList2 + (num8 + num9);
                            break;
                        case 2:
                            BnfSyntax.ForwardLastDefault.FLastPlusDefault FLastPlusDefault = (BnfSyntax.ForwardLastDefault.FLastPlusDefault)this;
                            int num10 = 2;
                            int objectList3 = -1640531527;
                            int hashCode3 = FLastPlusDefault.item2.GetHashCode(comp);
                            int num11 = (num10 << 6) + (num10 >> 2);
                            int num12 = hashCode3;
                            int num13 = num11;
                            int num14 = objectList3 + (num12 + num13);
                            int num15 = num14;
                            int hashCode4 = FLastPlusDefault.item1.GetHashCode(comp);
                            int num16 = (num15 << 6) + (num15 >> 2);
                            int num17 = hashCode4;
                            int num18 = num16;
                            int num19 = objectList3;
                            num1 = num17 + (num18 + num19);
                            break;
                        case 3:
                            BnfSyntax.ForwardLastDefault.FLastAndDefault FLastAndDefault = (BnfSyntax.ForwardLastDefault.FLastAndDefault)this;
                            int num20 = 3;
                            int objectList4 = -1640531527;
                            int hashCode5 = FLastAndDefault.item.GetHashCode(comp);
                            int num21 = (num20 << 6) + (num20 >> 2);
                            int num22 = hashCode5;
                            int num23 = num21;
                            num1 = objectList4 + (num22 + num23);
                            break;
                    }
                    return num1;
                }
                return 0;
            }

            public sealed override int GetHashCode()
            {
                return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(BnfSyntax.ForwardLastDefault obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = this._tag;
                        int num = obj._tag;
                        if (tag == num)
                        {
                            switch (this.Tag)
                            {
                                case 0:
                                    BnfSyntax.ForwardLastDefault.FLast FLast1 = (BnfSyntax.ForwardLastDefault.FLast)this;
                                    BnfSyntax.ForwardLastDefault.FLast FLast2 = (BnfSyntax.ForwardLastDefault.FLast)obj;
                                    BnfSyntax.Expr expr1 = FLast1.item;
                                    BnfSyntax.Expr expr2 = FLast2.item;
                                    return expr1.Equals((object)expr2, comp);
                                case 1:
                                    BnfSyntax.ForwardLastDefault.FDefault FDefault1 = (BnfSyntax.ForwardLastDefault.FDefault)this;
                                    BnfSyntax.ForwardLastDefault.FDefault FDefault2 = (BnfSyntax.ForwardLastDefault.FDefault)obj;
                                    BnfSyntax.Expr expr3 = FDefault1.item;
                                    BnfSyntax.Expr expr4 = FDefault2.item;
                                    return expr3.Equals((object)expr4, comp);
                                case 2:
                                    BnfSyntax.ForwardLastDefault.FLastPlusDefault FLastPlusDefault1 = (BnfSyntax.ForwardLastDefault.FLastPlusDefault)this;
                                    BnfSyntax.ForwardLastDefault.FLastPlusDefault FLastPlusDefault2 = (BnfSyntax.ForwardLastDefault.FLastPlusDefault)obj;
                                    BnfSyntax.Expr expr5 = FLastPlusDefault1.item1;
                                    BnfSyntax.Expr expr6 = FLastPlusDefault2.item1;
                                    if (expr5.Equals((object)expr6, comp))
                                    {
                                        BnfSyntax.Expr expr7 = FLastPlusDefault1.item2;
                                        BnfSyntax.Expr expr8 = FLastPlusDefault2.item2;
                                        return expr7.Equals((object)expr8, comp);
                                    }
                                    break;
                                case 3:
                                    BnfSyntax.ForwardLastDefault.FLastAndDefault FLastAndDefault1 = (BnfSyntax.ForwardLastDefault.FLastAndDefault)this;
                                    BnfSyntax.ForwardLastDefault.FLastAndDefault FLastAndDefault2 = (BnfSyntax.ForwardLastDefault.FLastAndDefault)obj;
                                    BnfSyntax.Expr expr9 = FLastAndDefault1.item;
                                    BnfSyntax.Expr expr10 = FLastAndDefault2.item;
                                    return expr9.Equals((object)expr10, comp);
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
                return false;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                BnfSyntax.ForwardLastDefault obj1 = obj as BnfSyntax.ForwardLastDefault;
                if (obj1 != null)
                    return this.Equals(obj1, comp);
                return false;
            }
        }
    }
}
