namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;

    using System.Runtime.InteropServices;

    public static partial class BnfSyntax
    {
        public abstract partial class Fork : IEquatable<Fork>, IStructuralEquatable, IComparable<Fork>, IComparable, IStructuralComparable
        {
            internal partial class ForkTreeDebugView
            {
                /// <summary>
                /// DynamicDependency tells the trimmer to keep Fork's fields and properties so this
                /// view can still read them. The constructor stores the AForkTree case whose three
                /// fields the properties below surface.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Fork))]
                [DebuggerNonUserCode]
                public ForkTreeDebugView(BnfSyntax.Fork.AForkTree obj)
                {
                    this._obj = obj;
                }

                /// <summary>
                /// The first CompilationMapping number is the case index (0) and the second is the
                /// field's position within that case, so Item1 through Item3 follow declaration
                /// order.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0), DebuggerNonUserCode]
                public BnfSyntax.Arrow Item1 =>
                    this._obj.item1;

                /// <summary>
                /// Item2 is an F# list and may be empty.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 1), DebuggerNonUserCode]
                public FSharpList<BnfSyntax.Arrow> Item2 =>
                    this._obj.item2;

                /// <summary>
                /// Item3 is an option, so the third arrow may be absent.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 2), DebuggerNonUserCode]
                public FSharpOption<BnfSyntax.Arrow> Item3 =>
                    this._obj.item3;
            }

            /// <summary>
            /// ForkPrioDebugView does the same job for the AForkPrio case, which is case 1 and
            /// carries a single list of arrows.
            /// </summary>
            [SpecialName]
            internal class ForkPrioDebugView
            {
                /// <summary>
                /// Hidden from the debugger so only the Item property appears, not the wrapped case
                /// object itself.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal BnfSyntax.Fork.AForkPrio _obj;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Fork))]
                [DebuggerNonUserCode]
                public ForkPrioDebugView(BnfSyntax.Fork.AForkPrio obj)
                {
                    this._obj = obj;
                }

                /// <summary>
                /// Case index 1, field index 0: the lone field of AForkPrio.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 0), DebuggerNonUserCode]
                public FSharpList<BnfSyntax.Arrow> Item =>
                    this._obj.item;
            }
        }

        /// <summary>
        /// Record with structural semantics over all four fields, so two transitions built from
        /// equal parts compare equal, hash alike and sort together.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class Transition : IEquatable<Transition>, IStructuralEquatable, IComparable<Transition>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing fields, hidden from the debugger; the T-prefixed properties at the end
            /// expose them read-only.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal BnfSyntax.StateRef source;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool strong;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal BnfSyntax.Arrow arrow;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<string> pragmas;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Transition))]
            public Transition(BnfSyntax.StateRef tSource, bool tStrong, BnfSyntax.Arrow tArrow, FSharpList<string> tPragmas)
            {
                this.source = tSource;
                this.strong = tStrong;
                this.arrow = tArrow;
                this.pragmas = tPragmas;
            }

            /// <summary>
            /// Formats through an F# printf format taken from FormatStrings and applied to this
            /// record; the text layout lives in that format, not here.
            /// </summary>
            public override string ToString() => 
                ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BnfSyntax.Transition, string>>(new PrintfFormat<FSharpFunc<BnfSyntax.Transition, string>, Unit, string, string, BnfSyntax.Transition>(FormatStrings.ccu(0x5efc))).Invoke(this);

            public int CompareTo(BnfSyntax.Transition obj)
            {
                // Any instance sorts after null.
                if (obj == null)
                {
                    return 1;
                }
                IComparer genericComparer = LanguagePrimitives.GenericComparer;
                // The separate negative and positive branches both just return the result, so any
                // nonzero value ends the comparison.
                int result = this.source.CompareTo(obj.source, genericComparer);
                if (result < 0)
                {
                    return result;
                }
                if (result > 0)
                {
                    return result;
                }
                // Maps the bools to 1 or 0 and subtracts: false against true gives 0 - 1 = -1, so
                // a non-strong transition sorts before a strong one with the same source.
                result = (this.strong ? 1 : 0) - (obj.strong ? 1 : 0);
                if (result < 0)
                {
                    return result;
                }
                if (result > 0)
                {
                    return result;
                }
                result = this.arrow.CompareTo(obj.arrow, genericComparer);
                if (result < 0)
                {
                    return result;
                }
                if (result > 0)
                {
                    return result;
                }
                // Last tiebreak; its value is returned as is, including 0 for fully equal
                // transitions.
                return this.pragmas.CompareTo(obj.pragmas, genericComparer);
            }

            /// <summary>
            /// The cast throws InvalidCastException for a non-Transition argument; null casts to
            /// null and gets 1 from the typed overload.
            /// </summary>
            public int CompareTo(object obj) => 
                this.CompareTo((BnfSyntax.Transition) obj);

            /// <summary>
            /// Same field order as CompareTo(Transition), but nested comparisons use the supplied
            /// comparer instead of GenericComparer, so structural-comparison callers control how
            /// fields compare.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // A null argument casts to null and returns 1; a non-Transition throws
                // InvalidCastException.
                BnfSyntax.Transition other = (BnfSyntax.Transition) obj;
                if (other == null)
                {
                    return 1;
                }
                int result = this.source.CompareTo(other.source, comp);
                if (result < 0)
                {
                    return result;
                }
                if (result > 0)
                {
                    return result;
                }
                result = (this.strong ? 1 : 0) - (other.strong ? 1 : 0);
                if (result < 0)
                {
                    return result;
                }
                if (result > 0)
                {
                    return result;
                }
                result = this.arrow.CompareTo(other.arrow, comp);
                if (result < 0)
                {
                    return result;
                }
                if (result > 0)
                {
                    return result;
                }
                return this.pragmas.CompareTo(other.pragmas, comp);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = -1640531527 + (this.pragmas.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.arrow.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                // strong contributes 1 or 0 directly rather than through a hash call.
                hash = -1640531527 + ((this.strong ? 1 : 0) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (this.source.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            /// <summary>
            /// Routes through F#'s generic equality comparer so the parameterless hash matches the
            /// structural hash computed under that comparer.
            /// </summary>
            public override int GetHashCode() => 
                this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(BnfSyntax.Transition obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                if (this.source.Equals(obj.source, comp) && (this.strong == obj.strong))
                {
                    return (this.arrow.Equals(obj.arrow, comp) && this.pragmas.Equals(obj.pragmas, comp));
                }
                return false;
            }

            /// <summary>
            /// Any object that is not a Transition, including null, yields false rather than
            /// throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is BnfSyntax.Transition transition)
                {
                    return this.Equals(transition, comp);
                }
                return false;
            }

            public bool Equals(BnfSyntax.Transition obj)
            {
                if (obj == null)
                {
                    return false;
                }
                if (this.source.Equals(obj.source) && (this.strong == obj.strong))
                {
                    return (this.arrow.Equals(obj.arrow) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(this.pragmas, obj.pragmas));
                }
                return false;
            }

            /// <summary>
            /// Non-Transition objects and null give false; otherwise defers to the typed Equals.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is BnfSyntax.Transition transition)
                {
                    return this.Equals(transition);
                }
                return false;
            }

            /// <summary>
            /// The CompilationMapping number is the field's position, matching the constructor's
            /// parameter order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public BnfSyntax.StateRef TSource =>
                this.source;

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public bool TStrong =>
                this.strong;

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public BnfSyntax.Arrow TArrow =>
                this.arrow;

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpList<string> TPragmas =>
                this.pragmas;
        }

        [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public abstract partial class Activate : IEquatable<BnfSyntax.Activate>, IStructuralEquatable, IComparable<BnfSyntax.Activate>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The constructor is internal, so only this assembly can derive from Activate; the tag
            /// checks below rely on ActivateIf and ActivateWhen being its cases.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Activate))]
            [DebuggerNonUserCode]
            internal Activate()
            {
            }

            /// <summary>
            /// Factory for case 0: item1 is an optional string carrying a source position, item2
            /// the IfActivation.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static BnfSyntax.Activate NewActivateIf(FSharpOption<SourcePosition.StringWithSourcePosition> item1, BnfSyntax.IfActivation item2) => 
                new BnfSyntax.Activate.ActivateIf(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
            public bool IsActivateIf =>
                (this is BnfSyntax.Activate.ActivateIf);

            /// <summary>
            /// Factory for case 1, pairing the same optional positioned string with a
            /// WhenActivation.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static BnfSyntax.Activate NewActivateWhen(FSharpOption<SourcePosition.StringWithSourcePosition> item1, BnfSyntax.WhenActivation item2) => 
                new BnfSyntax.Activate.ActivateWhen(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
            public bool IsActivateWhen =>
                (this is BnfSyntax.Activate.ActivateWhen);

            /// <summary>
            /// Returns 1 for ActivateWhen and 0 for anything else, so a third subclass would report
            /// tag 0.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
            public int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    int tag;
                    if (this is BnfSyntax.Activate.ActivateWhen)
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
            /// Backs the DebuggerDisplay attribute, where nq drops the surrounding quotes. It uses
            /// a different format from ToString.
            /// </summary>
            [SpecialName, DebuggerNonUserCode]
            internal object __DebugDisplay() => 
                ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BnfSyntax.Activate, string>>(new PrintfFormat<FSharpFunc<BnfSyntax.Activate, string>, Unit, string, string, string>(FormatStrings.ccu(0x5e01))).Invoke(this);

            public override string ToString() => 
                ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<BnfSyntax.Activate, string>>(new PrintfFormat<FSharpFunc<BnfSyntax.Activate, string>, Unit, string, string, BnfSyntax.Activate>(FormatStrings.ccu(0x5e34))).Invoke(this);

            public int CompareTo(BnfSyntax.Activate obj)
            {
                // Ordering is delegated to CompareActivate; null sorts before any instance.
                return ((obj == null) ? 1 : BnfSyntax.CompareActivate(this, obj, null));
            }

            public int CompareTo(object obj) => 
                this.CompareTo((BnfSyntax.Activate) obj);

            public int CompareTo(object obj, IComparer comp)
            {
                // The cast throws InvalidCastException for a non-Activate argument; null casts to
                // null and returns 1.
                BnfSyntax.Activate activate = (BnfSyntax.Activate) obj;
                // The caller's comparer is forwarded to CompareActivateWith, unlike
                // CompareTo(Activate), which uses CompareActivate.
                return ((activate == null) ? 1 : BnfSyntax.CompareActivateWith(comp, this, activate, null));
            }

            /// <summary>
            /// Seeds the hash with the case tag, 0 for ActivateIf and 1 for ActivateWhen, so two
            /// cases with equal-hashing fields still hash differently. It then mixes item2 and then
            /// item1 with the same shift-and-add step Transition uses.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this is BnfSyntax.Activate.ActivateIf activateIf)
                {
                    int ifHash = 0;
                    // Trace: ifHash starts at 0, so this gives the constant plus item2's hash. The
                    // return line then adds item1's hash plus that value shifted left 6 and right
                    // 2.
                    ifHash = -1640531527 + (activateIf.item2.GetHashCode(comp) + ((ifHash << 6) + (ifHash >> 2)));
                    // item1 is an F# option whose None is null, so it goes through the generic
                    // hasher instead of a method call on the value.
                    return (-1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, activateIf.item1) + ((ifHash << 6) + (ifHash >> 2))));
                }
                // Anything that is not ActivateIf is cast to ActivateWhen, and this cast would
                // throw for any other subclass.
                BnfSyntax.Activate.ActivateWhen activateWhen = (BnfSyntax.Activate.ActivateWhen) this;
                // Trace: with a seed of 1, (1 << 6) + (1 >> 2) is 64 + 0, so this step yields the
                // constant plus item2's hash plus 64.
                int whenHash = 1;
                whenHash = -1640531527 + (activateWhen.item2.GetHashCode(comp) + ((whenHash << 6) + (whenHash >> 2)));
                return (-1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, activateWhen.item1) + ((whenHash << 6) + (whenHash >> 2))));
            }

            /// <summary>
            /// Sealed, so both cases share this hash and it stays consistent with the sealed Equals
            /// below.
            /// </summary>
            public sealed override int GetHashCode() => 
                this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Null gives false. Tags are compared before any cast, so mismatched cases return
            /// false without a failing cast. Within a case, item1 is compared first and item2 only
            /// when item1 matches.
            /// </summary>
            public bool Equals(BnfSyntax.Activate obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }
                int tag = (this is BnfSyntax.Activate.ActivateWhen) ? 1 : 0;
                int otherTag = (obj is BnfSyntax.Activate.ActivateWhen) ? 1 : 0;
                if (tag == otherTag)
                {
                    if (this is BnfSyntax.Activate.ActivateIf)
                    {
                        BnfSyntax.Activate.ActivateIf activateIf = (BnfSyntax.Activate.ActivateIf) this;
                        BnfSyntax.Activate.ActivateIf otherActivateIf = (BnfSyntax.Activate.ActivateIf) obj;
                        // Generic equality handles None without a method call and treats two None
                        // values as equal.
                        if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, activateIf.item1, otherActivateIf.item1))
                        {
                            return false;
                        }
                        return activateIf.item2.Equals(otherActivateIf.item2, comp);
                    }
                    // Tags matched and this is not ActivateIf, so both sides are taken to be
                    // ActivateWhen.
                    BnfSyntax.Activate.ActivateWhen activateWhen = (BnfSyntax.Activate.ActivateWhen) this;
                    BnfSyntax.Activate.ActivateWhen otherActivateWhen = (BnfSyntax.Activate.ActivateWhen) obj;
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, activateWhen.item1, otherActivateWhen.item1))
                    {
                        return activateWhen.item2.Equals(otherActivateWhen.item2, comp);
                    }
                    return false;
                }
                return false;
            }

            /// <summary>
            /// Non-Activate objects and null give false instead of throwing.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is BnfSyntax.Activate activate)
                {
                    return this.Equals(activate, comp);
                }
                return false;
            }

            /// <summary>
            /// Same tag-then-fields logic as the comparer overload, but item1 uses F# generic
            /// equality and item2 its own Equals.
            /// </summary>
            public bool Equals(BnfSyntax.Activate obj)
            {
                if (obj == null)
                {
                    return false;
                }
                int tag = (this is BnfSyntax.Activate.ActivateWhen) ? 1 : 0;
                int otherTag = (obj is BnfSyntax.Activate.ActivateWhen) ? 1 : 0;
                if (tag == otherTag)
                {
                    if (this is BnfSyntax.Activate.ActivateIf)
                    {
                        BnfSyntax.Activate.ActivateIf activateIf = (BnfSyntax.Activate.ActivateIf) this;
                        BnfSyntax.Activate.ActivateIf otherActivateIf = (BnfSyntax.Activate.ActivateIf) obj;
                        return (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(activateIf.item1, otherActivateIf.item1) && activateIf.item2.Equals(otherActivateIf.item2));
                    }
                    BnfSyntax.Activate.ActivateWhen activateWhen = (BnfSyntax.Activate.ActivateWhen) this;
                    BnfSyntax.Activate.ActivateWhen otherActivateWhen = (BnfSyntax.Activate.ActivateWhen) obj;
                    return (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(activateWhen.item1, otherActivateWhen.item1) && activateWhen.item2.Equals(otherActivateWhen.item2));
                }
                return false;
            }

            /// <summary>
            /// Sealed, so every case uses this one type check and typed comparison.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                if (obj is BnfSyntax.Activate activate)
                {
                    return this.Equals(activate);
                }
                return false;
            }

            /// <summary>
            /// Case 0. The debugger is routed to ActivateIfAccessor through DebuggerTypeProxy, and
            /// both fields are readonly, set once in the constructor.
            /// </summary>
            [Serializable, DebuggerTypeProxy(typeof(BnfSyntax.Activate.ActivateIfAccessor)), SpecialName, DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class ActivateIf : BnfSyntax.Activate
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpOption<SourcePosition.StringWithSourcePosition> item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.IfActivation item2;

                /// <summary>
                /// Internal, so outside callers build instances through NewActivateIf.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Activate))]
                [DebuggerNonUserCode]
                internal ActivateIf(FSharpOption<SourcePosition.StringWithSourcePosition> item1, BnfSyntax.IfActivation item2)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                /// <summary>
                /// Case index 0 with field indices 0 and 1, matching the constructor parameters.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0), DebuggerNonUserCode]
                public FSharpOption<SourcePosition.StringWithSourcePosition> Item1 =>
                    this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 0, 1), DebuggerNonUserCode]
                public BnfSyntax.IfActivation Item2 =>
                    this.item2;
            }

            /// <summary>
            /// Case 1, with the debugger routed to ActivateWhenAccessor; the fields are readonly
            /// like ActivateIf's.
            /// </summary>
            [Serializable, DebuggerTypeProxy(typeof(BnfSyntax.Activate.ActivateWhenAccessor)), SpecialName, DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class ActivateWhen : BnfSyntax.Activate
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpOption<SourcePosition.StringWithSourcePosition> item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly BnfSyntax.WhenActivation item2;

                /// <summary>
                /// Internal, so outside callers build instances through NewActivateWhen.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(BnfSyntax.Activate))]
                [DebuggerNonUserCode]
                internal ActivateWhen(FSharpOption<SourcePosition.StringWithSourcePosition> item1, BnfSyntax.WhenActivation item2)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                /// <summary>
                /// Case index 1 with field indices 0 and 1; Item1 may be None when no positioned
                /// string was given.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 0), DebuggerNonUserCode]
                public FSharpOption<SourcePosition.StringWithSourcePosition> Item1 =>
                    this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 1, 1), DebuggerNonUserCode]
                public BnfSyntax.WhenActivation Item2 =>
                    this.item2;
            }
        }
    }
}
