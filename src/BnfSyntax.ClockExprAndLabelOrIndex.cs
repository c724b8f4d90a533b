/*
 * Defines two union-shaped syntax node types for the BNF parser. ClockExpr has three cases:
 * ClockId and ClockNotId each hold one Identifier, and ClockMatch holds an Identifier and a
 * PatternOrRaw. LabelOrIndex has the cases Index, which holds an ExprOrRaw, and Label, which holds
 * an Identifier, along with their equality members and debugger views. Each case keeps its payload
 * in a readonly field set once by an internal constructor and exposed through an Item property.
 * Equality, ordering and hashing branch on the case tag first and then hand each payload field to
 * that payload type's own Equals, CompareTo or GetHashCode. The F# core library supplies the
 * default comparers and the text formatting used by ToString and the debugger display.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class BnfSyntax
    {
        [global::System.Serializable]
        [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
        public abstract partial class ClockExpr : IEquatable<ClockExpr>, IStructuralEquatable, IComparable<ClockExpr>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// The constructor is internal, so only types in this assembly can derive from
            /// ClockExpr. The DynamicDependency attribute keeps ClockExpr's fields, properties and
            /// nested types from being trimmed away, so reflection-based formatting such as the
            /// structured printing in ToString can still find them.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ClockExpr()
            {
            }

            /// <summary>
            /// The DebuggerDisplay attributes on this class and its cases call this method. It
            /// formats the value with F# structured printf formatting, using a different format
            /// string from ToString. The nq specifier in the attribute makes the debugger show the
            /// text without surrounding quotes.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal object __DebugDisplay() =>
                global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A")).Invoke(this);

            /// <summary>
            /// Renders the whole value, case name and payloads included, through F# structured
            /// formatting. A new PrintfFormat is built from the format string on every call, so
            /// calling this in a loop does that construction work each time.
            /// </summary>
            public override string ToString() =>
                global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr>("%+A")).Invoke(this);

            /// <summary>
            /// This factory is the way for code outside the assembly to get a ClockId, because the
            /// case constructor is internal. The CompilationMapping index 0 agrees with the value
            /// Tag returns for ClockId, and the comparison code depends on that ordering.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr NewClockId(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier item) =>
                new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId(item);

            /// <summary>
            /// A plain type test. DebuggerBrowsable Never hides it from the debugger's member list,
            /// so the case shows up only through the display string and the proxy.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public bool IsClockId =>
                this is ClockId;

            /// <summary>
            /// Factory for the ClockNotId case. Its CompilationMapping index 1 matches the Tag
            /// value for ClockNotId.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr NewClockNotId(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier item) =>
                new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId(item);

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public bool IsClockNotId =>
                this is ClockNotId;

            /// <summary>
            /// Factory for the ClockMatch case, the only case with two payloads. The argument
            /// order, Identifier then PatternOrRaw, is also the order that CompareTo and Equals use
            /// when they compare the fields.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr NewClockMatch(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier item1, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.PatternOrRaw item2) =>
                new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch(item1, item2);

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public bool IsClockMatch =>
                this is ClockMatch;

            /// <summary>
            /// Checks ClockMatch first and then ClockNotId, and returns 0 for any value that is
            /// neither, so ClockId gets 0, ClockNotId 1 and ClockMatch 2. CompareTo subtracts these
            /// numbers and GetHashCode uses the same values, so renumbering the cases changes both
            /// the sort order and the hash values.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            public int Tag =>
                this is ClockMatch ? 2 : this is ClockNotId ? 1 : 0;

            /// <summary>
            /// Orders values by case tag first and then by payload, with the F# GenericComparer
            /// passed down to the payload comparisons. Every ClockId therefore sorts before every
            /// ClockNotId, and every ClockNotId before every ClockMatch, whatever their identifiers
            /// are. Within a case, the payload types' comparer-taking CompareTo decides the order.
            /// </summary>
            public int CompareTo(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr obj)
            {
                if ((this != null))
                {
                    if ((obj != null))
                    {
                        // Both tags are read once up front. The case tests below then only need to
                        // look at this: once the tags are equal, obj is known to be the same case,
                        // so the casts of obj cannot fail.
                        int tag = this.Tag;
                        int otherTag = obj.Tag;
                        if ((tag == otherTag))
                        {
                            if ((this is ClockId))
                            {
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId clockId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId otherClockId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId)obj;
                                // F#'s GenericComparer is passed to the Identifier comparison.
                                // That keeps this typed overload in line with the IComparer-taking
                                // overload whenever the caller would pass the same comparer.
                                IComparer genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                                BnfSyntax.Identifier id = clockId.item;
                                BnfSyntax.Identifier otherId = otherClockId.item;
                                return id.CompareTo(otherId, genericComparer);
                            }
                            if ((this is ClockNotId))
                            {
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId clockNotId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId otherClockNotId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId)obj;
                                // Same logic as the ClockId branch: one Identifier payload
                                // compared with the generic comparer. Only the case, and so the
                                // tag, differs.
                                IComparer genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                                BnfSyntax.Identifier id = clockNotId.item;
                                BnfSyntax.Identifier otherId = otherClockNotId.item;
                                return id.CompareTo(otherId, genericComparer);
                            }
                            else
                            {
                                // Reaching this branch means the tag is 2, because the tags are
                                // equal and the value is neither ClockId nor ClockNotId. Both
                                // casts to ClockMatch therefore succeed.
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch clockMatch = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch otherClockMatch = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch)obj;
                                IComparer genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                                BnfSyntax.Identifier id = clockMatch.item1;
                                BnfSyntax.Identifier otherId = otherClockMatch.item1;
                                // The order is lexicographic: item1 decides first, and item2 is
                                // compared only when the identifiers tie. For example, two
                                // ClockMatch values whose identifiers already differ are ordered
                                // by those identifiers alone, whatever their patterns are.
                                int idOrder = id.CompareTo(otherId, genericComparer);
                                if ((idOrder < 0))
                                {
                                    return idOrder;
                                }
                                else
                                {
                                    if ((idOrder > 0))
                                    {
                                        return idOrder;
                                    }
                                    else
                                    {
                                        // Reached only when the identifiers compare equal. The
                                        // PatternOrRaw comparison then gives the final result, and
                                        // 0 here means the two ClockMatch values compare equal
                                        // overall.
                                        BnfSyntax.PatternOrRaw pattern = clockMatch.item2;
                                        BnfSyntax.PatternOrRaw otherPattern = otherClockMatch.item2;
                                        return pattern.CompareTo(otherPattern, genericComparer);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Different cases are ordered by the difference of their tags. For
                            // example, ClockId against ClockMatch gives 0 - 2 = -2, so ClockId
                            // sorts first, and the reverse gives 2. Tags stay in 0..2, so the
                            // subtraction cannot overflow. Callers should test only the sign, not
                            // the size.
                            return tag - otherTag;
                        }
                    }
                    else
                    {
                        // A null argument sorts before any value, so a non-null instance compares
                        // greater and returns 1.
                        return 1;
                    }
                }
                else
                {
                    // Two nulls compare equal (0), and a null instance against a non-null argument
                    // returns -1, which keeps the null ordering antisymmetric with the branch
                    // above.
                    if ((obj != null))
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
            /// Non-generic IComparable entry point. The cast throws InvalidCastException when obj
            /// is some other type. A null obj casts to null and reaches the null branch of the
            /// typed overload, which returns 1.
            /// </summary>
            public int CompareTo(object obj) =>
                CompareTo((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr)obj);

            /// <summary>
            /// Follows the same ordering rules as CompareTo(ClockExpr), but passes the caller's
            /// comparer into the payload comparisons in place of GenericComparer. This is the
            /// IStructuralComparable form, so the caller decides how nested payload values are
            /// compared.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // The cast runs before any null test. A non-ClockExpr argument throws
                // InvalidCastException here, while null passes through and is handled by the null
                // branches below.
                BnfSyntax.ClockExpr other = (BnfSyntax.ClockExpr)obj;
                if ((this != null))
                {
                    if ((other != null))
                    {
                        int tag = this.Tag;
                        int otherTag = other.Tag;
                        if ((tag == otherTag))
                        {
                            if ((this is ClockId))
                            {
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId clockId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId otherClockId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId)other;
                                // The supplied comparer goes straight to the Identifier
                                // comparison, so a custom comparer affects the payload ordering
                                // but not the case ordering, which stays fixed by Tag.
                                BnfSyntax.Identifier id = clockId.item;
                                BnfSyntax.Identifier otherId = otherClockId.item;
                                return id.CompareTo(otherId, comp);
                            }
                            else if ((this is ClockNotId))
                            {
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId clockNotId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId otherClockNotId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId)other;
                                BnfSyntax.Identifier id = clockNotId.item;
                                BnfSyntax.Identifier otherId = otherClockNotId.item;
                                return id.CompareTo(otherId, comp);
                            }
                            else
                            {
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch clockMatch = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch otherClockMatch = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch)other;
                                // Same lexicographic rule as the typed overload: item1 is compared
                                // with comp first, and item2 is consulted only on a tie.
                                BnfSyntax.Identifier id = clockMatch.item1;
                                BnfSyntax.Identifier otherId = otherClockMatch.item1;
                                int idOrder = id.CompareTo(otherId, comp);
                                if ((idOrder < 0))
                                {
                                    return idOrder;
                                }
                                else
                                {
                                    if ((idOrder > 0))
                                    {
                                        return idOrder;
                                    }
                                    else
                                    {
                                        BnfSyntax.PatternOrRaw pattern = clockMatch.item2;
                                        BnfSyntax.PatternOrRaw otherPattern = otherClockMatch.item2;
                                        return pattern.CompareTo(otherPattern, comp);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Across cases the result is the tag difference, as in the typed
                            // overload, so the supplied comparer never affects the order between
                            // cases.
                            return tag - otherTag;
                        }
                    }
                    else
                    {
                        // A null other sorts first, matching the typed overload's null rule.
                        return 1;
                    }
                }
                else
                {
                    if ((other != null))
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
            /// Builds a hash from the case tag and the payload hashes, and passes the caller's
            /// comparer on to each payload's GetHashCode. A null instance hashes to 0. The
            /// arithmetic runs in the default unchecked context, so additions and shifts that
            /// overflow wrap around instead of throwing.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if ((this != null))
                {
                    // The seed is the case tag. The term (hash << 6) + (hash >> 2) gives 0 for
                    // ClockId, 64 for ClockNotId and 128 for ClockMatch. This keeps the same
                    // identifier in different cases from colliding by construction.
                    int hash = 0;
                    // The case tests run in the same order as in the comparison methods, and
                    // ClockMatch is the fallback, so every value hashes through exactly one
                    // branch.
                    if ((this is ClockId))
                    {
                        global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId clockId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId)this;
                        hash = 0;
                        // Worked case: with a tag term of 0, a ClockId whose Identifier hashes to
                        // 5 gives -1640531527 + 5 + 0 = -1640531522.
                        return (-1640531527 + (clockId.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2))));
                    }
                    else
                    {
                        if ((this is ClockNotId))
                        {
                            global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId clockNotId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId)this;
                            hash = 1;
                            // Worked case: a ClockNotId whose Identifier hashes to 5 gives
                            // -1640531527 + 5 + 64 = -1640531458, exactly 64 away from a ClockId
                            // holding the same identifier.
                            return (-1640531527 + (clockNotId.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2))));
                        }
                        else
                        {
                            global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch clockMatch = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch)this;
                            hash = 2;
                            // The pattern payload is mixed in first, with the tag term 128, and
                            // the result overwrites hash. For example, a pattern hash of 10 gives
                            // -1640531527 + 10 + 128 = -1640531389.
                            hash = (-1640531527 + (clockMatch.item2.GetHashCode(comp) + ((hash << 6) + (hash >> 2))));
                            // The identifier hash is added last, together with the shift mix of
                            // the intermediate value from the step above. The pattern's hash
                            // therefore passes through the shift, while the identifier's is added
                            // directly. Equal ClockMatch values must still hash alike, so any
                            // field that Equals compares has to be folded in here too.
                            return (-1640531527 + (clockMatch.item1.GetHashCode(comp) + ((hash << 6) + (hash >> 2))));
                        }
                    }
                }
                else
                {
                    // A null instance hashes to 0, matching the rule in Equals that a null
                    // instance equals only null.
                    return 0;
                }
            }

            /// <summary>
            /// The parameterless hash uses F#'s GenericEqualityComparer for the payloads. The
            /// method is sealed, so no case class can override it and break its agreement with the
            /// sealed Equals(object).
            /// </summary>
            public sealed override int GetHashCode() =>
                GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Structural equality with the caller's comparer: the tags must match, and then each
            /// payload must be equal under comp. Values of different cases are never equal, even
            /// when they hold the same identifier.
            /// </summary>
            public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr obj, IEqualityComparer comp)
            {
                if ((this != null))
                {
                    if ((obj != null))
                    {
                        int tag = this.Tag;
                        int otherTag = obj.Tag;
                        if ((tag == otherTag))
                        {
                            // Once the tags are equal, a ClockId instance means obj is a ClockId
                            // too, so the cast of obj is safe.
                            if ((this is ClockId))
                            {
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId clockId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId otherClockId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId)obj;
                                BnfSyntax.Identifier id = clockId.item;
                                BnfSyntax.Identifier otherId = otherClockId.item;
                                return id.Equals(otherId, comp);
                            }
                            if ((this is ClockNotId))
                            {
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId clockNotId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId otherClockNotId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId)obj;
                                BnfSyntax.Identifier id = clockNotId.item;
                                BnfSyntax.Identifier otherId = otherClockNotId.item;
                                return id.Equals(otherId, comp);
                            }
                            else
                            {
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch clockMatch = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch otherClockMatch = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch)obj;
                                BnfSyntax.Identifier id = clockMatch.item1;
                                BnfSyntax.Identifier otherId = otherClockMatch.item1;
                                // Short-circuit: when the identifiers differ, the pattern
                                // comparison never runs and the result is false.
                                if (id.Equals(otherId, comp))
                                {
                                    BnfSyntax.PatternOrRaw pattern = clockMatch.item2;
                                    BnfSyntax.PatternOrRaw otherPattern = otherClockMatch.item2;
                                    return pattern.Equals(otherPattern, comp);
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // A null instance equals only a null argument.
                    return (obj == null);
                }
            }

            /// <summary>
            /// The as-cast turns both null and non-ClockExpr arguments into null, and this method
            /// returns false for them directly, without reaching the typed overload's null branch.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                ClockExpr other = obj as ClockExpr;
                if ((other != null)) return this.Equals(other, comp); else return false;
            }
            /// <summary>
            /// Same tag-then-payload rule, but it calls the payloads' single-argument Equals and
            /// passes no comparer. The result therefore depends on the payload types' own default
            /// equality, which may differ from the comparer-taking path if those types define them
            /// differently.
            /// </summary>
            public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr obj)
            {
                if ((this != null))
                {
                    if ((obj != null))
                    {
                        int tag = this.Tag;
                        int otherTag = obj.Tag;
                        if ((tag == otherTag))
                        {
                            if ((this is ClockId))
                            {
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId clockId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId otherClockId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockId)obj;
                                return clockId.item.Equals(otherClockId.item);
                            }
                            if ((this is ClockNotId))
                            {
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId clockNotId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId otherClockNotId = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockNotId)obj;
                                return clockNotId.item.Equals(otherClockNotId.item);
                            }
                            else
                            {
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch clockMatch = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch otherClockMatch = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr.ClockMatch)obj;
                                // For ClockMatch the identifier is checked first, and the patterns
                                // are compared only when the identifiers are equal.
                                if (clockMatch.item1.Equals(otherClockMatch.item1))
                                {
                                    return clockMatch.item2.Equals(otherClockMatch.item2);
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return (obj == null);
                }
            }

            /// <summary>
            /// Sealed, so the case classes share one equality rule. Null and objects of other types
            /// become null through the as-cast and return false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                ClockExpr other = obj as ClockExpr;
                if ((other != null)) return this.Equals(other); else return false;
            }

            /// <summary>
            /// The ClockId case holds one Identifier. Code outside the assembly creates it through
            /// NewClockId because the constructor is internal. The DebuggerTypeProxy attribute
            /// tells the debugger to show a ClockIdDebugView in place of this object's raw fields.
            /// </summary>
            [global::System.Serializable]
            [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
            [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(ClockIdDebugView))]
            [global::System.Runtime.CompilerServices.SpecialName]
            public class ClockId : BnfSyntax.ClockExpr
            {
                /// <summary>
                /// Set only by the constructor and never changed afterwards. It is internal so the
                /// base class's comparison, equality and hash code can read it without going
                /// through Item. It is hidden from the debugger because Item already exposes it.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.Identifier item;

                /// <summary>
                /// Keeps ClockExpr's members from being trimmed whenever this constructor is kept,
                /// so reflection over the union type still works.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal ClockId(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier item) : base()
                {
                    this.item = item;
                }
                /// <summary>
                /// The CompilationMapping arguments mark this as field 0 of case 0, which ties Item
                /// to the ClockId case for F# reflection.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                public BnfSyntax.Identifier Item =>
                    this.item;
            }

            /// <summary>
            /// The ClockNotId case has the same layout as ClockId, one Identifier, but a different
            /// tag. Equal identifiers in the two cases therefore make values that are neither equal
            /// nor equally ordered.
            /// </summary>
            [global::System.Serializable]
            [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
            [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(ClockNotIdDebugView))]
            [global::System.Runtime.CompilerServices.SpecialName]
            public class ClockNotId : BnfSyntax.ClockExpr
            {
                /// <summary>
                /// Readonly payload, read directly by the base class's Equals, CompareTo and
                /// GetHashCode.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.Identifier item;

                /// <summary>
                /// With no explicit base() call, this constructor still chains to the internal
                /// parameterless ClockExpr constructor, just as the ClockId constructor does.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ClockExpr))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal ClockNotId(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier item)
                {
                    this.item = item;
                }

                /// <summary>
                /// The CompilationMapping arguments mark this as field 0 of case 1, matching
                /// NewClockNotId's case index.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                public BnfSyntax.Identifier Item =>
                    this.item;
            }
        }

        public abstract partial class LabelOrIndex : IEquatable<LabelOrIndex>, IStructuralEquatable, IComparable<LabelOrIndex>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// The Index case of LabelOrIndex holds an ExprOrRaw rather than an Identifier. Its
            /// CompilationMapping field index places it as case 0.
            /// </summary>
            [global::System.Serializable]
            [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
            [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(IndexDebugView))]
            [global::System.Runtime.CompilerServices.SpecialName]
            public class Index : BnfSyntax.LabelOrIndex
            {
                /// <summary>
                /// Readonly payload, set once by the constructor. It is internal so that
                /// LabelOrIndex's Equals overloads can read it directly.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.ExprOrRaw item;

                /// <summary>
                /// The DynamicDependency here names LabelOrIndex, so keeping this constructor also
                /// keeps the parent union's fields and properties available to reflection.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.LabelOrIndex))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal Index(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw item) : base()
                {
                    this.item = item;
                }
                /// <summary>
                /// The CompilationMapping arguments map Item to field 0 of case 0.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                public BnfSyntax.ExprOrRaw Item =>
                    this.item;
            }

            /// <summary>
            /// The Label case holds one Identifier. Its CompilationMapping field index places it as
            /// case 1.
            /// </summary>
            [global::System.Serializable]
            [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
            [global::System.Diagnostics.DebuggerTypeProxyAttribute(typeof(LabelDebugView))]
            [global::System.Runtime.CompilerServices.SpecialName]
            public class Label : BnfSyntax.LabelOrIndex
            {
                /// <summary>
                /// Readonly Identifier payload, compared by LabelOrIndex's Equals overloads.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.Identifier item;

                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.LabelOrIndex))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal Label(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier item) : base()
                {
                    this.item = item;
                }
                /// <summary>
                /// The CompilationMapping arguments map Item to field 0 of case 1.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                public BnfSyntax.Identifier Item =>
                    this.item;
            }
            /// <summary>
            /// Compares the tags first and then the payloads, using the caller's comparer. Once the
            /// tags are equal, any value that is not an Index is cast to Label, so this branch
            /// works only while Index and Label are the two cases present.
            /// </summary>
            public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.LabelOrIndex obj, IEqualityComparer comp)
            {
                if ((this != null))
                {
                    if ((obj != null))
                    {
                        int tag = this.Tag;
                        int otherTag = obj.Tag;
                        if ((tag == otherTag))
                        {
                            if ((this is Index))
                            {
                                BnfSyntax.LabelOrIndex.Index index = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.LabelOrIndex.Index)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.LabelOrIndex.Index otherIndex = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.LabelOrIndex.Index)obj;
                                BnfSyntax.ExprOrRaw exprOrRaw = index.item;
                                BnfSyntax.ExprOrRaw otherExprOrRaw = otherIndex.item;
                                // An Index payload is an ExprOrRaw, so equality here depends on
                                // that type's comparer-taking Equals.
                                return exprOrRaw.Equals(otherExprOrRaw, comp);
                            }
                            else
                            {
                                BnfSyntax.LabelOrIndex.Label label = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.LabelOrIndex.Label)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.LabelOrIndex.Label otherLabel = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.LabelOrIndex.Label)obj;
                                BnfSyntax.Identifier id = label.item;
                                BnfSyntax.Identifier otherId = otherLabel.item;
                                // A Label compares its Identifier with the supplied comparer. An
                                // Index and a Label are never equal, because their tags differ.
                                return id.Equals(otherId, comp);
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // A null instance equals only a null argument.
                    return (obj == null);
                }
            }

            /// <summary>
            /// Unlike ClockExpr's version, this passes the as-cast result on even when it is null.
            /// The typed overload then returns false through its null-argument branch, so a
            /// non-LabelOrIndex argument still gives false.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                LabelOrIndex other = obj as LabelOrIndex;
                return this.Equals(other, comp);
            }
            /// <summary>
            /// Equality without a comparer: the tags must match, and then the payloads'
            /// single-argument Equals decides.
            /// </summary>
            public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.LabelOrIndex obj)
            {
                if ((this != null))
                {
                    if ((obj != null))
                    {
                        int tag = this.Tag;
                        int otherTag = obj.Tag;
                        if ((tag == otherTag))
                        {
                            if ((this is Index))
                            {
                                BnfSyntax.LabelOrIndex.Index index = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.LabelOrIndex.Index)this;
                                BnfSyntax.LabelOrIndex.Index otherIndex = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.LabelOrIndex.Index)obj;
                                // The Index payloads are compared through ExprOrRaw's own default
                                // Equals.
                                return index.item.Equals(otherIndex.item);
                            }
                            else
                            {
                                BnfSyntax.LabelOrIndex.Label label = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.LabelOrIndex.Label)this;
                                BnfSyntax.LabelOrIndex.Label otherLabel = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.LabelOrIndex.Label)obj;
                                return label.item.Equals(otherLabel.item);
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return (obj == null);
                }
            }

            /// <summary>
            /// Sealed, so neither case can change the equality rule. Null or an object of another
            /// type becomes null and reaches the typed overload's null-argument branch, which
            /// returns false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                LabelOrIndex other = obj as LabelOrIndex;
                return this.Equals(other);
            }

            /// <summary>
            /// Debugger proxy for Index, named by Index's DebuggerTypeProxy attribute. It gives the
            /// debugger only an Item row, not the raw fields.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class IndexDebugView
            {
                /// <summary>
                /// The wrapped case value. It is hidden from the debugger so that only Item appears
                /// in the proxy view.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal BnfSyntax.LabelOrIndex.Index _obj;

                /// <summary>
                /// Keeps LabelOrIndex's members available to reflection whenever this proxy
                /// constructor is kept.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.LabelOrIndex))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public IndexDebugView(BnfSyntax.LabelOrIndex.Index obj)
                {
                    this._obj = obj;
                }

                /// <summary>
                /// Reads the internal payload field directly and shows it under the same Item name
                /// and field mapping as the case's own property.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                public BnfSyntax.ExprOrRaw Item =>
                    this._obj.item;
            }

            /// <summary>
            /// Debugger proxy for Label, built the same way as IndexDebugView but around a Label
            /// and its Identifier.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class LabelDebugView
            {
                /// <summary>
                /// The wrapped Label, hidden from the debugger so that only Item is listed.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal BnfSyntax.LabelOrIndex.Label _obj;

                /// <summary>
                /// Keeps LabelOrIndex's members available to reflection whenever this proxy
                /// constructor is kept, as for IndexDebugView.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.LabelOrIndex))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public LabelDebugView(BnfSyntax.LabelOrIndex.Label obj)
                {
                    this._obj = obj;
                }

                /// <summary>
                /// Shows the Label's Identifier and mirrors the case property's field mapping,
                /// field 0 of case 1.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                public BnfSyntax.Identifier Item =>
                    this._obj.item;
            }
        }
    }
}
