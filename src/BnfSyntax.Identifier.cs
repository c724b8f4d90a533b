/*
 * Defines four syntax-tree values for the BNF parser: the Identifier record, the generic
 * DataWithSourcePosition record, and two tagged unions, PathIdOrRaw and InstanceId. Each type
 * implements structural equality, hashing and ordering by passing each field to the F# generic
 * helpers in LanguagePrimitives.HashCompare. This lets the values be used as keys in F# sets and
 * maps, or with any supplied IComparer or IEqualityComparer. Records are ordered by their fields
 * in declaration order. Unions are ordered by case tag first, then by that case's payload. Union
 * values are built only through the static New* factories, because the case constructors are
 * internal.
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
        /// An identifier: its text with its source position, and the pragmas that the lexer stored
        /// under the identifier's token.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class Identifier : IEquatable<Identifier>, IStructuralEquatable, IComparable<Identifier>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Backing field for Name and the first key tested by CompareTo and Equals. It is
            /// hidden from the debugger's field view, so the record shows through DebuggerDisplay
            /// instead.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal SourcePosition.StringWithSourcePosition name;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<string> pragmas;

            /// <summary>
            /// DynamicDependency keeps every public and non-public field and property of Identifier
            /// whenever trimming keeps this constructor; the %A printing used by ToString reads the
            /// record through reflection. Both arguments are stored as given, with no null check.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Identifier))]
            public Identifier(SourcePosition.StringWithSourcePosition name, FSharpList<string> pragmas)
            {
                this.name = name;
                this.pragmas = pragmas;
            }

            /// <summary>
            /// Field index 0 in the record mapping, which matches the order in which CompareTo and
            /// Equals test the fields.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public SourcePosition.StringWithSourcePosition Name
            {
                // DebuggerNonUserCode lets the debugger step over this getter.
                [DebuggerNonUserCode]
                get => name;
            }

            /// <summary>
            /// Pragma texts found before the identifier's token, in source order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpList<string> Pragmas
            {
                [DebuggerNonUserCode]
                get => pragmas;
            }

            /// <summary>
            /// Evaluated by the DebuggerDisplay attribute on the class, where nq drops the quotes.
            /// It formats the record with F# structured printing using "%+0.8A", and builds a new
            /// format object on each call.
            /// </summary>
            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Identifier, string>>(new PrintfFormat<FSharpFunc<Identifier, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            /// <summary>
            /// Uses the same printer with "%+A", without the precision in the debugger form, so the
            /// text can be longer than what the debugger shows.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Identifier, string>>(new PrintfFormat<FSharpFunc<Identifier, string>, Unit, string, string, Identifier>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(Identifier obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// Casts before delegating, so an argument of another type throws InvalidCastException,
            /// while null passes through and yields 1.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((Identifier)obj);

            public int CompareTo(object obj, IComparer comp)
            {
                var other = (Identifier)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // StringWithSourcePosition is ordered by its own F# generic comparison, with comp
                // passed down into it.
                int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SourcePosition.StringWithSourcePosition>(comp, this.name, other.name);
                if (result != 0)
                    return result;
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<string>>(comp, this.pragmas, other.pragmas);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<string>>(comp, this.pragmas));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SourcePosition.StringWithSourcePosition>(comp, this.name));
                return hash;
            }

            /// <summary>
            /// Uses the F# generic equality comparer, so the default hash agrees with the
            /// comparer-based Equals given that comparer.
            /// </summary>
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            public bool Equals(Identifier obj, IEqualityComparer comp)
            {
                if (obj == null)
                    return false;
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SourcePosition.StringWithSourcePosition>(comp, this.name, obj.name)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<string>>(comp, this.pragmas, obj.pragmas);
            }

            /// <summary>
            /// The type pattern turns null or any other type into false instead of throwing, unlike
            /// CompareTo(object).
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is Identifier other && Equals(other, comp);

            /// <summary>
            /// Checks the same fields as the comparer overload, but through the ER form of F#
            /// generic equality, the equivalence-relation form F# uses for Equals, instead of a
            /// passed comparer.
            /// </summary>
            public bool Equals(Identifier obj)
            {
                if (obj == null)
                    return false;
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SourcePosition.StringWithSourcePosition>(this.name, obj.name)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<string>>(this.pragmas, obj.pragmas);
            }

            /// <summary>
            /// Routes object equality to the typed overload, so Equals and GetHashCode both rest on
            /// the F# generic helpers.
            /// </summary>
            public override bool Equals(object obj) => obj is Identifier other && Equals(other);
        }

        /// <summary>
        /// A parsed value paired with the source span of the rule that produced it.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class DataWithSourcePosition<T> : IEquatable<DataWithSourcePosition<T>>, IStructuralEquatable, IComparable<DataWithSourcePosition<T>>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The parsed value and the first comparison key. Ordering these records relies on T
            /// being something F# generic comparison can order.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal T data;
            /// <summary>
            /// Span of the producing rule, consulted only when the data tie. Two equal data values
            /// from different spans are therefore still unequal and ordered by span.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal SourcePosition.PositionSpan position;

            /// <summary>
            /// Keeps the fields and properties of the open generic type when trimming, which covers
            /// every constructed DataWithSourcePosition&lt;T&gt;. Arguments are stored as given.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(DataWithSourcePosition<>))]
            public DataWithSourcePosition(T data, SourcePosition.PositionSpan position)
            {
                this.data = data;
                this.position = position;
            }

            /// <summary>
            /// Field index 0: data is the first key in CompareTo and Equals.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public T Data
            {
                [DebuggerNonUserCode]
                get => data;
            }

            /// <summary>
            /// Field index 1: the span compared after the data.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public SourcePosition.PositionSpan Position
            {
                [DebuggerNonUserCode]
                get => position;
            }

            /// <summary>
            /// Debugger text for the DebuggerDisplay attribute, printed with "%+0.8A"; Data is
            /// formatted by the same structured printer as part of the record.
            /// </summary>
            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DataWithSourcePosition<T>, string>>(new PrintfFormat<FSharpFunc<DataWithSourcePosition<T>, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            /// <summary>
            /// Full structured print with "%+A", the same printer as the debugger form without its
            /// precision.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<DataWithSourcePosition<T>, string>>(new PrintfFormat<FSharpFunc<DataWithSourcePosition<T>, string>, Unit, string, string, DataWithSourcePosition<T>>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(DataWithSourcePosition<T> obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// Casts first: a different type throws InvalidCastException, and null becomes a typed
            /// null that returns 1.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((DataWithSourcePosition<T>)obj);

            /// <summary>
            /// Lexicographic on (data, position). For data 3 at span A against data 3 at span B,
            /// the data comparison is 0, so the span comparison decides the result.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (DataWithSourcePosition<T>)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // T is compared through comp by F# generic comparison, which recurses structurally
                // when T is itself a record, union or list.
                int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<T>(comp, this.data, other.data);
                if (result != 0)
                    return result;
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, this.position, other.position);
            }

            /// <summary>
            /// Starts at 0 and mixes in the position hash, then the data hash, each computed with
            /// comp. These are the same fields Equals compares.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, this.position));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T>(comp, this.data));
                return hash;
            }

            /// <summary>
            /// Default hash through the F# generic equality comparer, consistent with
            /// Equals(DataWithSourcePosition&lt;T&gt;, IEqualityComparer) given that comparer.
            /// </summary>
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Null gives false. The data must be equal under comp before the spans are compared.
            /// </summary>
            public bool Equals(DataWithSourcePosition<T> obj, IEqualityComparer comp)
            {
                if (obj == null)
                    return false;
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T>(comp, this.data, obj.data)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, this.position, obj.position);
            }

            /// <summary>
            /// Null or a value of another type gives false rather than an exception.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is DataWithSourcePosition<T> other && Equals(other, comp);

            /// <summary>
            /// ER equality on both fields. For data holding floating-point values, this is the form
            /// that treats NaN as equal to itself, which keeps Equals reflexive.
            /// </summary>
            public bool Equals(DataWithSourcePosition<T> obj)
            {
                if (obj == null)
                    return false;
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T>(this.data, obj.data)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SourcePosition.PositionSpan>(this.position, obj.position);
            }

            /// <summary>
            /// Object equality delegates to the typed ER overload.
            /// </summary>
            public override bool Equals(object obj) => obj is DataWithSourcePosition<T> other && Equals(other);
        }

        /// <summary>
        /// A dotted path of identifiers with its span, or raw markup.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public abstract class PathIdOrRaw : IEquatable<PathIdOrRaw>, IStructuralEquatable, IComparable<PathIdOrRaw>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case tag fixed by each case constructor: 0 for PIOfId and 1 for PIRaw. Every
            /// comparison, hash and equality switches on it, and the casts inside those switches
            /// rely on it matching the runtime subclass.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Internal, so only nested case classes in this assembly derive from the union;
            /// callers build values through NewPIOfId and NewPIRaw.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PathIdOrRaw))]
            [DebuggerNonUserCode]
            internal PathIdOrRaw(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// The case number, in declaration order; comparison orders by it first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;

            /// <summary>
            /// Builds the dotted-path case from its identifiers in order and the span covering
            /// them; neither argument is checked.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static PathIdOrRaw NewPIOfId(FSharpList<Identifier> item1, SourcePosition.PositionSpan item2) => new PIOfId(item1, item2);

            /// <summary>
            /// Tag test for case 0. For values built by the factories it agrees with a type test
            /// against PIOfId.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsPIOfId => _tag == 0;

            /// <summary>
            /// Builds the raw-markup case around a single markup token.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static PathIdOrRaw NewPIRaw(Raw.MarkupToken item) => new PIRaw(item);

            /// <summary>
            /// Tag test for case 1, true exactly when the value was made by NewPIRaw.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsPIRaw => _tag == 1;

            /// <summary>
            /// Case 0, holding an identifier list plus a span, both in readonly fields set once by
            /// the constructor.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class PIOfId : PathIdOrRaw
            {
                /// <summary>
                /// The path's identifiers. CompareTo and Equals compare them first, element by
                /// element.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<Identifier> item1;
                /// <summary>
                /// Span of the whole path, which decides the order only when the identifier lists
                /// tie.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item2;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PathIdOrRaw))]
                [DebuggerNonUserCode]
                internal PIOfId(FSharpList<Identifier> item1, SourcePosition.PositionSpan item2) : base(0)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                /// <summary>
                /// Mapping (case 0, field 0) ties Item1 to the first field of this case.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public FSharpList<Identifier> Item1 => item1;

                [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item2 => item2;
            }

            /// <summary>
            /// Case 1, which wraps one markup token and holds no span of its own.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class PIRaw : PathIdOrRaw
            {
                /// <summary>
                /// The only payload of this case; order, hash and equality of PIRaw values all
                /// depend on it alone.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Raw.MarkupToken item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PathIdOrRaw))]
                [DebuggerNonUserCode]
                internal PIRaw(Raw.MarkupToken item) : base(1)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public Raw.MarkupToken Item => item;
            }

            /// <summary>
            /// Debugger text for either case, printed with "%+0.8A" through the union's own type.
            /// </summary>
            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PathIdOrRaw, string>>(new PrintfFormat<FSharpFunc<PathIdOrRaw, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PathIdOrRaw, string>>(new PrintfFormat<FSharpFunc<PathIdOrRaw, string>, Unit, string, string, PathIdOrRaw>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(PathIdOrRaw obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// Casts first, so a value of another type throws InvalidCastException, while null
            /// returns 1.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((PathIdOrRaw)obj);

            /// <summary>
            /// Orders by tag first and only then by payload, so any PIOfId sorts before any PIRaw
            /// regardless of content.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (PathIdOrRaw)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Tags are 0 or 1, so the difference is -1 or 1 and cannot overflow: PIOfId
                // against PIRaw gives 0 - 1 = -1.
                if (_tag != other._tag)
                    return _tag - other._tag;
                switch (_tag)
                {
                    case 0:
                    {
                        // Casting both sides is valid because the tags were found equal above; obj
                        // is cast again here rather than reusing other.
                        var self = (PIOfId)this;
                        var that = (PIOfId)obj;
                        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<Identifier>>(comp, self.item1, that.item1);
                        if (result != 0)
                            return result;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item2, that.item2);
                    }
                    case 1:
                    {
                        var self = (PIRaw)this;
                        var that = (PIRaw)obj;
                        // Raw markup tokens are ordered by their own generic comparison through
                        // comp.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Raw.MarkupToken>(comp, self.item, that.item);
                    }
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Seeds the running hash with the case tag, 0 or 1, and mixes in the payload hashes
            /// with comp, so hashing follows the same per-case fields as Equals.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (PIOfId)this;
                        int hash = 0;
                        // Hashes the span first, then the identifier list, both with comp.
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item2));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<Identifier>>(comp, self.item1));
                        return hash;
                    }
                    case 1:
                    {
                        var self = (PIRaw)this;
                        int hash = 1;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Raw.MarkupToken>(comp, self.item));
                        return hash;
                    }
                    default:
                        return _tag;
                }
            }

            /// <summary>
            /// Default hash through the F# generic equality comparer.
            /// </summary>
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// A null or a value of the other case is unequal at once; otherwise the case payloads
            /// are compared field by field under comp.
            /// </summary>
            public bool Equals(PathIdOrRaw obj, IEqualityComparer comp)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (PIOfId)this;
                        var that = (PIOfId)obj;
                        // Both the identifier list and the span must match, so the same path
                        // written at another position is a different value.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<Identifier>>(comp, self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item2, that.item2);
                    }
                    case 1:
                    {
                        var self = (PIRaw)this;
                        var that = (PIRaw)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Raw.MarkupToken>(comp, self.item, that.item);
                    }
                    default:
                        return true;
                }
            }

            /// <summary>
            /// Null or a value of another type gives false rather than an exception.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is PathIdOrRaw other && Equals(other, comp);

            /// <summary>
            /// Same case dispatch as the comparer overload, using ER equality in place of comp.
            /// </summary>
            public bool Equals(PathIdOrRaw obj)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (PIOfId)this;
                        var that = (PIOfId)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Identifier>>(self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SourcePosition.PositionSpan>(self.item2, that.item2);
                    }
                    case 1:
                    {
                        var self = (PIRaw)this;
                        var that = (PIRaw)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Raw.MarkupToken>(self.item, that.item);
                    }
                    default:
                        return true;
                }
            }

            /// <summary>
            /// Object equality delegates to the typed ER overload.
            /// </summary>
            public override bool Equals(object obj) => obj is PathIdOrRaw other && Equals(other);
        }

        /// <summary>
        /// Names an operator instance: by local id, by local number, or the enclosing instance itself.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public abstract class InstanceId : IEquatable<InstanceId>, IStructuralEquatable, IComparable<InstanceId>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case tag: 0 for InstanceIdLuid, 1 for InstanceIdLunum, 2 for InstanceIdSelf. It is
            /// the first key of the ordering and the seed of each case hash.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Internal, so values come only from the three New* factories, each passing its fixed
            /// tag.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(InstanceId))]
            [DebuggerNonUserCode]
            internal InstanceId(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// The case number, in declaration order; comparison orders by it first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;

            /// <summary>
            /// Makes case 0 from an identifier text and its position.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static InstanceId NewInstanceIdLuid(SourcePosition.StringWithSourcePosition item) => new InstanceIdLuid(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsInstanceIdLuid => _tag == 0;

            /// <summary>
            /// Makes case 1. Its payload has the same type as case 0, so only the tag tells the two
            /// apart.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static InstanceId NewInstanceIdLunum(SourcePosition.StringWithSourcePosition item) => new InstanceIdLunum(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsInstanceIdLunum => _tag == 1;

            /// <summary>
            /// Makes case 2, which holds only a span and no text.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            public static InstanceId NewInstanceIdSelf(SourcePosition.PositionSpan item) => new InstanceIdSelf(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsInstanceIdSelf => _tag == 2;

            /// <summary>
            /// Case 0, carrying the text and position of its identifier in a readonly field.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class InstanceIdLuid : InstanceId
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.StringWithSourcePosition item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(InstanceId))]
                [DebuggerNonUserCode]
                internal InstanceIdLuid(SourcePosition.StringWithSourcePosition item) : base(0)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.StringWithSourcePosition Item => item;
            }

            /// <summary>
            /// Case 1, with the same payload shape as case 0. A Lunum and a Luid with identical
            /// text are never equal, because their tags differ.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class InstanceIdLunum : InstanceId
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.StringWithSourcePosition item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(InstanceId))]
                [DebuggerNonUserCode]
                internal InstanceIdLunum(SourcePosition.StringWithSourcePosition item) : base(1)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.StringWithSourcePosition Item => item;
            }

            /// <summary>
            /// Case 2, carrying only the span where it appears, so two such values are equal only
            /// if their spans match.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class InstanceIdSelf : InstanceId
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(InstanceId))]
                [DebuggerNonUserCode]
                internal InstanceIdSelf(SourcePosition.PositionSpan item) : base(2)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item => item;
            }

            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<InstanceId, string>>(new PrintfFormat<FSharpFunc<InstanceId, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            /// <summary>
            /// Full structured print with "%+A", which names the case and its payload.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<InstanceId, string>>(new PrintfFormat<FSharpFunc<InstanceId, string>, Unit, string, string, InstanceId>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(InstanceId obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// Casts first, so a value of another type throws InvalidCastException, while null
            /// returns 1.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((InstanceId)obj);

            /// <summary>
            /// Orders Luid before Lunum before Self by tag, then by payload within the same case.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (InstanceId)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Tags range from 0 to 2, so the difference stays within -2 to 2: Luid against
                // Self gives 0 - 2 = -2.
                if (_tag != other._tag)
                    return _tag - other._tag;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (InstanceIdLuid)this;
                        var that = (InstanceIdLuid)obj;
                        // Within case 0, the StringWithSourcePosition values compare through comp.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SourcePosition.StringWithSourcePosition>(comp, self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (InstanceIdLunum)this;
                        var that = (InstanceIdLunum)obj;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SourcePosition.StringWithSourcePosition>(comp, self.item, that.item);
                    }
                    case 2:
                    {
                        var self = (InstanceIdSelf)this;
                        var that = (InstanceIdSelf)obj;
                        // Self values are ordered only by their spans.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item, that.item);
                    }
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Each case starts from its own tag (0, 1 or 2) and then mixes in its single payload
            /// hash with comp. Luid and Lunum values with the same text therefore start from
            /// different seeds.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (InstanceIdLuid)this;
                        int hash = 0;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SourcePosition.StringWithSourcePosition>(comp, self.item));
                        return hash;
                    }
                    case 1:
                    {
                        var self = (InstanceIdLunum)this;
                        int hash = 1;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SourcePosition.StringWithSourcePosition>(comp, self.item));
                        return hash;
                    }
                    case 2:
                    {
                        var self = (InstanceIdSelf)this;
                        int hash = 2;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item));
                        return hash;
                    }
                    default:
                        return _tag;
                }
            }

            /// <summary>
            /// Default hash through the F# generic equality comparer.
            /// </summary>
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Unequal at once on null or a differing case. For matching cases, the single payload
            /// decides under comp.
            /// </summary>
            public bool Equals(InstanceId obj, IEqualityComparer comp)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (InstanceIdLuid)this;
                        var that = (InstanceIdLuid)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SourcePosition.StringWithSourcePosition>(comp, self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (InstanceIdLunum)this;
                        var that = (InstanceIdLunum)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SourcePosition.StringWithSourcePosition>(comp, self.item, that.item);
                    }
                    case 2:
                    {
                        var self = (InstanceIdSelf)this;
                        var that = (InstanceIdSelf)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item, that.item);
                    }
                    default:
                        return true;
                }
            }

            /// <summary>
            /// Null or a value of another type gives false rather than an exception.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is InstanceId other && Equals(other, comp);

            /// <summary>
            /// ER equality per case, mirroring the comparer overload.
            /// </summary>
            public bool Equals(InstanceId obj)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (InstanceIdLuid)this;
                        var that = (InstanceIdLuid)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SourcePosition.StringWithSourcePosition>(self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (InstanceIdLunum)this;
                        var that = (InstanceIdLunum)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SourcePosition.StringWithSourcePosition>(self.item, that.item);
                    }
                    case 2:
                    {
                        var self = (InstanceIdSelf)this;
                        var that = (InstanceIdSelf)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SourcePosition.PositionSpan>(self.item, that.item);
                    }
                    default:
                        return true;
                }
            }

            /// <summary>
            /// Object equality delegates to the typed ER overload.
            /// </summary>
            public override bool Equals(object obj) => obj is InstanceId other && Equals(other);
        }
    }
}
