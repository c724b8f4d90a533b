using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class BnfSyntax
    {
        public sealed partial class GroupOperation : global::System.IEquatable<GroupOperation>, global::System.Collections.IStructuralEquatable, global::System.IComparable<GroupOperation>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// IsGByName is true when _tag is 0; the four Is properties test the same field against
            /// 0, 1, 2 and 3 in turn, so at most one of them is true for a given instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState.Never))]
            public bool IsGByName
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this._tag == 0;
                }
            }

            /// <summary>
            /// GByPos returns the instance held in _unique_GByPos, so every read yields the same
            /// reference, and it compares equal to any other GroupOperation whose tag is 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState.Never))]
            public static GroupOperation GByPos
            {
                // The union-case index 1 on this getter matches the tag value that IsGByPos tests
                // for.
                [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase), 1)]
                get
                {
                    return _unique_GByPos;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState.Never))]
            public bool IsGByPos
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this._tag == 1;
                }
            }

            /// <summary>
            /// GNoOp hands out the single instance stored in _unique_GNoOp; IsGNoOp recognises it
            /// by tag 2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState.Never))]
            public static GroupOperation GNoOp
            {
                [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase), 2)]
                get
                {
                    return _unique_GNoOp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState.Never))]
            public bool IsGNoOp
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this._tag == 2;
                }
            }

            /// <summary>
            /// GNorm hands out the single instance stored in _unique_GNorm; IsGNorm recognises it
            /// by tag 3, the highest tag among the properties here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState.Never))]
            public static GroupOperation GNorm
            {
                [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase), 3)]
                get
                {
                    return _unique_GNorm;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState.Never))]
            public bool IsGNorm
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this._tag == 3;
                }
            }

            /// <summary>
            /// Tag exposes the raw _tag value, which is the only thing CompareTo, Equals and
            /// GetHashCode look at for this type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState.Never))]
            public int Tag
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this._tag;
                }
            }

            /// <summary>
            /// Formats this instance with an F# printf format built from FormatStrings.ccu(24101)
            /// and returns the text as an object; ToString uses a different entry, so the two
            /// strings need not match.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal object __DebugDisplay()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(
                    new global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<GroupOperation, string>, Unit, string, string, string>(FormatStrings.ccu(24101)))
                    .Invoke(this);
            }

            /// <summary>
            /// Builds an F# printf format from entry 24183 whose final argument type is
            /// GroupOperation, then applies it to this to produce the text.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(
                    new global::Microsoft.FSharp.Core.PrintfFormat<FSharpFunc<GroupOperation, string>, Unit, string, string, GroupOperation>(FormatStrings.ccu(24183)))
                    .Invoke(this);
            }

            /// <summary>
            /// Orders purely by tag difference, so the result is not limited to -1, 0 and 1: GByPos
            /// against GNorm gives 1 - 3 = -2, and GNorm against GByName gives 3. Callers must test
            /// only the sign. A non-null value sorts after null, and two nulls compare as 0.
            /// </summary>
            public int CompareTo(GroupOperation obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = this._tag;
                        int otherTag = obj._tag;
                        // Equal tags mean the same case, and since no case carries data there is
                        // nothing further to compare.
                        if (tag == otherTag)
                        {
                            return 0;
                        }
                        return tag - otherTag;
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The cast throws InvalidCastException for an argument that is not a GroupOperation; a
            /// null argument casts to null and makes the typed overload return 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((GroupOperation)obj);
            }

            /// <summary>
            /// Gives the same order as the typed CompareTo, because these cases carry no payload
            /// for a comparer to inspect and order rests on tags alone.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // The cast comes before the null test; a null obj casts to a null reference, so
                // the obj != null check below still covers it, but a wrong type throws here.
                GroupOperation other = (GroupOperation)obj;
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = this._tag;
                        int otherTag = other._tag;
                        if (tag == otherTag)
                        {
                            return 0;
                        }
                        return tag - otherTag;
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// The hash is the tag itself, so GByName hashes to 0, the same value returned for a
            /// null this, and GNorm hashes to 3; equal tags therefore always give equal hashes, as
            /// Equals requires.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this == null)
                {
                    return 0;
                }

                return this._tag;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override int GetHashCode()
            {
                // Passes the F# generic equality comparer, which the comparer overload does not
                // consult, so the result is still just the tag.
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Two instances are equal exactly when their tags match; null equals only null.
            /// </summary>
            public bool Equals(GroupOperation obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = this._tag;
                        int otherTag = obj._tag;
                        return tag == otherTag;
                    }
                    return false;
                }
                return obj == null;
            }

            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                // Because of the as cast, a null argument and an argument of another type both
                // give false here, whereas the typed overload returns true when both sides are
                // null.
                GroupOperation other = obj as GroupOperation;
                if (other != null)
                {
                    return this.Equals(other, comp);
                }
                return false;
            }
            /// <summary>
            /// Matches the comparer overload case for case, so both paths agree on which
            /// GroupOperation values are equal.
            /// </summary>
            public bool Equals(GroupOperation obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = this._tag;
                        int otherTag = obj._tag;
                        return tag == otherTag;
                    }
                    return false;
                }
                return obj == null;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override bool Equals(object obj)
            {
                // Any object that is not a GroupOperation, including null, is unequal; otherwise
                // the tag test of the typed Equals decides.
                GroupOperation other = obj as GroupOperation;
                if (other != null)
                {
                    return this.Equals(other);
                }
                return false;
            }
        }

        /// <summary>
        /// Abstract base of a two-case union: each value is either a CallOperator holding an
        /// Operator or a CallOperatorExpr holding an OperatorExprWithSP, and the runtime type alone
        /// identifies the case.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.SumType))]
        public abstract class CalledOperator : global::System.IEquatable<CalledOperator>, global::System.Collections.IStructuralEquatable, global::System.IComparable<CalledOperator>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Debugger view for CallOperator, attached through DebuggerTypeProxy on that class, so
            /// a debugger shows only the payload as Item instead of the raw fields.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class CallOperatorProxy
            {
                /// <summary>
                /// The wrapped case instance; it is hidden so that only the Item property shows in
                /// the debugger.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState.Never))]

                internal CallOperator _obj;

                /// <summary>
                /// DynamicDependency asks the trimmer to keep the fields and properties of
                /// CalledOperator, which this proxy reads only when a debugger creates it.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties), typeof(CalledOperator))]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                public CallOperatorProxy(CallOperator obj)
                {
                    this._obj = obj;
                }

                [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.Field), 0, 0)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                public Operator Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    get
                    {
                        // Reads the readonly payload field directly, so the proxy shows exactly
                        // what the case was built with.
                        return this._obj.item;
                    }
                }
            }

            /// <summary>
            /// Debugger view for CallOperatorExpr, shaped like CallOperatorProxy but exposing an
            /// OperatorExprWithSP.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class CallOperatorExprProxy
            {
                [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState.Never))]

                internal CallOperatorExpr _obj;

                [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties), typeof(CalledOperator))]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                public CallOperatorExprProxy(CallOperatorExpr obj)
                {
                    this._obj = obj;
                }

                [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.Field), 1, 0)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                public OperatorExprWithSP Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    get
                    {
                        return this._obj.item;
                    }
                }
            }

            /// <summary>
            /// The internal constructor lets only code in this assembly derive from CalledOperator,
            /// which keeps the case test in Tag, CompareTo and Equals matched to the classes that
            /// exist.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties), typeof(CalledOperator))]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal CalledOperator()
            {
            }

            /// <summary>
            /// First case, tag 0: wraps a single Operator. It has no public constructor, so
            /// NewCallOperator is the way to create one from outside.
            /// </summary>
            [global::System.Serializable]
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(CalledOperator.CallOperatorProxy))]
            [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
            public class CallOperator : CalledOperator
            {
                /// <summary>
                /// Set once in the constructor and read by Item, CompareTo, Equals and GetHashCode.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState.Never))]
                internal readonly Operator item;

                [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties), typeof(CalledOperator))]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                internal CallOperator(Operator item)
                {
                    this.item = item;
                }

                [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.Field), 0, 0)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                public Operator Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    get
                    {
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Factory for the CallOperator case; it stores the given Operator as is and returns it
            /// typed as the base class.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase), 0)]
            public static CalledOperator NewCallOperator(Operator item)
            {
                return new CalledOperator.CallOperator(item);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState.Never))]
            public bool IsCallOperator
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    // Case test by runtime type rather than by a stored tag field.
                    return this is CalledOperator.CallOperator;
                }
            }

            /// <summary>
            /// Second case, tag 1: wraps an OperatorExprWithSP and is built through
            /// NewCallOperatorExpr.
            /// </summary>
            [global::System.Serializable]
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(CalledOperator.CallOperatorExprProxy))]
            [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
            public class CallOperatorExpr : CalledOperator
            {
                [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState.Never))]
                internal readonly OperatorExprWithSP item;

                [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties), typeof(CalledOperator))]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                internal CallOperatorExpr(OperatorExprWithSP item)
                {
                    this.item = item;
                }

                [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.Field), 1, 0)]
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                public OperatorExprWithSP Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                    get
                    {
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Factory for the CallOperatorExpr case, mirroring NewCallOperator.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase), 1)]
            public static CalledOperator NewCallOperatorExpr(OperatorExprWithSP item)
            {
                return new CalledOperator.CallOperatorExpr(item);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState.Never))]
            public bool IsCallOperatorExpr
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this is CalledOperator.CallOperatorExpr;
                }
            }

            /// <summary>
            /// Derives the tag from the runtime type: 1 for CallOperatorExpr and 0 for anything
            /// else, which for the cases here means CallOperator. The comparison and equality
            /// methods repeat this test inline.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState.Never))]
            public int Tag
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    int result;
                    if (this is CalledOperator.CallOperatorExpr)
                    {
                        result = 1;
                    }
                    else
                    {
                        result = 0;
                    }
                    return result;
                }
            }

            /// <summary>
            /// Debugger text for this value and both cases, which point their DebuggerDisplay
            /// attributes at this member; it uses format entry 23950.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal object __DebugDisplay()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(
                    new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<CalledOperator, string>, Unit, string, string, string>(FormatStrings.ccu(23950)))
                    .Invoke(this);
            }

            /// <summary>
            /// Builds the text with format entry 23939, whose last type argument is CalledOperator,
            /// and applies it to this.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(
                    new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<CalledOperator, string>, Unit, string, string, CalledOperator>(FormatStrings.ccu(23939)))
                    .Invoke(this);
            }

            /// <summary>
            /// Orders first by case and then by payload. For example, two CallOperator values
            /// holding Operators a and b return a.CompareTo(b, GenericComparer), so the payload's
            /// own structural order decides.
            /// </summary>
            public int CompareTo(CalledOperator obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = this is CalledOperator.CallOperatorExpr ? 1 : 0;
                        int otherTag = obj is CalledOperator.CallOperatorExpr ? 1 : 0;
                        if (tag == otherTag)
                        {
                            if (this is CalledOperator.CallOperator)
                            {
                                // The cast to CallOperator works because equal tags put obj in the
                                // same case as this.
                                CalledOperator.CallOperator callOperator = (CalledOperator.CallOperator)this;
                                CalledOperator.CallOperator otherCallOperator = (CalledOperator.CallOperator)obj;
                                return callOperator.item.CompareTo(otherCallOperator.item, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
                            }
                            CalledOperator.CallOperatorExpr callOperatorExpr = (CalledOperator.CallOperatorExpr)this;
                            CalledOperator.CallOperatorExpr otherCallOperatorExpr = (CalledOperator.CallOperatorExpr)obj;
                            return callOperatorExpr.item.CompareTo(otherCallOperatorExpr.item, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
                        }
                        // The cases differ here, and tag - otherTag can only be -1 or 1. So every
                        // CallOperator sorts before every CallOperatorExpr, whatever the payloads
                        // hold.
                        return tag - otherTag;
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Casting throws InvalidCastException for an argument of another type; null passes
            /// through and gives 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((CalledOperator)obj);
            }

            /// <summary>
            /// Same order as the typed CompareTo, except that comp is handed to the payload
            /// comparison instead of the F# generic comparer, so a caller's comparer reaches the
            /// nested values.
            /// </summary>
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // A null obj casts to null and is caught by the obj != null test; an object of
                // another type throws InvalidCastException at this cast.
                CalledOperator other = (CalledOperator)obj;
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = this is CalledOperator.CallOperatorExpr ? 1 : 0;
                        int otherTag = other is CalledOperator.CallOperatorExpr ? 1 : 0;
                        if (tag == otherTag)
                        {
                            if (this is CalledOperator.CallOperator)
                            {
                                CalledOperator.CallOperator callOperator = (CalledOperator.CallOperator)this;
                                CalledOperator.CallOperator otherCallOperator = (CalledOperator.CallOperator)obj;
                                return callOperator.item.CompareTo(otherCallOperator.item, comp);
                            }
                            CalledOperator.CallOperatorExpr callOperatorExpr = (CalledOperator.CallOperatorExpr)this;
                            CalledOperator.CallOperatorExpr otherCallOperatorExpr = (CalledOperator.CallOperatorExpr)obj;
                            return callOperatorExpr.item.CompareTo(otherCallOperatorExpr.item, comp);
                        }
                        return tag - otherTag;
                    }
                    return 1;
                }
                if (obj != null)
                {
                    return -1;
                }
                return 0;
            }

            /// <summary>
            /// Mixes the case number into the payload hash. For CallOperator the starting hash is
            /// 0, so (0 &lt;&lt; 6) + (0 &gt;&gt; 2) is 0 and the result is -1640531527 plus the
            /// Operator's hash. Overflow wraps around in the default unchecked context.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    int hash = 0;
                    if (this is CalledOperator.CallOperator)
                    {
                        CalledOperator.CallOperator callOperator = (CalledOperator.CallOperator)this;
                        hash = 0;
                        hash = -1640531527 + (callOperator.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                    }
                    else
                    {
                        CalledOperator.CallOperatorExpr callOperatorExpr = (CalledOperator.CallOperatorExpr)this;
                        hash = 1;
                        // With a starting hash of 1, (1 << 6) + (1 >> 2) is 64 + 0 = 64, so a
                        // CallOperatorExpr hashes to -1640531527 plus its payload hash plus 64.
                        // That puts it 64 away from a CallOperator whose payload hash is the same
                        // number.
                        hash = -1640531527 + (callOperatorExpr.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                    }
                    return hash;
                }
                // A null this hashes to 0, consistent with null comparing equal only to null.
                return 0;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public sealed override int GetHashCode()
            {
                // Sealed, so the cases cannot override hashing; it uses the F# generic equality
                // comparer for the payload.
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Values in different cases are never equal; within a case the payload's Equals
            /// decides, with comp passed down so it governs nested comparisons.
            /// </summary>
            public bool Equals(CalledOperator obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = this is CalledOperator.CallOperatorExpr ? 1 : 0;
                        int otherTag = obj is CalledOperator.CallOperatorExpr ? 1 : 0;
                        if (tag == otherTag)
                        {
                            if (this is CalledOperator.CallOperator)
                            {
                                CalledOperator.CallOperator callOperator = (CalledOperator.CallOperator)this;
                                CalledOperator.CallOperator otherCallOperator = (CalledOperator.CallOperator)obj;
                                return callOperator.item.Equals(otherCallOperator.item, comp);
                            }
                            CalledOperator.CallOperatorExpr callOperatorExpr = (CalledOperator.CallOperatorExpr)this;
                            CalledOperator.CallOperatorExpr otherCallOperatorExpr = (CalledOperator.CallOperatorExpr)obj;
                            return callOperatorExpr.item.Equals(otherCallOperatorExpr.item, comp);
                        }
                        return false;
                    }
                    return false;
                }
                // The this null tests mirror the null ordering: null equals only null. On
                // an instance call this is never null, so these branches are reached only by
                // direct or static calls.
                return obj == null;
            }

            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                // The as cast turns both null and objects of other types into false before the
                // typed comparison runs.
                CalledOperator other = obj as CalledOperator;
                if (other != null)
                {
                    return this.Equals(other, comp);
                }
                return false;
            }

            /// <summary>
            /// Same case split as the comparer overload, but it calls the payload's parameterless
            /// Equals, so nested values follow their own default equality.
            /// </summary>
            public bool Equals(CalledOperator obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int tag = this is CalledOperator.CallOperatorExpr ? 1 : 0;
                        int otherTag = obj is CalledOperator.CallOperatorExpr ? 1 : 0;
                        if (tag == otherTag)
                        {
                            if (this is CalledOperator.CallOperator)
                            {
                                CalledOperator.CallOperator callOperator = (CalledOperator.CallOperator)this;
                                CalledOperator.CallOperator otherCallOperator = (CalledOperator.CallOperator)obj;
                                return callOperator.item.Equals(otherCallOperator.item);
                            }
                            CalledOperator.CallOperatorExpr callOperatorExpr = (CalledOperator.CallOperatorExpr)this;
                            CalledOperator.CallOperatorExpr otherCallOperatorExpr = (CalledOperator.CallOperatorExpr)obj;
                            return callOperatorExpr.item.Equals(otherCallOperatorExpr.item);
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// Sealed like GetHashCode, so Equals and the hash stay consistent across both cases.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public sealed override bool Equals(object obj)
            {
                // Anything that is not a CalledOperator, including null, is unequal; otherwise the
                // typed Equals does the case and payload tests.
                CalledOperator other = obj as CalledOperator;
                if (other != null)
                {
                    return this.Equals(other);
                }
                return false;
            }
        }

        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType))]
        public sealed partial class OperatorBlock : global::System.IEquatable<OperatorBlock>, global::System.Collections.IStructuralEquatable, global::System.IComparable<OperatorBlock>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Holds the operator call of this block; it is read through OBCalled.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState.Never))]
            internal CalledOperator calledOperator;

            [global::System.Diagnostics.DebuggerBrowsableAttribute((global::System.Diagnostics.DebuggerBrowsableState.Never))]
            internal FSharpList<string> pragmas;

            /// <summary>
            /// Record field 0: the called operator, returned exactly as passed to the constructor.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.Field), 0)]
            public CalledOperator OBCalled
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.calledOperator;
                }
            }

            [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.Field), 1)]
            public FSharpList<string> OBPragmas
            {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
                get
                {
                    return this.pragmas;
                }
            }

            [global::System.Diagnostics.CodeAnalysis.DynamicDependencyAttribute((global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties), typeof(OperatorBlock))]
            public OperatorBlock(CalledOperator oBCalled, FSharpList<string> oBPragmas)
            {
                this.calledOperator = oBCalled;
                this.pragmas = oBPragmas;
            }

            /// <summary>
            /// Renders the whole record with format entry 23834, applied to this.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(
                    new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<OperatorBlock, string>, Unit, string, string, OperatorBlock>(FormatStrings.ccu(23834)))
                    .Invoke(this);
            }
        }
    }
}
