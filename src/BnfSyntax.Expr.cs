/*
 * Represents an expression node of the BNF syntax tree as one of 28 cases, each a subclass of Expr
 * that carries a fixed case number and one to five readonly fields. Callers build nodes through
 * the New… factories, which call the internal case constructors. They inspect a node through Tag
 * or an Is… test, then cast it to the case class to read Item, Item1 and so on. Comparison,
 * hashing and equality all switch on the stored tag, cast the operands to that case class and
 * visit the fields in declaration order, handing each field to FSharp.Core's generic comparer,
 * hasher or equality. Because the tag alone chooses the cast, a case class has to pass its own
 * number to the base constructor, or those switches throw InvalidCastException. ToString and the
 * debugger display render nodes with F# %A structured formatting, and the nested view classes show
 * case fields in the debugger.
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
        /// Base part of the Expr union: the stored tag, the factories and case tests of all 28
        /// cases, cases 0 to 13, and the structural equality and ordering.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public abstract partial class Expr : IEquatable<Expr>, IStructuralEquatable, IComparable<Expr>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The case number, passed up by each case constructor; Tag, the Is… tests and the
            /// case order in comparisons all read it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Keeps Expr's fields, nested types and properties from being trimmed away. F# %A
            /// formatting, used by ToString and the debugger display, finds the cases, their fields
            /// and their properties through reflection.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Expr))]
            [DebuggerNonUserCode]
            internal Expr(int _tag)
            {
                // The tag never changes after construction. Each case constructor shown passes a
                // literal, for example EBinaryOp passes 6, and every switch below relies on that
                // number to pick its cast.
                this._tag = _tag;
            }

            /// <summary>
            /// Ranges from 0 for EId to 27 for EMerge. The Is… properties and the comparison, hash
            /// and equality switches read this number rather than testing the runtime type.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => this._tag;

            /// <summary>
            /// Each factory wraps the internal case constructor and returns the node typed as the
            /// base Expr. The number in CompilationMapping matches the tag that constructor passes,
            /// so NewEId gives a node whose Tag is 0.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static Expr NewEId(FSharpList<BnfSyntax.Identifier> item) => new EId(item);

            /// <summary>
            /// Each Is… test is a single integer check against one fixed number. It agrees with a
            /// type test only while every case class passes its matching tag.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEId => this.Tag == 0;

            /// <summary>
            /// The positioned string is stored exactly as passed; the ELast constructor does no
            /// checking of it.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static Expr NewELast(SourcePosition.StringWithSourcePosition item) => new ELast(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsELast => this.Tag == 1;

            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            public static Expr NewEBoolLiteral(bool item) => new EBoolLiteral(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEBoolLiteral => this.Tag == 2;

            /// <summary>
            /// Character literals are kept as strings, not as char values, so they compare, hash
            /// and test equal by their text.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            public static Expr NewECharLiteral(string item) => new ECharLiteral(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsECharLiteral => this.Tag == 3;

            /// <summary>
            /// Number literals are also kept as text, so "1" and "01" give unequal nodes with
            /// different hashes. Under ordinal string order "01" sorts first, because '0' comes
            /// before '1'.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            public static Expr NewENumLiteral(string item) => new ENumLiteral(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsENumLiteral => this.Tag == 4;

            /// <summary>
            /// The operator comes first in the field order, so comparison and equality test it
            /// before the operand.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
            public static Expr NewEUnaryOp(BnfSyntax.UnaryOp item1, BnfSyntax.ExprOrRaw item2) => new EUnaryOp(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEUnaryOp => this.Tag == 5;

            /// <summary>
            /// Comparison reads item1, then item2, then item3, and stops at the first field that
            /// differs.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
            public static Expr NewEBinaryOp(BnfSyntax.BinaryOp item1, BnfSyntax.ExprOrRaw item2, BnfSyntax.ExprOrRaw item3) => new EBinaryOp(item1, item2, item3);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEBinaryOp => this.Tag == 6;

            /// <summary>
            /// Both when-cases take an ExprOrRaw first. EWhenClock pairs it with a ClockExpr and
            /// EWhenMatch (tag 8) with an identifier list, so the two never compare field to field.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
            public static Expr NewEWhenClock(BnfSyntax.ExprOrRaw item1, BnfSyntax.ClockExpr item2) => new EWhenClock(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEWhenClock => this.Tag == 7;

            [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
            public static Expr NewEWhenMatch(BnfSyntax.ExprOrRaw item1, FSharpList<BnfSyntax.Identifier> item2) => new EWhenMatch(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEWhenMatch => this.Tag == 8;

            /// <summary>
            /// The second field is a TypeExprOrRaw, compared after the expression in item1.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
            public static Expr NewECast(BnfSyntax.ExprOrRaw item1, BnfSyntax.TypeExprOrRaw item2) => new ECast(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsECast => this.Tag == 9;

            /// <summary>
            /// EGroup, EMkGroup (13) and EMkArrayGroup (17) take the same list type but carry
            /// different tags. Nodes of two of these cases are therefore never equal, even over the
            /// same list. Comparing EGroup(l) with EMkGroup(l) returns 10 - 13 = -3 without looking
            /// at l.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 10)]
            public static Expr NewEGroup(FSharpList<BnfSyntax.GroupItem> item) => new EGroup(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEGroup => this.Tag == 10;

            [CompilationMapping(SourceConstructFlags.UnionCase, 11)]
            public static Expr NewEGroupAdapt(BnfSyntax.ExprOrRaw item1, BnfSyntax.GroupAdaptation item2) => new EGroupAdapt(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEGroupAdapt => this.Tag == 11;

            [CompilationMapping(SourceConstructFlags.UnionCase, 12)]
            public static Expr NewEStaticProj(BnfSyntax.ExprOrRaw item1, BnfSyntax.LabelOrIndex item2) => new EStaticProj(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEStaticProj => this.Tag == 12;

            [CompilationMapping(SourceConstructFlags.UnionCase, 13)]
            public static Expr NewEMkGroup(FSharpList<BnfSyntax.GroupItem> item) => new EMkGroup(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEMkGroup => this.Tag == 13;

            /// <summary>
            /// A slice holds three ExprOrRaw values. Comparison, hashing and equality handle all
            /// three in the usual order, item1 first.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 14)]
            public static Expr NewESlice(BnfSyntax.ExprOrRaw item1, BnfSyntax.ExprOrRaw item2, BnfSyntax.ExprOrRaw item3) => new ESlice(item1, item2, item3);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsESlice => this.Tag == 14;

            /// <summary>
            /// The list of labels or indexes sits between two expressions. Lists compare element by
            /// element, so it decides the order only when item1 ties.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 15)]
            public static Expr NewEDynProj(BnfSyntax.ExprOrRaw item1, FSharpList<BnfSyntax.LabelOrIndex> item2, BnfSyntax.ExprOrRaw item3) => new EDynProj(item1, item2, item3);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEDynProj => this.Tag == 15;

            [CompilationMapping(SourceConstructFlags.UnionCase, 16)]
            public static Expr NewEMkArray(BnfSyntax.ExprOrRaw item1, BnfSyntax.ExprOrRaw item2) => new EMkArray(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEMkArray => this.Tag == 16;

            [CompilationMapping(SourceConstructFlags.UnionCase, 17)]
            public static Expr NewEMkArrayGroup(FSharpList<BnfSyntax.GroupItem> item) => new EMkArrayGroup(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEMkArrayGroup => this.Tag == 17;

            /// <summary>
            /// item2 may be None, which FSharpOption represents as null. Code that reads Item2 has
            /// to test for None before using its Value.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 18)]
            public static Expr NewEMkStruct(FSharpList<BnfSyntax.GroupItem> item1, FSharpOption<BnfSyntax.PathIdOrRaw> item2) => new EMkStruct(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEMkStruct => this.Tag == 18;

            [CompilationMapping(SourceConstructFlags.UnionCase, 19)]
            public static Expr NewEVariant(BnfSyntax.PathIdOrRaw item1, FSharpList<BnfSyntax.GroupItem> item2) => new EVariant(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEVariant => this.Tag == 19;

            [CompilationMapping(SourceConstructFlags.UnionCase, 20)]
            public static Expr NewEMkCopy(BnfSyntax.ExprOrRaw item1, FSharpList<BnfSyntax.Modifier> item2) => new EMkCopy(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEMkCopy => this.Tag == 20;

            [CompilationMapping(SourceConstructFlags.UnionCase, 21)]
            public static Expr NewEIfte(BnfSyntax.ExprOrRaw item1, BnfSyntax.ExprOrRaw item2, BnfSyntax.ExprOrRaw item3) => new EIfte(item1, item2, item3);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEIfte => this.Tag == 21;

            /// <summary>
            /// Each branch is a (pattern, expression) tuple. Comparison walks the list in order and
            /// each tuple item by item, so the first differing branch decides.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 22)]
            public static Expr NewECase(BnfSyntax.ExprOrRaw item1, FSharpList<Tuple<BnfSyntax.PatternOrRaw, BnfSyntax.ExprOrRaw>> item2) => new ECase(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsECase => this.Tag == 22;

            [CompilationMapping(SourceConstructFlags.UnionCase, 23)]
            public static Expr NewEOpCall(BnfSyntax.OperatorInstance item1, FSharpList<BnfSyntax.GroupItem> item2) => new EOpCall(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEOpCall => this.Tag == 23;

            /// <summary>
            /// A port node holds a single InstanceId, which is compared, hashed and tested for
            /// equality as its only field.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 24)]
            public static Expr NewEPort(BnfSyntax.InstanceId item) => new EPort(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEPort => this.Tag == 24;

            /// <summary>
            /// EForward has the most fields of any case, five in all. The first is an optional
            /// positioned string that may be None (null), and comparison can read as far as item5
            /// when the first four tie.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 25)]
            public static Expr NewEForward(FSharpOption<SourcePosition.StringWithSourcePosition> item1, BnfSyntax.ForwardState item2, FSharpList<BnfSyntax.ForwardDim> item3, BnfSyntax.ForwardBody item4, FSharpList<BnfSyntax.ForwardReturnsItem> item5) => new EForward(item1, item2, item3, item4, item5);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEForward => this.Tag == 25;

            [CompilationMapping(SourceConstructFlags.UnionCase, 26)]
            public static Expr NewEWindow(BnfSyntax.ExprOrRaw item1, FSharpList<BnfSyntax.GroupItem> item2, FSharpList<BnfSyntax.GroupItem> item3) => new EWindow(item1, item2, item3);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEWindow => this.Tag == 26;

            /// <summary>
            /// The single field is a list of group lists. Comparison orders it first by the outer
            /// list and then by each inner list in turn.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 27)]
            public static Expr NewEMerge(FSharpList<FSharpList<BnfSyntax.GroupItem>> item) => new EMerge(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEMerge => this.Tag == 27;

            /// <summary>
            /// Formats the node with the F# printf format "%+0.8A". The DebuggerDisplay attributes
            /// on Expr and the case classes call this method, and their nq flag drops the
            /// surrounding quotes.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Expr, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            /// <summary>
            /// %+A renders the whole node with all nested fields, so the cost and length of the
            /// text grow with the size of the subtree.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Expr, string>, Unit, string, string, Expr>("%+A")).Invoke(this);

            /// <summary>
            /// Uses FSharp.Core's generic comparer, so the fields inside a node are ordered by the
            /// same rules F# comparison applies to them.
            /// </summary>
            public int CompareTo(Expr obj) => this.CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// A non-Expr argument throws InvalidCastException. A null argument casts to null and
            /// takes the path where this sorts after it, returning 1.
            /// </summary>
            public int CompareTo(object obj) => this.CompareTo((Expr)obj);

            /// <summary>
            /// Orders by case first (tag difference), then field by field in declaration order with
            /// comp; the first field that differs decides. A null sorts before any value.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // The cast comes before any check, so a non-Expr argument throws instead of
                // returning an order.
                Expr that = (Expr)obj;
                if (this == null)
                    return that == null ? 0 : -1;
                if (that == null)
                    return 1;
                // Nodes of different cases are ordered by tag alone, and their fields are never
                // read. An EId (0) against an EIfte (21) returns 0 - 21 = -21, so callers should
                // test only the sign, never compare the result with -1 or 1.
                if (this.Tag != that.Tag)
                    return this.Tag - that.Tag;
                // Every field goes through the caller's comp, and comp is handed on to the values
                // it compares, so one comparer governs the whole comparison.
                int Cmp<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a, b);
                // Holds each field's result, so a nonzero value can be returned at once and the
                // remaining fields are skipped.
                int c;
                // The tags are equal at this point, so casting that to the same case class as this
                // cannot fail for a well-formed node.
                switch (this.Tag)
                {
                    // Single-field cases return the comparison of their only field directly.
                    case 0: { EId x = (EId)this, y = (EId)that; return Cmp(x.item, y.item); }
                    case 1: { ELast x = (ELast)this, y = (ELast)that; return Cmp(x.item, y.item); }
                    case 2: { EBoolLiteral x = (EBoolLiteral)this, y = (EBoolLiteral)that; return Cmp(x.item, y.item); }
                    case 3: { ECharLiteral x = (ECharLiteral)this, y = (ECharLiteral)that; return Cmp(x.item, y.item); }
                    case 4: { ENumLiteral x = (ENumLiteral)this, y = (ENumLiteral)that; return Cmp(x.item, y.item); }
                    // For two-field cases item1 decides unless it ties. Two EUnaryOp nodes with
                    // the same operator are ordered by their operands.
                    case 5: { EUnaryOp x = (EUnaryOp)this, y = (EUnaryOp)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    // In this three-field chain, equal item1 values and unequal item2 values
                    // return item2's result, and item3 is never compared.
                    case 6: { EBinaryOp x = (EBinaryOp)this, y = (EBinaryOp)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : (c = Cmp(x.item2, y.item2)) != 0 ? c : Cmp(x.item3, y.item3); }
                    case 7: { EWhenClock x = (EWhenClock)this, y = (EWhenClock)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    case 8: { EWhenMatch x = (EWhenMatch)this, y = (EWhenMatch)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    case 9: { ECast x = (ECast)this, y = (ECast)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    case 10: { EGroup x = (EGroup)this, y = (EGroup)that; return Cmp(x.item, y.item); }
                    case 11: { EGroupAdapt x = (EGroupAdapt)this, y = (EGroupAdapt)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    case 12: { EStaticProj x = (EStaticProj)this, y = (EStaticProj)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    case 13: { EMkGroup x = (EMkGroup)this, y = (EMkGroup)that; return Cmp(x.item, y.item); }
                    case 14: { ESlice x = (ESlice)this, y = (ESlice)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : (c = Cmp(x.item2, y.item2)) != 0 ? c : Cmp(x.item3, y.item3); }
                    case 15: { EDynProj x = (EDynProj)this, y = (EDynProj)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : (c = Cmp(x.item2, y.item2)) != 0 ? c : Cmp(x.item3, y.item3); }
                    case 16: { EMkArray x = (EMkArray)this, y = (EMkArray)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    case 17: { EMkArrayGroup x = (EMkArrayGroup)this, y = (EMkArrayGroup)that; return Cmp(x.item, y.item); }
                    case 18: { EMkStruct x = (EMkStruct)this, y = (EMkStruct)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    case 19: { EVariant x = (EVariant)this, y = (EVariant)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    case 20: { EMkCopy x = (EMkCopy)this, y = (EMkCopy)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    case 21: { EIfte x = (EIfte)this, y = (EIfte)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : (c = Cmp(x.item2, y.item2)) != 0 ? c : Cmp(x.item3, y.item3); }
                    case 22: { ECase x = (ECase)this, y = (ECase)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    case 23: { EOpCall x = (EOpCall)this, y = (EOpCall)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    case 24: { EPort x = (EPort)this, y = (EPort)that; return Cmp(x.item, y.item); }
                    // EForward chains all five fields, so the last one is reached only when item1
                    // to item4 all compare as zero.
                    case 25: { EForward x = (EForward)this, y = (EForward)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : (c = Cmp(x.item2, y.item2)) != 0 ? c : (c = Cmp(x.item3, y.item3)) != 0 ? c : (c = Cmp(x.item4, y.item4)) != 0 ? c : Cmp(x.item5, y.item5); }
                    case 26: { EWindow x = (EWindow)this, y = (EWindow)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : (c = Cmp(x.item2, y.item2)) != 0 ? c : Cmp(x.item3, y.item3); }
                    case 27: { EMerge x = (EMerge)this, y = (EMerge)that; return Cmp(x.item, y.item); }
                    // Reached only for a tag outside 0 to 27, which no case constructor passes.
                    // Such nodes would compare as equal.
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
                // Each step feeds the running hash back in shifted both ways. An int >> keeps the
                // sign, so a negative hash stays negative after the shift. For EUnaryOp the seed
                // is 5, and (5 << 6) + (5 >> 2) = 320 + 1 = 321, so the inner step yields
                // -1640531527 + hash(item2) + 321. That result then becomes the running hash when
                // item1 is mixed in.
                int Mix<T>(int hash, T v) => -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, v) + ((hash << 6) + (hash >> 2));
                // Each case seeds the hash with its own tag. EGroup and EMkGroup over the same
                // list start from 10 and 13, so their hashes usually differ.
                switch (this.Tag)
                {
                    case 0: { EId x = (EId)this; return Mix(0, x.item); }
                    case 1: { ELast x = (ELast)this; return Mix(1, x.item); }
                    case 2: { EBoolLiteral x = (EBoolLiteral)this; return Mix(2, x.item); }
                    case 3: { ECharLiteral x = (ECharLiteral)this; return Mix(3, x.item); }
                    case 4: { ENumLiteral x = (ENumLiteral)this; return Mix(4, x.item); }
                    // item2 is folded in before item1, so item1 is mixed last. Swapping the order
                    // changes the hash values but not which nodes are equal.
                    case 5: { EUnaryOp x = (EUnaryOp)this; return Mix(Mix(5, x.item2), x.item1); }
                    case 6: { EBinaryOp x = (EBinaryOp)this; return Mix(Mix(Mix(6, x.item3), x.item2), x.item1); }
                    case 7: { EWhenClock x = (EWhenClock)this; return Mix(Mix(7, x.item2), x.item1); }
                    case 8: { EWhenMatch x = (EWhenMatch)this; return Mix(Mix(8, x.item2), x.item1); }
                    case 9: { ECast x = (ECast)this; return Mix(Mix(9, x.item2), x.item1); }
                    case 10: { EGroup x = (EGroup)this; return Mix(10, x.item); }
                    case 11: { EGroupAdapt x = (EGroupAdapt)this; return Mix(Mix(11, x.item2), x.item1); }
                    case 12: { EStaticProj x = (EStaticProj)this; return Mix(Mix(12, x.item2), x.item1); }
                    case 13: { EMkGroup x = (EMkGroup)this; return Mix(13, x.item); }
                    case 14: { ESlice x = (ESlice)this; return Mix(Mix(Mix(14, x.item3), x.item2), x.item1); }
                    case 15: { EDynProj x = (EDynProj)this; return Mix(Mix(Mix(15, x.item3), x.item2), x.item1); }
                    case 16: { EMkArray x = (EMkArray)this; return Mix(Mix(16, x.item2), x.item1); }
                    case 17: { EMkArrayGroup x = (EMkArrayGroup)this; return Mix(17, x.item); }
                    case 18: { EMkStruct x = (EMkStruct)this; return Mix(Mix(18, x.item2), x.item1); }
                    case 19: { EVariant x = (EVariant)this; return Mix(Mix(19, x.item2), x.item1); }
                    case 20: { EMkCopy x = (EMkCopy)this; return Mix(Mix(20, x.item2), x.item1); }
                    case 21: { EIfte x = (EIfte)this; return Mix(Mix(Mix(21, x.item3), x.item2), x.item1); }
                    case 22: { ECase x = (ECase)this; return Mix(Mix(22, x.item2), x.item1); }
                    case 23: { EOpCall x = (EOpCall)this; return Mix(Mix(23, x.item2), x.item1); }
                    case 24: { EPort x = (EPort)this; return Mix(24, x.item); }
                    // The five EForward fields are folded from item5 inward, with item1 mixed
                    // last.
                    case 25: { EForward x = (EForward)this; return Mix(Mix(Mix(Mix(Mix(25, x.item5), x.item4), x.item3), x.item2), x.item1); }
                    case 26: { EWindow x = (EWindow)this; return Mix(Mix(Mix(26, x.item3), x.item2), x.item1); }
                    case 27: { EMerge x = (EMerge)this; return Mix(27, x.item); }
                    // Reached only for a tag outside 0 to 27. All such nodes hash to 0.
                    default: return 0;
                }
            }

            /// <summary>
            /// Sealed, so no case class can override it. It hashes with FSharp.Core's generic
            /// equality comparer, and it must stay in step with Equals(Expr), so that nodes that
            /// are equal there also hash alike.
            /// </summary>
            public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Unlike CompareTo, a tag mismatch returns false at once. The fields are joined with
            /// &amp;&amp;, so the first unequal field ends the walk.
            /// </summary>
            public bool Equals(Expr obj, IEqualityComparer comp)
            {
                if (this == null)
                    return obj == null;
                if (obj == null || this.Tag != obj.Tag)
                    return false;
                // Every field is tested through the caller's comp, so a custom comparer also
                // applies to the lists and options inside a node.
                bool Eq<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a, b);
                switch (this.Tag)
                {
                    case 0: { EId x = (EId)this, y = (EId)obj; return Eq(x.item, y.item); }
                    case 1: { ELast x = (ELast)this, y = (ELast)obj; return Eq(x.item, y.item); }
                    case 2: { EBoolLiteral x = (EBoolLiteral)this, y = (EBoolLiteral)obj; return Eq(x.item, y.item); }
                    case 3: { ECharLiteral x = (ECharLiteral)this, y = (ECharLiteral)obj; return Eq(x.item, y.item); }
                    case 4: { ENumLiteral x = (ENumLiteral)this, y = (ENumLiteral)obj; return Eq(x.item, y.item); }
                    case 5: { EUnaryOp x = (EUnaryOp)this, y = (EUnaryOp)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 6: { EBinaryOp x = (EBinaryOp)this, y = (EBinaryOp)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2) && Eq(x.item3, y.item3); }
                    case 7: { EWhenClock x = (EWhenClock)this, y = (EWhenClock)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 8: { EWhenMatch x = (EWhenMatch)this, y = (EWhenMatch)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 9: { ECast x = (ECast)this, y = (ECast)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 10: { EGroup x = (EGroup)this, y = (EGroup)obj; return Eq(x.item, y.item); }
                    case 11: { EGroupAdapt x = (EGroupAdapt)this, y = (EGroupAdapt)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 12: { EStaticProj x = (EStaticProj)this, y = (EStaticProj)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 13: { EMkGroup x = (EMkGroup)this, y = (EMkGroup)obj; return Eq(x.item, y.item); }
                    case 14: { ESlice x = (ESlice)this, y = (ESlice)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2) && Eq(x.item3, y.item3); }
                    case 15: { EDynProj x = (EDynProj)this, y = (EDynProj)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2) && Eq(x.item3, y.item3); }
                    case 16: { EMkArray x = (EMkArray)this, y = (EMkArray)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 17: { EMkArrayGroup x = (EMkArrayGroup)this, y = (EMkArrayGroup)obj; return Eq(x.item, y.item); }
                    case 18: { EMkStruct x = (EMkStruct)this, y = (EMkStruct)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 19: { EVariant x = (EVariant)this, y = (EVariant)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 20: { EMkCopy x = (EMkCopy)this, y = (EMkCopy)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 21: { EIfte x = (EIfte)this, y = (EIfte)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2) && Eq(x.item3, y.item3); }
                    case 22: { ECase x = (ECase)this, y = (ECase)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 23: { EOpCall x = (EOpCall)this, y = (EOpCall)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 24: { EPort x = (EPort)this, y = (EPort)obj; return Eq(x.item, y.item); }
                    case 25: { EForward x = (EForward)this, y = (EForward)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2) && Eq(x.item3, y.item3) && Eq(x.item4, y.item4) && Eq(x.item5, y.item5); }
                    case 26: { EWindow x = (EWindow)this, y = (EWindow)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2) && Eq(x.item3, y.item3); }
                    case 27: { EMerge x = (EMerge)this, y = (EMerge)obj; return Eq(x.item, y.item); }
                    // An unknown tag is treated as unequal, even to itself.
                    default: return false;
                }
            }

            /// <summary>
            /// A null or non-Expr obj fails the pattern test and yields false without reaching the
            /// typed overload.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is Expr that && this.Equals(that, comp);

            /// <summary>
            /// The comparer-free equality behind Equals(object); fields are compared with F# ER
            /// equality.
            /// </summary>
            public bool Equals(Expr obj)
            {
                if (this == null)
                    return obj == null;
                if (obj == null || this.Tag != obj.Tag)
                    return false;
                // ER (equivalence relation) equality makes every value equal to itself. That keeps
                // Equals reflexive, which dictionary and set lookups depend on.
                bool EqER<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a, b);
                switch (this.Tag)
                {
                    case 0: { EId x = (EId)this, y = (EId)obj; return EqER(x.item, y.item); }
                    case 1: { ELast x = (ELast)this, y = (ELast)obj; return EqER(x.item, y.item); }
                    case 2: { EBoolLiteral x = (EBoolLiteral)this, y = (EBoolLiteral)obj; return EqER(x.item, y.item); }
                    case 3: { ECharLiteral x = (ECharLiteral)this, y = (ECharLiteral)obj; return EqER(x.item, y.item); }
                    case 4: { ENumLiteral x = (ENumLiteral)this, y = (ENumLiteral)obj; return EqER(x.item, y.item); }
                    case 5: { EUnaryOp x = (EUnaryOp)this, y = (EUnaryOp)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 6: { EBinaryOp x = (EBinaryOp)this, y = (EBinaryOp)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2) && EqER(x.item3, y.item3); }
                    case 7: { EWhenClock x = (EWhenClock)this, y = (EWhenClock)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 8: { EWhenMatch x = (EWhenMatch)this, y = (EWhenMatch)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 9: { ECast x = (ECast)this, y = (ECast)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 10: { EGroup x = (EGroup)this, y = (EGroup)obj; return EqER(x.item, y.item); }
                    case 11: { EGroupAdapt x = (EGroupAdapt)this, y = (EGroupAdapt)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 12: { EStaticProj x = (EStaticProj)this, y = (EStaticProj)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 13: { EMkGroup x = (EMkGroup)this, y = (EMkGroup)obj; return EqER(x.item, y.item); }
                    case 14: { ESlice x = (ESlice)this, y = (ESlice)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2) && EqER(x.item3, y.item3); }
                    case 15: { EDynProj x = (EDynProj)this, y = (EDynProj)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2) && EqER(x.item3, y.item3); }
                    case 16: { EMkArray x = (EMkArray)this, y = (EMkArray)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 17: { EMkArrayGroup x = (EMkArrayGroup)this, y = (EMkArrayGroup)obj; return EqER(x.item, y.item); }
                    case 18: { EMkStruct x = (EMkStruct)this, y = (EMkStruct)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 19: { EVariant x = (EVariant)this, y = (EVariant)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 20: { EMkCopy x = (EMkCopy)this, y = (EMkCopy)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 21: { EIfte x = (EIfte)this, y = (EIfte)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2) && EqER(x.item3, y.item3); }
                    case 22: { ECase x = (ECase)this, y = (ECase)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 23: { EOpCall x = (EOpCall)this, y = (EOpCall)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 24: { EPort x = (EPort)this, y = (EPort)obj; return EqER(x.item, y.item); }
                    case 25: { EForward x = (EForward)this, y = (EForward)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2) && EqER(x.item3, y.item3) && EqER(x.item4, y.item4) && EqER(x.item5, y.item5); }
                    case 26: { EWindow x = (EWindow)this, y = (EWindow)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2) && EqER(x.item3, y.item3); }
                    case 27: { EMerge x = (EMerge)this, y = (EMerge)obj; return EqER(x.item, y.item); }
                    // An unknown tag is never equal here either, matching the comparer-based
                    // overload.
                    default: return false;
                }
            }

            /// <summary>
            /// Sealed together with GetHashCode(), so equality and hashing are defined once, here,
            /// for every case class.
            /// </summary>
            public sealed override bool Equals(object obj) => obj is Expr that && this.Equals(that);

            /// <summary>
            /// Case 0 node. In the debugger its expanded view comes from IdProxy rather than from
            /// its own members.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(IdProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class EId : Expr
            {
                /// <summary>
                /// Kept internal so that the base class switches can read it after the cast; code
                /// outside the assembly reads it through Item.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<BnfSyntax.Identifier> item;

                /// <summary>
                /// Internal, so other assemblies build this case only through NewEId, which returns
                /// it typed as Expr.
                /// </summary>
                internal EId(FSharpList<BnfSyntax.Identifier> item)
                    : base(0)
                {
                    this.item = item;
                }

                /// <summary>
                /// Marks the property as field 0 of case 0 for F# reflection and formatting.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public FSharpList<BnfSyntax.Identifier> Item => this.item;
            }

            /// <summary>
            /// Case 1 node, holding one positioned string, viewed in the debugger through
            /// LastProxy.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(LastProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class ELast : Expr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.StringWithSourcePosition item;

                /// <summary>
                /// Passes tag 1, which the switches use to cast to ELast.
                /// </summary>
                internal ELast(SourcePosition.StringWithSourcePosition item)
                    : base(1)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                public SourcePosition.StringWithSourcePosition Item => this.item;
            }

            /// <summary>
            /// Case 2 node wrapping a single bool.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(BoolLiteralProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class EBoolLiteral : Expr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly bool item;

                /// <summary>
                /// Passes tag 2. The bool is compared through the generic comparer like any other
                /// field.
                /// </summary>
                internal EBoolLiteral(bool item)
                    : base(2)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                public bool Item => this.item;
            }

            /// <summary>
            /// Case 3 node; its only field is the literal's text.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(CharLiteralProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class ECharLiteral : Expr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string item;

                /// <summary>
                /// Passes tag 3. A null string is stored as given.
                /// </summary>
                internal ECharLiteral(string item)
                    : base(3)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                public string Item => this.item;
            }

            /// <summary>
            /// Case 4 node; its only field is the number's text, not a parsed value.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(NumLiteralProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class ENumLiteral : Expr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string item;

                /// <summary>
                /// Passes tag 4. The text is not parsed, so two spellings of the same number are
                /// different nodes.
                /// </summary>
                internal ENumLiteral(string item)
                    : base(4)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                public string Item => this.item;
            }

            /// <summary>
            /// Case 5 node, an operator applied to one operand.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(UnaryOpProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class EUnaryOp : Expr
            {
                /// <summary>
                /// The operator, compared and tested before the operand.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.UnaryOp item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.ExprOrRaw item2;

                /// <summary>
                /// Passes tag 5. Both fields are stored as given and stay readonly, so the node
                /// cannot change after it is built.
                /// </summary>
                internal EUnaryOp(BnfSyntax.UnaryOp item1, BnfSyntax.ExprOrRaw item2)
                    : base(5)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                /// <summary>
                /// Field positions (5, 0) and (5, 1) follow the order used by comparison and
                /// hashing.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
                public BnfSyntax.UnaryOp Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 5, 1)]
                public BnfSyntax.ExprOrRaw Item2 => this.item2;
            }

            /// <summary>
            /// Case 6 node, with an operator and two ExprOrRaw values.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(BinaryOpProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class EBinaryOp : Expr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.BinaryOp item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.ExprOrRaw item2;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.ExprOrRaw item3;

                /// <summary>
                /// Passes tag 6. The three fields keep their argument order, and that order sets
                /// the comparison priority.
                /// </summary>
                internal EBinaryOp(BnfSyntax.BinaryOp item1, BnfSyntax.ExprOrRaw item2, BnfSyntax.ExprOrRaw item3)
                    : base(6)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                }

                /// <summary>
                /// CompilationMapping numbers the fields 0, 1 and 2 in the order of the factory's
                /// parameters.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
                public BnfSyntax.BinaryOp Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 6, 1)]
                public BnfSyntax.ExprOrRaw Item2 => this.item2;

                [CompilationMapping(SourceConstructFlags.Field, 6, 2)]
                public BnfSyntax.ExprOrRaw Item3 => this.item3;
            }

            /// <summary>
            /// Case 7 node, pairing an expression with a ClockExpr.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(WhenClockProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class EWhenClock : Expr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.ExprOrRaw item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.ClockExpr item2;

                /// <summary>
                /// Passes tag 7; both references are stored unchanged.
                /// </summary>
                internal EWhenClock(BnfSyntax.ExprOrRaw item1, BnfSyntax.ClockExpr item2)
                    : base(7)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 7, 0)]
                public BnfSyntax.ExprOrRaw Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 7, 1)]
                public BnfSyntax.ClockExpr Item2 => this.item2;
            }

            /// <summary>
            /// Case 8 node, pairing an expression with a list of identifiers.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(WhenMatchProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class EWhenMatch : Expr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.ExprOrRaw item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<BnfSyntax.Identifier> item2;

                /// <summary>
                /// Passes tag 8. An empty identifier list is accepted and sorts before any
                /// non-empty list.
                /// </summary>
                internal EWhenMatch(BnfSyntax.ExprOrRaw item1, FSharpList<BnfSyntax.Identifier> item2)
                    : base(8)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 8, 0)]
                public BnfSyntax.ExprOrRaw Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 8, 1)]
                public FSharpList<BnfSyntax.Identifier> Item2 => this.item2;
            }

            /// <summary>
            /// Case 9 node, pairing an expression with a TypeExprOrRaw.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(CastProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class ECast : Expr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.ExprOrRaw item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.TypeExprOrRaw item2;

                /// <summary>
                /// Passes tag 9; the expression is item1 and the type is item2.
                /// </summary>
                internal ECast(BnfSyntax.ExprOrRaw item1, BnfSyntax.TypeExprOrRaw item2)
                    : base(9)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 9, 0)]
                public BnfSyntax.ExprOrRaw Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 9, 1)]
                public BnfSyntax.TypeExprOrRaw Item2 => this.item2;
            }

            /// <summary>
            /// Case 10 node over a list of group items.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(GroupProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class EGroup : Expr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<BnfSyntax.GroupItem> item;

                /// <summary>
                /// Passes tag 10. The list is kept by reference, and F# lists cannot be changed, so
                /// later reads see the same items.
                /// </summary>
                internal EGroup(FSharpList<BnfSyntax.GroupItem> item)
                    : base(10)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 10, 0)]
                public FSharpList<BnfSyntax.GroupItem> Item => this.item;
            }

            /// <summary>
            /// Case 11 node, pairing an expression with a GroupAdaptation.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(GroupAdaptProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class EGroupAdapt : Expr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.ExprOrRaw item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.GroupAdaptation item2;

                /// <summary>
                /// Passes tag 11; the fields are compared in the order item1, then item2.
                /// </summary>
                internal EGroupAdapt(BnfSyntax.ExprOrRaw item1, BnfSyntax.GroupAdaptation item2)
                    : base(11)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 11, 0)]
                public BnfSyntax.ExprOrRaw Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 11, 1)]
                public BnfSyntax.GroupAdaptation Item2 => this.item2;
            }

            /// <summary>
            /// Case 12 node, pairing an expression with one LabelOrIndex.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(StaticProjProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class EStaticProj : Expr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.ExprOrRaw item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.LabelOrIndex item2;

                /// <summary>
                /// Passes tag 12. Unlike EDynProj, it holds a single label or index rather than a
                /// list.
                /// </summary>
                internal EStaticProj(BnfSyntax.ExprOrRaw item1, BnfSyntax.LabelOrIndex item2)
                    : base(12)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 12, 0)]
                public BnfSyntax.ExprOrRaw Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 12, 1)]
                public BnfSyntax.LabelOrIndex Item2 => this.item2;
            }

            /// <summary>
            /// Case 13 node. Its debugger view is MkGroupCase, whose Item property is declared at
            /// the end of Expr.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(MkGroupCase))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class EMkGroup : Expr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<BnfSyntax.GroupItem> item;

                /// <summary>
                /// Passes tag 13; the list may be empty.
                /// </summary>
                internal EMkGroup(FSharpList<BnfSyntax.GroupItem> item)
                    : base(13)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 13, 0)]
                public FSharpList<BnfSyntax.GroupItem> Item => this.item;
            }

            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public partial class ESlice : Expr
            {
                /// <summary>
                /// Case 14 fields. The comparison, hash and equality switches read item1 to item3
                /// after casting to ESlice.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.ExprOrRaw item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.ExprOrRaw item2;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.ExprOrRaw item3;
            }

            /// <summary>
            /// Debugger views named by EWindow and EMerge, and the item property of the EMkGroup
            /// view.
            /// </summary>
            [SpecialName]
            internal class WindowCase
            {
                /// <summary>
                /// The node shown in the debugger. The properties read its internal fields
                /// directly, so the view shows the values as stored.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal EWindow _obj;

                /// <summary>
                /// Takes the EWindow that the view wraps.
                /// </summary>
                [DebuggerNonUserCode]
                public WindowCase(EWindow obj)
                {
                    _obj = obj;
                }

                /// <summary>
                /// Field positions (26, 0) to (26, 2) match the order in NewEWindow's parameters.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 26, 0)]
                public ExprOrRaw Item1 => _obj.item1;

                [CompilationMapping(SourceConstructFlags.Field, 26, 1)]
                public FSharpList<GroupItem> Item2 => _obj.item2;

                [CompilationMapping(SourceConstructFlags.Field, 26, 2)]
                public FSharpList<GroupItem> Item3 => _obj.item3;
            }

            /// <summary>
            /// Debugger view wrapping an EMerge and exposing its single field.
            /// </summary>
            [SpecialName]
            internal class MergeCase
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal EMerge _obj;

                /// <summary>
                /// Takes the EMerge that the view wraps.
                /// </summary>
                [DebuggerNonUserCode]
                public MergeCase(EMerge obj)
                {
                    _obj = obj;
                }

                /// <summary>
                /// Shows the list of group lists as field 0 of case 27.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 27, 0)]
                public FSharpList<FSharpList<GroupItem>> Item => _obj.item;
            }

            internal partial class MkGroupCase
            {
                /// <summary>
                /// Shows EMkGroup's list under field 0 of case 13, the same position EMkGroup.Item
                /// declares.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 13, 0)]
                public FSharpList<GroupItem> Item => _obj.item;
            }
        }
    }
}
