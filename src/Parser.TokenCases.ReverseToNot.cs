/*
 * Defines a run of token cases for the generated parser's token type. Each case is a nested
 * subclass of token that holds one payload, and every constructor here passes a fixed integer to
 * the token base constructor, from 37 for RightParenToken up to 56 for NOT, in declaration order.
 * Six cases carry a Raw.MarkupToken: RAW, RAW_LUID, RAW_LUNUM, RAW_VAR, RAW_DIM and RAW_OPEXPR.
 * The rest carry a SourcePosition.PositionSpan. The constructors are internal, so only code in the
 * same assembly can create these tokens, and once built the payload sits in a readonly field and
 * is read back only through the Item property.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

/// <summary>
///Generated Parser
///------------------
/// </summary>
public static partial class Parser
{
	/// <summary>
	///
	///Tokens
	///------
	/// </summary>
	public abstract partial class token : global::System.IEquatable<Parser.token>, global::System.Collections.IStructuralEquatable, global::System.IComparable<Parser.token>, global::System.IComparable, global::System.Collections.IStructuralComparable
	{
		public partial class REVERSE : token
		{
			/// <summary>
			/// Returns REVERSE's payload, a SourcePosition.PositionSpan, by reading its item field
			/// with no other work, so code can treat it like the Item property of the span-carrying
			/// cases below.
			/// </summary>
			public SourcePosition.PositionSpan Item
			{
				// DebuggerNonUserCode lets a debugger running with Just My Code step over this
				// trivial getter instead of stopping inside it.
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Serializable lets runtime serialization include this case. DebuggerDisplay calls
		/// __DebugDisplay() and shows its string without quotes because of the nq specifier.
		/// DebuggerTypeProxy replaces the expanded view with RpToken. The same attribute set, with
		/// a different proxy type, is repeated on every case below.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(RpToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class RightParenToken : token
		{
			/// <summary>
			/// The raw field is hidden from debugger views because Never is set, which leaves the
			/// proxy and the Item property as the visible ways to inspect the span. Being readonly,
			/// it can only be assigned in the constructor.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			/// <summary>
			/// Constructor for the closing-parenthesis case; it passes 37 to token. The
			/// DynamicDependency attribute tells the trimmer that, whenever this constructor is
			/// kept, the public and non-public fields and properties of token must be kept too, so
			/// code that reaches them by reflection still finds them in a trimmed build.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal RightParenToken(SourcePosition.PositionSpan item)
				: base(37)
			{
				// This is the only assignment of item, after the base constructor has already run
				// with 37, so the payload never changes for the life of the token.
				this.item = item;
			}

			/// <summary>
			/// Returns the span stored at construction. For example, a RightParenToken built from
			/// span s returns s here on every call.
			/// </summary>
			public SourcePosition.PositionSpan Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Square-bracket counterpart of RightParenToken, with the same layout and RsqbToken as its
		/// debugger proxy. The two cases differ only in the number passed to the base constructor,
		/// 38 here against 37.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(RsqbToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class RightSquareBracketToken : token
		{
			/// <summary>
			/// The readonly span payload, hidden in the debugger just like the field of every other
			/// case.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			/// <summary>
			/// Passes 38, one above RightParenToken. If a number is changed, keep it distinct from
			/// the values used by the other cases in this file.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal RightSquareBracketToken(SourcePosition.PositionSpan item)
				: base(38)
			{
				// Stores the span once; nothing else in this class writes the field.
				this.item = item;
			}

			/// <summary>
			/// Returns the stored span unchanged.
			/// </summary>
			public SourcePosition.PositionSpan Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// First case whose payload is a Raw.MarkupToken rather than a span. Its debugger proxy is
		/// RawToken.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(RawToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class RAW : token
		{
			/// <summary>
			/// The payload type differs from the span cases above, so code reading Item must know
			/// which case it holds before using the value.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly Raw.MarkupToken item;

			/// <summary>
			/// Passes 39 to token and keeps the markup token given by the caller.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal RAW(Raw.MarkupToken item)
				: base(39)
			{
				// The single write of the markup payload.
				this.item = item;
			}

			/// <summary>
			/// Returns a Raw.MarkupToken. Any code that handles both payload kinds has to branch on
			/// the case type first, because this property's type is not shared with the span cases.
			/// </summary>
			public Raw.MarkupToken Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Second markup-carrying case, with RawLuidToken as its proxy. Its layout is identical to
		/// RAW and only the base number differs.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(RawLuidToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class RAW_LUID : token
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly Raw.MarkupToken item;

			/// <summary>
			/// Passes 40 to token.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal RAW_LUID(Raw.MarkupToken item)
				: base(40)
			{
				// Sets the readonly markup payload.
				this.item = item;
			}

			/// <summary>
			/// Returns the markup token held by this RAW_LUID instance.
			/// </summary>
			public Raw.MarkupToken Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Third markup-carrying case, with RawLunumToken as its proxy.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(RawLunumToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class RAW_LUNUM : token
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly Raw.MarkupToken item;

			/// <summary>
			/// Passes 41 to token.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal RAW_LUNUM(Raw.MarkupToken item)
				: base(41)
			{
				this.item = item;
			}

			/// <summary>
			/// Returns the stored markup token.
			/// </summary>
			public Raw.MarkupToken Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Fourth markup-carrying case, with RawVarToken as its proxy.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(RawVarToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class RAW_VAR : token
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly Raw.MarkupToken item;

			/// <summary>
			/// Passes 42 to token.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal RAW_VAR(Raw.MarkupToken item)
				: base(42)
			{
				this.item = item;
			}

			/// <summary>
			/// Returns the stored markup token.
			/// </summary>
			public Raw.MarkupToken Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Fifth markup-carrying case, with RawDimToken as its proxy.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(RawDimToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class RAW_DIM : token
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly Raw.MarkupToken item;

			/// <summary>
			/// Passes 43 to token.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal RAW_DIM(Raw.MarkupToken item)
				: base(43)
			{
				this.item = item;
			}

			/// <summary>
			/// Returns the stored markup token.
			/// </summary>
			public Raw.MarkupToken Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Last of the six markup-carrying cases, with RawOpexprToken as its proxy. The next case,
		/// RARROW, returns to a span payload.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(RawOpexprToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class RAW_OPEXPR : token
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly Raw.MarkupToken item;

			/// <summary>
			/// Passes 44 to token, closing the run 39 to 44 used by the markup cases.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal RAW_OPEXPR(Raw.MarkupToken item)
				: base(44)
			{
				this.item = item;
			}

			/// <summary>
			/// Returns the stored markup token.
			/// </summary>
			public Raw.MarkupToken Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Span-carrying case with RarrowToken as its proxy. Numbering continues at 45 straight
		/// after the markup cases.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(RarrowToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class RARROW : token
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			/// <summary>
			/// Passes 45 to token and stores the span.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal RARROW(SourcePosition.PositionSpan item)
				: base(45)
			{
				this.item = item;
			}

			/// <summary>
			/// Returns the stored span.
			/// </summary>
			public SourcePosition.PositionSpan Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Span-carrying case with QuoteToken as its proxy.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(QuoteToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class QUOTE : token
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			/// <summary>
			/// Passes 46 to token.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal QUOTE(SourcePosition.PositionSpan item)
				: base(46)
			{
				this.item = item;
			}

			/// <summary>
			/// Returns the stored span.
			/// </summary>
			public SourcePosition.PositionSpan Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Span-carrying case with PackToken as its proxy.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(PackToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class PACK : token
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			/// <summary>
			/// Passes 47 to token.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal PACK(SourcePosition.PositionSpan item)
				: base(47)
			{
				this.item = item;
			}

			/// <summary>
			/// Returns the stored span.
			/// </summary>
			public SourcePosition.PositionSpan Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Span-carrying case with ParameterToken as its proxy.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(ParameterToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class PARAMETER : token
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			/// <summary>
			/// Passes 48 to token.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal PARAMETER(SourcePosition.PositionSpan item)
				: base(48)
			{
				this.item = item;
			}

			/// <summary>
			/// Returns the stored span.
			/// </summary>
			public SourcePosition.PositionSpan Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Span-carrying case with PipeToken as its proxy.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(PipeToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class PIPE : token
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			/// <summary>
			/// Passes 49 to token. For example, new PIPE(s) hands 49 to the base constructor, then
			/// stores s, and Item later returns that same s.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal PIPE(SourcePosition.PositionSpan item)
				: base(49)
			{
				this.item = item;
			}

			/// <summary>
			/// Returns the stored span.
			/// </summary>
			public SourcePosition.PositionSpan Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Span-carrying case with PlusToken as its proxy.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(PlusToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class PLUS : token
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			/// <summary>
			/// Passes 50 to token.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal PLUS(SourcePosition.PositionSpan item)
				: base(50)
			{
				this.item = item;
			}

			/// <summary>
			/// Returns the stored span.
			/// </summary>
			public SourcePosition.PositionSpan Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Span-carrying case with PowToken as its proxy.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(PowToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class POW : token
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			/// <summary>
			/// Passes 51 to token.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal POW(SourcePosition.PositionSpan item)
				: base(51)
			{
				this.item = item;
			}

			/// <summary>
			/// Returns the stored span.
			/// </summary>
			public SourcePosition.PositionSpan Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Span-carrying case whose proxy type is PreToken, so the class name and the proxy name do
		/// not match.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(PreToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class PrefixToken : token
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			/// <summary>
			/// Passes 52 to token.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal PrefixToken(SourcePosition.PositionSpan item)
				: base(52)
			{
				this.item = item;
			}

			/// <summary>
			/// Returns the stored span.
			/// </summary>
			public SourcePosition.PositionSpan Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Span-carrying case with OfToken as its proxy.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(OfToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class OF : token
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			/// <summary>
			/// Passes 53 to token.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal OF(SourcePosition.PositionSpan item)
				: base(53)
			{
				this.item = item;
			}

			/// <summary>
			/// Returns the stored span.
			/// </summary>
			public SourcePosition.PositionSpan Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Span-carrying case with OrToken as its proxy.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(OrToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class OR : token
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			/// <summary>
			/// Passes 54 to token.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal OR(SourcePosition.PositionSpan item)
				: base(54)
			{
				this.item = item;
			}

			/// <summary>
			/// Returns the stored span.
			/// </summary>
			public SourcePosition.PositionSpan Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Span-carrying case with NodeToken as its proxy.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(NodeToken))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class NODE : token
		{
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			/// <summary>
			/// Passes 55 to token.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal NODE(SourcePosition.PositionSpan item)
				: base(55)
			{
				this.item = item;
			}

			/// <summary>
			/// Returns the stored span.
			/// </summary>
			public SourcePosition.PositionSpan Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}

		/// <summary>
		/// Last case in this file. Its debugger proxy is named NotCase rather than following the
		/// token-suffix pattern used by the other cases.
		/// </summary>
		[global::System.Serializable]
		[global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
		[global::System.Diagnostics.DebuggerTypeProxy(typeof(NotCase))]
		[global::System.Runtime.CompilerServices.SpecialName]
		public class NOT : token
		{
			/// <summary>
			/// The readonly span payload, set only by the constructor below.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			/// <summary>
			/// Passes 56 to token, the highest number used in this file. A new case added after it
			/// would need a number not already taken.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[global::System.Diagnostics.DebuggerNonUserCode]
			internal NOT(SourcePosition.PositionSpan item)
				: base(56)
			{
				// Stores the span once, at the end of construction.
				this.item = item;
			}

			/// <summary>
			/// Returns the span given to the constructor.
			/// </summary>
			public SourcePosition.PositionSpan Item
			{
				[global::System.Diagnostics.DebuggerNonUserCode]
				get
				{
					return item;
				}
			}
		}
	}
}
