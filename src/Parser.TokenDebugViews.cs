namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing;

public static partial class Parser {
	public abstract partial class token {
		/// <summary>Debugger view of the RESERVED_KW case: its payload.</summary>
		internal sealed class ReservedKwToken { public ReservedKwToken(RESERVED_KW token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the XOR case: its payload.</summary>
		internal sealed class XorToken { public XorToken(XOR token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the WHEN case: its payload.</summary>
		internal sealed class WhenToken { public WhenToken(WHEN token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the WHERE case: its payload.</summary>
		internal sealed class WhereToken { public WhereToken(WHERE token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the WINDOW case: its payload.</summary>
		internal sealed class WindowToken { public WindowToken(WINDOW token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the WIRE case: its payload.</summary>
		internal sealed class WireToken { public WireToken(WIRE token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the WITH case: its payload.</summary>
		internal sealed class WithToken { public WithToken(WITH token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the VAR case: its payload.</summary>
		internal sealed class VarToken { public VarToken(VAR token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the UINT16 case: its payload.</summary>
		internal sealed class Uint16Token { public Uint16Token(UINT16 token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the UINT32 case: its payload.</summary>
		internal sealed class Uint32Token { public Uint32Token(UINT32 token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the UINT64 case: its payload.</summary>
		internal sealed class Uint64Token { public Uint64Token(UINT64 token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the UINT8 case: its payload.</summary>
		internal sealed class Uint8Token { public Uint8Token(UINT8 token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the UNLESS case: its payload.</summary>
		internal sealed class UnlessToken { public UnlessToken(UNLESS token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the UNSIGNED case: its payload.</summary>
		internal sealed class UnsignedToken { public UnsignedToken(UNSIGNED token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the UNTIL case: its payload.</summary>
		internal sealed class UntilToken { public UntilToken(UNTIL token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the USCORE case: its payload.</summary>
		internal sealed class UnderscoreToken { public UnderscoreToken(USCORE token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the USE case: its payload.</summary>
		internal sealed class UseToken { public UseToken(USE token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the RightParenToken case: its payload.</summary>
		internal sealed class RpToken { public RpToken(RightParenToken token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the RightSquareBracketToken case: its payload.</summary>
		internal sealed class RsqbToken { public RsqbToken(RightSquareBracketToken token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the RAW case: its payload.</summary>
		internal sealed class RawToken { public RawToken(RAW token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the RAW_LUID case: its payload.</summary>
		internal sealed class RawLuidToken { public RawLuidToken(RAW_LUID token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the RAW_LUNUM case: its payload.</summary>
		internal sealed class RawLunumToken { public RawLunumToken(RAW_LUNUM token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the RAW_VAR case: its payload.</summary>
		internal sealed class RawVarToken { public RawVarToken(RAW_VAR token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the RAW_DIM case: its payload.</summary>
		internal sealed class RawDimToken { public RawDimToken(RAW_DIM token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the RAW_OPEXPR case: its payload.</summary>
		internal sealed class RawOpexprToken { public RawOpexprToken(RAW_OPEXPR token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the RARROW case: its payload.</summary>
		internal sealed class RarrowToken { public RarrowToken(RARROW token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the QUOTE case: its payload.</summary>
		internal sealed class QuoteToken { public QuoteToken(QUOTE token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the PACK case: its payload.</summary>
		internal sealed class PackToken { public PackToken(PACK token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the PARAMETER case: its payload.</summary>
		internal sealed class ParameterToken { public ParameterToken(PARAMETER token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the PIPE case: its payload.</summary>
		internal sealed class PipeToken { public PipeToken(PIPE token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the PLUS case: its payload.</summary>
		internal sealed class PlusToken { public PlusToken(PLUS token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the POW case: its payload.</summary>
		internal sealed class PowToken { public PowToken(POW token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the PrefixToken case: its payload.</summary>
		internal sealed class PreToken { public PreToken(PrefixToken token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the OF case: its payload.</summary>
		internal sealed class OfToken { public OfToken(OF token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the OR case: its payload.</summary>
		internal sealed class OrToken { public OrToken(OR token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the NODE case: its payload.</summary>
		internal sealed class NodeToken { public NodeToken(NODE token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the NOT case: its payload.</summary>
		internal sealed class NotCase { public NotCase(NOT token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the LeftParenToken case: its payload.</summary>
		internal sealed class LParenCase { public LParenCase(LeftParenToken token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the LeftShiftToken case: its payload.</summary>
		internal sealed class LShiftCase { public LShiftCase(LeftShiftToken token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the LeftSquareBracketToken case: its payload.</summary>
		internal sealed class LSquareBracketCase { public LSquareBracketCase(LeftSquareBracketToken token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the RightShiftToken case: its payload.</summary>
		internal sealed class LsrToken { public LsrToken(RightShiftToken token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the LessThanToken case: its payload.</summary>
		internal sealed class LtToken { public LtToken(LessThanToken token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the DoubleLessThanToken case: its payload.</summary>
		internal sealed class LtLtToken { public LtLtToken(DoubleLessThanToken token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the IfToken case: its payload.</summary>
		internal sealed class IfTokenDebugView { public IfTokenDebugView(IfToken token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the INITIAL case: its payload.</summary>
		internal sealed class InitialToken { public InitialToken(INITIAL token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the INLINE case: its payload.</summary>
		internal sealed class InlineToken { public InlineToken(INLINE token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the Int16Token case: its payload.</summary>
		internal sealed class Int16TokenDebugView { public Int16TokenDebugView(Int16Token token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the Int32Token case: its payload.</summary>
		internal sealed class Int32TokenDebugView { public Int32TokenDebugView(Int32Token token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the Int64Token case: its payload.</summary>
		internal sealed class Int64TokenDebugView { public Int64TokenDebugView(Int64Token token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the Int8Token case: its payload.</summary>
		internal sealed class Int8TokenDebugView { public Int8TokenDebugView(Int8Token token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the INTEGER case: its payload.</summary>
		internal sealed class IntegerToken { public IntegerToken(INTEGER token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the INTEGER_LIT case: its payload.</summary>
		internal sealed class IntegerLitToken { public IntegerLitToken(INTEGER_LIT token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the IdentifierToken case: its payload.</summary>
		internal sealed class IdToken { public IdToken(IdentifierToken token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the GreaterThanOrEqualToken case: its payload.</summary>
		internal sealed class GeqToken { public GeqToken(GreaterThanOrEqualToken token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the GROUP case: its payload.</summary>
		internal sealed class GroupToken { public GroupToken(GROUP token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the GreaterThanToken case: its payload.</summary>
		internal sealed class GtToken { public GtToken(GreaterThanToken token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the DoubleGreaterThanToken case: its payload.</summary>
		internal sealed class GtGtToken { public GtGtToken(DoubleGreaterThanToken token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the DEF case: its payload.</summary>
		internal sealed class DefCase { public DefCase(DEF token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the DEFAULT case: its payload.</summary>
		internal sealed class DefaultCase { public DefaultCase(DEFAULT token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the DIAGRAM case: its payload.</summary>
		internal sealed class DiagramCase { public DiagramCase(DIAGRAM token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the DIFF case: its payload.</summary>
		internal sealed class DiffCase { public DiffCase(DIFF token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the DOT case: its payload.</summary>
		internal sealed class DotCase { public DotCase(DOT token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the DOTDOT case: its payload.</summary>
		internal sealed class DotDotCase { public DotDotCase(DOTDOT token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the CASE case: its payload.</summary>
		internal sealed class CaseKeywordCase { public CaseKeywordCase(CASE token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the CAST case: its payload.</summary>
		internal sealed class CastCase { public CastCase(CAST token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the CHAR case: its payload.</summary>
		internal sealed class CharCase { public CharCase(CHAR token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the CHAR_LIT case: its payload.</summary>
		internal sealed class CharLitCase { public CharLitCase(CHAR_LIT token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the CLCL case: its payload.</summary>
		internal sealed class ClclCase { public ClclCase(CLCL token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the CLOCK case: its payload.</summary>
		internal sealed class ClockToken { public ClockToken(CLOCK token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the COLON case: its payload.</summary>
		internal sealed class ColonToken { public ColonToken(COLON token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the COMMA case: its payload.</summary>
		internal sealed class CommaToken { public CommaToken(COMMA token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the CONST case: its payload.</summary>
		internal sealed class ConstToken { public ConstToken(CONST token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the BACKSLASH case: its payload.</summary>
		internal sealed class BackslashToken { public BackslashToken(BACKSLASH token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the BLOCK case: its payload.</summary>
		internal sealed class BlockToken { public BlockToken(BLOCK token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the BOOL case: its payload.</summary>
		internal sealed class BoolToken { public BoolToken(BOOL token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the BYNAME case: its payload.</summary>
		internal sealed class BynameToken { public BynameToken(BYNAME token) => Item = token.item; public object Item { get; } }

		/// <summary>Debugger view of the BYPOS case: its payload.</summary>
		internal sealed class ByposToken { public ByposToken(BYPOS token) => Item = token.item; public object Item { get; } }
	}
}
