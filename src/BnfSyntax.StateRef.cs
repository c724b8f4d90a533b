/*
 * Gives the State type its field-by-field equality, and defines the StateRef union with its two
 * cases: StateRefId, which holds an Identifier, and StateRefLunum, which holds a
 * StringWithSourcePosition. It also defines the Arrow type, which may hold a StateRef as its
 * target. StateRef's comparison and equality methods find a case index with a type test against
 * StateRefLunum. They order or reject by that index first and look at the payloads only when both
 * sides share a case. Each operation comes in two forms: one passes a caller's IEqualityComparer
 * or IComparer down to the fields, and the other uses each field's default behaviour. Debug views,
 * __DebugDisplay and ToString only shape what a debugger or log shows and play no part in
 * comparisons.
 */
namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    using global::System;

    public static partial class BnfSyntax
    {
        public sealed partial class State : IEquatable<State>, global::System.Collections.IStructuralEquatable, IComparable<State>, IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Compares two State values with the comparer passed in. It checks IsFinal, NameId,
            /// LabelPosition, Arrows, Scope, FallbackArrows and Tags in that order and returns
            /// false at the first mismatch. Tags is the last field, so its result is the answer
            /// when all earlier fields match. Moving a check changes only which field decides a
            /// false result, not the result. A new field added to State is ignored here until it
            /// gets a check of its own in this chain.
            /// </summary>
            public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.State obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // IsFinal is a plain bool, so it is compared directly. It comes first
                        // because it is the cheapest check and can rule out a match before any
                        // option or list is walked.
                        if (this.IsFinal == obj.IsFinal)
                        {
                            // NameId is an FSharpOption, so None on both sides counts as equal.
                            // None against Some is unequal. When both sides are Some, the
                            // Identifier values are compared through comp.
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier>>(comp, this.NameId, obj.NameId))
                            {
                                // LabelPosition follows the same option rule as NameId: both None
                                // is equal, one None is unequal, and when both are Some the
                                // StringWithSourcePosition payloads are compared through comp.
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition>>(comp, this.LabelPosition, obj.LabelPosition))
                                {
                                    // The Arrows lists are compared structurally with comp,
                                    // element by element, so two lists of different length or with
                                    // any differing Arrow make the States unequal.
                                    if (this.Arrows.Equals(obj.Arrows, comp))
                                    {
                                        if (this.Scope.Equals(obj.Scope, comp))
                                        {
                                            // FallbackArrows uses the same structural list
                                            // comparison as Arrows. Order matters: the same arrows
                                            // in a different sequence count as unequal.
                                            if (this.FallbackArrows.Equals(obj.FallbackArrows, comp))
                                            {
                                                return this.Tags.Equals(obj.Tags, comp);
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
                        return false;
                    }
                }
                else
                {
                    return this == null && obj == null;
                }
            }
            /// <summary>
            /// The 'as' cast gives null both for a null argument and for an object that is not a
            /// State, so both cases return false instead of throwing.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                var other = obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.State;
                if (other is not null)
                {
                    return this.Equals(other, comp);
                }
                else
                {
                    return false;
                }
            }
            /// <summary>
            /// Does the same field walk as the comparer overload but with no caller-supplied
            /// comparer. Options and lists go through GenericEqualityERIntrinsic, which applies F#
            /// generic structural equality to the option contents and list elements. Scope uses its
            /// own Equals. Callers that need custom field equality must use the overload that takes
            /// an IEqualityComparer.
            /// </summary>
            public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.State obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        if (this.IsFinal == obj.IsFinal)
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier>>(this.NameId, obj.NameId))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition>>(this.LabelPosition, obj.LabelPosition))
                                {
                                    // Arrows are compared as whole lists: same length and
                                    // pairwise-equal Arrows in the same order.
                                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow>>(this.Arrows, obj.Arrows))
                                    {
                                        if (this.Scope.Equals(obj.Scope))
                                        {
                                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Collections.FSharpList<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow>>(this.FallbackArrows, obj.FallbackArrows))
                                            {
                                                // Tags is a list of strings, compared element by
                                                // element in order, so two lists holding the same
                                                // strings in a different order are unequal.
                                                return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Microsoft.FSharp.Collections.FSharpList<string>>(this.Tags, obj.Tags);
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
                        return false;
                    }
                }
                else
                {
                    return this == null && obj == null;
                }
            }

            /// <summary>
            /// Sealed override of object.Equals. A null argument or an object that is not a State
            /// yields false, and anything else is passed to the typed Equals(State).
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                var other = obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.State;
                if (other is not null)
                {
                    return this.Equals(other);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// StateRef is the abstract base of a two-case union. Case 0 is StateRefId and case 1 is
        /// StateRefLunum, as the CompilationMapping indexes on the factories show. The
        /// DebuggerDisplay attribute makes debuggers call __DebugDisplay for the summary text.
        /// LayoutKind.Auto lets the runtime choose field layout, so no code should depend on a
        /// fixed memory layout for this type.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
        public abstract class StateRef : IEquatable<StateRef>, global::System.Collections.IStructuralEquatable, IComparable<StateRef>, IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// The constructor is internal and empty, so code outside this assembly cannot derive
            /// new cases. DynamicDependency asks the trimmer to keep StateRef's properties, fields
            /// and nested types, which the debugger views and reflection-based printing reach
            /// without a direct call.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal StateRef()
            {
                return;
            }

            /// <summary>
            /// Builds case 0 around the given Identifier. The item is stored as given with no null
            /// check.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef NewStateRefId(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier item)
            {
                return new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId(item);
            }

            /// <summary>
            /// True exactly when this instance is a StateRefId. DebuggerBrowsable Never hides the
            /// property from debugger variable windows, though code can still call it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsStateRefId
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    bool result;
                    // The test is by runtime type, so it holds for StateRefId and for any class
                    // derived from it.
                    if (this is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                    return result;
                }
            }

            /// <summary>
            /// Builds case 1 around the given StringWithSourcePosition, stored unchanged and with
            /// no null check.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef NewStateRefLunum(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition item)
            {
                return new global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum(item);
            }

            /// <summary>
            /// True exactly when this instance is a StateRefLunum. It is the test that Tag and the
            /// comparison methods also use to tell the cases apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsStateRefLunum
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    bool result;
                    if (this is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                    return result;
                }
            }

            /// <summary>
            /// Returns the case index: 1 for StateRefLunum and 0 otherwise. CompareTo uses this
            /// same index, so StateRefId values sort before StateRefLunum values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public int Tag
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    int tag;
                    // Only StateRefLunum is tested. Every other instance falls through to 0 and is
                    // treated as the StateRefId case.
                    if (this is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)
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
            /// Returns the text the DebuggerDisplay attribute shows. It builds an F# PrintfFormat
            /// from the string FormatStrings.Get returns for its index, turns it into a function of
            /// StateRef, and applies that function to this instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Runtime.CompilerServices.SpecialName]
            internal object __DebugDisplay()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>(FormatStrings.Get(24179))).Invoke(this);
            }

            /// <summary>
            /// Formats this value with F# printf machinery using a format string from FormatStrings
            /// under a different index from __DebugDisplay, so debugger text and ToString text may
            /// differ.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef>(FormatStrings.Get(24172))).Invoke(this);
            }
            /// <summary>
            /// Orders StateRefs first by case index and then by payload. For two StateRefId values
            /// the Identifiers decide. For two StateRefLunum values the StringWithSourcePosition
            /// payloads decide. A null argument sorts before any instance.
            /// </summary>
            public int CompareTo(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int thisTag;
                        // Both case indexes come from a type test against StateRefLunum, matching
                        // the Tag property, so the order here and Tag always agree.
                        if (this is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)
                        {
                            thisTag = 1;
                        }
                        else
                        {
                            thisTag = 0;
                        }
                        int thatTag;
                        if (obj is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)
                        {
                            thatTag = 1;
                        }
                        else
                        {
                            thatTag = 0;
                        }
                        if (thisTag == thatTag)
                        {
                            global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId thisIdRef,
                                thatIdRef;
                            System.Collections.IComparer genericComparer;
                            global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier thisId,
                                thatId;
                            // The tags are equal here, so checking only this is enough to know obj
                            // has the same case. The payloads are compared with F#'s
                            // GenericComparer, so nested fields are ordered structurally.
                            if (this is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId)
                            {
                                thisIdRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId)this;
                                thatIdRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId)obj;
                                genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                                thisId = thisIdRef.item;
                                thatId = thatIdRef.item;
                                // The sign of the Identifier comparison is returned unchanged:
                                // negative when this Identifier sorts first, zero when they are
                                // equal, positive otherwise.
                                return thisId.CompareTo(thatId, genericComparer);
                            }
                            else
                            {
                                // This branch runs when both tags are 1, so both sides are
                                // StateRefLunum and both casts match that case.
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum thisLunumRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum thatLunumRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)obj;
                                genericComparer = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                                var thisLunum = thisLunumRef.item;
                                var thatLunum = thatLunumRef.item;
                                // The StringWithSourcePosition ordering decides the result here
                                // with the same GenericComparer. Two labels that compare equal
                                // give 0, even though they are separate objects.
                                return thisLunum.CompareTo(thatLunum, genericComparer);
                            }
                        }
                        else
                        {
                            // Different cases never compare equal here: the case index decides the
                            // order, so a StateRefId always sorts before a StateRefLunum. The
                            // result of thisTag - thatTag is 1 or -1, and it cannot overflow
                            // because both indexes are 0 or 1.
                            return thisTag - thatTag;
                        }
                    }
                    else
                    {
                        // A non-null instance compared with null returns 1, so nulls come first in
                        // an ascending sort.
                        return 1;
                    }
                }
                else
                {
                    // This branch handles a null receiver. It returns -1 against a non-null
                    // argument and 0 when both are null, which mirrors the 1 above so the ordering
                    // stays antisymmetric.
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
            /// The argument is cast directly, not with 'as'. An object that is not a StateRef
            /// throws InvalidCastException, while null passes the cast and compares as smaller, so
            /// the result is 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return this.CompareTo((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef)obj);
            }

            /// <summary>
            /// The same ordering as CompareTo(StateRef), except that the caller's IComparer is
            /// passed to the payload comparisons instead of GenericComparer. The cast happens
            /// before any null check, so a non-StateRef argument throws InvalidCastException and
            /// null is accepted.
            /// </summary>
            public int CompareTo(object obj, System.Collections.IComparer comp)
            {
                var other = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef)obj;
                if (this != null)
                {
                    // Casting obj again gives the same reference as other, so this null test and
                    // the later ones agree with the cast value held in other.
                    if ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef)obj != null)
                    {
                        int thisTag;
                        if (this is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)
                        {
                            thisTag = 1;
                        }
                        else
                        {
                            thisTag = 0;
                        }
                        int thatTag;
                        // The argument's case index comes from the already-cast other, using the
                        // same StateRefLunum test as the receiver's.
                        if (other is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)
                        {
                            thatTag = 1;
                        }
                        else
                        {
                            thatTag = 0;
                        }
                        if (thisTag == thatTag)
                        {
                            global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId thisIdRef,
                                thatIdRef;
                            global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier thisId, thatId;
                            if (this is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId)
                            {
                                thisIdRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId)this;
                                thatIdRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId)other;
                                thisId = thisIdRef.item;
                                thatId = thatIdRef.item;
                                // The caller's comparer goes down into Identifier.CompareTo, so a
                                // custom IComparer can change the order of identifiers within case
                                // 0.
                                return thisId.CompareTo(thatId, comp);
                            }
                            else
                            {
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum thisLunumRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum thatLunumRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)other;
                                var thisLunum = thisLunumRef.item;
                                var thatLunum = thatLunumRef.item;
                                // The same comparer is passed into
                                // StringWithSourcePosition.CompareTo, so the custom ordering also
                                // applies within case 1.
                                return thisLunum.CompareTo(thatLunum, comp);
                            }
                        }
                        else
                        {
                            return thisTag - thatTag;
                        }
                    }
                    else
                    {
                        // A non-null receiver against a null argument returns 1, the same rule as
                        // the typed overload.
                        return 1;
                    }
                }
                else
                {
                    if ((global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef)obj != null)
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
            /// Hashes the case index together with the payload hash from comp. Unlike the equality
            /// methods, it picks its branch with a test against StateRefId, not StateRefLunum.
            /// Mixing in the case index makes a StateRefId and a StateRefLunum whose payloads hash
            /// alike still get different hashes.
            /// </summary>
            public int GetHashCode(System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    var hash = 0;
                    global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId idRef;
                    if (this is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId)
                    {
                        idRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId)this;
                        hash = 0;
                        // The hash seeds hash with the case index (0 here), mixes it by
                        // shift-and-add, and adds the constant -1640531527. With hash = 0 the mix
                        // term is 0, so the result is -1640531527 plus the item's hash.
                        hash = -1640531527 + (idRef.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                        return hash;
                    }
                    else
                    {
                        global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum lunumRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)this;
                        // With hash = 1, the mix term is (1 << 6) + (1 >> 2) = 64 + 0 = 64. The
                        // result is -1640531527 plus the item's hash plus 64. For an item hash of
                        // 100, StateRefId gives -1640531427 and StateRefLunum gives -1640531363.
                        // In C#'s default unchecked context, the additions wrap around instead of
                        // throwing.
                        hash = 1;
                        hash = -1640531527 + (lunumRef.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                        return hash;
                    }
                }
                else
                {
                    // A null receiver hashes to 0, which pairs with the null handling in the
                    // equality methods.
                    return 0;
                }
            }
            /// <summary>
            /// Hashes with F#'s GenericEqualityComparer, so payloads are hashed structurally with
            /// the same comparer the generic equality functions use.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Two StateRefs are equal only when their cases match and their payloads are equal
            /// under comp. Different cases return false without touching the payloads, and a null
            /// argument returns false.
            /// </summary>
            public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef obj, System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int thisTag;
                        if (this is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)
                        {
                            thisTag = 1;
                        }
                        else
                        {
                            thisTag = 0;
                        }
                        int thatTag;
                        if (obj is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)
                        {
                            thatTag = 1;
                        }
                        else
                        {
                            thatTag = 0;
                        }
                        if (thisTag == thatTag)
                        {
                            global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId thisIdRef,
                            thatIdRef;
                            global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier thisId, thatId;
                            if (this is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId)
                            {
                                thisIdRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId)this;
                                thatIdRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId)obj;
                                thisId = thisIdRef.item;
                                thatId = thatIdRef.item;
                                // The comparer goes down into Identifier.Equals, so equality of
                                // case-0 values follows the caller's comparer and not the
                                // Identifier's default equality.
                                return thisId.Equals(thatId, comp);
                            }
                            else
                            {
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum thisLunumRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum thatLunumRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)obj;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition thisLunum = thisLunumRef.item;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition thatLunum = thatLunumRef.item;
                                // Case-1 values are equal when their StringWithSourcePosition
                                // payloads are equal under the same comparer.
                                return thisLunum.Equals(thatLunum, comp);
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
                    return this == null && obj == null;
                }
            }

            /// <summary>
            /// The 'as' cast turns both null and a non-StateRef argument into a false result.
            /// Unlike CompareTo(object, IComparer), it never throws on a foreign type.
            /// </summary>
            public bool Equals(object obj, System.Collections.IEqualityComparer comp)
            {
                var other = obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef;
                if (other is not null)
                {
                    return this.Equals(other, comp);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Equality without a caller comparer: the cases must match, and then each payload's
            /// own Equals decides. This is the overload IEquatable&lt;StateRef&gt; exposes, so
            /// collections using EqualityComparer&lt;StateRef&gt;.Default reach it.
            /// </summary>
            public bool Equals(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int thisTag;
                        if (this is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)
                        {
                            thisTag = 1;
                        }
                        else
                        {
                            thisTag = 0;
                        }
                        int thatTag;
                        if (obj is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)
                        {
                            thatTag = 1;
                        }
                        else
                        {
                            thatTag = 0;
                        }
                        if (thisTag == thatTag)
                        {
                            global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId thisIdRef,
                            thatIdRef;
                            if (this is global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId)
                            {
                                thisIdRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId)this;
                                thatIdRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId)obj;
                                // Here thisIdRef.item must be non-null, or this throws. The
                                // factories do not guard against a null item.
                                return thisIdRef.item.Equals(thatIdRef.item);
                            }
                            else
                            {
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum thisLunumRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)this;
                                global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum thatLunumRef = (global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum)obj;
                                // The case-1 branch works the same way: it calls Equals on the
                                // receiver's StringWithSourcePosition, so that item must also be
                                // non-null.
                                return thisLunumRef.item.Equals(thatLunumRef.item);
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
                    return this == null && obj == null;
                }
            }

            /// <summary>
            /// Sealed override of object.Equals. Non-StateRef and null arguments give false, and
            /// every other argument goes to the typed Equals(StateRef).
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                var other = obj as global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef;
                if (other is not null)
                {
                    return this.Equals(other);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Case 0 of the union, holding one Identifier. The debugger shows it through
            /// StateRefIdDebugView and summarises it with the inherited __DebugDisplay.
            /// </summary>
            [global::System.Serializable]
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerTypeProxy(typeof(StateRefIdDebugView))]
            [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class StateRefId : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef
            {
                /// <summary>
                /// The payload is readonly and set only by the constructor, so a StateRefId never
                /// changes after it is built. That keeps its hash stable while it sits in a
                /// dictionary or set.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier item;
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal StateRefId(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier item)
                {
                    this.item = item;
                }
                /// <summary>
                /// Public read access to the payload. The CompilationMapping arguments (0, 0) mark
                /// it as field 0 of union case 0.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 1 of the union, holding one StringWithSourcePosition. Its debugger proxy is
            /// StateRefLabelDebugView.
            /// </summary>
            [global::System.Serializable]
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerTypeProxy(typeof(StateRefLabelDebugView))]
            [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class StateRefLunum : global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef
            {
                /// <summary>
                /// The payload is readonly and set once in the constructor, which keeps hash and
                /// equality results stable over the instance's life.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition item;
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal StateRefLunum(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition item)
                {
                    this.item = item;
                }
                /// <summary>
                /// Public read access to the payload. The CompilationMapping arguments (1, 0) mark
                /// it as field 0 of union case 1.
                /// </summary>
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// The debugger proxy for StateRefId. The debugger builds it around the instance being
            /// inspected and shows its Item property in place of the hidden raw field.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class StateRefIdDebugView
            {
                /// <summary>
                /// Holds the StateRefId being displayed. It is hidden from the debugger so only
                /// Item appears.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId _obj;
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public StateRefIdDebugView(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefId obj)
                {
                    this._obj = obj;
                }
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Identifier Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        // Reads the internal field directly, so the debugger shows the same
                        // Identifier that equality and ordering use.
                        return this._obj.item;
                    }
                }
            }

            /// <summary>
            /// The debugger proxy for StateRefLunum, built the same way as StateRefIdDebugView but
            /// exposing the StringWithSourcePosition payload.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class StateRefLabelDebugView
            {
                /// <summary>
                /// Holds the StateRefLunum being displayed. It is hidden so that only Item shows in
                /// the debugger.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum _obj;
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public StateRefLabelDebugView(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef.StateRefLunum obj)
                {
                    this._obj = obj;
                }
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.SourcePosition.StringWithSourcePosition Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        // Returns the internal payload, the same value the comparison and equality
                        // methods read.
                        return this._obj.item;
                    }
                }
            }
        }

        [global::System.Serializable]
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
        public sealed partial class Arrow : IEquatable<Arrow>, global::System.Collections.IStructuralEquatable, IComparable<Arrow>, IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Arrow holds seven values that are set once by its constructor and then only read
            /// through matching properties. PriorityText is the raw text exposed as APrio, stored
            /// as a string without parsing or validation.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal string PriorityText;
            /// <summary>
            /// Optional guard, exposed as AGuard. None is represented as null in FSharpOption, so
            /// code reading this field must expect null for the no-guard case.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw> GuardExpr;
            /// <summary>
            /// The ScopeDefinition exposed as AAction. It is not an option, so the constructor
            /// stores whatever reference it receives.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition ActionScope;
            /// <summary>
            /// Boolean flag exposed as AIsResume. It is stored as given and nothing here derives it
            /// from other fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool IsResume;
            /// <summary>
            /// Optional StateRef target, exposed as ATarget. When present it is a StateRefId or a
            /// StateRefLunum built by the StateRef factories. None (null) means the arrow holds no
            /// StateRef.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef> StateTarget;
            /// <summary>
            /// Optional Fork, exposed as AFork. Like the other options, None is stored as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Fork> ForkOption;
            /// <summary>
            /// Boolean flag exposed as IsIf, set only by the constructor's aIf argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal bool IfFlag;
            /// <summary>
            /// The CompilationMapping index on each property gives the field order 0 to 6: APrio,
            /// AGuard, AAction, AIsResume, ATarget, AFork, IsIf. This is the same order the
            /// constructor parameters follow.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
            public string APrio
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.PriorityText;
                }
            }
            /// <summary>
            /// Returns the stored guard option unchanged, with no copying, so callers see the same
            /// instance the constructor received.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
            public global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw> AGuard
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.GuardExpr;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
            public global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition AAction
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.ActionScope;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
            public bool AIsResume
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.IsResume;
                }
            }
            /// <summary>
            /// Returns the optional target. Callers must check for None before they read a StateRef
            /// from it.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
            public global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef> ATarget
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.StateTarget;
                }
            }
            /// <summary>
            /// Returns the optional Fork exactly as stored, so None stays null.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
            public global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Fork> AFork
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.ForkOption;
                }
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
            public bool IsIf
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return this.IfFlag;
                }
            }

            /// <summary>
            /// Copies each argument into its field in parameter order and does no validation: a
            /// null string, null ScopeDefinition or None option is accepted as is.
            /// DynamicDependency asks the trimmer to keep Arrow's fields and properties for
            /// reflection-based printing.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields, typeof(Arrow))]
            public Arrow(string aPrio, global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ExprOrRaw> aGuard, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.ScopeDefinition aAction, bool aIsResume, global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.StateRef> aTarget, global::Microsoft.FSharp.Core.FSharpOption<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Fork> aFork, bool aIf)
            {
                this.PriorityText = aPrio;
                this.GuardExpr = aGuard;
                this.ActionScope = aAction;
                this.IsResume = aIsResume;
                this.StateTarget = aTarget;
                this.ForkOption = aFork;
                this.IfFlag = aIf;
                return;
            }
            /// <summary>
            /// Formats this arrow with F# printf machinery, using the format string FormatStrings
            /// returns for its index, and applies the resulting function to this instance.
            /// </summary>
            public override string ToString()
            {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.BnfSyntax.Arrow>(FormatStrings.Get(24271))).Invoke(this);
            }
        }
    }
}
