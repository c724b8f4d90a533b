/*
 * Defines three syntax unions, Equation, ForwardLhs and ForwardReturnsItem. Each is an abstract
 * base holding a tag, with nested case classes whose internal constructors pass the tag up and
 * keep read-only fields behind Item properties. Every base orders by tag and then by fields in
 * declaration order. It hashes by seeding with the tag and folding fields from last to first
 * through MixHash, and its equality rejects a null or different-case argument before any field is
 * read. The comparer-taking members pass their comparer to each field; the others use the F#
 * generic comparer, the generic equality comparer or F# ER equality.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class BnfSyntax
    {
        /// <summary>
        /// An equation of a scope: a left-hand side defined by an expression, a definition by cases, or
        /// the setting of sensors.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public abstract class Equation : IEquatable<Equation>, IStructuralEquatable, IComparable<Equation>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Set only by the base constructor, from the 0, 1 or 2 that each case class passes up.
            /// Every switch below dispatches on it, and the downcasts inside rely on it matching
            /// the runtime class.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// DynamicDependency keeps Equation's fields and properties for the .NET trimmer
            /// whenever this constructor is kept. The constructor is internal, so cases come only
            /// from this assembly.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Equation))]
            [DebuggerNonUserCode]
            internal Equation(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// The case number, in declaration order; comparison orders by it first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;

            /// <summary>
            /// Its case class is EquationCase, since a nested class cannot take its union's name.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static Equation NewEquation(FSharpOption<SourcePosition.StringWithSourcePosition> item1, Lhs item2, Expr item3, SourcePosition.PositionSpan item4) => new EquationCase(item1, item2, item3, item4);

            /// <summary>
            /// A true result means the instance is an EquationCase, because that class's
            /// constructor is the one passing 0.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsEquation => _tag == 0;

            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static Equation NewDefByCaseEquation(DefByCase item) => new DefByCaseEquation(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsDefByCaseEquation => _tag == 1;

            /// <summary>
            /// The identifier list is an F# list, so it compares, hashes and tests equality element
            /// by element through the generic intrinsics.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            public static Equation NewSetSensorEquation(FSharpList<Identifier> item1, Expr item2, SourcePosition.PositionSpan item3) => new SetSensorEquation(item1, item2, item3);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsSetSensorEquation => _tag == 2;

            /// <summary>
            /// Public so callers can read the Item properties after an IsEquation test, but the
            /// internal constructor leaves NewEquation as the way to build one.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class EquationCase : Equation
            {
                /// <summary>
                /// An F# option: None is stored as null, so this field may be null, and the generic
                /// intrinsics accept that when comparing, hashing and testing it.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpOption<SourcePosition.StringWithSourcePosition> item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Lhs item2;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Expr item3;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item4;

                /// <summary>
                /// The constructor passes tag 0, which ties this class to the case 0 branches of
                /// CompareTo, GetHashCode and both Equals overloads.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Equation))]
                [DebuggerNonUserCode]
                internal EquationCase(FSharpOption<SourcePosition.StringWithSourcePosition> item1, Lhs item2, Expr item3, SourcePosition.PositionSpan item4) : base(0)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                    this.item4 = item4;
                }

                /// <summary>
                /// CompilationMapping(Field, 0, 0) marks field 0 of case 0; the numbers continue
                /// through Item4 as (0, 3).
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public FSharpOption<SourcePosition.StringWithSourcePosition> Item1 => item1;

                [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
                [DebuggerNonUserCode]
                public Lhs Item2 => item2;

                [CompilationMapping(SourceConstructFlags.Field, 0, 2)]
                [DebuggerNonUserCode]
                public Expr Item3 => item3;

                [CompilationMapping(SourceConstructFlags.Field, 0, 3)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item4 => item4;
            }

            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class DefByCaseEquation : Equation
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly DefByCase item;

                /// <summary>
                /// The constructor passes tag 1. Its single DefByCase field is compared, hashed and
                /// tested as one value.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Equation))]
                [DebuggerNonUserCode]
                internal DefByCaseEquation(DefByCase item) : base(1)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public DefByCase Item => item;
            }

            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class SetSensorEquation : Equation
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<Identifier> item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Expr item2;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item3;

                /// <summary>
                /// The constructor passes tag 2. Across the three case classes, 0, 1 and 2 are the
                /// only tags the factories produce.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Equation))]
                [DebuggerNonUserCode]
                internal SetSensorEquation(FSharpList<Identifier> item1, Expr item2, SourcePosition.PositionSpan item3) : base(2)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                public FSharpList<Identifier> Item1 => item1;

                [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
                [DebuggerNonUserCode]
                public Expr Item2 => item2;

                [CompilationMapping(SourceConstructFlags.Field, 2, 2)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item3 => item3;
            }

            /// <summary>
            /// Shared by the DebuggerDisplay attributes on Equation and on each case class, which
            /// all name this method.
            /// </summary>
            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Equation, string>>(new PrintfFormat<FSharpFunc<Equation, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            /// <summary>
            /// F# %A structured text of the whole value, nested fields included; it builds a new
            /// format object on every call.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Equation, string>>(new PrintfFormat<FSharpFunc<Equation, string>, Unit, string, string, Equation>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(Equation obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// A non-Equation obj makes the cast throw InvalidCastException; null passes through
            /// and compares as 1 in the overload below.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((Equation)obj);

            public int CompareTo(object obj, IComparer comp)
            {
                // The cast here feeds the null and tag checks. Each case below casts obj again to
                // its case class, which matches because the tags are equal by then.
                var other = (Equation)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Mixed cases return the tag difference and read no field. For example, a
                // SetSensorEquation (2) against an EquationCase (0) gives 2.
                if (_tag != other._tag)
                    return _tag - other._tag;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (EquationCase)this;
                        var that = (EquationCase)obj;
                        // The first nonzero result is returned, so item4, the span, decides only
                        // when the option, left-hand side and expression all tie. An option
                        // holding None sorts before one holding a value.
                        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, self.item1, that.item1);
                        if (result != 0)
                            return result;
                        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Lhs>(comp, self.item2, that.item2);
                        if (result != 0)
                            return result;
                        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Expr>(comp, self.item3, that.item3);
                        if (result != 0)
                            return result;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item4, that.item4);
                    }
                    case 1:
                    {
                        var self = (DefByCaseEquation)this;
                        var that = (DefByCaseEquation)obj;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<DefByCase>(comp, self.item, that.item);
                    }
                    case 2:
                    {
                        var self = (SetSensorEquation)this;
                        var that = (SetSensorEquation)obj;
                        // The identifier lists are compared first, element by element as F# lists,
                        // then the expression, then the span.
                        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<Identifier>>(comp, self.item1, that.item1);
                        if (result != 0)
                            return result;
                        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Expr>(comp, self.item2, that.item2);
                        if (result != 0)
                            return result;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item3, that.item3);
                    }
                    // No case class here passes a tag other than 0, 1 or 2.
                    default:
                        return 0;
                }
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                // Seeds the running hash with the tag and folds fields from the last declared to
                // the first through MixHash. This hash and Equals(Equation, comp) must cover the
                // same fields so that equal values hash alike.
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (EquationCase)this;
                        int hash = 0;
                        // For EquationCase the span goes in first and the optional name last; a
                        // None name is hashed from a null value by the generic intrinsic.
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item4));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Expr>(comp, self.item3));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Lhs>(comp, self.item2));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, self.item1));
                        return hash;
                    }
                    case 1:
                    {
                        var self = (DefByCaseEquation)this;
                        // Seed 1, where the other cases start from 0 and 2, then one MixHash step
                        // over the DefByCase value.
                        int hash = 1;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DefByCase>(comp, self.item));
                        return hash;
                    }
                    case 2:
                    {
                        var self = (SetSensorEquation)this;
                        // Seed 2, then the span, expression and identifier list in that order,
                        // mirroring EquationCase's last-to-first fold.
                        int hash = 2;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item3));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Expr>(comp, self.item2));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<Identifier>>(comp, self.item1));
                        return hash;
                    }
                    default:
                        // A tag outside 0 to 2 hashes to the tag itself.
                        return _tag;
                }
            }

            /// <summary>
            /// Uses LanguagePrimitives.GenericEqualityComparer, so every field is hashed by the F#
            /// generic hash.
            /// </summary>
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(Equation obj, IEqualityComparer comp)
            {
                // A null obj or a different case returns false before any cast, so the casts below
                // cannot fail. Unlike CompareTo, no tag difference is returned.
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (EquationCase)this;
                        var that = (EquationCase)obj;
                        // The && chain runs in declaration order, so a differing item1 ends the
                        // test before the left-hand side, expression or span is compared.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Lhs>(comp, self.item2, that.item2)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Expr>(comp, self.item3, that.item3)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item4, that.item4);
                    }
                    case 1:
                    {
                        var self = (DefByCaseEquation)this;
                        var that = (DefByCaseEquation)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<DefByCase>(comp, self.item, that.item);
                    }
                    case 2:
                    {
                        var self = (SetSensorEquation)this;
                        var that = (SetSensorEquation)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<Identifier>>(comp, self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Expr>(comp, self.item2, that.item2)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item3, that.item3);
                    }
                    default:
                        // Reached only for a tag that none of the case classes passes; two such
                        // values count as equal.
                        return true;
                }
            }

            /// <summary>
            /// A non-Equation or null obj gives false instead of throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is Equation other && Equals(other, comp);

            /// <summary>
            /// Mirrors Equals(Equation, comp) field for field, but calls
            /// GenericEqualityERIntrinsic, which takes no comparer. Equals(object) goes through
            /// here.
            /// </summary>
            public bool Equals(Equation obj)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (EquationCase)this;
                        var that = (EquationCase)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Lhs>(self.item2, that.item2)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Expr>(self.item3, that.item3)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SourcePosition.PositionSpan>(self.item4, that.item4);
                    }
                    case 1:
                    {
                        var self = (DefByCaseEquation)this;
                        var that = (DefByCaseEquation)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<DefByCase>(self.item, that.item);
                    }
                    case 2:
                    {
                        var self = (SetSensorEquation)this;
                        var that = (SetSensorEquation)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Identifier>>(self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Expr>(self.item2, that.item2)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SourcePosition.PositionSpan>(self.item3, that.item3);
                    }
                    default:
                        return true;
                }
            }

            /// <summary>
            /// Goes through the ER overload while GetHashCode() uses the generic equality comparer;
            /// both must cover the same fields for hashed collections to find equal values.
            /// </summary>
            public override bool Equals(object obj) => obj is Equation other && Equals(other);
        }

        /// <summary>
        /// A left-hand side inside a forward block: an identifier or an array of such.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public abstract class ForwardLhs : IEquatable<ForwardLhs>, IStructuralEquatable, IComparable<ForwardLhs>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// 0 for FId and 1 for FLhsArray, set through the base constructor. The switches below
            /// cast by it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ForwardLhs))]
            [DebuggerNonUserCode]
            internal ForwardLhs(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// The case number, in declaration order; comparison orders by it first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;

            /// <summary>
            /// The factories are the public way to build cases, since the case constructors are
            /// internal.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static ForwardLhs NewFId(Identifier item) => new FId(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsFId => _tag == 0;

            /// <summary>
            /// FLhsArray wraps another ForwardLhs, so values nest to any depth, e.g.
            /// FLhsArray(FLhsArray(FId x)). Each structural member below recurses one level per
            /// wrapper through the generic intrinsics.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static ForwardLhs NewFLhsArray(ForwardLhs item) => new FLhsArray(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsFLhsArray => _tag == 1;

            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class FId : ForwardLhs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Identifier item;

                /// <summary>
                /// The constructor passes tag 0, matching IsFId and the case 0 branches below.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ForwardLhs))]
                [DebuggerNonUserCode]
                internal FId(Identifier item) : base(0)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public Identifier Item => item;
            }

            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class FLhsArray : ForwardLhs
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly ForwardLhs item;

                /// <summary>
                /// The constructor passes tag 1; item is the nested ForwardLhs and the only field
                /// of this case.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ForwardLhs))]
                [DebuggerNonUserCode]
                internal FLhsArray(ForwardLhs item) : base(1)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public ForwardLhs Item => item;
            }

            /// <summary>
            /// Shared by the DebuggerDisplay attributes on ForwardLhs, FId and FLhsArray.
            /// </summary>
            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ForwardLhs, string>>(new PrintfFormat<FSharpFunc<ForwardLhs, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ForwardLhs, string>>(new PrintfFormat<FSharpFunc<ForwardLhs, string>, Unit, string, string, ForwardLhs>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(ForwardLhs obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// A non-ForwardLhs obj throws InvalidCastException; null becomes 1 in the overload
            /// below.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((ForwardLhs)obj);

            public int CompareTo(object obj, IComparer comp)
            {
                var other = (ForwardLhs)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Example: FLhsArray(FId a) against FId b returns 1 - 0 = 1 whatever a and b are,
                // so every array form sorts after every plain identifier.
                if (_tag != other._tag)
                    return _tag - other._tag;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (FId)this;
                        var that = (FId)obj;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Identifier>(comp, self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (FLhsArray)this;
                        var that = (FLhsArray)obj;
                        // Recursion example: FLhsArray(FLhsArray(FId a)) against FLhsArray(FId b)
                        // ties on tag 1. The inner values then differ in tag, 1 against 0, so the
                        // result is 1.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ForwardLhs>(comp, self.item, that.item);
                    }
                    default:
                        return 0;
                }
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                // FId folds its identifier into seed 0, and FLhsArray folds its nested value into
                // seed 1. A value wrapped n times therefore takes n + 1 MixHash steps, with the
                // identifier hashed at the innermost level.
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (FId)this;
                        int hash = 0;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Identifier>(comp, self.item));
                        return hash;
                    }
                    case 1:
                    {
                        var self = (FLhsArray)this;
                        int hash = 1;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ForwardLhs>(comp, self.item));
                        return hash;
                    }
                    default:
                        return _tag;
                }
            }

            /// <summary>
            /// Uses LanguagePrimitives.GenericEqualityComparer for the nested identifier or
            /// ForwardLhs.
            /// </summary>
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(ForwardLhs obj, IEqualityComparer comp)
            {
                // A null obj or a different case is unequal before any cast, so FId and FLhsArray
                // never match each other.
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (FId)this;
                        var that = (FId)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Identifier>(comp, self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (FLhsArray)this;
                        var that = (FLhsArray)obj;
                        // Compares the nested values with the same comparer, one level deeper per
                        // call.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ForwardLhs>(comp, self.item, that.item);
                    }
                    default:
                        return true;
                }
            }

            /// <summary>
            /// A non-ForwardLhs or null obj gives false instead of throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is ForwardLhs other && Equals(other, comp);

            /// <summary>
            /// Same shape as the comparer overload, with F# ER equality on the field;
            /// Equals(object) routes here.
            /// </summary>
            public bool Equals(ForwardLhs obj)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (FId)this;
                        var that = (FId)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Identifier>(self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (FLhsArray)this;
                        var that = (FLhsArray)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ForwardLhs>(self.item, that.item);
                    }
                    default:
                        return true;
                }
            }

            /// <summary>
            /// Uses the ER overload, while GetHashCode() uses the generic equality comparer; both
            /// read the same single field.
            /// </summary>
            public override bool Equals(object obj) => obj is ForwardLhs other && Equals(other);
        }

        /// <summary>
        /// An item of the returns clause of a forward block, or raw markup.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public abstract class ForwardReturnsItem : IEquatable<ForwardReturnsItem>, IStructuralEquatable, IComparable<ForwardReturnsItem>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// 0 for FRetItemClause, 1 for FRetArrayClause and 2 for FRetRaw, set through the base
            /// constructor.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ForwardReturnsItem))]
            [DebuggerNonUserCode]
            internal ForwardReturnsItem(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// The case number, in declaration order; comparison orders by it first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;

            /// <summary>
            /// item1 is a System.Tuple pairing an identifier with an optional ForwardLastDefault.
            /// The generic intrinsics compare, hash and test it element by element, identifier
            /// first.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static ForwardReturnsItem NewFRetItemClause(Tuple<Identifier, FSharpOption<ForwardLastDefault>> item1, SourcePosition.PositionSpan item2) => new FRetItemClause(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsFRetItemClause => _tag == 0;

            /// <summary>
            /// item1 is an optional identifier, so None, stored as null, is accepted. It is
            /// compared before the array clause and the span.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static ForwardReturnsItem NewFRetArrayClause(FSharpOption<Identifier> item1, ForwardArrayClause item2, SourcePosition.PositionSpan item3) => new FRetArrayClause(item1, item2, item3);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsFRetArrayClause => _tag == 1;

            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            public static ForwardReturnsItem NewFRetRaw(Raw.MarkupToken item) => new FRetRaw(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsFRetRaw => _tag == 2;

            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class FRetItemClause : ForwardReturnsItem
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Tuple<Identifier, FSharpOption<ForwardLastDefault>> item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item2;

                /// <summary>
                /// The constructor passes tag 0; the tuple and the span are stored as given.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ForwardReturnsItem))]
                [DebuggerNonUserCode]
                internal FRetItemClause(Tuple<Identifier, FSharpOption<ForwardLastDefault>> item1, SourcePosition.PositionSpan item2) : base(0)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public Tuple<Identifier, FSharpOption<ForwardLastDefault>> Item1 => item1;

                [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item2 => item2;
            }

            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class FRetArrayClause : ForwardReturnsItem
            {
                /// <summary>
                /// None is stored as null, so this field may be null.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpOption<Identifier> item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly ForwardArrayClause item2;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item3;

                /// <summary>
                /// The constructor passes tag 1; the option, the array clause and the span are
                /// stored as given.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ForwardReturnsItem))]
                [DebuggerNonUserCode]
                internal FRetArrayClause(FSharpOption<Identifier> item1, ForwardArrayClause item2, SourcePosition.PositionSpan item3) : base(1)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public FSharpOption<Identifier> Item1 => item1;

                [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
                [DebuggerNonUserCode]
                public ForwardArrayClause Item2 => item2;

                [CompilationMapping(SourceConstructFlags.Field, 1, 2)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item3 => item3;
            }

            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class FRetRaw : ForwardReturnsItem
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Raw.MarkupToken item;

                /// <summary>
                /// The constructor passes tag 2; the markup token is the only field.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ForwardReturnsItem))]
                [DebuggerNonUserCode]
                internal FRetRaw(Raw.MarkupToken item) : base(2)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                public Raw.MarkupToken Item => item;
            }

            /// <summary>
            /// Shared by the DebuggerDisplay attributes on ForwardReturnsItem and its three case
            /// classes.
            /// </summary>
            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ForwardReturnsItem, string>>(new PrintfFormat<FSharpFunc<ForwardReturnsItem, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ForwardReturnsItem, string>>(new PrintfFormat<FSharpFunc<ForwardReturnsItem, string>, Unit, string, string, ForwardReturnsItem>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(ForwardReturnsItem obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// A non-ForwardReturnsItem obj throws InvalidCastException; null becomes 1 in the
            /// overload below.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((ForwardReturnsItem)obj);

            public int CompareTo(object obj, IComparer comp)
            {
                var other = (ForwardReturnsItem)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Example: an FRetRaw (2) against an FRetItemClause (0) returns 2, so raw items
                // sort after both clause kinds.
                if (_tag != other._tag)
                    return _tag - other._tag;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (FRetItemClause)this;
                        var that = (FRetItemClause)obj;
                        // The tuple is compared as one value in its own element order, and item2
                        // is read only on a tie.
                        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Tuple<Identifier, FSharpOption<ForwardLastDefault>>>(comp, self.item1, that.item1);
                        if (result != 0)
                            return result;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item2, that.item2);
                    }
                    case 1:
                    {
                        var self = (FRetArrayClause)this;
                        var that = (FRetArrayClause)obj;
                        // In F# generic comparison None sorts before Some. When the tags match, an
                        // array clause without the identifier sorts ahead of one that has it.
                        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Identifier>>(comp, self.item1, that.item1);
                        if (result != 0)
                            return result;
                        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ForwardArrayClause>(comp, self.item2, that.item2);
                        if (result != 0)
                            return result;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item3, that.item3);
                    }
                    case 2:
                    {
                        var self = (FRetRaw)this;
                        var that = (FRetRaw)obj;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Raw.MarkupToken>(comp, self.item, that.item);
                    }
                    default:
                        return 0;
                }
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                // Seeds with the tag and folds fields from last to first through MixHash, matching
                // the order used by Equation and ForwardLhs.
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (FRetItemClause)this;
                        int hash = 0;
                        // Span first, tuple last; the tuple's hash combines its elements through
                        // the generic intrinsic.
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item2));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Tuple<Identifier, FSharpOption<ForwardLastDefault>>>(comp, self.item1));
                        return hash;
                    }
                    case 1:
                    {
                        var self = (FRetArrayClause)this;
                        int hash = 1;
                        // Span, array clause, then the optional identifier, which may be a null
                        // None.
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item3));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ForwardArrayClause>(comp, self.item2));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Identifier>>(comp, self.item1));
                        return hash;
                    }
                    case 2:
                    {
                        var self = (FRetRaw)this;
                        int hash = 2;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Raw.MarkupToken>(comp, self.item));
                        return hash;
                    }
                    default:
                        // A tag outside 0 to 2 hashes to the tag itself.
                        return _tag;
                }
            }

            /// <summary>
            /// Uses LanguagePrimitives.GenericEqualityComparer for every field.
            /// </summary>
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(ForwardReturnsItem obj, IEqualityComparer comp)
            {
                // A null obj or a different case returns false before any cast is made.
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (FRetItemClause)this;
                        var that = (FRetItemClause)obj;
                        // The tuple is tested as one value before the span; the && chain stops at
                        // the first unequal field.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Tuple<Identifier, FSharpOption<ForwardLastDefault>>>(comp, self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item2, that.item2);
                    }
                    case 1:
                    {
                        var self = (FRetArrayClause)this;
                        var that = (FRetArrayClause)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Identifier>>(comp, self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ForwardArrayClause>(comp, self.item2, that.item2)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item3, that.item3);
                    }
                    case 2:
                    {
                        var self = (FRetRaw)this;
                        var that = (FRetRaw)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Raw.MarkupToken>(comp, self.item, that.item);
                    }
                    default:
                        return true;
                }
            }

            /// <summary>
            /// A non-ForwardReturnsItem or null obj gives false instead of throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is ForwardReturnsItem other && Equals(other, comp);

            /// <summary>
            /// Mirrors the comparer overload case for case with F# ER equality; a field added to
            /// one switch needs the same change here, in GetHashCode and in CompareTo.
            /// </summary>
            public bool Equals(ForwardReturnsItem obj)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (FRetItemClause)this;
                        var that = (FRetItemClause)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Tuple<Identifier, FSharpOption<ForwardLastDefault>>>(self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SourcePosition.PositionSpan>(self.item2, that.item2);
                    }
                    case 1:
                    {
                        var self = (FRetArrayClause)this;
                        var that = (FRetArrayClause)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Identifier>>(self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ForwardArrayClause>(self.item2, that.item2)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SourcePosition.PositionSpan>(self.item3, that.item3);
                    }
                    case 2:
                    {
                        var self = (FRetRaw)this;
                        var that = (FRetRaw)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Raw.MarkupToken>(self.item, that.item);
                    }
                    default:
                        return true;
                }
            }

            /// <summary>
            /// Routes to the ER overload, while GetHashCode() uses the generic equality comparer
            /// over the same fields.
            /// </summary>
            public override bool Equals(object obj) => obj is ForwardReturnsItem other && Equals(other);
        }
    }
}
