/*
 * Defines the base of the Description syntax union: the constructor stores a case number, the New…
 * factories build one case subclass each, and the Is… properties test the stored number. Ordering,
 * hashing and equality all switch on that number and then downcast both sides to the same case
 * class. Fields are compared, hashed or tested in declaration order. The comparer-taking overloads
 * pass their comparer to every field, while CompareTo(Description), GetHashCode() and
 * Equals(object) fix the comparer or use F# ER equality. Description_Tags gives the same case
 * numbers as named constants.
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
        /// The head of Description: the stored tag, the factories, and the structural equality
        /// and ordering. The case classes are in the other part.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public abstract partial class Description
        {
            /// <summary>
            /// The case number, passed up by each case constructor; Tag, the Is… tests and the case
            /// order in comparisons all read it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// DynamicDependency tells the .NET trimmer to keep Description's fields, nested types
            /// and properties whenever this constructor is kept, so the structural printing still
            /// finds them. Being internal, the constructor lets only this assembly create cases.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
            [DebuggerNonUserCode]
            internal Description(int _tag)
            {
                this._tag = _tag;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => this._tag;

            /// <summary>
            /// The case number in each CompilationMapping attribute must agree with its Is… test,
            /// the switch cases below and Description_Tags; changing one alone makes tag tests and
            /// casts disagree.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static Description NewBExpr(ExprOrRaw item) => new BExpr(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBExpr => this.Tag == 0;

            /// <summary>
            /// Tag 1 is built as DefDescription rather than a class named BDef, so every tag 1
            /// branch below casts to DefDescription.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static Description NewBDef(Lhs item1, SourcePosition.PositionSpan item2) => new DefDescription(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBDef => this.Tag == 1;

            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            public static Description NewBRawDef(Raw.MarkupToken item) => new BRawDef(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBRawDef => this.Tag == 2;

            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            public static Description NewBBlock(OperatorBlock item1, SourcePosition.PositionSpan item2) => new BBlock(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBBlock => this.Tag == 3;

            /// <summary>
            /// The FSharpList payload is compared, hashed and tested element by element through the
            /// F# generic intrinsics, like every other field.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            public static Description NewBWire(Connection item1, FSharpList<Connection> item2) => new BWire(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBWire => this.Tag == 4;

            [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
            public static Description NewBGroup(GroupOperation item1, SourcePosition.PositionSpan item2) => new BGroup(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBGroup => this.Tag == 5;

            [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
            public static Description NewBDefByCase(DefByCase item) => new BDefByCase(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBDefByCase => this.Tag == 6;

            [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
            public static Description NewBScopeSection(ScopeSection item) => new BScopeSection(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBScopeSection => this.Tag == 7;

            [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
            public static Description NewBSensorLhs(FSharpList<Identifier> item1, SourcePosition.PositionSpan item2) => new BSensorLhs(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBSensorLhs => this.Tag == 8;

            [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
            public static Description NewBRawSensorLhs(Raw.MarkupToken item) => new BRawSensorLhs(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsBRawSensorLhs => this.Tag == 9;

            /// <summary>
            /// Backs the DebuggerDisplay attribute on the class. The debugger shows this F# %A
            /// structured text unquoted, using format flags that differ from ToString.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Description, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            /// <summary>
            /// Each call builds a new PrintfFormat and renders the whole value with its nested
            /// fields, so the cost grows with the size of the tree.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Description, string>, Unit, string, string, Description>("%+A")).Invoke(this);

            /// <summary>
            /// Fields are ordered by F# generic comparison. Mixed cases give a tag difference, the
            /// same case gives the first nonzero field result.
            /// </summary>
            public int CompareTo(Description obj) => this.CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// A non-Description obj makes the cast throw InvalidCastException; a null obj passes
            /// through and yields 1.
            /// </summary>
            public int CompareTo(object obj) => this.CompareTo((Description)obj);

            /// <summary>
            /// Orders by case first (tag difference), then field by field in declaration order with
            /// comp; the first field that differs decides. A null sorts before any value.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                Description that = (Description)obj;
                if (this == null)
                    return that == null ? 0 : -1;
                if (that == null)
                    return 1;
                // Example: a BExpr (tag 0) compared with a BWire (tag 4) returns -4 without
                // reading a field.
                if (this.Tag != that.Tag)
                    return this.Tag - that.Tag;
                // The local helper binds comp once, so each case line passes only the two field
                // values.
                int Cmp<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a, b);
                int c;
                switch (this.Tag)
                {
                    case 0: { BExpr x = (BExpr)this, y = (BExpr)that; return Cmp(x.item, y.item); }
                    // Two-field cases compare item1 and read item2 only on a tie.
                    case 1: { DefDescription x = (DefDescription)this, y = (DefDescription)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    case 2: { BRawDef x = (BRawDef)this, y = (BRawDef)that; return Cmp(x.item, y.item); }
                    case 3: { BBlock x = (BBlock)this, y = (BBlock)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    case 4: { BWire x = (BWire)this, y = (BWire)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    case 5: { BGroup x = (BGroup)this, y = (BGroup)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    case 6: { BDefByCase x = (BDefByCase)this, y = (BDefByCase)that; return Cmp(x.item, y.item); }
                    case 7: { BScopeSection x = (BScopeSection)this, y = (BScopeSection)that; return Cmp(x.item, y.item); }
                    case 8: { BSensorLhs x = (BSensorLhs)this, y = (BSensorLhs)that; return (c = Cmp(x.item1, y.item1)) != 0 ? c : Cmp(x.item2, y.item2); }
                    case 9: { BRawSensorLhs x = (BRawSensorLhs)this, y = (BRawSensorLhs)that; return Cmp(x.item, y.item); }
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
                // Worked example for BBlock: the inner step from seed 3 adds (3 << 6) + (3 >> 2) =
                // 192 + 0, giving -1640531527 + hash(item2) + 192. The outer step then folds item1
                // into that value.
                int Mix<T>(int hash, T v) => -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, v) + ((hash << 6) + (hash >> 2));
                switch (this.Tag)
                {
                    // One-field cases take a single step from their tag; for BExpr the shift term
                    // of seed 0 is 0, so the result is -1640531527 + hash(item).
                    case 0: { BExpr x = (BExpr)this; return Mix(0, x.item); }
                    case 1: { DefDescription x = (DefDescription)this; return Mix(Mix(1, x.item2), x.item1); }
                    case 2: { BRawDef x = (BRawDef)this; return Mix(2, x.item); }
                    case 3: { BBlock x = (BBlock)this; return Mix(Mix(3, x.item2), x.item1); }
                    case 4: { BWire x = (BWire)this; return Mix(Mix(4, x.item2), x.item1); }
                    case 5: { BGroup x = (BGroup)this; return Mix(Mix(5, x.item2), x.item1); }
                    case 6: { BDefByCase x = (BDefByCase)this; return Mix(6, x.item); }
                    case 7: { BScopeSection x = (BScopeSection)this; return Mix(7, x.item); }
                    case 8: { BSensorLhs x = (BSensorLhs)this; return Mix(Mix(8, x.item2), x.item1); }
                    case 9: { BRawSensorLhs x = (BRawSensorLhs)this; return Mix(9, x.item); }
                    default: return 0;
                }
            }

            /// <summary>
            /// Sealed, so every case hashes through the comparer overload with the F# generic
            /// equality comparer.
            /// </summary>
            public sealed override int GetHashCode() => this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(Description obj, IEqualityComparer comp)
            {
                if (this == null)
                    return obj == null;
                // Mixed cases are unequal before any cast is made. For the same case, the && chain
                // stops at the first unequal field.
                if (obj == null || this.Tag != obj.Tag)
                    return false;
                bool Eq<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a, b);
                switch (this.Tag)
                {
                    case 0: { BExpr x = (BExpr)this, y = (BExpr)obj; return Eq(x.item, y.item); }
                    case 1: { DefDescription x = (DefDescription)this, y = (DefDescription)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 2: { BRawDef x = (BRawDef)this, y = (BRawDef)obj; return Eq(x.item, y.item); }
                    case 3: { BBlock x = (BBlock)this, y = (BBlock)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 4: { BWire x = (BWire)this, y = (BWire)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 5: { BGroup x = (BGroup)this, y = (BGroup)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 6: { BDefByCase x = (BDefByCase)this, y = (BDefByCase)obj; return Eq(x.item, y.item); }
                    case 7: { BScopeSection x = (BScopeSection)this, y = (BScopeSection)obj; return Eq(x.item, y.item); }
                    case 8: { BSensorLhs x = (BSensorLhs)this, y = (BSensorLhs)obj; return Eq(x.item1, y.item1) && Eq(x.item2, y.item2); }
                    case 9: { BRawSensorLhs x = (BRawSensorLhs)this, y = (BRawSensorLhs)obj; return Eq(x.item, y.item); }
                    default: return false;
                }
            }

            /// <summary>
            /// A null or non-Description obj gives false instead of throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is Description that && this.Equals(that, comp);

            /// <summary>
            /// The comparer-free equality behind Equals(object); fields are compared with F# ER
            /// equality.
            /// </summary>
            public bool Equals(Description obj)
            {
                if (this == null)
                    return obj == null;
                if (obj == null || this.Tag != obj.Tag)
                    return false;
                // F# ER equality with no comparer. This switch must stay in step with the
                // comparer-based Equals above and with GetHashCode.
                bool EqER<T>(T a, T b) => LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a, b);
                switch (this.Tag)
                {
                    case 0: { BExpr x = (BExpr)this, y = (BExpr)obj; return EqER(x.item, y.item); }
                    case 1: { DefDescription x = (DefDescription)this, y = (DefDescription)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 2: { BRawDef x = (BRawDef)this, y = (BRawDef)obj; return EqER(x.item, y.item); }
                    case 3: { BBlock x = (BBlock)this, y = (BBlock)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 4: { BWire x = (BWire)this, y = (BWire)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 5: { BGroup x = (BGroup)this, y = (BGroup)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 6: { BDefByCase x = (BDefByCase)this, y = (BDefByCase)obj; return EqER(x.item, y.item); }
                    case 7: { BScopeSection x = (BScopeSection)this, y = (BScopeSection)obj; return EqER(x.item, y.item); }
                    case 8: { BSensorLhs x = (BSensorLhs)this, y = (BSensorLhs)obj; return EqER(x.item1, y.item1) && EqER(x.item2, y.item2); }
                    case 9: { BRawSensorLhs x = (BRawSensorLhs)this, y = (BRawSensorLhs)obj; return EqER(x.item, y.item); }
                    default: return false;
                }
            }

            /// <summary>
            /// Routes to the ER overload, while GetHashCode() uses the generic equality comparer.
            /// Both must treat the same fields as significant so that equal values hash alike.
            /// </summary>
            public sealed override bool Equals(object obj) => obj is Description that && this.Equals(that);
        }

        /// <summary>
        /// The tag of each Description case, as its constructor passes it to the base.
        /// </summary>
        public static class Description_Tags
        {
            /// <summary>
            /// Each value matches the CompilationMapping case number and Is… test above; for
            /// example, BWire = 4 and IsBWire tests Tag == 4.
            /// </summary>
            public const int BExpr = 0;
            public const int BDef = 1;
            public const int BRawDef = 2;
            public const int BBlock = 3;
            public const int BWire = 4;
            public const int BGroup = 5;
            public const int BDefByCase = 6;
            public const int BScopeSection = 7;
            public const int BSensorLhs = 8;
            public const int BRawSensorLhs = 9;
        }
    }
}
