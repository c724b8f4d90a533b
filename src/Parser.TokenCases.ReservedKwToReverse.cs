/*
 * Defines the shared ordering, equality, hashing and text members of the token union, along with
 * thirty-seven cases with tags 0 through 36 that each carry one SourcePosition.PositionSpan. Each
 * case stores its span once, through an internal constructor that also passes the case's fixed tag
 * to the base, so these cases can only be built inside the assembly. Comparison and equality look
 * at the integer tags first. Only two tokens of the same case are passed on to CompareTokens,
 * TokensEqual or TokenCaseEquals to compare their contents. Hashing goes through TokenHashCode.
 * ToString and the debugger display apply F# printf-style formats fetched from FormatStrings to
 * the token.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

public static partial class Parser {
	public abstract partial class token : IEquatable<token>, IStructuralEquatable, IComparable<token>, IComparable, IStructuralComparable {
		/// <summary>
		/// Reads only the integer tag, so the test needs no type check. It is true just for the
		/// case whose constructor passes 150 to the base, which is none of the cases declared in
		/// this part.
		/// </summary>
		[DebuggerNonUserCode]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool IsCOLONEQUAL => Tag == 150;

		/// <summary>
		/// The integer every case constructor passes to the base. CompareTo orders cases by it, and
		/// the Equals overloads use it to decide whether the per-case helpers run at all. It has
		/// only a getter, so callers cannot change a token's tag.
		/// </summary>
		[DebuggerNonUserCode]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public int Tag {
			[DebuggerNonUserCode]
			get {
				return _tag;
			}
		}

		/// <summary>
		/// Backs the DebuggerDisplay attribute on each case. The stored format is parsed as an F#
		/// printf format that takes one token and returns a string, and that function is then
		/// applied to this token. It uses a different FormatStrings entry from ToString, so
		/// debugger text and ToString text can differ.
		/// </summary>
		[SpecialName]
		[DebuggerNonUserCode]
		internal object __DebugDisplay() {
			return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<token, string>>(new PrintfFormat<FSharpFunc<token, string>, Unit, string, string, string>(FormatStrings.Get(23004))).Invoke(this);
		}

		/// <summary>
		/// Builds a one-argument F# format function from its own FormatStrings entry and applies it
		/// to this token. The resulting text depends wholly on that stored format, not on anything
		/// computed here.
		/// </summary>
		public override string ToString() {
			return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<token, string>>(new PrintfFormat<FSharpFunc<token, string>, Unit, string, string, token>(FormatStrings.Get(22993))).Invoke(this);
		}

		/// <summary>
		/// Orders tokens by case before content. Different tags compare by subtraction: WHERE (tag
		/// 3) against XOR (tag 1) gives 3 - 1 = 2, so WHERE sorts after XOR whatever their spans
		/// hold. Only equal tags reach CompareTokens. A null argument sorts first, because a token
		/// compared with null returns 1.
		/// </summary>
		public int CompareTo(token obj) {
			if (this != null) {
				if (obj != null) {
					int thisTag = _tag;
					int otherTag = obj._tag;
					if (thisTag == otherTag) {
						// The third argument is null here. The IComparer overload below instead
						// calls a CompareTokens overload that takes the caller's comparer.
						return CompareTokens(this, obj, null);
					}
					return thisTag - otherTag;
				}
				return 1;
			}
			// Reached only without a receiver. A null here ties with a null argument and sorts
			// before any token.
			if (obj != null) {
				return -1;
			}
			return 0;
		}

		/// <summary>
		/// Non-generic IComparable entry. The cast throws InvalidCastException when obj is another
		/// type. A null obj casts to null and so gets 1 from the generic overload.
		/// </summary>
		public int CompareTo(object obj) {
			return CompareTo((token)obj);
		}

		/// <summary>
		/// IStructuralComparable entry. Ordering is tag-first, as in CompareTo(token), but two
		/// tokens of the same case have their contents compared with the supplied comparer. A
		/// non-token obj makes the cast throw, as in the plain overload.
		/// </summary>
		public int CompareTo(object obj, IComparer comp) {
			token other = (token)obj;
			if (this != null) {
				if ((token)obj != null) {
					int thisTag = _tag;
					int otherTag = other._tag;
					if (thisTag == otherTag) {
						return CompareTokens(comp, this, other, null);
					}
					// Same subtraction as the generic overload: UINT8 (tag 11) against UINT64 (tag
					// 10) gives 1, so tag order, not name order, decides.
					return thisTag - otherTag;
				}
				return 1;
			}
			if ((token)obj != null) {
				return -1;
			}
			return 0;
		}

		/// <summary>
		/// Structural hash. All the work is done by TokenHashCode with the caller's comparer. The 0
		/// branch applies only when there is no receiver.
		/// </summary>
		public int GetHashCode(IEqualityComparer comp) {
			if (this != null) {
				return TokenHashCode(comp, this, null);
			}
			return 0;
		}

		/// <summary>
		/// The default hash is the structural hash under the F# generic equality comparer. It is
		/// sealed, as is Equals(object), so no case can change hashing or equality on its own.
		/// </summary>
		public sealed override int GetHashCode() {
			return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
		}

		/// <summary>
		/// Structural equality. Tokens of different cases are never equal, so TokensEqual only sees
		/// pairs that share a tag and compares their contents with comp. A null argument is unequal
		/// to any token, and two nulls are equal.
		/// </summary>
		public bool Equals(token obj, IEqualityComparer comp) {
			if (this != null) {
				if (obj != null) {
					int thisTag = _tag;
					int otherTag = obj._tag;
					if (thisTag == otherTag) {
						return TokensEqual(this, obj, comp, null);
					}
					return false;
				}
				return false;
			}
			return !(obj != null);
		}

		/// <summary>
		/// Accepts any object. Non-tokens give false, and so does null, because the is-pattern
		/// fails on null before Equals(token, comp) is reached.
		/// </summary>
		public bool Equals(object obj, IEqualityComparer comp) {
			token self = this;
			if (obj is token other) {
				return self.Equals(other, comp);
			}
			return false;
		}

		/// <summary>
		/// IEquatable path. It uses the same tag check as the structural overload, but content
		/// comparison goes to TokenCaseEquals with no comparer. Whether two WHEN tokens read from
		/// different places are equal is decided there, not here.
		/// </summary>
		public bool Equals(token obj) {
			if (this != null) {
				if (obj != null) {
					int thisTag = _tag;
					int otherTag = obj._tag;
					if (thisTag == otherTag) {
						return TokenCaseEquals(this, obj, null);
					}
					return false;
				}
				return false;
			}
			return !(obj != null);
		}

		/// <summary>
		/// A non-token or null obj gives false, and a token goes to Equals(token), so this override
		/// and IEquatable give the same answer.
		/// </summary>
		public sealed override bool Equals(object obj) {
			return (obj is token v) && Equals(v);
		}

		/// <summary>
		/// Case with tag 0, so it sorts before every other case declared here. Like each case that
		/// follows, it holds a single source span, and the debugger shows it through __DebugDisplay
		/// and a proxy type.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerTypeProxy(typeof(ReservedKwToken))]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class RESERVED_KW : token {
			/// <summary>
			/// Set once by the constructor and hidden from the debugger's member list. Outside the
			/// assembly, the span is read through Item.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			/// <summary>
			/// DynamicDependency asks the trimmer to keep the public and non-public fields and
			/// properties of token whenever this constructor is kept. Without it, a trimmed build
			/// could drop base members that only reflection reaches.
			/// </summary>
			[DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal RESERVED_KW(SourcePosition.PositionSpan item)
				: base(0) {
				this.item = item;
			}

			/// <summary>
			/// Marks Item as field 0 of the union case numbered 0. The case number equals the tag
			/// this class passes to the base, which is how F# reflection links the property back to
			/// its case.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 0, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// Case with tag 1. A XOR compared with a RESERVED_KW gives 1 - 0 = 1, so XOR sorts right
		/// after it.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerTypeProxy(typeof(XorToken))]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class XOR : token {
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal XOR(SourcePosition.PositionSpan item) : base(1) {
				this.item = item;
			}

			/// <summary>
			/// Case number 1, field 0, matching the base(1) call in the constructor above.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 1, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// Case with tag 2. Two WHEN tokens tie on the tag and go to CompareTokens, while a WHEN
		/// against a WHERE returns 2 - 3 = -1.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerTypeProxy(typeof(WhenToken))]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class WHEN : token {
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal WHEN(SourcePosition.PositionSpan item) : base(2) {
				this.item = item;
			}

			/// <summary>
			/// Case number 2 matches the tag given to the base. Changing one without the other
			/// would split how F# reflection and CompareTo see this case.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 2, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// Case with tag 3. Its equality with another WHERE is settled by the per-case helpers, and
		/// with any other case it is false from the tag check alone.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerTypeProxy(typeof(WhereToken))]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class WHERE : token {
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal WHERE(SourcePosition.PositionSpan item) : base(3) {
				this.item = item;
			}

			/// <summary>
			/// Field 0 of case 3. Each case here has exactly one field, so the third number is
			/// always 0.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 3, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// Case with tag 4. The span field is readonly, so a WINDOW token's position cannot change
		/// after construction.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerTypeProxy(typeof(WindowToken))]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class WINDOW : token {
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal WINDOW(SourcePosition.PositionSpan item) : base(4) {
				this.item = item;
			}

			/// <summary>
			/// Case number 4, matching base(4).
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 4, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// Case with tag 5. Like the other cases, it is Serializable, and its only instance field
		/// is the span, besides the base tag.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerTypeProxy(typeof(WireToken))]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class WIRE : token {
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal WIRE(SourcePosition.PositionSpan item) : base(5) {
				this.item = item;
			}

			/// <summary>
			/// Case number 5, field 0, matching the constructor's base(5).
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 5, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// Case with tag 6. Hashing a WITH goes through the base GetHashCode, which this class
		/// cannot override because that member is sealed.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerTypeProxy(typeof(WithToken))]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class WITH : token {
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal WITH(SourcePosition.PositionSpan item) : base(6) {
				this.item = item;
			}

			/// <summary>
			/// Case number 6, matching base(6).
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 6, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// Case with tag 7. Its debugger text comes from the shared __DebugDisplay, not from
		/// anything in this class.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerTypeProxy(typeof(VarToken))]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class VAR : token {
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal VAR(SourcePosition.PositionSpan item) : base(7) {
				this.item = item;
			}

			/// <summary>
			/// Case number 7, field 0.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 7, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// Case with tag 8. The numeric-width cases take tags 8, 9, 10 and 11 in declaration order,
		/// so UINT8 (11) sorts after UINT64 (10) in CompareTo.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerTypeProxy(typeof(Uint16Token))]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class UINT16 : token {
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal UINT16(SourcePosition.PositionSpan item) : base(8) {
				this.item = item;
			}

			/// <summary>
			/// Case number 8, matching base(8).
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 8, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// Case with tag 9, one above UINT16, so UINT32 against UINT16 compares as 9 - 8 = 1.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerTypeProxy(typeof(Uint32Token))]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class UINT32 : token {
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal UINT32(SourcePosition.PositionSpan item) : base(9) {
				this.item = item;
			}

			/// <summary>
			/// Case number 9, field 0.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 9, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// Case with tag 10.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerTypeProxy(typeof(Uint64Token))]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class UINT64 : token {
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal UINT64(SourcePosition.PositionSpan item) : base(10) {
				this.item = item;
			}

			/// <summary>
			/// Case number 10, matching base(10).
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 10, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// Case with tag 11, the highest of the four width cases despite its smallest width in the
		/// name.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerTypeProxyAttribute(typeof(Uint8Token))]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class UINT8 : token {
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal UINT8(SourcePosition.PositionSpan item) : base(11) {
				this.item = item;
			}

			/// <summary>
			/// Case number 11, matching base(11).
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 11, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// Case with tag 12.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerTypeProxy(typeof(UnlessToken))]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class UNLESS : token {
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal UNLESS(SourcePosition.PositionSpan item) : base(12) {
				this.item = item;
			}

			/// <summary>
			/// Case number 12, field 0.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 12, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// Case with tag 13. An UNSIGNED against a SIGNED (tag 27) compares as 13 - 27 = -14, so
		/// UNSIGNED sorts first.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerTypeProxy(typeof(UnsignedToken))]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class UNSIGNED : token {
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal UNSIGNED(SourcePosition.PositionSpan item) : base(13) {
				this.item = item;
			}

			/// <summary>
			/// Case number 13, matching base(13).
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 13, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// Case with tag 14.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerTypeProxy(typeof(UntilToken))]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class UNTIL : token {
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal UNTIL(SourcePosition.PositionSpan item) : base(14) {
				this.item = item;
			}

			/// <summary>
			/// Case number 14, field 0.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 14, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// Case with tag 15. The debugger proxy type named in its attribute is the only place where
		/// this class differs from the neighbouring cases.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerTypeProxyAttribute(typeof(UnderscoreToken))]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class USCORE : token {
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal USCORE(SourcePosition.PositionSpan item) : base(15) {
				this.item = item;
			}

			/// <summary>
			/// Case number 15, matching base(15).
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 15, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		[Serializable]
		[SpecialName]
		[DebuggerTypeProxyAttribute(typeof(UseToken))]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public partial class USE : token {
			/// <summary>
			/// USE has tag 16 and stores its span in the same readonly, debugger-hidden field as
			/// the other cases.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			/// <summary>
			/// Keeps the base token members for trimming, as for the other cases, and the
			/// constructor then fixes the tag at 16.
			/// </summary>
			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal USE(SourcePosition.PositionSpan item) : base(16) {
				this.item = item;
			}
		}

		/// <summary>
		/// THEN token, tag 17; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class THEN : token {
			/// <summary>
			/// The span, set once by the constructor. Two THEN tokens with equal tags are told
			/// apart only by what the per-case helpers find in this field.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal THEN(SourcePosition.PositionSpan item) : base(17) {
				this.item = item;
			}

			/// <summary>
			/// Case number 17, field 0, matching the base(17) call above.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 17, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// TRANSPOSE token, tag 18; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class TRANSPOSE : token {
			/// <summary>
			/// Readonly span, hidden from the debugger's member list. A TRANSPOSE sorts after THEN
			/// because 18 - 17 = 1.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal TRANSPOSE(SourcePosition.PositionSpan item) : base(18) {
				this.item = item;
			}

			/// <summary>
			/// Case number 18, matching base(18).
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 18, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// TRUE token, tag 19; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class TRUE : token {
			/// <summary>
			/// Readonly span. TRUE takes tag 19, so it sorts between TRANSPOSE and TYPE.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal TRUE(SourcePosition.PositionSpan item) : base(19) {
				this.item = item;
			}

			/// <summary>
			/// Case number 19, field 0.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 19, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// TYPE token, tag 20; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class TYPE : token {
			/// <summary>
			/// Readonly span for tag 20. Equality with any token of another case fails at the tag
			/// comparison, before this field is looked at.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal TYPE(SourcePosition.PositionSpan item) : base(20) {
				this.item = item;
			}

			/// <summary>
			/// Case number 20, matching base(20).
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 20, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// TYPED_FLOAT_LIT token, tag 21; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class TYPED_FLOAT_LIT : token {
			/// <summary>
			/// Readonly span for tag 21. The case keeps only the position, not a parsed numeric
			/// value.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal TYPED_FLOAT_LIT(SourcePosition.PositionSpan item) : base(21) {
				this.item = item;
			}

			/// <summary>
			/// Case number 21, field 0.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 21, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// TYPED_INTEGER_LIT token, tag 22; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class TYPED_INTEGER_LIT : token {
			/// <summary>
			/// Readonly span for tag 22, the same single-field layout as the float case before it.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal TYPED_INTEGER_LIT(SourcePosition.PositionSpan item) : base(22) {
				this.item = item;
			}

			/// <summary>
			/// Case number 22, matching base(22).
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 22, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// SC token, tag 23; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class SC : token {
			/// <summary>
			/// Readonly span for tag 23.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal SC(SourcePosition.PositionSpan item) : base(23) {
				this.item = item;
			}

			/// <summary>
			/// Case number 23, field 0.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 23, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// SELF token, tag 24; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class SELF : token {
			/// <summary>
			/// Readonly span for tag 24.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal SELF(SourcePosition.PositionSpan item) : base(24) {
				this.item = item;
			}

			/// <summary>
			/// Case number 24, matching base(24).
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 24, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// SENSOR token, tag 25; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class SENSOR : token {
			/// <summary>
			/// Readonly span for tag 25.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal SENSOR(SourcePosition.PositionSpan item) : base(25) {
				this.item = item;
			}

			/// <summary>
			/// Case number 25, field 0.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 25, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// SIG token, tag 26; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class SIG : token {
			/// <summary>
			/// Readonly span for tag 26.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal SIG(SourcePosition.PositionSpan item) : base(26) {
				this.item = item;
			}

			/// <summary>
			/// Case number 26, matching base(26).
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 26, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// SIGNED token, tag 27; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class SIGNED : token {
			/// <summary>
			/// Readonly span for tag 27.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal SIGNED(SourcePosition.PositionSpan item) : base(27) {
				this.item = item;
			}

			/// <summary>
			/// Case number 27, field 0.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 27, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// SLASH token, tag 28; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class SLASH : token {
			/// <summary>
			/// Readonly span for tag 28. This case is a symbol rather than a word, but it is stored
			/// the same way as the keyword cases.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal SLASH(SourcePosition.PositionSpan item) : base(28) {
				this.item = item;
			}

			/// <summary>
			/// Case number 28, matching base(28).
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 28, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// SPECIALIZE token, tag 29; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class SPECIALIZE : token {
			/// <summary>
			/// Readonly span for tag 29.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal SPECIALIZE(SourcePosition.PositionSpan item) : base(29) {
				this.item = item;
			}

			/// <summary>
			/// Case number 29, field 0.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 29, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// STATE token, tag 30; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class STATE : token {
			/// <summary>
			/// Readonly span for tag 30.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal STATE(SourcePosition.PositionSpan item) : base(30) {
				this.item = item;
			}

			/// <summary>
			/// Case number 30, matching base(30).
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 30, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// SYNCHRO token, tag 31; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class SYNCHRO : token {
			/// <summary>
			/// Readonly span for tag 31.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal SYNCHRO(SourcePosition.PositionSpan item) : base(31) {
				this.item = item;
			}

			/// <summary>
			/// Case number 31, field 0.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 31, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// RCRLB token, tag 32; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class RCRLB : token {
			/// <summary>
			/// Readonly span for tag 32.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal RCRLB(SourcePosition.PositionSpan item) : base(32) {
				this.item = item;
			}

			/// <summary>
			/// Case number 32, matching base(32).
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 32, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// RESTART token, tag 33; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class RESTART : token {
			/// <summary>
			/// Readonly span for tag 33. RESTART against RESUME compares as 33 - 34 = -1.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal RESTART(SourcePosition.PositionSpan item) : base(33) {
				this.item = item;
			}

			/// <summary>
			/// Case number 33, field 0.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 33, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// RESUME token, tag 34; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class RESUME : token {
			/// <summary>
			/// Readonly span for tag 34.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal RESUME(SourcePosition.PositionSpan item) : base(34) {
				this.item = item;
			}

			/// <summary>
			/// Case number 34, matching base(34).
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 34, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// RETURNS token, tag 35; it carries only the span it was read from.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public class RETURNS : token {
			/// <summary>
			/// Readonly span for tag 35, the last case in this part that declares its Item property
			/// in the same block.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal RETURNS(SourcePosition.PositionSpan item) : base(35) {
				this.item = item;
			}

			/// <summary>
			/// Case number 35, field 0.
			/// </summary>
			[CompilationMapping(SourceConstructFlags.Field, 35, 0)]
			[DebuggerNonUserCode]
			public SourcePosition.PositionSpan Item {
				[DebuggerNonUserCode]
				get {
					return item;
				}
			}
		}

		/// <summary>
		/// REVERSE token, tag 36; its Item accessor is in the next part of the class.
		/// </summary>
		[Serializable]
		[SpecialName]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		public partial class REVERSE : token {
			/// <summary>
			/// Readonly span for tag 36, the highest tag among the cases declared here, so REVERSE
			/// sorts after all of them.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			internal readonly SourcePosition.PositionSpan item;

			/// <summary>
			/// Keeps the base token members for trimming, and the constructor then fixes the tag at
			/// 36.
			/// </summary>
			[DynamicDependencyAttribute(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(token))]
			[DebuggerNonUserCode]
			internal REVERSE(SourcePosition.PositionSpan item) : base(36) {
				this.item = item;
			}
		}
	}
}
