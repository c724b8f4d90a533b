/*
 * Gives the ten-case OperatorExpr union its case tests, the factories for cases 6 to 9 and the
 * classes for cases 0 to 5, plus structural ordering, hashing and equality. Each comparison method
 * settles null and differing tags first, then switches on Tag, downcasts both sides to the case
 * class with that number and walks its fields item1, item2 and on in declaration order. The hash
 * walks the same fields in reverse, seeded with the tag. Each case constructor shown passes its
 * number to the base constructor, and the switches trust that number to match the runtime class,
 * so a new case needs an arm in each of them.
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
        /// This part of OperatorExpr holds Tag, the factories of cases 5 to 9, cases 0 to 4, the
        /// head of OLambdaScopes, and the structural equality and ordering.
        /// </summary>
        public abstract partial class OperatorExpr
        {
            /// <summary>
            /// Reads the number passed up by the case constructor, 0 for OIterator through 5 for
            /// OLambdaScopes as the constructors below show; the Is… properties and every switch
            /// rest on it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => this._tag;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOLambdaScopes => this.Tag == 5;

            /// <summary>
            /// The attribute marks this as union case 6 for F# reflection, matching IsOPartial's
            /// test on tag 6; the factory returns the base type, so callers never name the case
            /// class.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
            public static OperatorExpr NewOPartial(Operator item1, FSharpList<OptGroupItem> item2) => new OPartial(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOPartial => this.Tag == 6;

            /// <summary>
            /// Case 7 wraps a single BinaryOp; its comparisons and hash work on that one field.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
            public static OperatorExpr NewONary(BinaryOp item) => new ONary(item);

            /// <summary>
            /// The Is… tests compare the tag only, never the runtime type.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsONary => this.Tag == 7;

            [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
            public static OperatorExpr NewOSource(Identifier item) => new OSource(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOSource => this.Tag == 8;

            [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
            public static OperatorExpr NewOOracle(Identifier item) => new OOracle(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOOracle => this.Tag == 9;

            /// <summary>
            /// Hidden from user-code stepping; the debugger display string comes from F# structured
            /// printf formatting with its own format string, separate from ToString.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<OperatorExpr, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            /// <summary>
            /// Renders the value through F# %A structured formatting rather than hand-written text.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<OperatorExpr, string>, Unit, string, string, OperatorExpr>("%+A")).Invoke(this);

            /// <summary>
            /// Plain ordering uses the F# generic comparer for every nested field.
            /// </summary>
            public int CompareTo(OperatorExpr obj) => this.CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// Throws InvalidCastException when obj is not an OperatorExpr; a null obj reaches the
            /// null check and sorts first.
            /// </summary>
            public int CompareTo(object obj) => this.CompareTo((OperatorExpr)obj);

            /// <summary>
            /// Orders by case first (tag difference), then field by field in declaration order with
            /// comp; the first field that differs decides. A null sorts before any value.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                OperatorExpr that = (OperatorExpr)obj;
                if (this == null)
                    return that == null ? 0 : -1;
                if (that == null)
                    return 1;
                // Case order decides before any field: OIterator (0) against OOracle (9) returns 0
                // - 9 = -9, whatever the fields hold.
                if (this.Tag != that.Tag)
                    return this.Tag - that.Tag;
                // comp is handed to every field comparison, so nested expressions and lists are
                // ordered by the caller's comparer.
                int Cmp<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a, b);
                // Holds each field result so the chain can return the first nonzero one.
                int c;
                switch (this.Tag)
                {
                    // Compares the Iterator first; the Operator only breaks ties.
                    case 0: { OIterator x = (OIterator)this, y = (OIterator)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    case 1: { OActivateClock x = (OActivateClock)this, y = (OActivateClock)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    // Four-step chain: item1, then item2, then the bool item3, where false orders
                    // before true, then item4.
                    case 2: { OActivateCondition x = (OActivateCondition)this, y = (OActivateCondition)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : (c = Cmp(x.item2, y.item2)) != 0 ? c : (c = Cmp(x.item3, y.item3)) != 0 ? c : Cmp(x.item4, y.item4); }
                    case 3: { ORestart x = (ORestart)this, y = (ORestart)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    // Here the bool comes first, so two definitions with item1 false and true
                    // differ by that flag alone, before either list is looked at.
                    case 4: { OLambdaDataDef x = (OLambdaDataDef)this, y = (OLambdaDataDef)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : (c = Cmp(x.item2, y.item2)) != 0 ? c : (c = Cmp(x.item3, y.item3)) != 0 ? c : Cmp(x.item4, y.item4); }
                    // Compares the bool, the Identifier list, the ScopeSection list and the
                    // ExprOrRaw in that order.
                    case 5: { OLambdaScopes x = (OLambdaScopes)this, y = (OLambdaScopes)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : (c = Cmp(x.item2, y.item2)) != 0 ? c : (c = Cmp(x.item3, y.item3)) != 0 ? c : Cmp(x.item4, y.item4); }
                    case 6: { OPartial x = (OPartial)this, y = (OPartial)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    // The single-field cases 7 to 9 return the field comparison directly.
                    case 7: { ONary x = (ONary)this, y = (ONary)that; return Cmp(x.item, y.item); }
                    case 8: { OSource x = (OSource)this, y = (OSource)that; return Cmp(x.item, y.item); }
                    case 9: { OOracle x = (OOracle)this, y = (OOracle)that; return Cmp(x.item, y.item); }
                    // Only reached for a tag outside 0 to 9, which compares equal.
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
                // One mixing step; fields are fed in from last to first, so the first field is
                // folded in last.
                int Mix<T>(int hash, T v) => -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, v) + ((hash << 6) + (hash >> 2));
                switch (this.Tag)
                {
                    // Traced: the Operator gives p = -1640531527 + h2 with seed 0, then the result
                    // is -1640531527 + h1 + (p << 6) + (p >> 2).
                    case 0: { OIterator x = (OIterator)this; return Mix(Mix(0, x.item2), x.item1); }
                    case 1: { OActivateClock x = (OActivateClock)this; return Mix(Mix(1, x.item2), x.item1); }
                    // Seed 2 adds (2 << 6) + (2 >> 2) = 128 to the first step, item4's; the bool
                    // item3 is hashed like any other field.
                    case 2: { OActivateCondition x = (OActivateCondition)this; return Mix(Mix(Mix(Mix(2, x.item4), x.item3), x.item2), x.item1); }
                    case 3: { ORestart x = (ORestart)this; return Mix(Mix(3, x.item2), x.item1); }
                    case 4: { OLambdaDataDef x = (OLambdaDataDef)this; return Mix(Mix(Mix(Mix(4, x.item4), x.item3), x.item2), x.item1); }
                    // Seed 5 adds (5 << 6) + (5 >> 2) = 320 + 1 = 321 to the first step.
                    case 5: { OLambdaScopes x = (OLambdaScopes)this; return Mix(Mix(Mix(Mix(5, x.item4), x.item3), x.item2), x.item1); }
                    case 6: { OPartial x = (OPartial)this; return Mix(Mix(6, x.item2), x.item1); }
                    case 7: { ONary x = (ONary)this; return Mix(7, x.item); }
                    // OSource and OOracle both wrap an Identifier; seeds 8 and 9 add 512 + 2 = 514
                    // and 576 + 2 = 578, so the same identifier hashes differently in each.
                    case 8: { OSource x = (OSource)this; return Mix(8, x.item); }
                    case 9: { OOracle x = (OOracle)this; return Mix(9, x.item); }
                    // Tags outside 0 to 9 hash to 0.
                    default: return 0;
                }
            }

            /// <summary>
            /// Plain hashing fixes comp to the F# generic equality comparer.
            /// </summary>
            public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(OperatorExpr obj, IEqualityComparer comp)
            {
                if (this == null)
                    return obj == null;
                // Differing tags return false before any cast, which is also what keeps OSource
                // and OOracle over the same identifier apart.
                if (obj == null || this.Tag != obj.Tag)
                    return false;
                // comp reaches every field, nested lists and expressions included.
                bool Eq<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a, b);
                switch (this.Tag)
                {
                    // && stops at the first unequal field, so later fields are not visited.
                    case 0: { OIterator x = (OIterator)this, y = (OIterator)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 1: { OActivateClock x = (OActivateClock)this, y = (OActivateClock)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    // The bool item3 must match as well as both ExprOrRaw values.
                    case 2: { OActivateCondition x = (OActivateCondition)this, y = (OActivateCondition)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2) && Eq(x.item3, y.item3) && Eq(x.item4, y.item4); }
                    case 3: { ORestart x = (ORestart)this, y = (ORestart)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 4: { OLambdaDataDef x = (OLambdaDataDef)this, y = (OLambdaDataDef)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2) && Eq(x.item3, y.item3) && Eq(x.item4, y.item4); }
                    case 5: { OLambdaScopes x = (OLambdaScopes)this, y = (OLambdaScopes)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2) && Eq(x.item3, y.item3) && Eq(x.item4, y.item4); }
                    case 6: { OPartial x = (OPartial)this, y = (OPartial)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 7: { ONary x = (ONary)this, y = (ONary)obj; return Eq(x.item, y.item); }
                    case 8: { OSource x = (OSource)this, y = (OSource)obj; return Eq(x.item, y.item); }
                    case 9: { OOracle x = (OOracle)this, y = (OOracle)obj; return Eq(x.item, y.item); }
                    // Only reached for tags outside 0 to 9.
                    default: return false;
                }
            }

            /// <summary>
            /// Null or any other type gives false rather than throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is OperatorExpr that && this.Equals(that, comp);

            /// <summary>
            /// The comparer-free equality behind Equals(object); fields are compared with F# ER
            /// equality.
            /// </summary>
            public bool Equals(OperatorExpr obj)
            {
                if (this == null)
                    return obj == null;
                if (obj == null || this.Tag != obj.Tag)
                    return false;
                // ER equality treats NaN as equal to itself, so a value holding a float NaN
                // somewhere still equals itself here.
                bool EqER<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a, b);
                switch (this.Tag)
                {
                    case 0: { OIterator x = (OIterator)this, y = (OIterator)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 1: { OActivateClock x = (OActivateClock)this, y = (OActivateClock)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 2: { OActivateCondition x = (OActivateCondition)this, y = (OActivateCondition)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2) && EqER(x.item3, y.item3) && EqER(x.item4, y.item4); }
                    case 3: { ORestart x = (ORestart)this, y = (ORestart)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 4: { OLambdaDataDef x = (OLambdaDataDef)this, y = (OLambdaDataDef)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2) && EqER(x.item3, y.item3) && EqER(x.item4, y.item4); }
                    case 5: { OLambdaScopes x = (OLambdaScopes)this, y = (OLambdaScopes)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2) && EqER(x.item3, y.item3) && EqER(x.item4, y.item4); }
                    case 6: { OPartial x = (OPartial)this, y = (OPartial)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 7: { ONary x = (ONary)this, y = (ONary)obj; return EqER(x.item, y.item); }
                    case 8: { OSource x = (OSource)this, y = (OSource)obj; return EqER(x.item, y.item); }
                    case 9: { OOracle x = (OOracle)this, y = (OOracle)obj; return EqER(x.item, y.item); }
                    default: return false;
                }
            }

            /// <summary>
            /// Same type test as the comparer-taking form, then the ER path above.
            /// </summary>
            public sealed override bool Equals(object obj) => obj is OperatorExpr that && this.Equals(that);

            /// <summary>
            /// Case 0; the debugger shows it through IteratorDebugView instead of the hidden
            /// fields.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(IteratorDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class OIterator : OperatorExpr
            {
                /// <summary>
                /// The fields are hidden in the debugger and read through Item1 and Item2; they are
                /// set once in the constructor.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Iterator item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Operator item2;

                /// <summary>
                /// Internal, so outside the assembly this constructor can't be called; base(0)
                /// stamps the tag every switch reads to pick this class.
                /// </summary>
                internal OIterator(Iterator item1, Operator item2)
                    : base(0)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                /// <summary>
                /// Maps Item1 to case 0, field 0 for F# reflection; each case's properties number
                /// their fields from 0 in order.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                public Iterator Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
                public Operator Item2 => this.item2;
            }

            [Serializable]
            [DebuggerTypeProxy(typeof(ActivateClockDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class OActivateClock : OperatorExpr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Operator item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly ClockExpr item2;

                /// <summary>
                /// base(1) must stay in step with the case 1 arms of every switch, which cast to
                /// OActivateClock.
                /// </summary>
                internal OActivateClock(Operator item1, ClockExpr item2)
                    : base(1)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                public Operator Item1 => this.item1;

                /// <summary>
                /// ClockExpr is the second field, so it only decides ordering when the Operators
                /// compare equal.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
                public ClockExpr Item2 => this.item2;
            }

            [Serializable]
            [DebuggerTypeProxy(typeof(ActivateConditionDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class OActivateCondition : OperatorExpr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Operator item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly ExprOrRaw item2;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly bool item3;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly ExprOrRaw item4;

                /// <summary>
                /// base(2) gives this class tag 2; the order of the four parameters is the order
                /// comparison walks.
                /// </summary>
                internal OActivateCondition(Operator item1, ExprOrRaw item2, bool item3, ExprOrRaw item4)
                    : base(2)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                    this.item4 = item4;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                public Operator Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
                public ExprOrRaw Item2 => this.item2;

                /// <summary>
                /// A plain bool, ordered with false before true.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 2, 2)]
                public bool Item3 => this.item3;

                [CompilationMapping(SourceConstructFlags.Field, 2, 3)]
                public ExprOrRaw Item4 => this.item4;
            }

            [Serializable]
            [DebuggerTypeProxy(typeof(RestartDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class ORestart : OperatorExpr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Operator item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly ExprOrRaw item2;

                /// <summary>
                /// base(3) gives tag 3, matching the ORestart arms of the switches.
                /// </summary>
                internal ORestart(Operator item1, ExprOrRaw item2)
                    : base(3)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                public Operator Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 3, 1)]
                public ExprOrRaw Item2 => this.item2;
            }

            [Serializable]
            [DebuggerTypeProxy(typeof(LambdaDataDefDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class OLambdaDataDef : OperatorExpr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly bool item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<VarOrRaw> item2;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<VarOrRaw> item3;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly ScopeDefinition item4;

                /// <summary>
                /// base(4); both VarOrRaw lists are stored as given, and equality requires each to
                /// match element by element.
                /// </summary>
                internal OLambdaDataDef(bool item1, FSharpList<VarOrRaw> item2, FSharpList<VarOrRaw> item3, ScopeDefinition item4)
                    : base(4)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                    this.item4 = item4;
                }

                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                public bool Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 4, 1)]
                public FSharpList<VarOrRaw> Item2 => this.item2;

                [CompilationMapping(SourceConstructFlags.Field, 4, 2)]
                public FSharpList<VarOrRaw> Item3 => this.item3;

                [CompilationMapping(SourceConstructFlags.Field, 4, 3)]
                public ScopeDefinition Item4 => this.item4;
            }

            [Serializable]
            [DebuggerTypeProxy(typeof(LambdaScopesDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public partial class OLambdaScopes : OperatorExpr
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly bool item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<Identifier> item2;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<ScopeSection> item3;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly ExprOrRaw item4;

                /// <summary>
                /// base(5) matches IsOLambdaScopes, which tests Tag == 5.
                /// </summary>
                internal OLambdaScopes(bool item1, FSharpList<Identifier> item2, FSharpList<ScopeSection> item3, ExprOrRaw item4)
                    : base(5)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                    this.item4 = item4;
                }

                /// <summary>
                /// Maps Item1 to case 5, field 0 for F# reflection.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
                public bool Item1 => this.item1;
            }
        }
    }
}
