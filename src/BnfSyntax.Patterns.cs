/*
 * Models pattern syntax as tagged unions plus one record that uses them. Pattern has eight cases,
 * PatternOrRaw has two, and in both an integer tag fixed at construction drives every Is* test,
 * comparison, hash and equality check. A case with fields is a nested subclass; the two Pattern
 * cases without fields are shared singletons. Comparison orders by tag first and then field by
 * field in declaration order, while hashing seeds with the tag and mixes the fields last to first
 * through MixHash. WhenActivation holds an expression and an ordered list of pattern and scope
 * pairs, and its comparison and equality reach PatternOrRaw and Pattern through the same
 * FSharp.Core generic helpers.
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
        /// Patterns of case expressions, when clauses and clock matches.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class Pattern : IEquatable<Pattern>, IStructuralEquatable, IComparable<Pattern>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Holds the case number, 0 to 7, and is written only by the constructor. Each switch
            /// below casts this and the other value to the subclass for that number, so a subclass
            /// must always pass its own fixed tag to the base constructor.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;
            /// <summary>
            /// The one shared instance for case 6, which has no fields. Every read of PUscore
            /// returns this object, so such values can also be matched by reference.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Pattern _unique_PUscore = new Pattern(6);
            /// <summary>
            /// The one shared instance for case 7, which also has no fields and is reused the same
            /// way as the case 6 instance.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Pattern _unique_PDefault = new Pattern(7);

            /// <summary>
            /// DynamicDependency tells the .NET trimmer to keep Pattern's fields and properties, so
            /// reflection-based printing still finds them after trimming. The two cases without
            /// fields call this constructor directly; the others reach it from their subclass
            /// constructors.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Pattern))]
            [DebuggerNonUserCode]
            internal Pattern(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// The case number, in declaration order; comparison orders by it first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;

            /// <summary>
            /// The UnionCase index here matches the tag that PId passes to the base, and the Field
            /// indexes on PId use the same number; FSharp.Core reflection relies on these to pair
            /// cases with their fields, so renumbering one means renumbering all.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static Pattern NewPId(FSharpList<Identifier> item) => new PId(item);

            /// <summary>
            /// Each Is* property compares only the tag, with no type test. This is also the only
            /// test available for cases 6 and 7, which have no subclass of their own.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsPId => _tag == 0;

            /// <summary>
            /// An integer literal; the flag is true when it is negated.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static Pattern NewPInt(bool item1, string item2) => new PInt(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsPInt => _tag == 1;

            /// <summary>
            /// The literal is kept as a string, so equality and ordering compare its text with
            /// ordinal rules rather than compare a character value.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            public static Pattern NewPChar(string item) => new PChar(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsPChar => _tag == 2;

            /// <summary>
            /// Wraps a single bool; in comparison false sorts before true.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            public static Pattern NewPBool(bool item) => new PBool(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsPBool => _tag == 3;

            /// <summary>
            /// Wraps the identifier list as given, and that list later decides equality and order
            /// element by element.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            public static Pattern NewPVariant(FSharpList<Identifier> item) => new PVariant(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsPVariant => _tag == 4;

            /// <summary>
            /// The second argument is an F# option, and None and Some are both legal. In comparison
            /// a None capture sorts before any Some capture.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
            public static Pattern NewPVariantCapture(FSharpList<Identifier> item1, FSharpOption<Identifier> item2) => new PVariantCapture(item1, item2);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsPVariantCapture => _tag == 5;

            /// <summary>
            /// Returns the shared case 6 instance, so reading it allocates nothing and two reads
            /// give the same reference.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Pattern PUscore
            {
                // Marks this getter as union case 6, matching the tag of the shared instance.
                [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
                get => _unique_PUscore;
            }

            /// <summary>
            /// Only the shared instance carries tag 6, because the constructor is internal and only
            /// the static field calls it with that number.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsPUscore => _tag == 6;

            /// <summary>
            /// Returns the shared case 7 instance, with the same reuse as PUscore.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Pattern PDefault
            {
                // Marks this getter as union case 7, matching the tag of the shared PDefault
                // instance.
                [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
                get => _unique_PDefault;
            }

            /// <summary>
            /// Tag 7 is the highest case number, so in comparison PDefault sorts after every other
            /// case.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsPDefault => _tag == 7;

            /// <summary>
            /// Case 0, holding one identifier list. The constructor is internal, so outside code
            /// must create it through NewPId.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class PId : Pattern
            {
                /// <summary>
                /// Read directly by the comparison, hash and equality switches, which bypass the
                /// Item property.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<Identifier> item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Pattern))]
                [DebuggerNonUserCode]
                internal PId(FSharpList<Identifier> item) : base(0)
                {
                    // Stores the list reference as passed; no check or change is made.
                    this.item = item;
                }

                /// <summary>
                /// Field index (0, 0) means case 0, first field, for FSharp.Core reflection.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public FSharpList<Identifier> Item => item;
            }

            /// <summary>
            /// Case 1, holding a flag and the integer text. The flag is compared and checked before
            /// the text.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class PInt : Pattern
            {
                /// <summary>
                /// Decides order before the text does, so any case with the flag false sorts before
                /// any case with the flag true, whatever the digits.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly bool item1;
                /// <summary>
                /// The number is kept as text and compared ordinally, so "007" and "7" are
                /// different patterns and "10" sorts before "9".
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string item2;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Pattern))]
                [DebuggerNonUserCode]
                internal PInt(bool item1, string item2) : base(1)
                {
                    // Both fields are assigned in parameter order, matching Field indexes (1, 0)
                    // and (1, 1).
                    this.item1 = item1;
                    this.item2 = item2;
                }

                /// <summary>
                /// Case 1, field 0, the flag.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public bool Item1 => item1;

                /// <summary>
                /// Case 1, field 1, the text.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
                [DebuggerNonUserCode]
                public string Item2 => item2;
            }

            /// <summary>
            /// Case 2, holding one string. It is compared, hashed and tested as text.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class PChar : Pattern
            {
                /// <summary>
                /// Read directly by the switches in the comparison, hash and equality methods.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly string item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Pattern))]
                [DebuggerNonUserCode]
                internal PChar(string item) : base(2)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                public string Item => item;
            }

            /// <summary>
            /// Case 3, holding one bool.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class PBool : Pattern
            {
                /// <summary>
                /// The stored bool, read directly by the comparison, hash and equality switches.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly bool item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Pattern))]
                [DebuggerNonUserCode]
                internal PBool(bool item) : base(3)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                [DebuggerNonUserCode]
                public bool Item => item;
            }

            /// <summary>
            /// Case 4, holding one identifier list in the same shape as PId. The two cases differ
            /// only by tag, so PId [x] and PVariant [x] are never equal, and PId sorts first.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class PVariant : Pattern
            {
                /// <summary>
                /// Read directly by the comparison, hash and equality switches.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<Identifier> item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Pattern))]
                [DebuggerNonUserCode]
                internal PVariant(FSharpList<Identifier> item) : base(4)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                [DebuggerNonUserCode]
                public FSharpList<Identifier> Item => item;
            }

            /// <summary>
            /// Case 5, holding an identifier list plus an optional identifier. The list decides
            /// order first and the option only breaks ties.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class PVariantCapture : Pattern
            {
                /// <summary>
                /// Compared first in comparison and equality, but mixed last in the hash.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<Identifier> item1;
                /// <summary>
                /// An F# option, so it may hold no identifier, in which case it is None.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpOption<Identifier> item2;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Pattern))]
                [DebuggerNonUserCode]
                internal PVariantCapture(FSharpList<Identifier> item1, FSharpOption<Identifier> item2) : base(5)
                {
                    // Fields are assigned in the order that Field indexes (5, 0) and (5, 1)
                    // declare.
                    this.item1 = item1;
                    this.item2 = item2;
                }

                /// <summary>
                /// Case 5, field 0.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
                [DebuggerNonUserCode]
                public FSharpList<Identifier> Item1 => item1;

                /// <summary>
                /// Case 5, field 1.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 5, 1)]
                [DebuggerNonUserCode]
                public FSharpOption<Identifier> Item2 => item2;
            }

            /// <summary>
            /// The debugger shows this text because of the DebuggerDisplay attribute. It formats
            /// the whole value through F# structured printf.
            /// </summary>
            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Pattern, string>>(new PrintfFormat<FSharpFunc<Pattern, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            /// <summary>
            /// Renders the value, including its nested fields, through F# structured %A formatting,
            /// so the cost grows with the size of the tree.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Pattern, string>>(new PrintfFormat<FSharpFunc<Pattern, string>, Unit, string, string, Pattern>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(Pattern obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// The direct cast throws InvalidCastException for a non-Pattern argument, while a null
            /// argument passes through and yields 1.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((Pattern)obj);

            /// <summary>
            /// Orders by tag, then by fields in declaration order, giving each field to FSharp.Core
            /// generic comparison with the caller's comparer.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // Casting here rather than testing the type means a wrong argument type fails
                // loudly instead of comparing as unequal.
                var other = (Pattern)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // A tag difference decides the order alone. For example, PInt (tag 1) against
                // PVariant (tag 4) returns 1 - 4 = -3, and only the sign matters.
                if (_tag != other._tag)
                    return _tag - other._tag;
                // From here on both sides share a tag, so each branch may cast obj to the same
                // subclass as this.
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (PId)this;
                        var that = (PId)obj;
                        // F# list comparison goes element by element, and a shorter list that is a
                        // prefix of the other sorts first.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<Identifier>>(comp, self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (PInt)this;
                        var that = (PInt)obj;
                        // Compares the flag first. PInt(false, "5") against PInt(true, "1")
                        // returns a negative value at this step and never reaches the text.
                        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<bool>(comp, self.item1, that.item1);
                        if (result != 0)
                            return result;
                        // Reached only when the flags match, and compares the digit text
                        // ordinally.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string>(comp, self.item2, that.item2);
                    }
                    case 2:
                    {
                        var self = (PChar)this;
                        var that = (PChar)obj;
                        // Ordinal text comparison of the stored strings.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<string>(comp, self.item, that.item);
                    }
                    case 3:
                    {
                        var self = (PBool)this;
                        var that = (PBool)obj;
                        // false sorts before true.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<bool>(comp, self.item, that.item);
                    }
                    case 4:
                    {
                        var self = (PVariant)this;
                        var that = (PVariant)obj;
                        // The same list ordering as case 0, applied within case 4.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<Identifier>>(comp, self.item, that.item);
                    }
                    case 5:
                    {
                        var self = (PVariantCapture)this;
                        var that = (PVariantCapture)obj;
                        // The lists decide first; the option is consulted only when they are
                        // equal.
                        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<Identifier>>(comp, self.item1, that.item1);
                        if (result != 0)
                            return result;
                        // None sorts before Some; two Some values compare their identifiers.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Identifier>>(comp, self.item2, that.item2);
                    }
                    // Reached for tags 6 and 7. Equal tags mean the same singleton, which has
                    // nothing further to compare.
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Seeds the hash with the tag and then mixes each field's hash, taken with the
            /// caller's comparer, through MixHash. The tag seed keeps PId and PVariant with the
            /// same list from starting at the same value.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (PId)this;
                        // Case 0 seeds with 0, its own tag.
                        int hash = 0;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<Identifier>>(comp, self.item));
                        return hash;
                    }
                    case 1:
                    {
                        var self = (PInt)this;
                        // The seed is 1, the text is mixed before the flag, and this order is the
                        // reverse of the one equality checks in.
                        int hash = 1;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, self.item2));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<bool>(comp, self.item1));
                        return hash;
                    }
                    case 2:
                    {
                        var self = (PChar)this;
                        int hash = 2;
                        // The seed is 2, mixed with the string's hash.
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<string>(comp, self.item));
                        return hash;
                    }
                    case 3:
                    {
                        var self = (PBool)this;
                        int hash = 3;
                        // The seed is 3, mixed with the bool's hash.
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<bool>(comp, self.item));
                        return hash;
                    }
                    case 4:
                    {
                        var self = (PVariant)this;
                        int hash = 4;
                        // The seed is 4, so this differs from case 0 even when the identifier
                        // lists match.
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<Identifier>>(comp, self.item));
                        return hash;
                    }
                    case 5:
                    {
                        var self = (PVariantCapture)this;
                        int hash = 5;
                        // The seed is 5, with the option mixed before the list.
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Identifier>>(comp, self.item2));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<Identifier>>(comp, self.item1));
                        return hash;
                    }
                    // Handles the field-less singletons.
                    default:
                        // Returns the tag itself, so PUscore hashes to 6 and PDefault to 7.
                        return _tag;
                }
            }

            /// <summary>
            /// Uses FSharp.Core's default equality comparer, which is the comparer that usually
            /// pairs with Equals(Pattern) when values go into dictionaries or sets.
            /// </summary>
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Matches tags first and then compares fields with the caller's comparer, so a custom
            /// comparer changes how nested identifiers count as equal.
            /// </summary>
            public bool Equals(Pattern obj, IEqualityComparer comp)
            {
                // Null or a different case is unequal before any cast, and this test is what lets
                // the branches below cast obj.
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (PId)this;
                        var that = (PId)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<Identifier>>(comp, self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (PInt)this;
                        var that = (PInt)obj;
                        // The && short-circuits, so the text is compared only when the flags
                        // match.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<bool>(comp, self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, self.item2, that.item2);
                    }
                    case 2:
                    {
                        var self = (PChar)this;
                        var that = (PChar)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<string>(comp, self.item, that.item);
                    }
                    case 3:
                    {
                        var self = (PBool)this;
                        var that = (PBool)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<bool>(comp, self.item, that.item);
                    }
                    case 4:
                    {
                        var self = (PVariant)this;
                        var that = (PVariant)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<Identifier>>(comp, self.item, that.item);
                    }
                    case 5:
                    {
                        var self = (PVariantCapture)this;
                        var that = (PVariantCapture)obj;
                        // The list is checked first; the option is checked only when the lists are
                        // equal.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<Identifier>>(comp, self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Identifier>>(comp, self.item2, that.item2);
                    }
                    // Reached for tags 6 and 7, where matching tags are enough for equality.
                    default:
                        // Returns true because both sides are then the same singleton.
                        return true;
                }
            }

            /// <summary>
            /// The type test turns null or any non-Pattern into false, unlike CompareTo, which
            /// throws on a wrong type.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is Pattern other && Equals(other, comp);

            /// <summary>
            /// Same structure as the comparer overload, but each field uses FSharp.Core
            /// equivalence-relation equality, with no comparer passed in.
            /// </summary>
            public bool Equals(Pattern obj)
            {
                // Rejects null or a different case before the casts below.
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (PId)this;
                        var that = (PId)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Identifier>>(self.item, that.item);
                    }
                    case 1:
                    {
                        var self = (PInt)this;
                        var that = (PInt)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<bool>(self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(self.item2, that.item2);
                    }
                    case 2:
                    {
                        var self = (PChar)this;
                        var that = (PChar)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<string>(self.item, that.item);
                    }
                    case 3:
                    {
                        var self = (PBool)this;
                        var that = (PBool)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<bool>(self.item, that.item);
                    }
                    case 4:
                    {
                        var self = (PVariant)this;
                        var that = (PVariant)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Identifier>>(self.item, that.item);
                    }
                    case 5:
                    {
                        var self = (PVariantCapture)this;
                        var that = (PVariantCapture)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Identifier>>(self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Identifier>>(self.item2, that.item2);
                    }
                    default:
                        return true;
                }
            }

            /// <summary>
            /// Gives .NET collections the same result as Equals(Pattern), and a non-Pattern
            /// argument yields false.
            /// </summary>
            public override bool Equals(object obj) => obj is Pattern other && Equals(other);
        }

        /// <summary>
        /// A pattern with its span, or raw markup.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.SumType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public abstract class PatternOrRaw : IEquatable<PatternOrRaw>, IStructuralEquatable, IComparable<PatternOrRaw>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Holds 0 for PPattern and 1 for PRaw, set once by the constructor and read by every
            /// switch below.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// The type is abstract, so an instance comes only from one of the two subclasses, each
            /// passing its own tag.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PatternOrRaw))]
            [DebuggerNonUserCode]
            internal PatternOrRaw(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// The case number, in declaration order; comparison orders by it first.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;

            /// <summary>
            /// Pairs a pattern with its source span. Both parts take part in equality and ordering.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static PatternOrRaw NewPPattern(Pattern item1, SourcePosition.PositionSpan item2) => new PPattern(item1, item2);

            /// <summary>
            /// Tests only the tag, like the Is* properties on Pattern.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsPPattern => _tag == 0;

            /// <summary>
            /// Wraps one markup token for the raw case, tag 1.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static PatternOrRaw NewPRaw(Raw.MarkupToken item) => new PRaw(item);

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsPRaw => _tag == 1;

            /// <summary>
            /// Case 0 of PatternOrRaw.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class PPattern : PatternOrRaw
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Pattern item1;
                /// <summary>
                /// Because the span is part of equality, the same pattern written at two different
                /// places gives two unequal values.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item2;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PatternOrRaw))]
                [DebuggerNonUserCode]
                internal PPattern(Pattern item1, SourcePosition.PositionSpan item2) : base(0)
                {
                    // Both fields are assigned in the order that Field indexes (0, 0) and (0, 1)
                    // declare.
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public Pattern Item1 => item1;

                [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item2 => item2;
            }

            /// <summary>
            /// Case 1 of PatternOrRaw, holding only the token.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class PRaw : PatternOrRaw
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Raw.MarkupToken item;

                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(PatternOrRaw))]
                [DebuggerNonUserCode]
                internal PRaw(Raw.MarkupToken item) : base(1)
                {
                    // Stores the token as given.
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public Raw.MarkupToken Item => item;
            }

            /// <summary>
            /// The debugger text, formatted through F# structured printf as for Pattern.
            /// </summary>
            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PatternOrRaw, string>>(new PrintfFormat<FSharpFunc<PatternOrRaw, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            /// <summary>
            /// Renders the value through %A, including the nested Pattern.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PatternOrRaw, string>>(new PrintfFormat<FSharpFunc<PatternOrRaw, string>, Unit, string, string, PatternOrRaw>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(PatternOrRaw obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// The direct cast throws for a non-PatternOrRaw argument; null passes through and
            /// yields 1.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((PatternOrRaw)obj);

            /// <summary>
            /// Because of the tag step, every PPattern sorts before every PRaw (0 - 1 = -1). Within
            /// PPattern the pattern decides order first and the span second.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (PatternOrRaw)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                if (_tag != other._tag)
                    return _tag - other._tag;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (PPattern)this;
                        var that = (PPattern)obj;
                        // This nested comparison reaches Pattern's own ordering with the same
                        // comparer, so tag order inside Pattern decides here.
                        int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Pattern>(comp, self.item1, that.item1);
                        if (result != 0)
                            return result;
                        // The span matters only when the two patterns compare equal.
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item2, that.item2);
                    }
                    case 1:
                    {
                        var self = (PRaw)this;
                        var that = (PRaw)obj;
                        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<Raw.MarkupToken>(comp, self.item, that.item);
                    }
                    // No third tag is created by the shown constructors, so this branch only
                    // covers tags outside 0 and 1.
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Seeds with the tag and mixes the fields through MixHash, with the span mixed before
            /// the pattern.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (PPattern)this;
                        int hash = 0;
                        // Mixing in the span gives equal patterns at different positions different
                        // hashes, which matches their being unequal.
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item2));
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Pattern>(comp, self.item1));
                        return hash;
                    }
                    case 1:
                    {
                        var self = (PRaw)this;
                        // The raw case seeds with 1 and mixes in the token's hash.
                        int hash = 1;
                        hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Raw.MarkupToken>(comp, self.item));
                        return hash;
                    }
                    default:
                        // Returns the bare tag when it matches neither case.
                        return _tag;
                }
            }

            /// <summary>
            /// Uses FSharp.Core's default equality comparer, as Pattern does.
            /// </summary>
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Tags must match before the cast; then the fields are compared with the caller's
            /// comparer.
            /// </summary>
            public bool Equals(PatternOrRaw obj, IEqualityComparer comp)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (PPattern)this;
                        var that = (PPattern)obj;
                        // The pattern is checked first, and the span is checked only when the
                        // patterns are equal.
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Pattern>(comp, self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<SourcePosition.PositionSpan>(comp, self.item2, that.item2);
                    }
                    case 1:
                    {
                        var self = (PRaw)this;
                        var that = (PRaw)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Raw.MarkupToken>(comp, self.item, that.item);
                    }
                    default:
                        return true;
                }
            }

            /// <summary>
            /// Null or a non-PatternOrRaw yields false rather than an exception.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is PatternOrRaw other && Equals(other, comp);

            /// <summary>
            /// The same steps as the comparer overload, using FSharp.Core equivalence-relation
            /// equality on each field.
            /// </summary>
            public bool Equals(PatternOrRaw obj)
            {
                if (obj == null || _tag != obj._tag)
                    return false;
                switch (_tag)
                {
                    case 0:
                    {
                        var self = (PPattern)this;
                        var that = (PPattern)obj;
                        // The nested Pattern is checked through its own equality before the span.
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Pattern>(self.item1, that.item1)
                            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<SourcePosition.PositionSpan>(self.item2, that.item2);
                    }
                    case 1:
                    {
                        var self = (PRaw)this;
                        var that = (PRaw)obj;
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Raw.MarkupToken>(self.item, that.item);
                    }
                    default:
                        return true;
                }
            }

            /// <summary>
            /// Forwards to Equals(PatternOrRaw) after a type test, so null and other types give
            /// false.
            /// </summary>
            public override bool Equals(object obj) => obj is PatternOrRaw other && Equals(other);
        }

        /// <summary>
        /// An activation by cases of an expression: each pattern selects a scope.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class WhenActivation : IEquatable<WhenActivation>, IStructuralEquatable, IComparable<WhenActivation>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// The expression whose value the branches match against. It decides comparison before
            /// the branches do.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal ExprOrRaw expression;
            /// <summary>
            /// An ordered list of pattern and scope pairs. Order is significant, since the same
            /// branches in a different order make an unequal value.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FSharpList<Tuple<PatternOrRaw, ScopeDefinition>> branches;

            /// <summary>
            /// The only constructor is public and stores both arguments as given, with no check on
            /// either.
            /// </summary>
            [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(WhenActivation))]
            public WhenActivation(ExprOrRaw expression, FSharpList<Tuple<PatternOrRaw, ScopeDefinition>> branches)
            {
                this.expression = expression;
                this.branches = branches;
            }

            /// <summary>
            /// Field 0 of the record.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public ExprOrRaw Expression
            {
                [DebuggerNonUserCode]
                get => expression;
            }

            /// <summary>
            /// Field 1 of the record, and the list ordering below depends on its element order.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public FSharpList<Tuple<PatternOrRaw, ScopeDefinition>> Branches
            {
                [DebuggerNonUserCode]
                get => branches;
            }

            /// <summary>
            /// The debugger text, formatted through F# structured printf.
            /// </summary>
            [SpecialName]
            internal object __DebugDisplay() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<WhenActivation, string>>(new PrintfFormat<FSharpFunc<WhenActivation, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            /// <summary>
            /// Prints the expression and every branch, so the text grows with the number of
            /// branches.
            /// </summary>
            public override string ToString() => ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<WhenActivation, string>>(new PrintfFormat<FSharpFunc<WhenActivation, string>, Unit, string, string, WhenActivation>("%+A")).Invoke(this);

            /// <summary>
            /// Orders with the F# generic comparer; see CompareTo(object, IComparer).
            /// </summary>
            public int CompareTo(WhenActivation obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

            /// <summary>
            /// Throws on a wrong argument type; null yields 1.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((WhenActivation)obj);

            /// <summary>
            /// Compares the expression first and then the branch lists element by element. Each
            /// tuple is compared pattern first, then scope.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                // No tag exists here, so the comparison goes straight to the fields after the null
                // check.
                var other = (WhenActivation)obj;
                // A null argument sorts below any instance.
                if (other == null)
                    return 1;
                // Different expressions decide the order, and the branches are never examined in
                // that case.
                int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<ExprOrRaw>(comp, this.expression, other.expression);
                if (result != 0)
                    return result;
                // With equal expressions, branches [a] against [a; b] sort [a] first, because a
                // prefix sorts before a longer list.
                return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpList<Tuple<PatternOrRaw, ScopeDefinition>>>(comp, this.branches, other.branches);
            }

            /// <summary>
            /// Seeds with 0, mixes the branch list first and the expression last through MixHash.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpList<Tuple<PatternOrRaw, ScopeDefinition>>>(comp, this.branches));
                hash = MixHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<ExprOrRaw>(comp, this.expression));
                return hash;
            }

            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Returns false for null, then checks the expression before the branches with the
            /// caller's comparer.
            /// </summary>
            public bool Equals(WhenActivation obj, IEqualityComparer comp)
            {
                if (obj == null)
                    return false;
                // The && short-circuits, so a mismatched expression skips the cost of comparing
                // the whole branch list.
                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<ExprOrRaw>(comp, this.expression, obj.expression)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpList<Tuple<PatternOrRaw, ScopeDefinition>>>(comp, this.branches, obj.branches);
            }

            /// <summary>
            /// A type test rather than a cast, so null and other types give false.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is WhenActivation other && Equals(other, comp);

            /// <summary>
            /// Like the comparer overload, but it uses FSharp.Core equivalence-relation equality on
            /// each field.
            /// </summary>
            public bool Equals(WhenActivation obj)
            {
                if (obj == null)
                    return false;
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<ExprOrRaw>(this.expression, obj.expression)
                    && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Tuple<PatternOrRaw, ScopeDefinition>>>(this.branches, obj.branches);
            }

            /// <summary>
            /// Forwards after a type test, so null and other types give false.
            /// </summary>
            public override bool Equals(object obj) => obj is WhenActivation other && Equals(other);
        }
    }
}
