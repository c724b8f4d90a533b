/*
 * Defines two closed F# sum types used by the BNF syntax tree. VariantTypeExpr has three cases: a
 * payload-free VTSimple, a VTTypeExpr wrapping one TypeExpr, and a VTStructExpr wrapping an
 * ordered list of (Identifier, TypeExpr) pairs. TypeExprOrRaw has two cases: a TypeExpr paired
 * with a PositionSpan, or a raw MarkupToken. Callers build values through the static New*
 * factories or the shared VTSimple instance, then tell cases apart with the Is* properties or the
 * integer Tag. For VariantTypeExpr, comparison, equality and hashing all check the case first and
 * look at the payload only when both sides share a case. Debugger display and ToString go through
 * F# printf structured formatting.
 */
namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;


    public static partial class BnfSyntax
    {
        /// <summary>
        /// Abstract base of the three VariantTypeExpr cases, which are nested classes below. The
        /// base constructor is internal, so code outside this assembly cannot add a fourth case.
        /// The Tag values 0, 1 and 2 fix the sort order between cases. CompilationMapping(SumType)
        /// marks the class as an F# union, so F# pattern matching and F# reflection treat it as
        /// one. DebuggerDisplay routes the debugger's summary line through __DebugDisplay.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
        public abstract class VariantTypeExpr : global::System.IEquatable<VariantTypeExpr>, global::System.Collections.IStructuralEquatable, global::System.IComparable<VariantTypeExpr>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// The DynamicDependency attribute asks the trimmer to keep this type's fields,
            /// properties and nested types. The %A formatting used by ToString and __DebugDisplay
            /// finds the union cases and their fields through reflection, so those members must
            /// survive trimming.
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal VariantTypeExpr() { }

            /// <summary>
            /// Payload-free case with Tag 0. Only one instance is made, stored in _unique_VTSimple.
            /// The class is internal, so outside code reaches this case only through the VTSimple
            /// property and tests for it with IsVTSimple.
            /// </summary>
            [global::System.Serializable]
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerTypeProxy(typeof(VariantTypeExpr.VTSimpleDebugProxy))]
            [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class _VTSimple : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr
            {
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal _VTSimple()
                    : base()
                { }

            }

            /// <summary>
            /// Case with Tag 1, carrying a single TypeExpr. Comparison, equality and hashing of
            /// this case are delegated to that TypeExpr.
            /// </summary>
            [global::System.Serializable]
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerTypeProxy(typeof(VariantTypeExpr.VTTypeExprDebugProxy))]
            [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class VTTypeExpr : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr
            {
                /// <summary>
                /// Set only by the constructor and never reassigned. CompareTo, Equals and
                /// GetHashCode in the base class read this field directly instead of going through
                /// Item.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr item;
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal VTTypeExpr(BnfSyntax.TypeExpr item) : base()
                {
                    this.item = item;
                }

                /// <summary>
                /// CompilationMapping(Field, 1, 0) ties this property to union case 1, field 0. F#
                /// pattern matching and %A formatting therefore see it as the case's only field.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                public BnfSyntax.TypeExpr Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case with Tag 2, carrying an F# list of (Identifier, TypeExpr) pairs whose order is
            /// kept as given. Comparison and equality of this case run over that list pair by pair,
            /// so two values that hold the same pairs in a different order are not equal.
            /// </summary>
            [global::System.Serializable]
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerTypeProxy(typeof(VariantTypeExpr.VTStructExprDebugProxy))]
            [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class VTStructExpr : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr
            {
                /// <summary>
                /// Readonly list payload, read directly by the base class's comparison, equality
                /// and hashing members.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr>> item;
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal VTStructExpr(FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>> item) : base()
                {
                    this.item = item;
                }

                /// <summary>
                /// CompilationMapping(Field, 2, 0) marks this as field 0 of union case 2, so F#
                /// code and %A formatting see it as the case's payload.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
                public FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>> Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// The single shared VTSimple value, created once when the type initializes. Every read
            /// of VTSimple returns this same reference. All VTSimple values are therefore
            /// reference-equal, and using the case never allocates.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr _unique_VTSimple = new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr._VTSimple();

            /// <summary>
            /// Public way to obtain the payload-free case. CompilationMapping(UnionCase, 0) makes
            /// F# code see this property as case 0's constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr VTSimple
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
                get
                {
                    return global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr._unique_VTSimple;
                }
            }

            /// <summary>
            /// A type test against _VTSimple. The shared instance is the only object of that class,
            /// so this is true exactly for VTSimple.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsVTSimple
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                get
                {
                    return this is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr._VTSimple;
                }
            }

            /// <summary>
            /// Allocates a new VTTypeExpr on each call. Two calls with equal items return distinct
            /// objects, but Equals still reports them equal and their hash codes match.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr NewVTTypeExpr(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr item)
            {
                return new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr.VTTypeExpr(item);
            }

            /// <summary>
            /// Type test for case 1. It agrees with Tag == 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsVTTypeExpr
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                get
                {
                    return this is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr.VTTypeExpr;
                }
            }

            /// <summary>
            /// Allocates a new VTStructExpr that holds the given list.
            /// CompilationMapping(UnionCase, 2) exposes this method to F# as case 2's constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr NewVTStructExpr(global::Microsoft.FSharp.Collections.FSharpList<global::System.Tuple<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr>> item)
            {
                return new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr.VTStructExpr(item);
            }

            /// <summary>
            /// Type test for case 2. It agrees with Tag == 2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsVTStructExpr
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                get
                {
                    return this is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr.VTStructExpr;
                }
            }

            /// <summary>
            /// Case number used for ordering, equality and the VTSimple hash: 0 for VTSimple, 1 for
            /// VTTypeExpr, 2 for VTStructExpr. Changing these numbers changes how mixed cases sort.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public int Tag
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                get
                {
                    int tag;
                    // Only the two payload cases are tested. Any other instance falls through to
                    // 0, which here can only be the _VTSimple case.
                    if (this is VTStructExpr)
                    {
                        tag = 2;
                    }
                    else
                    {
                        if (this is VTTypeExpr)
                        {
                            tag = 1;
                        }
                        else
                        {
                            tag = 0;
                        }
                    }

                    return tag;
                }
            }

            /// <summary>
            /// Backs the DebuggerDisplay attribute. It formats the value with F#'s %+A structured
            /// printer, which shows the case name and its fields. The nq option in the attribute
            /// makes the debugger drop the surrounding quotes.
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.SpecialName]
            internal object __DebugDisplay()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Uses the same F# structured printer as __DebugDisplay, but with the %+0A format. Log
            /// and error text built from this value goes through it.
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr>("%+0A")).Invoke(this);
            }

            /// <summary>
            /// Orders values by case first, then by payload. A null argument returns 1, so nulls
            /// sort before any value. Example: VTStructExpr compared with VTSimple gives 2 - 0 = 2,
            /// and VTTypeExpr compared with VTStructExpr gives 1 - 2 = -1.
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            public int CompareTo(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr obj)
            {
                if (this is object)
                {
                    if (obj != null)
                    {
                        var this_tag = this.Tag;
                        var that_tag = obj.Tag;
                        // Matching tags mean both sides are the same subclass, so casting obj to
                        // this object's case cannot fail. Payloads are compared with F#'s
                        // GenericComparer. Two VTSimple values take the final branch and compare
                        // as 0.
                        return this_tag == that_tag ? this is VTTypeExpr ? ((VTTypeExpr)this).item.CompareTo(((VTTypeExpr)obj).item, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer) : this is VTStructExpr ? ((VTStructExpr)this).item.CompareTo(((VTStructExpr)obj).item, global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer) : 0 : this_tag - that_tag;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    if (obj != null)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }

            /// <summary>
            /// Casts obj directly rather than with as. A non-VariantTypeExpr argument throws
            /// InvalidCastException, while a null argument becomes null and returns 1 through the
            /// typed overload.
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            public int CompareTo(object obj)
            {
                return this.CompareTo((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr)obj);
            }

            /// <summary>
            /// Follows the same path as the typed CompareTo, but passes the caller's comparer down
            /// to the TypeExpr or to the pair list. That comparer therefore governs how nested
            /// payloads order, which is what structural sorting relies on.
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            public int CompareTo(object obj, global::System.Collections.IComparer comp)
            {
                // A direct cast: an argument of another type throws InvalidCastException instead
                // of returning a sign.
                var that = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr)obj;
                if (this is object)
                {
                    if (that != null)
                    {
                        var this_tag = this.Tag;
                        var that_tag = that.Tag;
                        // Tags are checked first, so the payload comparison runs only between two
                        // values of the same case. Mixed cases return the raw tag difference,
                        // which lies between -2 and 2.
                        return this_tag == that_tag ? this is VTTypeExpr ? ((VTTypeExpr)this).item.CompareTo(((VTTypeExpr)that).item, comp) : this is VTStructExpr ? ((VTStructExpr)this).item.CompareTo(((VTStructExpr)that).item, comp) : 0 : this_tag - that_tag;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    if (that != null)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }

            /// <summary>
            /// Hashes the case and its payload together through the given equality comparer. This
            /// keeps equal values, which must share case and payload, on equal hash codes.
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this is object)
                {
                    int tag;
                    int combine;
                    if (this is VTTypeExpr)
                    {
                        tag = 1;
                        // For Tag 1, (1 << 6) + (1 >> 2) = 64 + 0 = 64. The result is therefore
                        // -1640531527 + itemHash + 64.
                        combine = -1640531527 + (((VTTypeExpr)this).item.GetHashCode(comp) + ((tag << 6) + (tag >> 2)));
                    }
                    else
                    {
                        if (this is VTStructExpr)
                        {
                            tag = 2;
                            // For Tag 2, (2 << 6) + (2 >> 2) = 128 + 0 = 128, added with the
                            // list's hash to the same constant. A VTTypeExpr and a VTStructExpr
                            // whose payload hashes match still differ by 64.
                            combine = -1640531527 + (((VTStructExpr)this).item.GetHashCode(comp) + ((tag << 6) + (tag >> 2)));
                        }
                        else
                        {
                            // Only VTSimple reaches this branch. Its Tag is 0, so every VTSimple
                            // hashes to 0, which agrees with all VTSimple values being equal.
                            combine = this.Tag;
                        }
                    }

                    return combine;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Delegates to the comparer overload using F#'s GenericEqualityComparer. The method is
            /// sealed, so no case class can override it and break its agreement with
            /// Equals(object).
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Two values are equal only if their tags match and their payloads are equal under the
            /// given comparer. Two VTSimple values are always equal, and a null argument gives
            /// false.
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this is object)
                {
                    if (obj != null)
                    {
                        var this_tag = this.Tag;
                        var that_tag = obj.Tag;
                        return this_tag == that_tag ? this is VTTypeExpr ? ((VTTypeExpr)this).item.Equals(((VTTypeExpr)obj).item, comp) : this is VTStructExpr ? ((VTStructExpr)this).item.Equals(((VTStructExpr)obj).item, comp) : true : false;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return obj == null;
                }
            }

            /// <summary>
            /// Uses as, so a null argument or an object of another type returns false instead of
            /// throwing. This differs from CompareTo(object), which casts directly.
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                var that = obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr;
                if (that is object)
                {
                    return this.Equals(that, comp);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Same rules as the comparer overload, but without a caller comparer. A VTTypeExpr
            /// delegates to TypeExpr.Equals, while a VTStructExpr compares its lists with F#'s
            /// generic equality in its equivalence-relation form, pair by pair.
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr obj)
            {
                return this is object ? obj != null ? (this.Tag == obj.Tag ? this is VTTypeExpr ? ((VTTypeExpr)this).item.Equals(((VTTypeExpr)obj).item) : this is VTStructExpr ? global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>>>(((VTStructExpr)this).item, ((VTStructExpr)obj).item) : true : false) : false : obj == null;
            }

            /// <summary>
            /// Sealed override used by hashed collections together with GetHashCode. A
            /// non-VariantTypeExpr argument returns false.
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            public sealed override bool Equals(object obj)
            {
                var that = obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr;
                if (that is object)
                {
                    return this.Equals(that);
                }
                else
                {
                    return false;
                }
            }


            /// <summary>
            /// Debugger view for VTSimple. Its only field is hidden, so the debugger shows the case
            /// with no members, matching its empty payload.
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class VTSimpleDebugProxy
            {
                /// <summary>
                /// Hidden from the debugger so the payload-free case shows no expandable members.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal VariantTypeExpr._VTSimple _obj;
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public VTSimpleDebugProxy(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr._VTSimple obj)
                {
                    this._obj = obj;
                }
            }


            /// <summary>
            /// Debugger view for VTTypeExpr. It exposes the payload as Item instead of the hidden
            /// raw field.
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class VTTypeExprDebugProxy
            {
                /// <summary>
                /// Hidden from the debugger; the payload is shown through Item instead.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal VariantTypeExpr.VTTypeExpr _obj;
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public VTTypeExprDebugProxy(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr.VTTypeExpr obj)
                {
                    this._obj = obj;
                }

                /// <summary>
                /// Reads the case's field directly, so the debugger shows the same TypeExpr that
                /// comparison and equality use.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                public BnfSyntax.TypeExpr Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return this._obj.item;
                    }
                }
            }


            /// <summary>
            /// Debugger view for VTStructExpr. It shows the (Identifier, TypeExpr) list under Item.
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class VTStructExprDebugProxy
            {
                /// <summary>
                /// Hidden from the debugger so only the Item list appears.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal VariantTypeExpr.VTStructExpr _obj;
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public VTStructExprDebugProxy(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.VariantTypeExpr.VTStructExpr obj)
                {
                    this._obj = obj;
                }

                /// <summary>
                /// Returns the case's list unchanged, in its stored order.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
                public FSharpList<Tuple<BnfSyntax.Identifier, BnfSyntax.TypeExpr>> Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return this._obj.item;
                    }
                }
            }
        }

        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
        public abstract partial class TypeExprOrRaw : global::System.IEquatable<TypeExprOrRaw>, global::System.Collections.IStructuralEquatable, global::System.IComparable<TypeExprOrRaw>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Internal constructor of TypeExprOrRaw, so only this assembly can derive its cases.
            /// As with VariantTypeExpr, the DynamicDependency attribute keeps members that
            /// reflection-based %A formatting reads.
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExprOrRaw))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal TypeExprOrRaw() { }

            /// <summary>
            /// Builds case 0, which pairs a TypeExpr with the PositionSpan it came from. A new
            /// instance is allocated on each call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]

            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExprOrRaw NewTypeWithSP(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExpr item1, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.PositionSpan item2)
            {
                return new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExprOrRaw.TypeWithSP(item1, item2);
            }

            /// <summary>
            /// Type test for the TypeWithSP case. It agrees with Tag == 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTypeWithSP
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                get
                {
                    return this is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExprOrRaw.TypeWithSP;
                }
            }

            /// <summary>
            /// Builds case 1, which wraps a raw MarkupToken instead of a TypeExpr. A new instance
            /// is allocated on each call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExprOrRaw NewRawTypeExpr(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Raw.MarkupToken item)
            {
                return new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExprOrRaw.RawTypeExpr(item);
            }

            /// <summary>
            /// Type test for the RawTypeExpr case. It agrees with Tag == 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsRawTypeExpr
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                get
                {
                    return this is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExprOrRaw.RawTypeExpr;
                }
            }

            /// <summary>
            /// Case number: 1 for RawTypeExpr, 0 otherwise. Only RawTypeExpr is tested, so any
            /// other instance, which here means TypeWithSP, reads as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public int Tag
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::System.Runtime.CompilerServices.CompilerGenerated]
                get
                {
                    int tag;
                    if (this is RawTypeExpr)
                    {
                        tag = 1;
                    }
                    else
                    {
                        tag = 0;
                    }

                    return tag;
                }
            }

            /// <summary>
            /// Backs the class's DebuggerDisplay attribute with F#'s %+A structured printer, which
            /// shows the case name and its fields.
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.SpecialName]
            internal object __DebugDisplay()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExprOrRaw, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Formats with the same F# structured printer as __DebugDisplay, but with the %+0A
            /// format.
            /// </summary>
            [global::System.Runtime.CompilerServices.CompilerGenerated]
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExprOrRaw, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.TypeExprOrRaw>("%+0A")).Invoke(this);
            }

        }
    }
}
