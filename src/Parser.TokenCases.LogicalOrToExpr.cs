/*
 * Defines the token cases numbered 77 through 117 as nested subclasses of the abstract token
 * class. Each case holds a single value that records where in the source text the token was found.
 * Every case follows one pattern: an internal constructor stores the value in a readonly field and
 * hands the case number to the token base constructor. A read-only Item property, where declared,
 * returns that value and carries FSharp.Core's CompilationMapping attribute, so F# reflection sees
 * it as field 0 of the matching union case. IdentifierToken is the one case whose value is a
 * StringWithSourcePosition rather than a bare PositionSpan, and the other attributes only steer
 * the debugger, the trimmer and serialization.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;


namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class Parser
    {
        public abstract partial class token : IEquatable<token>, IStructuralEquatable, IComparable<token>, IComparable, IStructuralComparable
        {
            public partial class LogicalOrToken : token
            {
                /// <summary>
                /// DynamicDependency asks the trimmer to keep every public and non-public field and
                /// property of token whenever this constructor is kept, so reflection over token
                /// members still finds them in a trimmed build.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal LogicalOrToken(SourcePosition.PositionSpan item)
                    : base(77)
                {
                    // The span is assigned only here, so a LogicalOrToken reports the same
                    // position for as long as it exists.
                    this.item = item;
                }

                /// <summary>
                /// CompilationMapping(Field, 77, 0) marks this property as field 0 of union case
                /// 77; the 77 has to stay equal to the number passed to base(77) above, or
                /// reflection would pair the value with the wrong case.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 77, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // DebuggerNonUserCode on the getter lets the debugger step over it, so
                    // stepping through the parser does not stop inside plain accessors.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the span given to the constructor, with no check or conversion.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 78. Serializable lets the item field take part in .NET serialization,
            /// DebuggerTypeProxy shows token.LParenCase in place of this object, and
            /// DebuggerDisplay prints __DebugDisplay() without quotes because of the nq specifier.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.LParenCase))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class LeftParenToken : token
            {
                /// <summary>
                /// DebuggerBrowsable Never hides the raw field, so the debugger lists the span
                /// once, through Item, instead of twice.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// The constructor is internal, so only code in this assembly can make a
                /// LeftParenToken; base(78) hands the token base the case number of this class.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal LeftParenToken(SourcePosition.PositionSpan item)
                    : base(78)
                {
                    // Because the field is readonly, this is the only place its value is set; for
                    // example, a LeftParenToken built from span s keeps s until it is discarded.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 78, the same number the constructor passes to base; changing one
                /// without the other breaks the link between class and case.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 78, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Marked as non-user code so the debugger's step-into skips this getter.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Gives back the stored span unchanged.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 79. The debugger shows token.LShiftCase as the proxy view of this object, and
            /// the display string comes from __DebugDisplay() with quotes stripped by nq.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.LShiftCase))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class LeftShiftToken : token
            {
                /// <summary>
                /// Hidden from the debugger's variable window; Item exposes the same value.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Keeps token's fields and properties through trimming; the case number 79 goes to
                /// the base constructor.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal LeftShiftToken(SourcePosition.PositionSpan item)
                    : base(79)
                {
                    // Set once here and never reassigned, since the field is readonly.
                    this.item = item;
                }

                /// <summary>
                /// CompilationMapping ties this property to field 0 of case 79, matching base(79).
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 79, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // The debugger steps over this accessor.
                    [DebuggerNonUserCode]
                    get
                    {
                        // For a LeftShiftToken made from span s, this returns s.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 80. DebuggerTypeProxy routes the debugger view through
            /// token.LSquareBracketCase, and Serializable covers the readonly item field below.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.LSquareBracketCase))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class LeftSquareBracketToken : token
            {
                /// <summary>
                /// Not browsable in the debugger, so the span is shown only once through Item.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Internal constructor for case 80; only this assembly can create the token, and
                /// the trimmer keeps token members because of DynamicDependency.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal LeftSquareBracketToken(SourcePosition.PositionSpan item)
                    : base(80)
                {
                    // The single assignment of item; the token is unchanged afterwards.
                    this.item = item;
                }

                /// <summary>
                /// Marks field 0 of union case 80; keep this number in step with base(80).
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 80, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // DebuggerNonUserCode keeps the debugger from stopping in this getter.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the span exactly as stored.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 81. The debugger proxy is token.LsrToken as named here, and the display string
            /// comes from __DebugDisplay() printed without quotes.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.LsrToken))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class RightShiftToken : token
            {
                /// <summary>
                /// Hidden from the debugger so the value appears only through Item.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// The case number 81 passed to base must be the same as the one in the
                /// CompilationMapping attribute on Item.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal RightShiftToken(SourcePosition.PositionSpan item)
                    : base(81)
                {
                    // Readonly field, so this is where the RightShiftToken's span is fixed for
                    // good.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 81, agreeing with base(81).
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 81, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Non-user code: the debugger steps over it.
                    [DebuggerNonUserCode]
                    get
                    {
                        // For example, a RightShiftToken built from span s returns s here.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 82. Serializable lets the item field be serialized; the debugger uses
            /// token.LtToken as proxy and the nq display text of __DebugDisplay().
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.LtToken))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class LessThanToken : token
            {
                /// <summary>
                /// DebuggerBrowsable Never hides this field in the debugger's variable view.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Only this assembly can build a LessThanToken; base(82) carries its case number.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal LessThanToken(SourcePosition.PositionSpan item)
                    : base(82)
                {
                    // Stored once; nothing in the class writes item again.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 82; the 82 must agree with the constructor's base call.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 82, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // The debugger does not stop inside this accessor.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the stored span without any change.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 83. DebuggerTypeProxy names token.LtLtToken as the debugger view, and
            /// DebuggerDisplay prints __DebugDisplay() without quotes.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.LtLtToken))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class DoubleLessThanToken : token
            {
                /// <summary>
                /// Kept out of the debugger's variable list; Item shows the same value.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Passes case number 83 to the token base constructor; DynamicDependency keeps
                /// token's fields and properties for reflection after trimming.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal DoubleLessThanToken(SourcePosition.PositionSpan item)
                    : base(83)
                {
                    // The only write to item, made at construction.
                    this.item = item;
                }

                /// <summary>
                /// Maps this property to field 0 of case 83, the number given to base.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 83, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Marked non-user code so stepping skips it.
                    [DebuggerNonUserCode]
                    get
                    {
                        // A DoubleLessThanToken made from span s yields s here.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 84. The debugger shows token.IfTokenDebugView in place of this object;
            /// Serializable covers the item field.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.IfTokenDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class IfToken : token
            {
                /// <summary>
                /// Hidden from the debugger so the span is listed once, through Item.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Internal constructor for case 84; base(84) and the CompilationMapping number
                /// below must stay equal.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal IfToken(SourcePosition.PositionSpan item)
                    : base(84)
                {
                    // Fixes the IfToken's span; the readonly field is never reassigned.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of union case 84.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 84, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // The debugger steps over this getter.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the span given at construction.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 85. Uses token.InitialToken as the debugger proxy and the quote-free
            /// __DebugDisplay() text as its summary.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.InitialToken))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class INITIAL : token
            {
                /// <summary>
                /// Not browsable in the debugger.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Only this assembly can create INITIAL; case number 85 goes to the base
                /// constructor.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal INITIAL(SourcePosition.PositionSpan item)
                    : base(85)
                {
                    // The one assignment of item for this case.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 85, in step with base(85).
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 85, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Non-user code for the debugger.
                    [DebuggerNonUserCode]
                    get
                    {
                        // For INITIAL built from span s, returns s.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 86. The debugger view comes from token.InlineToken, and Serializable lets the
            /// item field be serialized.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.InlineToken))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class INLINE : token
            {
                /// <summary>
                /// Hidden from the debugger's variable view.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Hands case number 86 to token; DynamicDependency keeps token's members through
                /// trimming.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal INLINE(SourcePosition.PositionSpan item)
                    : base(86)
                {
                    // Stored once; INLINE never changes its span later.
                    this.item = item;
                }

                /// <summary>
                /// Names this property as field 0 of case 86.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 86, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // The debugger does not stop here.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the stored span unchanged.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 87. token.Int16TokenDebugView is the debugger proxy, and the display text is
            /// __DebugDisplay() without quotes.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.Int16TokenDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class Int16Token : token
            {
                /// <summary>
                /// DebuggerBrowsable Never hides the raw field; only Item shows it.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Internal constructor for case 87; the 87 here has to match the
                /// CompilationMapping on Item.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal Int16Token(SourcePosition.PositionSpan item)
                    : base(87)
                {
                    // Readonly, so this sets the Int16Token's span for good.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 87.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 87, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Stepped over by the debugger.
                    [DebuggerNonUserCode]
                    get
                    {
                        // An Int16Token built from span s returns s.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 88. Debugger view through token.Int32TokenDebugView; Serializable includes the
            /// item field.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.Int32TokenDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class Int32Token : token
            {
                /// <summary>
                /// Hidden from the debugger.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Passes 88 to the base constructor; only code in this assembly can call it.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal Int32Token(SourcePosition.PositionSpan item)
                    : base(88)
                {
                    // The single write to item.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 88, agreeing with base(88).
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 88, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Non-user code: the debugger skips it.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the span as stored.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 89. Uses token.Int64TokenDebugView as the debugger proxy and the nq form of
            /// __DebugDisplay() as the summary.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.Int64TokenDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class Int64Token : token
            {
                /// <summary>
                /// Not shown in the debugger's variable list.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Case number 89 goes to token; DynamicDependency keeps token's fields and
                /// properties for reflection.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal Int64Token(SourcePosition.PositionSpan item)
                    : base(89)
                {
                    // Set only here; the Int64Token keeps this span.
                    this.item = item;
                }

                /// <summary>
                /// Maps to field 0 of case 89.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 89, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // The debugger steps over this.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the span unchanged.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 90. token.Int8TokenDebugView is the debugger proxy; Serializable covers item.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.Int8TokenDebugView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class Int8Token : token
            {
                /// <summary>
                /// Hidden in the debugger so Item is the one view of the span.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Internal constructor for case 90; base(90) and the mapping number below must
                /// agree.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal Int8Token(SourcePosition.PositionSpan item)
                    : base(90)
                {
                    // The only assignment of item.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of union case 90.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 90, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Non-user code for the debugger.
                    [DebuggerNonUserCode]
                    get
                    {
                        // An Int8Token made from span s yields s here.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 91. The debugger proxy is token.IntegerToken, and the display comes from
            /// __DebugDisplay() with nq.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.IntegerToken))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class INTEGER : token
            {
                /// <summary>
                /// DebuggerBrowsable Never keeps this field out of the debugger view.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Passes case number 91 to token; only this assembly can construct INTEGER.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal INTEGER(SourcePosition.PositionSpan item)
                    : base(91)
                {
                    // Fixed at construction, since item is readonly.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 91, matching base(91).
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 91, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // The debugger steps over this getter.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the stored span.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 92. Uses token.IntegerLitToken for the debugger view; Serializable includes
            /// item.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.IntegerLitToken))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class INTEGER_LIT : token
            {
                /// <summary>
                /// Hidden from the debugger's variable window.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Internal constructor handing 92 to the base; DynamicDependency keeps token
                /// members through trimming.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal INTEGER_LIT(SourcePosition.PositionSpan item)
                    : base(92)
                {
                    // The one write to item for INTEGER_LIT.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 92.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 92, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Non-user code: stepping skips it.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the span exactly as given.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 93. Unlike its neighbours this case stores a StringWithSourcePosition, so it
            /// keeps the token's text together with where it was found; the debugger proxy is
            /// token.IdToken.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.IdToken))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class IdentifierToken : token
            {
                /// <summary>
                /// The only field in this file typed StringWithSourcePosition instead of
                /// PositionSpan; hidden from the debugger so Item is its one view.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.StringWithSourcePosition item;

                /// <summary>
                /// Takes the text-with-position value and passes case number 93 to token; only this
                /// assembly can call it.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal IdentifierToken(SourcePosition.StringWithSourcePosition item)
                    : base(93)
                {
                    // Stored once in a readonly field, so the identifier's text and position stay
                    // as given.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 93; its type, StringWithSourcePosition, differs from the
                /// PositionSpan the other Item properties return.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 93, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.StringWithSourcePosition Item
                {
                    // The debugger steps over this accessor.
                    [DebuggerNonUserCode]
                    get
                    {
                        // An IdentifierToken built from value v returns v here.
                        return this.item;
                    }
                }
            }


            /// <summary>
            /// Case 94. token.GeqToken is the debugger proxy, and Serializable lets the item field
            /// be serialized.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.GeqToken))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class GreaterThanOrEqualToken : token
            {
                /// <summary>
                /// Kept out of the debugger's variable view.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Internal constructor for case 94; keep base(94) and the CompilationMapping
                /// number equal.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal GreaterThanOrEqualToken(SourcePosition.PositionSpan item)
                    : base(94)
                {
                    // The single assignment of the span.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of union case 94.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 94, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Non-user code for the debugger.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the stored span.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 95. Debugger view through token.GroupToken and quote-free __DebugDisplay()
            /// text.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.GroupToken))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class GROUP : token
            {
                /// <summary>
                /// Hidden from the debugger.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Passes 95 to token; DynamicDependency keeps token's fields and properties after
                /// trimming.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal GROUP(SourcePosition.PositionSpan item)
                    : base(95)
                {
                    // Set once; GROUP never changes its span.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 95.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 95, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // The debugger steps over it.
                    [DebuggerNonUserCode]
                    get
                    {
                        // A GROUP built from span s returns s.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// Case 96. token.GtToken is the debugger proxy; Serializable covers item.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(token.GtToken))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class GreaterThanToken : token
            {
                /// <summary>
                /// DebuggerBrowsable Never hides the raw field.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Only this assembly can create GreaterThanToken; its case number is 96.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal GreaterThanToken(SourcePosition.PositionSpan item)
                    : base(96)
                {
                    // The only write to item.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 96, matching base(96).
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 96, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Non-user code: the debugger skips it.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the span unchanged.
                        return this.item;
                    }
                }
            }

            [Serializable]
            [DebuggerTypeProxy(typeof(token.GtGtToken))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public partial class DoubleGreaterThanToken : token
            {
                /// <summary>
                /// Hidden from the debugger like the field of every other case.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Internal constructor for case 97; DynamicDependency keeps token's fields and
                /// properties for reflection after trimming.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal DoubleGreaterThanToken(SourcePosition.PositionSpan item)
                    : base(97)
                {
                    // The only assignment of item; the readonly field keeps this span afterwards.
                    this.item = item;
                }
            }

            /// <summary>
            /// GUARANTEE token, tag 98; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class GUARANTEE : token
            {
                /// <summary>
                /// DebuggerBrowsable Never hides the stored span from the debugger's variable list.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Only this assembly can build a GUARANTEE; base(98) hands over its case number.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal GUARANTEE(SourcePosition.PositionSpan item)
                    : base(98)
                {
                    // Set once, since the field is readonly.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 98; the number must agree with base(98).
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 98, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // The debugger steps over this getter.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the span given to the constructor.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// FALSE token, tag 99; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class FALSE : token
            {
                /// <summary>
                /// Hidden in the debugger; Item shows the value.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Passes 99 to token; the trimmer keeps token members because of
                /// DynamicDependency.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal FALSE(SourcePosition.PositionSpan item)
                    : base(99)
                {
                    // The single write to item for FALSE.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 99.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 99, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Non-user code for stepping.
                    [DebuggerNonUserCode]
                    get
                    {
                        // A FALSE token built from span s returns s.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// FLATTEN token, tag 100; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class FLATTEN : token
            {
                /// <summary>
                /// Not browsable in the debugger.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Internal constructor for case 100; keep base(100) equal to the
                /// CompilationMapping number.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal FLATTEN(SourcePosition.PositionSpan item)
                    : base(100)
                {
                    // Fixed at construction.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of union case 100.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 100, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // The debugger does not stop here.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the stored span.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// FLOAT token, tag 101; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class FLOAT : token
            {
                /// <summary>
                /// Kept out of the debugger view.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Case number 101 goes to the base; only this assembly can construct FLOAT.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal FLOAT(SourcePosition.PositionSpan item)
                    : base(101)
                {
                    // The one assignment of item.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 101.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 101, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Stepped over by the debugger.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the span unchanged.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// FLOAT32 token, tag 102; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class FLOAT32 : token
            {
                /// <summary>
                /// Hidden from the debugger's variable list.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Passes 102 to token; DynamicDependency keeps token's fields and properties.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal FLOAT32(SourcePosition.PositionSpan item)
                    : base(102)
                {
                    // Set once in the readonly field.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 102, agreeing with base(102).
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 102, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Non-user code.
                    [DebuggerNonUserCode]
                    get
                    {
                        // FLOAT32 built from span s returns s.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// FLOAT64 token, tag 103; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class FLOAT64 : token
            {
                /// <summary>
                /// DebuggerBrowsable Never hides this field.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Internal constructor for case 103.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal FLOAT64(SourcePosition.PositionSpan item)
                    : base(103)
                {
                    // The only write to item.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 103.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 103, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // The debugger skips this getter.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the stored span.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// FLOAT_LIT token, tag 104; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class FLOAT_LIT : token
            {
                /// <summary>
                /// Hidden in the debugger.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Hands case number 104 to the base; only this assembly can call it.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal FLOAT_LIT(SourcePosition.PositionSpan item)
                    : base(104)
                {
                    // Fixed for the life of the FLOAT_LIT token.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of union case 104.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 104, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Non-user code.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the span as given.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// FOLD token, tag 105; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class FOLD : token
            {
                /// <summary>
                /// Not listed by the debugger.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Passes 105 to token; the trimmer keeps token members.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal FOLD(SourcePosition.PositionSpan item)
                    : base(105)
                {
                    // The single assignment of item.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 105; must match base(105).
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 105, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Stepped over by the debugger.
                    [DebuggerNonUserCode]
                    get
                    {
                        // FOLD built from span s returns s.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// FOLDI token, tag 106; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class FOLDI : token
            {
                /// <summary>
                /// Hidden from the debugger.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Internal constructor for case 106.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal FOLDI(SourcePosition.PositionSpan item)
                    : base(106)
                {
                    // Set once; FOLDI keeps this span.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 106.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 106, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Non-user code.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the stored span.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// FORWARD token, tag 107; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class FORWARD : token
            {
                /// <summary>
                /// Kept out of the debugger view.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Case number 107 goes to token; only this assembly can create FORWARD.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal FORWARD(SourcePosition.PositionSpan item)
                    : base(107)
                {
                    // The only write to item.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 107.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 107, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // The debugger skips it.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the span unchanged.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// FUNCTION token, tag 108; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class FUNCTION : token
            {
                /// <summary>
                /// Hidden from the debugger.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Passes 108 to the base constructor.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal FUNCTION(SourcePosition.PositionSpan item)
                    : base(108)
                {
                    // Fixed at construction.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 108, agreeing with base(108).
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 108, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Non-user code.
                    [DebuggerNonUserCode]
                    get
                    {
                        // FUNCTION built from span s returns s.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// ELSE token, tag 109; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class ELSE : token
            {
                /// <summary>
                /// Not browsable in the debugger.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Internal constructor for case 109.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal ELSE(SourcePosition.PositionSpan item)
                    : base(109)
                {
                    // The single assignment of item.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 109.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 109, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Stepped over by the debugger.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the stored span.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// ELSIF token, tag 110; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class ELSIF : token
            {
                /// <summary>
                /// Hidden from the debugger.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Hands 109's neighbour, case number 110, to token; only this assembly can call
                /// it.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal ELSIF(SourcePosition.PositionSpan item)
                    : base(110)
                {
                    // Set once in the readonly field.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 110.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 110, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Non-user code.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the span as given.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// EMIT token, tag 111; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class EMIT : token
            {
                /// <summary>
                /// Kept out of the debugger view.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Passes 111 to the base.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal EMIT(SourcePosition.PositionSpan item)
                    : base(111)
                {
                    // The only write to item.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 111; keep equal to base(111).
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 111, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // The debugger skips this getter.
                    [DebuggerNonUserCode]
                    get
                    {
                        // EMIT built from span s returns s.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// END token, tag 112; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class END : token
            {
                /// <summary>
                /// Hidden from the debugger.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Internal constructor for case 112.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal END(SourcePosition.PositionSpan item)
                    : base(112)
                {
                    // Fixed at construction.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 112.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 112, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Non-user code.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the stored span.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// ENUM token, tag 113; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class ENUM : token
            {
                /// <summary>
                /// Not listed by the debugger.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Case number 113 goes to token.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal ENUM(SourcePosition.PositionSpan item)
                    : base(113)
                {
                    // The single assignment of item.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 113.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 113, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Stepped over by the debugger.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the span unchanged.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// End-of-input token, tag 114; like the other cases it carries a span, the place where the input ended.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class EOF : token
            {
                /// <summary>
                /// Hidden from the debugger's variable list.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Internal constructor for case 114; only this assembly can produce an EOF token.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal EOF(SourcePosition.PositionSpan item)
                    : base(114)
                {
                    // Stores where the input ended; the field is readonly so it stays fixed.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 114, agreeing with base(114).
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 114, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Non-user code.
                    [DebuggerNonUserCode]
                    get
                    {
                        // EOF built from span s returns s.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// EQUAL token, tag 115; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class EQUAL : token
            {
                /// <summary>
                /// Kept out of the debugger view.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Passes 115 to the base constructor.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal EQUAL(SourcePosition.PositionSpan item)
                    : base(115)
                {
                    // The only write to item.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 115.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 115, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // The debugger skips it.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the stored span.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// EVERY token, tag 116; it carries only the span it was read from.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public class EVERY : token
            {
                /// <summary>
                /// Hidden from the debugger.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Internal constructor for case 116.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal EVERY(SourcePosition.PositionSpan item)
                    : base(116)
                {
                    // Set once; EVERY keeps this span.
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of case 116.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 116, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.PositionSpan Item
                {
                    // Non-user code.
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the span as given.
                        return this.item;
                    }
                }
            }

            /// <summary>
            /// EXPR token, tag 117; its Item accessor is in the next part of the class.
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [SpecialName]
            public partial class EXPR : token
            {
                /// <summary>
                /// Hidden from the debugger like the other case fields.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Passes 117, the highest case number in this file, to token; DynamicDependency
                /// keeps token's members through trimming.
                /// </summary>
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
                [DebuggerNonUserCode]
                internal EXPR(SourcePosition.PositionSpan item)
                    : base(117)
                {
                    // The single assignment of item for EXPR.
                    this.item = item;
                }
            }
        }
    }
}
