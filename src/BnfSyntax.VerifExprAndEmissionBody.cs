/*
 * Defines immutable syntax-tree values with F# record and union semantics: a VarOrRaw case holding
 * either a declared variable with its source span or a raw markup token, a VerifExpr pairing a
 * positioned tag with an expression, an EmissionBody with an optional positioned identifier, a
 * list of positioned signal names and an optional expression, and a seven-case ScopeSection union.
 * Equality, ordering and hashing on both records are structural and go field by field, comparing
 * in declaration order and hashing in the reverse order. Debugger proxy classes expose each
 * VarOrRaw case's fields while the backing fields stay hidden from the debugger.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using MELMEDEX.SONE.Core.Toolkit.Logging;
using Printf = Microsoft.FSharp.Core.PrintfModule;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class BnfSyntax
    {
        public abstract partial class VarOrRaw : IEquatable<VarOrRaw>, IStructuralEquatable, IComparable<VarOrRaw>, IComparable, IStructuralComparable
        {
            public partial class VarWithSP : VarOrRaw
            {
                /// <summary>
                /// Exposes the stored VarDecl; the mapping marks it as field 0 of union case 0, and
                /// RawVar below is case 1.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public VarDecl Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item1;
                    }
                }

                /// <summary>
                /// Source span of the declaration, mapped as field 1 of case 0, so tools that read
                /// the mapping see it as the case's second item.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item2;
                    }
                }
            }

            /// <summary>
            /// Union case 1 of VarOrRaw: it wraps a single raw markup token instead of a
            /// declaration with position, and the debugger shows it through RawVariableDebugView
            /// rather than its own fields.
            /// </summary>
            [Serializable()]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            [DebuggerTypeProxy(typeof(RawVariableDebugView))]
            public class RawVar : VarOrRaw
            {
                /// <summary>
                /// Readonly and assigned only by the constructor, so a RawVar never changes after
                /// creation.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Parsing.Raw.MarkupToken item;

                /// <summary>
                /// Public read access to the token; mapped as case 1, field 0.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public Parsing.Raw.MarkupToken Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }

                /// <summary>
                /// Internal, so only code in the same assembly can build this case directly; the
                /// DynamicDependency attribute tells the trimmer to keep VarOrRaw's fields and
                /// properties.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VarOrRaw))]
                [DebuggerNonUserCode]
                internal RawVar(Parsing.Raw.MarkupToken item)
                {
                    this.item = item;
                }
            }

            /// <summary>
            /// Debugger proxy for VarWithSP: the debugger shows this object's Item1 and Item2 in
            /// place of the case's own members.
            /// </summary>
            [SpecialName]
            internal class VarWithPositionDebugView
            {
                /// <summary>
                /// The inspected case; hidden so the debugger lists only the two item properties.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal VarWithSP _obj;

                /// <summary>
                /// The debugger calls this with the object being inspected; the proxy keeps a
                /// reference and copies nothing.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VarOrRaw))]
                [DebuggerNonUserCode]
                public VarWithPositionDebugView(VarWithSP obj)
                {
                    _obj = obj;
                }

                /// <summary>
                /// Reads the declaration straight from the case's internal field, so it shows the
                /// same value as VarWithSP.Item1.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public VarDecl Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item1;
                    }
                }

                /// <summary>
                /// Reads the span straight from the case's internal field, mirroring
                /// VarWithSP.Item2.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item2;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy for RawVar, showing its single token under the name Item.
            /// </summary>
            [SpecialName]
            internal class RawVariableDebugView
            {
                /// <summary>
                /// The inspected RawVar, hidden from the debugger view.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal RawVar _obj;

                /// <summary>
                /// Stores the inspected case for the Item property to read.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VarOrRaw))]
                [DebuggerNonUserCode]
                public RawVariableDebugView(RawVar obj)
                {
                    _obj = obj;
                }

                /// <summary>
                /// Reads the token from the case's readonly field.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public Parsing.Raw.MarkupToken Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        // Internal field access is possible because the proxy is nested in
                        // VarOrRaw in the same assembly.
                        return _obj.item;
                    }
                }
            }
        }

        /// <summary>
        /// Immutable record of a tag with source position and the expression it labels; it is the
        /// element type of the SAssert, SAssume and SGuarantee cases below.
        /// </summary>
        [Serializable()]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class VerifExpr : IEquatable<VerifExpr>, IStructuralEquatable, IComparable<VerifExpr>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The positioned tag; compared first, so it dominates the ordering of VerifExpr
            /// values.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal SourcePosition.StringWithSourcePosition tag;

            /// <summary>
            /// The expression; it only decides ordering and equality when the tags are equal.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal BnfSyntax.Expr expr;

            /// <summary>
            /// Record field 0; a read-only view of tag.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public SourcePosition.StringWithSourcePosition VTag
            {
                [DebuggerNonUserCode]
                get
                {
                    return tag;
                }
            }

            /// <summary>
            /// Record field 1; a read-only view of expr.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public BnfSyntax.Expr VExpr
            {
                [DebuggerNonUserCode]
                get
                {
                    return expr;
                }
            }

            /// <summary>
            /// Stores both values without checks; the comparison, equality and hash members call
            /// methods on both fields, so a null tag or expr makes them throw
            /// NullReferenceException.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(VerifExpr))]
            public VerifExpr(SourcePosition.StringWithSourcePosition vTag, BnfSyntax.Expr vExpr)
            {
                tag = vTag;
                expr = vExpr;
            }

            /// <summary>
            /// Renders through F# printf with a format text fetched from FormatStrings by key,
            /// applying the resulting function to this record.
            /// </summary>
            public override string ToString()
            {
                var format = new PrintfFormat<FSharpFunc<VerifExpr, string>, Unit, string, string, VerifExpr>(FormatStrings.Get(24209));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<VerifExpr, string>>(format).Invoke(this);
            }

            /// <summary>
            /// A null argument returns 1, so any VerifExpr sorts after null. Otherwise the tags
            /// decide; only equal tags fall through to the expressions. Two values with equal tags
            /// and different expressions therefore order by expression alone.
            /// </summary>
            public int CompareTo(VerifExpr obj)
            {
                if (obj == null)
                {
                    return 1;
                }
                // F# generic comparison is passed down so nested values compare structurally, the
                // same way F# code compares them.
                IComparer comparer = LanguagePrimitives.GenericComparer;
                int result = tag.CompareTo(obj.tag, comparer);
                if (result != 0)
                {
                    return result;
                }
                return expr.CompareTo(obj.expr, comparer);
            }

            /// <summary>
            /// The cast throws InvalidCastException for a non-VerifExpr argument; a null argument
            /// casts to null and yields 1 through the typed overload.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((VerifExpr)obj);
            }

            /// <summary>
            /// Same tag-then-expression order as the typed overload, but the caller's comparer is
            /// passed down to both fields.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                VerifExpr other = (VerifExpr)obj;
                if (other == null)
                {
                    return 1;
                }
                int result = tag.CompareTo(other.tag, comp);
                if (result != 0)
                {
                    return result;
                }
                return expr.CompareTo(other.expr, comp);
            }

            /// <summary>
            /// Each step adds a fixed constant, the field's hash and a shift mix of the running
            /// value. Expr is folded in first, so from hash 0 the first step gives -1640531527 plus
            /// expr's hash; the second step then mixes that result with the tag's hash.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                // With hash at 0 both shift terms are 0, so this step contributes only the
                // constant and expr's hash; int arithmetic wraps on overflow instead of throwing.
                hash = -1640531527 + (expr.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (tag.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            /// <summary>
            /// Uses F# generic equality hashing so the result agrees with the structural Equals.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// A null argument is never equal. The tag is checked first and the &amp;&amp; stops
            /// there when tags differ, so expr is compared only for equal tags.
            /// </summary>
            public bool Equals(VerifExpr obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return tag.Equals(obj.tag, comp) && expr.Equals(obj.expr, comp);
            }

            /// <summary>
            /// Non-VerifExpr or null arguments return false instead of throwing, unlike the
            /// CompareTo(object) overloads.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                VerifExpr other = obj as VerifExpr;
                if (other != null)
                {
                    return Equals(other, comp);
                }
                return false;
            }

            /// <summary>
            /// Compares each field with its own Equals and no supplied comparer.
            /// </summary>
            public bool Equals(VerifExpr obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return tag.Equals(obj.tag) && expr.Equals(obj.expr);
            }

            /// <summary>
            /// Sealed, like GetHashCode, so equality and hashing stay consistent in any derived
            /// type.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                VerifExpr other = obj as VerifExpr;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }

        /// <summary>
        /// Immutable record with an optional positioned identifier, a list of positioned signal
        /// names and an optional expression; SEmission below holds a list of these.
        /// </summary>
        [Serializable()]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class EmissionBody : IEquatable<EmissionBody>, IStructuralEquatable, IComparable<EmissionBody>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Optional; F# represents None as null here, so the comparisons and hashes below go
            /// through the F# generic helpers, which accept null options.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<SourcePosition.StringWithSourcePosition> luid;

            /// <summary>
            /// List of positioned signal names; an empty list is the F# empty list, not null.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<SourcePosition.StringWithSourcePosition> signals;

            /// <summary>
            /// Optional expression; None when the body carries no expression.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<BnfSyntax.Expr> expression;

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<SourcePosition.StringWithSourcePosition> ELuid
            {
                [DebuggerNonUserCode]
                get
                {
                    return luid;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpList<SourcePosition.StringWithSourcePosition> ESignals
            {
                [DebuggerNonUserCode]
                get
                {
                    return signals;
                }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<BnfSyntax.Expr> EExpr
            {
                [DebuggerNonUserCode]
                get
                {
                    return expression;
                }
            }

            /// <summary>
            /// Stores the three values unchanged; the signals list is called directly in CompareTo,
            /// Equals and GetHashCode, so it has to be non-null.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(EmissionBody))]
            public EmissionBody(FSharpOption<SourcePosition.StringWithSourcePosition> eLuid, FSharpList<SourcePosition.StringWithSourcePosition> eSignals, FSharpOption<BnfSyntax.Expr> eExpr)
            {
                luid = eLuid;
                signals = eSignals;
                expression = eExpr;
            }

            /// <summary>
            /// Prints through F# printf with a format text fetched from FormatStrings by key.
            /// </summary>
            public override string ToString()
            {
                var format = new PrintfFormat<FSharpFunc<EmissionBody, string>, Unit, string, string, EmissionBody>(FormatStrings.Get(24205));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<EmissionBody, string>>(format).Invoke(this);
            }

            /// <summary>
            /// Lexicographic over luid, then signals, then expression; null sorts first as in
            /// VerifExpr. F# option comparison puts None before any Some, so a body without luid
            /// sorts before one with it.
            /// </summary>
            public int CompareTo(EmissionBody obj)
            {
                if (obj == null)
                {
                    return 1;
                }
                int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(LanguagePrimitives.GenericComparer, luid, obj.luid);
                if (result != 0)
                {
                    return result;
                }
                // F# list comparison goes element by element, and a list that is a prefix of the
                // other sorts first: [a] is before [a; b].
                result = signals.CompareTo(obj.signals, LanguagePrimitives.GenericComparer);
                if (result != 0)
                {
                    return result;
                }
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<BnfSyntax.Expr>>(LanguagePrimitives.GenericComparer, expression, obj.expression);
            }

            public int CompareTo(object obj)
            {
                return CompareTo((EmissionBody)obj);
            }

            /// <summary>
            /// Same three-step order as the typed overload, with the caller's comparer passed to
            /// every field; a non-EmissionBody argument throws InvalidCastException on the cast.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                EmissionBody other = (EmissionBody)obj;
                if (other == null)
                {
                    return 1;
                }
                int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, luid, other.luid);
                if (result != 0)
                {
                    return result;
                }
                result = signals.CompareTo(other.signals, comp);
                if (result != 0)
                {
                    return result;
                }
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<BnfSyntax.Expr>>(comp, expression, other.expression);
            }

            /// <summary>
            /// Folds the fields in reverse declaration order, expression first, then signals, then
            /// luid, using the same constant-and-shift mix as VerifExpr.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                // The generic hash helper takes the option itself, so a None expression still
                // yields a hash value.
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<BnfSyntax.Expr>>(comp, expression) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (signals.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, luid) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Checks luid, signals and expression in that order and stops at the first difference;
            /// a null argument is never equal.
            /// </summary>
            public bool Equals(EmissionBody obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, luid, obj.luid)
                    && signals.Equals((object)obj.signals, comp)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<BnfSyntax.Expr>>(comp, expression, obj.expression);
            }

            /// <summary>
            /// Null or other-type arguments return false.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                EmissionBody other = obj as EmissionBody;
                if (other != null)
                {
                    return Equals(other, comp);
                }
                return false;
            }

            /// <summary>
            /// Uses F# generic equality in its equivalence-relation form for all three fields,
            /// including the list, instead of the list's own Equals.
            /// </summary>
            public bool Equals(EmissionBody obj)
            {
                if (obj == null)
                {
                    return false;
                }
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(luid, obj.luid)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<SourcePosition.StringWithSourcePosition>>(signals, obj.signals)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<BnfSyntax.Expr>>(expression, obj.expression);
            }

            /// <summary>
            /// Sealed so that Equals stays consistent with the sealed GetHashCode.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                EmissionBody other = obj as EmissionBody;
                if (other != null)
                {
                    return Equals(other);
                }
                return false;
            }
        }

        [Serializable()]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public abstract partial class ScopeSection : IEquatable<ScopeSection>, IStructuralEquatable, IComparable<ScopeSection>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case number from 0 to 6, fixed at construction; each Is property compares Tag with
            /// its case number.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Internal, so only the nested case classes in this assembly set the tag; the
            /// DynamicDependency attribute keeps the nested case types from being trimmed.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes, typeof(ScopeSection))]
            [DebuggerNonUserCode]
            internal ScopeSection(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// Case 0: a list of emission bodies with the span they cover; the list may be empty.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static ScopeSection NewSEmission(FSharpList<EmissionBody> item1, SourcePosition.PositionSpan item2)
            {
                return new ScopeSection.SEmission(item1, item2);
            }

            /// <summary>
            /// Hidden from the debugger; true only for the SEmission case.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsSEmission
            {
                [DebuggerNonUserCode]
                get
                {
                    return (Tag == 0);
                }
            }

            /// <summary>
            /// Case 1: verification expressions with their span; SAssume and SGuarantee use the
            /// same shape under tags 2 and 3.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static ScopeSection NewSAssert(FSharpList<VerifExpr> item1, SourcePosition.PositionSpan item2)
            {
                return new ScopeSection.SAssert(item1, item2);
            }

            /// <summary>
            /// True only for tag 1.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsSAssert
            {
                [DebuggerNonUserCode]
                get
                {
                    return (Tag == 1);
                }
            }

            /// <summary>
            /// Case 2: same shape as SAssert; only the tag tells them apart.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            public static ScopeSection NewSAssume(FSharpList<VerifExpr> item1, SourcePosition.PositionSpan item2)
            {
                return new ScopeSection.SAssume(item1, item2);
            }

            /// <summary>
            /// True only for tag 2.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsSAssume
            {
                [DebuggerNonUserCode]
                get
                {
                    return (Tag == 2);
                }
            }

            /// <summary>
            /// Case 3: same shape as SAssert and SAssume.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            public static ScopeSection NewSGuarantee(FSharpList<VerifExpr> item1, SourcePosition.PositionSpan item2)
            {
                return new ScopeSection.SGuarantee(item1, item2);
            }

            /// <summary>
            /// True only for tag 3.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsSGuarantee
            {
                [DebuggerNonUserCode]
                get
                {
                    return (Tag == 3);
                }
            }

            /// <summary>
            /// Case 4: a list of variable declarations or raw tokens, with no span of its own.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            public static ScopeSection NewSVarList(FSharpList<VarOrRaw> item)
            {
                return new ScopeSection.SVarList(item);
            }

            /// <summary>
            /// True only for tag 4.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsSVarList
            {
                [DebuggerNonUserCode]
                get
                {
                    return (Tag == 4);
                }
            }

            /// <summary>
            /// Case 5: a list of equations between two spans, the only case with three items.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
            public static ScopeSection NewSLet(SourcePosition.PositionSpan item1, FSharpList<Equation> item2, SourcePosition.PositionSpan item3)
            {
                return new ScopeSection.SLet(item1, item2, item3);
            }

            /// <summary>
            /// True only for tag 5.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsSLet
            {
                [DebuggerNonUserCode]
                get
                {
                    return (Tag == 5);
                }
            }

            /// <summary>
            /// Case 6: wraps a single Diagram with no span.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
            public static ScopeSection NewSDiagram(Diagram item)
            {
                return new ScopeSection.SDiagram(item);
            }

            /// <summary>
            /// True only for tag 6, the last case.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsSDiagram
            {
                [DebuggerNonUserCode]
                get
                {
                    return (Tag == 6);
                }
            }
        }
    }
}
