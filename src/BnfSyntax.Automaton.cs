/*
 * Defines the state-machine item union (a State, or a transition with source state, strength flag,
 * arrow and span) and the Diagram and DiagramObject records, where a DiagramObject nests further
 * objects through Children. Each type gives structural equality, hashing and ordering over its
 * fields in declaration order, handing every field to LanguagePrimitives.HashCompare with either a
 * supplied comparer or the F# generic one. Nested lists, options and unions therefore compare by
 * content, and DiagramObject's recursion makes equality, hash and order walk the whole tree.
 * CompilationMapping attributes number each case and field, and TreePrinter.Show reads these
 * numbers by reflection to pick and order the fields it prints.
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
        /// An item of a state machine: a state, or a transition declared apart from its source state.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public abstract class StateMachineItem : IEquatable<StateMachineItem>, IStructuralEquatable, IComparable<StateMachineItem>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Fixed at construction (0 for SMState, 1 for SMTransition) and never reassigned.
            /// Every comparison, hash and equality switches on it, so it must agree with the
            /// subclass, or the casts in those switches fail.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Keeps the fields and properties of StateMachineItem when the assembly is trimmed, so
            /// reflection over the cases still finds them. The constructor is internal, so code
            /// outside this assembly builds items only through the NewSM factories.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StateMachineItem))]
            [DebuggerNonUserCode]
            internal StateMachineItem(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// The case number, in declaration order; comparison orders by it first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;

            /// <summary>
            /// Marks this factory as case 0. It stores the State as given.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static StateMachineItem NewSMState(State item) => new SMState(item);

            /// <summary>
            /// True only for tag 0. TreePrinter.Show names a value with no printable fields after
            /// the first Is property that is true.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsSMState => _tag == 0;

            /// <summary>
            /// The source state, whether the transition is strong (unless) rather than weak (until), the
            /// arrow with its priority, and the span.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static StateMachineItem NewSMTransition(StateRef item1, bool item2, Arrow item3, SourcePosition.PositionSpan item4) => new SMTransition(item1, item2, item3, item4);

            /// <summary>
            /// True only for tag 1.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsSMTransition => _tag == 1;

            /// <summary>
            /// Case 0. Its constructor passes tag 0 to the base, which keeps Tag, IsSMState and the
            /// casts in the comparison switches consistent.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class SMState : StateMachineItem
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly State item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StateMachineItem))]
                [DebuggerNonUserCode]
                internal SMState(State item) : base(0)
                {
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 0. TreePrinter.Show orders printed fields by this sequence
                /// number.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public State Item => item;
            }

            /// <summary>
            /// Case 1, with four fields that all take part in equality, hashing and ordering.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class SMTransition : StateMachineItem
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly StateRef item1;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly bool item2;
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Arrow item3;
                /// <summary>
                /// Because the span is compared and hashed, two transitions that differ only in
                /// source position are unequal. TreePrinter.Show still leaves the span out of its
                /// output.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item4;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(StateMachineItem))]
                [DebuggerNonUserCode]
                internal SMTransition(StateRef item1, bool item2, Arrow item3, SourcePosition.PositionSpan item4) : base(1)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                    this.item4 = item4;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public StateRef Item1 => item1;

                /// <summary>
                /// Field 2 of case 1. It holds the flag that the factory's summary describes as
                /// strong (unless) versus weak (until).
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
                [DebuggerNonUserCode]
                public bool Item2 => item2;

                [CompilationMapping(SourceConstructFlags.Field, 1, 2)]
                [DebuggerNonUserCode]
                public Arrow Item3 => item3;

                /// <summary>
                /// Field 4 of case 1. This is the span that TreePrinter.Show drops when printing.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 3)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item4 => item4;
            }

            /// <summary>
            /// Called by the DebuggerDisplay attribute, where nq shows the result without quotes.
            /// It formats with F# structured printing.
            /// </summary>
            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<StateMachineItem, string>>(new PrintfFormat<FSharpFunc<StateMachineItem, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            /// <summary>
            /// Uses the same F# structured formatter with "%+A". The result differs from the
            /// one-line form that TreePrinter.Show writes.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<StateMachineItem, string>>(new PrintfFormat<FSharpFunc<StateMachineItem, string>, Unit, string, string, StateMachineItem>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(StateMachineItem obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// Casts first, so an argument of any other type throws InvalidCastException. A null
            /// passes through and sorts below this item.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((StateMachineItem)obj);

            /// <summary>
            /// Orders first by tag, then field by field in declaration order, with the first
            /// nonzero result deciding.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // The cast throws InvalidCastException when obj is neither null nor a
                // StateMachineItem.
                var other = (StateMachineItem)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Any SMState sorts before any SMTransition whatever their contents, since 0 - 1
                // gives -1.
                if (_tag != other._tag)
                    return _tag - other._tag;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (SMState)this;
                        // The tags matched above, so obj is the same case and the cast holds.
                        var that = (SMState)obj;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<State>(comp, self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (SMTransition)this;
                        var that = (SMTransition)obj;
                        // For example, two transitions from the same state whose item2 values are
                        // false and true compare as false before true at this step's successor, so
                        // their arrows and spans are never compared.
                        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<StateRef>(comp, self.item1, that.item1);
                        if (result != 0)
                            return result;
                        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<bool>(comp, self.item2, that.item2);
                        if (result != 0)
                            return result;
                        result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Arrow>(comp, self.item3, that.item3);
                        if (result != 0)
                            return result;
                        // The span is compared last, so it only splits transitions that agree on
                        // everything else.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item4, that.item4);
                    }
                    // Reached only for a tag other than 0 or 1, which has no fields to compare.
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// The hash covers the same fields as Equals, so equal items get equal hashes under the
            /// same comparer.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (SMState)this;
                        int hash = 0;
                        // Case 0 starts from 0 and mixes in the State hash through MixHash.
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<State>(comp, self.item));
                        return hash;
                    }
                    case 1:
                    {
                        var self = (SMTransition)this;
                        // Case 1 starts from 1 and mixes the fields in reverse declaration order,
                        // item4 first, so changing the order would change every stored hash.
                        int hash = 1;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item4));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Arrow>(comp, self.item3));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<bool>(comp, self.item2));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<StateRef>(comp, self.item1));
                        return hash;
                    }
                    default:
                        // A tag outside 0 and 1 hashes to the tag itself.
                        return _tag;
                }
            }

            /// <summary>
            /// Uses the F# generic equality comparer, so dictionaries and hash sets keyed by items
            /// hash by content.
            /// </summary>
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(StateMachineItem obj, IEqualityComparer comp)
            {
                // Different tags are unequal at once, before any field is read.
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (SMState)this;
                        var that = (SMState)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<State>(comp, self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (SMTransition)this;
                        var that = (SMTransition)obj;
                        // The && chain stops at the first unequal field, following declaration
                        // order.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<StateRef>(comp, self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<bool>(comp, self.item2, that.item2)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Arrow>(comp, self.item3, that.item3)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item4, that.item4);
                    }
                    default:
                        // Reached only for a tag other than 0 or 1.
                        return true;
                }
            }

            /// <summary>
            /// Returns false for null and for any object that is not a StateMachineItem.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is StateMachineItem other && Equals(other, comp);

            /// <summary>
            /// Compares the same fields as the comparer overload, but calls the F# ER equality
            /// intrinsics, which take no comparer.
            /// </summary>
            public bool Equals(StateMachineItem obj)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (SMState)this;
                        var that = (SMState)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<State>(self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (SMTransition)this;
                        var that = (SMTransition)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<StateRef>(self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<bool>(self.item2, that.item2)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Arrow>(self.item3, that.item3)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SourcePosition.PositionSpan>(self.item4, that.item4);
                    }
                    default:
                        return true;
                }
            }

            /// <summary>
            /// Returns false for null and for other types, then defers to the typed overload.
            /// </summary>
            public override bool Equals(object obj) => obj is StateMachineItem other && Equals(other);
        }

        /// <summary>
        /// The objects of a diagram section, in source order.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class Diagram : IEquatable<Diagram>, IStructuralEquatable, IComparable<Diagram>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The field is not readonly, so code inside the assembly can assign it. Equality, hash
            /// and ordering read it afresh on each call.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<DiagramObject> objects;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Diagram))]
            public Diagram(FSharpList<DiagramObject> objects)
            {
                this.objects = objects;
            }

            /// <summary>
            /// The record's only mapped field, so TreePrinter.Show prints a Diagram as
            /// Diagram([...]).
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpList<DiagramObject> Objects
            {
                [DebuggerNonUserCode]
                get => objects;
            }

            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Diagram, string>>(new PrintfFormat<FSharpFunc<Diagram, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Diagram, string>>(new PrintfFormat<FSharpFunc<Diagram, string>, Unit, string, string, Diagram>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(Diagram obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            public int CompareTo(object obj) => CompareTo((Diagram)obj);

            /// <summary>
            /// Compares the object lists by content, element by element as F# lists do, so a list
            /// that is a prefix of another sorts first.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (Diagram)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Each element comparison recurses into DiagramObject.CompareTo through the
                // generic comparer.
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<DiagramObject>>(comp, this.objects, other.objects);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                // Seeded with 0, then mixes in the hash of the whole list, which recurses into
                // every object.
                int hash = 0;
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<DiagramObject>>(comp, this.objects));
                return hash;
            }

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(Diagram obj, IEqualityComparer comp)
            {
                // A null argument is unequal.
                if (obj == null)
                    return false;
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<DiagramObject>>(comp, this.objects, obj.objects);
            }

            public bool Equals(object obj, IEqualityComparer comp) => obj is Diagram other && Equals(other, comp);

            public bool Equals(Diagram obj)
            {
                if (obj == null)
                    return false;
                // Uses the F# ER equality intrinsic, with no comparer argument.
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<DiagramObject>>(this.objects, obj.objects);
            }

            public override bool Equals(object obj) => obj is Diagram other && Equals(other);
        }

        /// <summary>
        /// An object of a diagram: its optional local id and local number, its description, the
        /// objects nested in it and its pragmas.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class DiagramObject : IEquatable<DiagramObject>, IStructuralEquatable, IComparable<DiagramObject>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// An absent id is F# None, which is a null reference; TreePrinter.Show prints it as
            /// None.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<SourcePosition.StringWithSourcePosition> luid;
            /// <summary>
            /// Absent in the same way as luid when no local number is given.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpOption<SourcePosition.StringWithSourcePosition> lunum;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Description description;
            /// <summary>
            /// Nested objects of the same type; equality, hash and order recurse through them.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<DiagramObject> children;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<string> pragmas;

            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DiagramObject))]
            public DiagramObject(FSharpOption<SourcePosition.StringWithSourcePosition> luid, FSharpOption<SourcePosition.StringWithSourcePosition> lunum, Description description, FSharpList<DiagramObject> children, FSharpList<string> pragmas)
            {
                this.luid = luid;
                this.lunum = lunum;
                this.description = description;
                this.children = children;
                this.pragmas = pragmas;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpOption<SourcePosition.StringWithSourcePosition> Luid
            {
                [DebuggerNonUserCode]
                get => luid;
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpOption<SourcePosition.StringWithSourcePosition> Lunum
            {
                [DebuggerNonUserCode]
                get => lunum;
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public Description Description
            {
                [DebuggerNonUserCode]
                get => description;
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpList<DiagramObject> Children
            {
                [DebuggerNonUserCode]
                get => children;
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public FSharpList<string> Pragmas
            {
                [DebuggerNonUserCode]
                get => pragmas;
            }

            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DiagramObject, string>>(new PrintfFormat<FSharpFunc<DiagramObject, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DiagramObject, string>>(new PrintfFormat<FSharpFunc<DiagramObject, string>, Unit, string, string, DiagramObject>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(DiagramObject obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            public int CompareTo(object obj) => CompareTo((DiagramObject)obj);

            public int CompareTo(object obj, IComparer comp)
            {
                var other = (DiagramObject)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, this.luid, other.luid);
                if (result != 0)
                    return result;
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, this.lunum, other.lunum);
                if (result != 0)
                    return result;
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Description>(comp, this.description, other.description);
                if (result != 0)
                    return result;
                // Children compare as lists, element by element, through this same method.
                result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<DiagramObject>>(comp, this.children, other.children);
                if (result != 0)
                    return result;
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<string>>(comp, this.pragmas, other.pragmas);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<string>>(comp, this.pragmas));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<DiagramObject>>(comp, this.children));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Description>(comp, this.description));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, this.lunum));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, this.luid));
                return hash;
            }

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(DiagramObject obj, IEqualityComparer comp)
            {
                if (obj == null)
                    return false;
                // The && chain stops at the first unequal field, in declaration order.
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, this.luid, obj.luid)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(comp, this.lunum, obj.lunum)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Description>(comp, this.description, obj.description)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<DiagramObject>>(comp, this.children, obj.children)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<string>>(comp, this.pragmas, obj.pragmas);
            }

            public bool Equals(object obj, IEqualityComparer comp) => obj is DiagramObject other && Equals(other, comp);

            public bool Equals(DiagramObject obj)
            {
                if (obj == null)
                    return false;
                // Same fields as the comparer overload, using the F# ER equality intrinsics.
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(this.luid, obj.luid)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<SourcePosition.StringWithSourcePosition>>(this.lunum, obj.lunum)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Description>(this.description, obj.description)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<DiagramObject>>(this.children, obj.children)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(this.pragmas, obj.pragmas);
            }

            public override bool Equals(object obj) => obj is DiagramObject other && Equals(other);
        }
    }
}
