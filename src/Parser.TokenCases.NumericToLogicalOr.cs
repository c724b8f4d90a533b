namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    /// <summary>
    /// Contains tokens and the parser class for parsing BNF grammar.
    /// </summary>
    public static partial class Parser
    {
        /// <summary>
        /// Represents a token in the BNF grammar parser.
        /// </summary>
        public abstract partial class token
        {
            /// <summary>
            /// Token representing numeric values.
            /// </summary>
            public class NUMERIC : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// The value 57 passed to the base constructor sets this kind apart from the other
                /// kinds declared here. Those kinds take consecutive values up to 76, in the order
                /// they are declared. Reusing a value that another kind already passes would make
                /// the two kinds share it. A new kind needs a value that is not already in use.
                /// </summary>
                internal NUMERIC(SourcePosition.PositionSpan item) : base(57)
                {
                    // The constructor is internal, so only code in the same assembly can make this
                    // token. The field is set once here and cannot change after that, because it
                    // is readonly.
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.PositionSpan value.
                /// </summary>
                public SourcePosition.PositionSpan Item
                {
                    // Item returns the field as it was stored at construction. Because the field
                    // is readonly, every read gives the same value.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing name identifiers.
            /// </summary>
            public class NAME : token
            {
                /// <summary>
                /// The underlying SourcePosition.StringWithSourcePosition value.
                /// </summary>
                internal readonly SourcePosition.StringWithSourcePosition item;

                /// <summary>
                /// NAME passes 58 and, unlike the position-only kinds, keeps a
                /// StringWithSourcePosition. This lets the token's text travel with its location.
                /// </summary>
                internal NAME(SourcePosition.StringWithSourcePosition item) : base(58)
                {
                    // The text and position are kept as one value. The token itself adds no check
                    // for empty or null text.
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.StringWithSourcePosition value.
                /// </summary>
                public SourcePosition.StringWithSourcePosition Item
                {
                    // Callers take both the name's text and its position from this one property.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing the map function.
            /// </summary>
            public class MAP : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// MAP, MAPFOLD, MAPFOLDI and MAPI pass 59 to 62. Each is its own class and value,
                /// so telling them apart depends on the class or the value, not on any shared text.
                /// </summary>
                internal MAP(SourcePosition.PositionSpan item) : base(59)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.PositionSpan value.
                /// </summary>
                public SourcePosition.PositionSpan Item
                {
                    // Item returns the span recorded when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing the mapfold function.
            /// </summary>
            public class MAPFOLD : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;

                internal MAPFOLD(SourcePosition.PositionSpan item) : base(60)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.PositionSpan value.
                /// </summary>
                public SourcePosition.PositionSpan Item
                {
                    // Item returns the span recorded when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing the mapfoldi function.
            /// </summary>
            public class MAPFOLDI : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;

                internal MAPFOLDI(SourcePosition.PositionSpan item) : base(61)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.PositionSpan value.
                /// </summary>
                public SourcePosition.PositionSpan Item
                {
                    // Item returns the span recorded when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing the mapi function.
            /// </summary>
            public class MAPI : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;

                internal MAPI(SourcePosition.PositionSpan item) : base(62)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.PositionSpan value.
                /// </summary>
                public SourcePosition.PositionSpan Item
                {
                    // Item returns the span recorded when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing the match function.
            /// </summary>
            public class MATCH : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// Like every kind that keeps only a PositionSpan, MATCH records where it appeared
                /// but no text. Any text it needs must come from the source at that span.
                /// </summary>
                internal MATCH(SourcePosition.PositionSpan item) : base(63)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.PositionSpan value.
                /// </summary>
                public SourcePosition.PositionSpan Item
                {
                    // Item returns the span recorded when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing the merge function.
            /// </summary>
            public class MERGE : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;

                internal MERGE(SourcePosition.PositionSpan item) : base(64)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.PositionSpan value.
                /// </summary>
                public SourcePosition.PositionSpan Item
                {
                    // Item returns the span recorded when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing subtraction or minus operator.
            /// </summary>
            public class MINUS : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// MINUS (65) keeps only a span. A caller cannot tell from the token itself whether
                /// the sign was meant as subtraction or negation.
                /// </summary>
                internal MINUS(SourcePosition.PositionSpan item) : base(65)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.PositionSpan value.
                /// </summary>
                public SourcePosition.PositionSpan Item
                {
                    // Item returns the span recorded when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing the mod operator.
            /// </summary>
            public class MOD : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;

                internal MOD(SourcePosition.PositionSpan item) : base(66)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.PositionSpan value.
                /// </summary>
                public SourcePosition.PositionSpan Item
                {
                    // Item returns the span recorded when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing multiplication operator.
            /// </summary>
            public class MULT : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;

                internal MULT(SourcePosition.PositionSpan item) : base(67)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.PositionSpan value.
                /// </summary>
                public SourcePosition.PositionSpan Item
                {
                    // Item returns the span recorded when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing the logical XOR operator.
            /// </summary>
            public class LXOR : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;

                internal LXOR(SourcePosition.PositionSpan item) : base(68)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.PositionSpan value.
                /// </summary>
                public SourcePosition.PositionSpan Item
                {
                    // Item returns the span recorded when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing LUID values.
            /// </summary>
            public class LUID : token
            {
                /// <summary>
                /// The underlying SourcePosition.StringWithSourcePosition value.
                /// </summary>
                internal readonly SourcePosition.StringWithSourcePosition item;

                /// <summary>
                /// LUID and LUNUM (70) both keep a StringWithSourcePosition rather than only a
                /// PositionSpan, so each keeps its text as well as its place. Code that handles
                /// them therefore reads their text through Item.
                /// </summary>
                internal LUID(SourcePosition.StringWithSourcePosition item) : base(69)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.StringWithSourcePosition value.
                /// </summary>
                public SourcePosition.StringWithSourcePosition Item
                {
                    // Item returns the text and position stored when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing LUNUM values.
            /// </summary>
            public class LUNUM : token
            {
                /// <summary>
                /// The underlying SourcePosition.StringWithSourcePosition value.
                /// </summary>
                internal readonly SourcePosition.StringWithSourcePosition item;

                internal LUNUM(SourcePosition.StringWithSourcePosition item) : base(70)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.StringWithSourcePosition value.
                /// </summary>
                public SourcePosition.StringWithSourcePosition Item
                {
                    // Item returns the text and position stored when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing the logical AND operator.
            /// </summary>
            public class LAND : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;

                internal LAND(SourcePosition.PositionSpan item) : base(71)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.PositionSpan value.
                /// </summary>
                public SourcePosition.PositionSpan Item
                {
                    // Item returns the span recorded when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing LAST values.
            /// </summary>
            public class LAST : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;

                /// <summary>
                /// LAST passes 72 and keeps only its span, as the other position-only kinds do.
                /// </summary>
                internal LAST(SourcePosition.PositionSpan item) : base(72)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.PositionSpan value.
                /// </summary>
                public SourcePosition.PositionSpan Item
                {
                    // Item returns the span recorded when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing the LCRLB delimiter.
            /// </summary>
            public class LCRLB : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;

                internal LCRLB(SourcePosition.PositionSpan item) : base(73)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.PositionSpan value.
                /// </summary>
                public SourcePosition.PositionSpan Item
                {
                    // Item returns the span recorded when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing the less-than-or-equal operator.
            /// </summary>
            public class LEQ : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;

                internal LEQ(SourcePosition.PositionSpan item) : base(74)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.PositionSpan value.
                /// </summary>
                public SourcePosition.PositionSpan Item
                {
                    // Item returns the span recorded when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing the let keyword.
            /// </summary>
            public class LET : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;

                internal LET(SourcePosition.PositionSpan item) : base(75)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.PositionSpan value.
                /// </summary>
                public SourcePosition.PositionSpan Item
                {
                    // Item returns the span recorded when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing the logical NOT operator.
            /// </summary>
            public class LNOT : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;

                internal LNOT(SourcePosition.PositionSpan item) : base(76)
                {
                    this.item = item;
                }

                /// <summary>
                /// Gets the underlying SourcePosition.PositionSpan value.
                /// </summary>
                public SourcePosition.PositionSpan Item
                {
                    // Item returns the span recorded when the token was built.
                    get { return item; }
                }
            }

            /// <summary>
            /// Token representing the logical OR operator.
            /// </summary>
            public partial class LogicalOrToken : token
            {
                /// <summary>
                /// The underlying SourcePosition.PositionSpan value.
                /// </summary>
                internal readonly SourcePosition.PositionSpan item;
            }
        }
    }
}
