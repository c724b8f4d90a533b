using System;
using System.Collections;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
  public static partial class Parser
  {
    /// <summary>
    /// Tests whether two tokens of one case carry equal payloads. Both tokens must be non-null and
    /// of the same case. The notes on the switch describe what happens otherwise.
    /// </summary>
    internal static bool TokenCaseEquals(token @this, token obj, Unit unitVar)
    {
      // Only the tag of @this is read. obj is cast to the same case type, so an obj of another
      // case throws InvalidCastException instead of returning false. A null obj passes the cast
      // and throws NullReferenceException when its item is read. Callers must check that both tags
      // match before calling. Each case number below must equal the Tag the token type gives that
      // case, or the cast in its block throws.
      switch (@this.Tag)
      {
        // Tag 0 shares its block with default, so any tag not listed from 1 to 150 is handled as
        // RESERVED_KW. For a token of any other case, both casts then throw InvalidCastException.
        case 0:
        default:
        {
          token.RESERVED_KW xx = (token.RESERVED_KW)@this;
          token.RESERVED_KW yy = (token.RESERVED_KW)obj;
          // This uses the payload's own Equals and takes no comparer, unlike TokensEqual. If the
          // payload of @this is a null reference, the call throws NullReferenceException. A null
          // payload in obj is only passed as the argument.
          return xx.item.Equals(yy.item);
        }
        // Every block from here on follows the tag 0 pattern. The case number and the type both
        // sides are cast to must stay paired.
        case 1:
        {
          token.XOR xx = (token.XOR)@this;
          token.XOR yy = (token.XOR)obj;
          return xx.item.Equals(yy.item);
        }
        case 2:
        {
          token.WHEN xx = (token.WHEN)@this;
          token.WHEN yy = (token.WHEN)obj;
          return xx.item.Equals(yy.item);
        }
        case 3:
        {
          token.WHERE xx = (token.WHERE)@this;
          token.WHERE yy = (token.WHERE)obj;
          return xx.item.Equals(yy.item);
        }
        case 4:
        {
          token.WINDOW xx = (token.WINDOW)@this;
          token.WINDOW yy = (token.WINDOW)obj;
          return xx.item.Equals(yy.item);
        }
        case 5:
        {
          token.WIRE xx = (token.WIRE)@this;
          token.WIRE yy = (token.WIRE)obj;
          return xx.item.Equals(yy.item);
        }
        case 6:
        {
          token.WITH xx = (token.WITH)@this;
          token.WITH yy = (token.WITH)obj;
          return xx.item.Equals(yy.item);
        }
        case 7:
        {
          token.VAR xx = (token.VAR)@this;
          token.VAR yy = (token.VAR)obj;
          return xx.item.Equals(yy.item);
        }
        case 8:
        {
          token.UINT16 xx = (token.UINT16)@this;
          token.UINT16 yy = (token.UINT16)obj;
          return xx.item.Equals(yy.item);
        }
        case 9:
        {
          token.UINT32 xx = (token.UINT32)@this;
          token.UINT32 yy = (token.UINT32)obj;
          return xx.item.Equals(yy.item);
        }
        case 10:
        {
          token.UINT64 xx = (token.UINT64)@this;
          token.UINT64 yy = (token.UINT64)obj;
          return xx.item.Equals(yy.item);
        }
        case 11:
        {
          token.UINT8 xx = (token.UINT8)@this;
          token.UINT8 yy = (token.UINT8)obj;
          return xx.item.Equals(yy.item);
        }
        case 12:
        {
          token.UNLESS xx = (token.UNLESS)@this;
          token.UNLESS yy = (token.UNLESS)obj;
          return xx.item.Equals(yy.item);
        }
        case 13:
        {
          token.UNSIGNED xx = (token.UNSIGNED)@this;
          token.UNSIGNED yy = (token.UNSIGNED)obj;
          return xx.item.Equals(yy.item);
        }
        case 14:
        {
          token.UNTIL xx = (token.UNTIL)@this;
          token.UNTIL yy = (token.UNTIL)obj;
          return xx.item.Equals(yy.item);
        }
        case 15:
        {
          token.USCORE xx = (token.USCORE)@this;
          token.USCORE yy = (token.USCORE)obj;
          return xx.item.Equals(yy.item);
        }
        case 16:
        {
          token.USE xx = (token.USE)@this;
          token.USE yy = (token.USE)obj;
          return xx.item.Equals(yy.item);
        }
        case 17:
        {
          token.THEN xx = (token.THEN)@this;
          token.THEN yy = (token.THEN)obj;
          return xx.item.Equals(yy.item);
        }
        case 18:
        {
          token.TRANSPOSE xx = (token.TRANSPOSE)@this;
          token.TRANSPOSE yy = (token.TRANSPOSE)obj;
          return xx.item.Equals(yy.item);
        }
        case 19:
        {
          token.TRUE xx = (token.TRUE)@this;
          token.TRUE yy = (token.TRUE)obj;
          return xx.item.Equals(yy.item);
        }
        case 20:
        {
          token.TYPE xx = (token.TYPE)@this;
          token.TYPE yy = (token.TYPE)obj;
          return xx.item.Equals(yy.item);
        }
        case 21:
        {
          token.TYPED_FLOAT_LIT xx = (token.TYPED_FLOAT_LIT)@this;
          token.TYPED_FLOAT_LIT yy = (token.TYPED_FLOAT_LIT)obj;
          return xx.item.Equals(yy.item);
        }
        case 22:
        {
          token.TYPED_INTEGER_LIT xx = (token.TYPED_INTEGER_LIT)@this;
          token.TYPED_INTEGER_LIT yy = (token.TYPED_INTEGER_LIT)obj;
          return xx.item.Equals(yy.item);
        }
        case 23:
        {
          token.SC xx = (token.SC)@this;
          token.SC yy = (token.SC)obj;
          return xx.item.Equals(yy.item);
        }
        case 24:
        {
          token.SELF xx = (token.SELF)@this;
          token.SELF yy = (token.SELF)obj;
          return xx.item.Equals(yy.item);
        }
        case 25:
        {
          token.SENSOR xx = (token.SENSOR)@this;
          token.SENSOR yy = (token.SENSOR)obj;
          return xx.item.Equals(yy.item);
        }
        case 26:
        {
          token.SIG xx = (token.SIG)@this;
          token.SIG yy = (token.SIG)obj;
          return xx.item.Equals(yy.item);
        }
        case 27:
        {
          token.SIGNED xx = (token.SIGNED)@this;
          token.SIGNED yy = (token.SIGNED)obj;
          return xx.item.Equals(yy.item);
        }
        case 28:
        {
          token.SLASH xx = (token.SLASH)@this;
          token.SLASH yy = (token.SLASH)obj;
          return xx.item.Equals(yy.item);
        }
        case 29:
        {
          token.SPECIALIZE xx = (token.SPECIALIZE)@this;
          token.SPECIALIZE yy = (token.SPECIALIZE)obj;
          return xx.item.Equals(yy.item);
        }
        case 30:
        {
          token.STATE xx = (token.STATE)@this;
          token.STATE yy = (token.STATE)obj;
          return xx.item.Equals(yy.item);
        }
        case 31:
        {
          token.SYNCHRO xx = (token.SYNCHRO)@this;
          token.SYNCHRO yy = (token.SYNCHRO)obj;
          return xx.item.Equals(yy.item);
        }
        case 32:
        {
          token.RCRLB xx = (token.RCRLB)@this;
          token.RCRLB yy = (token.RCRLB)obj;
          return xx.item.Equals(yy.item);
        }
        case 33:
        {
          token.RESTART xx = (token.RESTART)@this;
          token.RESTART yy = (token.RESTART)obj;
          return xx.item.Equals(yy.item);
        }
        case 34:
        {
          token.RESUME xx = (token.RESUME)@this;
          token.RESUME yy = (token.RESUME)obj;
          return xx.item.Equals(yy.item);
        }
        case 35:
        {
          token.RETURNS xx = (token.RETURNS)@this;
          token.RETURNS yy = (token.RETURNS)obj;
          return xx.item.Equals(yy.item);
        }
        case 36:
        {
          token.REVERSE xx = (token.REVERSE)@this;
          token.REVERSE yy = (token.REVERSE)obj;
          return xx.item.Equals(yy.item);
        }
        case 37:
        {
          token.RightParenToken xx = (token.RightParenToken)@this;
          token.RightParenToken yy = (token.RightParenToken)obj;
          return xx.item.Equals(yy.item);
        }
        case 38:
        {
          token.RightSquareBracketToken xx = (token.RightSquareBracketToken)@this;
          token.RightSquareBracketToken yy = (token.RightSquareBracketToken)obj;
          return xx.item.Equals(yy.item);
        }
        case 39:
        {
          token.RAW xx = (token.RAW)@this;
          token.RAW yy = (token.RAW)obj;
          return xx.item.Equals(yy.item);
        }
        case 40:
        {
          token.RAW_LUID xx = (token.RAW_LUID)@this;
          token.RAW_LUID yy = (token.RAW_LUID)obj;
          return xx.item.Equals(yy.item);
        }
        case 41:
        {
          token.RAW_LUNUM xx = (token.RAW_LUNUM)@this;
          token.RAW_LUNUM yy = (token.RAW_LUNUM)obj;
          return xx.item.Equals(yy.item);
        }
        case 42:
        {
          token.RAW_VAR xx = (token.RAW_VAR)@this;
          token.RAW_VAR yy = (token.RAW_VAR)obj;
          return xx.item.Equals(yy.item);
        }
        case 43:
        {
          token.RAW_DIM xx = (token.RAW_DIM)@this;
          token.RAW_DIM yy = (token.RAW_DIM)obj;
          return xx.item.Equals(yy.item);
        }
        case 44:
        {
          token.RAW_OPEXPR xx = (token.RAW_OPEXPR)@this;
          token.RAW_OPEXPR yy = (token.RAW_OPEXPR)obj;
          return xx.item.Equals(yy.item);
        }
        case 45:
        {
          token.RARROW xx = (token.RARROW)@this;
          token.RARROW yy = (token.RARROW)obj;
          return xx.item.Equals(yy.item);
        }
        case 46:
        {
          token.QUOTE xx = (token.QUOTE)@this;
          token.QUOTE yy = (token.QUOTE)obj;
          return xx.item.Equals(yy.item);
        }
        case 47:
        {
          token.PACK xx = (token.PACK)@this;
          token.PACK yy = (token.PACK)obj;
          return xx.item.Equals(yy.item);
        }
        case 48:
        {
          token.PARAMETER xx = (token.PARAMETER)@this;
          token.PARAMETER yy = (token.PARAMETER)obj;
          return xx.item.Equals(yy.item);
        }
        case 49:
        {
          token.PIPE xx = (token.PIPE)@this;
          token.PIPE yy = (token.PIPE)obj;
          return xx.item.Equals(yy.item);
        }
        case 50:
        {
          token.PLUS xx = (token.PLUS)@this;
          token.PLUS yy = (token.PLUS)obj;
          return xx.item.Equals(yy.item);
        }
        case 51:
        {
          token.POW xx = (token.POW)@this;
          token.POW yy = (token.POW)obj;
          return xx.item.Equals(yy.item);
        }
        case 52:
        {
          token.PrefixToken xx = (token.PrefixToken)@this;
          token.PrefixToken yy = (token.PrefixToken)obj;
          return xx.item.Equals(yy.item);
        }
        case 53:
        {
          token.OF xx = (token.OF)@this;
          token.OF yy = (token.OF)obj;
          return xx.item.Equals(yy.item);
        }
        case 54:
        {
          token.OR xx = (token.OR)@this;
          token.OR yy = (token.OR)obj;
          return xx.item.Equals(yy.item);
        }
        case 55:
        {
          token.NODE xx = (token.NODE)@this;
          token.NODE yy = (token.NODE)obj;
          return xx.item.Equals(yy.item);
        }
        case 56:
        {
          token.NOT xx = (token.NOT)@this;
          token.NOT yy = (token.NOT)obj;
          return xx.item.Equals(yy.item);
        }
        case 57:
        {
          token.NUMERIC xx = (token.NUMERIC)@this;
          token.NUMERIC yy = (token.NUMERIC)obj;
          return xx.item.Equals(yy.item);
        }
        case 58:
        {
          token.NAME xx = (token.NAME)@this;
          token.NAME yy = (token.NAME)obj;
          return xx.item.Equals(yy.item);
        }
        case 59:
        {
          token.MAP xx = (token.MAP)@this;
          token.MAP yy = (token.MAP)obj;
          return xx.item.Equals(yy.item);
        }
        case 60:
        {
          token.MAPFOLD xx = (token.MAPFOLD)@this;
          token.MAPFOLD yy = (token.MAPFOLD)obj;
          return xx.item.Equals(yy.item);
        }
        case 61:
        {
          token.MAPFOLDI xx = (token.MAPFOLDI)@this;
          token.MAPFOLDI yy = (token.MAPFOLDI)obj;
          return xx.item.Equals(yy.item);
        }
        case 62:
        {
          token.MAPI xx = (token.MAPI)@this;
          token.MAPI yy = (token.MAPI)obj;
          return xx.item.Equals(yy.item);
        }
        case 63:
        {
          token.MATCH xx = (token.MATCH)@this;
          token.MATCH yy = (token.MATCH)obj;
          return xx.item.Equals(yy.item);
        }
        case 64:
        {
          token.MERGE xx = (token.MERGE)@this;
          token.MERGE yy = (token.MERGE)obj;
          return xx.item.Equals(yy.item);
        }
        case 65:
        {
          token.MINUS xx = (token.MINUS)@this;
          token.MINUS yy = (token.MINUS)obj;
          return xx.item.Equals(yy.item);
        }
        case 66:
        {
          token.MOD xx = (token.MOD)@this;
          token.MOD yy = (token.MOD)obj;
          return xx.item.Equals(yy.item);
        }
        case 67:
        {
          token.MULT xx = (token.MULT)@this;
          token.MULT yy = (token.MULT)obj;
          return xx.item.Equals(yy.item);
        }
        case 68:
        {
          token.LXOR xx = (token.LXOR)@this;
          token.LXOR yy = (token.LXOR)obj;
          return xx.item.Equals(yy.item);
        }
        case 69:
        {
          token.LUID xx = (token.LUID)@this;
          token.LUID yy = (token.LUID)obj;
          return xx.item.Equals(yy.item);
        }
        case 70:
        {
          token.LUNUM xx = (token.LUNUM)@this;
          token.LUNUM yy = (token.LUNUM)obj;
          return xx.item.Equals(yy.item);
        }
        case 71:
        {
          token.LAND xx = (token.LAND)@this;
          token.LAND yy = (token.LAND)obj;
          return xx.item.Equals(yy.item);
        }
        case 72:
        {
          token.LAST xx = (token.LAST)@this;
          token.LAST yy = (token.LAST)obj;
          return xx.item.Equals(yy.item);
        }
        case 73:
        {
          token.LCRLB xx = (token.LCRLB)@this;
          token.LCRLB yy = (token.LCRLB)obj;
          return xx.item.Equals(yy.item);
        }
        case 74:
        {
          token.LEQ xx = (token.LEQ)@this;
          token.LEQ yy = (token.LEQ)obj;
          return xx.item.Equals(yy.item);
        }
        case 75:
        {
          token.LET xx = (token.LET)@this;
          token.LET yy = (token.LET)obj;
          return xx.item.Equals(yy.item);
        }
        case 76:
        {
          token.LNOT xx = (token.LNOT)@this;
          token.LNOT yy = (token.LNOT)obj;
          return xx.item.Equals(yy.item);
        }
        case 77:
        {
          token.LogicalOrToken xx = (token.LogicalOrToken)@this;
          token.LogicalOrToken yy = (token.LogicalOrToken)obj;
          return xx.item.Equals(yy.item);
        }
        case 78:
        {
          token.LeftParenToken xx = (token.LeftParenToken)@this;
          token.LeftParenToken yy = (token.LeftParenToken)obj;
          return xx.item.Equals(yy.item);
        }
        case 79:
        {
          token.LeftShiftToken xx = (token.LeftShiftToken)@this;
          token.LeftShiftToken yy = (token.LeftShiftToken)obj;
          return xx.item.Equals(yy.item);
        }
        case 80:
        {
          token.LeftSquareBracketToken xx = (token.LeftSquareBracketToken)@this;
          token.LeftSquareBracketToken yy = (token.LeftSquareBracketToken)obj;
          return xx.item.Equals(yy.item);
        }
        case 81:
        {
          token.RightShiftToken xx = (token.RightShiftToken)@this;
          token.RightShiftToken yy = (token.RightShiftToken)obj;
          return xx.item.Equals(yy.item);
        }
        case 82:
        {
          token.LessThanToken xx = (token.LessThanToken)@this;
          token.LessThanToken yy = (token.LessThanToken)obj;
          return xx.item.Equals(yy.item);
        }
        case 83:
        {
          token.DoubleLessThanToken xx = (token.DoubleLessThanToken)@this;
          token.DoubleLessThanToken yy = (token.DoubleLessThanToken)obj;
          return xx.item.Equals(yy.item);
        }
        case 84:
        {
          token.IfToken xx = (token.IfToken)@this;
          token.IfToken yy = (token.IfToken)obj;
          return xx.item.Equals(yy.item);
        }
        case 85:
        {
          token.INITIAL xx = (token.INITIAL)@this;
          token.INITIAL yy = (token.INITIAL)obj;
          return xx.item.Equals(yy.item);
        }
        case 86:
        {
          token.INLINE xx = (token.INLINE)@this;
          token.INLINE yy = (token.INLINE)obj;
          return xx.item.Equals(yy.item);
        }
        case 87:
        {
          token.Int16Token xx = (token.Int16Token)@this;
          token.Int16Token yy = (token.Int16Token)obj;
          return xx.item.Equals(yy.item);
        }
        case 88:
        {
          token.Int32Token xx = (token.Int32Token)@this;
          token.Int32Token yy = (token.Int32Token)obj;
          return xx.item.Equals(yy.item);
        }
        case 89:
        {
          token.Int64Token xx = (token.Int64Token)@this;
          token.Int64Token yy = (token.Int64Token)obj;
          return xx.item.Equals(yy.item);
        }
        case 90:
        {
          token.Int8Token xx = (token.Int8Token)@this;
          token.Int8Token yy = (token.Int8Token)obj;
          return xx.item.Equals(yy.item);
        }
        case 91:
        {
          token.INTEGER xx = (token.INTEGER)@this;
          token.INTEGER yy = (token.INTEGER)obj;
          return xx.item.Equals(yy.item);
        }
        case 92:
        {
          token.INTEGER_LIT xx = (token.INTEGER_LIT)@this;
          token.INTEGER_LIT yy = (token.INTEGER_LIT)obj;
          return xx.item.Equals(yy.item);
        }
        case 93:
        {
          token.IdentifierToken xx = (token.IdentifierToken)@this;
          token.IdentifierToken yy = (token.IdentifierToken)obj;
          return xx.item.Equals(yy.item);
        }
        case 94:
        {
          token.GreaterThanOrEqualToken xx = (token.GreaterThanOrEqualToken)@this;
          token.GreaterThanOrEqualToken yy = (token.GreaterThanOrEqualToken)obj;
          return xx.item.Equals(yy.item);
        }
        case 95:
        {
          token.GROUP xx = (token.GROUP)@this;
          token.GROUP yy = (token.GROUP)obj;
          return xx.item.Equals(yy.item);
        }
        case 96:
        {
          token.GreaterThanToken xx = (token.GreaterThanToken)@this;
          token.GreaterThanToken yy = (token.GreaterThanToken)obj;
          return xx.item.Equals(yy.item);
        }
        case 97:
        {
          token.DoubleGreaterThanToken xx = (token.DoubleGreaterThanToken)@this;
          token.DoubleGreaterThanToken yy = (token.DoubleGreaterThanToken)obj;
          return xx.item.Equals(yy.item);
        }
        case 98:
        {
          token.GUARANTEE xx = (token.GUARANTEE)@this;
          token.GUARANTEE yy = (token.GUARANTEE)obj;
          return xx.item.Equals(yy.item);
        }
        case 99:
        {
          token.FALSE xx = (token.FALSE)@this;
          token.FALSE yy = (token.FALSE)obj;
          return xx.item.Equals(yy.item);
        }
        case 100:
        {
          token.FLATTEN xx = (token.FLATTEN)@this;
          token.FLATTEN yy = (token.FLATTEN)obj;
          return xx.item.Equals(yy.item);
        }
        case 101:
        {
          token.FLOAT xx = (token.FLOAT)@this;
          token.FLOAT yy = (token.FLOAT)obj;
          return xx.item.Equals(yy.item);
        }
        case 102:
        {
          token.FLOAT32 xx = (token.FLOAT32)@this;
          token.FLOAT32 yy = (token.FLOAT32)obj;
          return xx.item.Equals(yy.item);
        }
        case 103:
        {
          token.FLOAT64 xx = (token.FLOAT64)@this;
          token.FLOAT64 yy = (token.FLOAT64)obj;
          return xx.item.Equals(yy.item);
        }
        case 104:
        {
          token.FLOAT_LIT xx = (token.FLOAT_LIT)@this;
          token.FLOAT_LIT yy = (token.FLOAT_LIT)obj;
          return xx.item.Equals(yy.item);
        }
        case 105:
        {
          token.FOLD xx = (token.FOLD)@this;
          token.FOLD yy = (token.FOLD)obj;
          return xx.item.Equals(yy.item);
        }
        case 106:
        {
          token.FOLDI xx = (token.FOLDI)@this;
          token.FOLDI yy = (token.FOLDI)obj;
          return xx.item.Equals(yy.item);
        }
        case 107:
        {
          token.FORWARD xx = (token.FORWARD)@this;
          token.FORWARD yy = (token.FORWARD)obj;
          return xx.item.Equals(yy.item);
        }
        case 108:
        {
          token.FUNCTION xx = (token.FUNCTION)@this;
          token.FUNCTION yy = (token.FUNCTION)obj;
          return xx.item.Equals(yy.item);
        }
        case 109:
        {
          token.ELSE xx = (token.ELSE)@this;
          token.ELSE yy = (token.ELSE)obj;
          return xx.item.Equals(yy.item);
        }
        case 110:
        {
          token.ELSIF xx = (token.ELSIF)@this;
          token.ELSIF yy = (token.ELSIF)obj;
          return xx.item.Equals(yy.item);
        }
        case 111:
        {
          token.EMIT xx = (token.EMIT)@this;
          token.EMIT yy = (token.EMIT)obj;
          return xx.item.Equals(yy.item);
        }
        case 112:
        {
          token.END xx = (token.END)@this;
          token.END yy = (token.END)obj;
          return xx.item.Equals(yy.item);
        }
        case 113:
        {
          token.ENUM xx = (token.ENUM)@this;
          token.ENUM yy = (token.ENUM)obj;
          return xx.item.Equals(yy.item);
        }
        case 114:
        {
          token.EOF xx = (token.EOF)@this;
          token.EOF yy = (token.EOF)obj;
          return xx.item.Equals(yy.item);
        }
        case 115:
        {
          token.EQUAL xx = (token.EQUAL)@this;
          token.EQUAL yy = (token.EQUAL)obj;
          return xx.item.Equals(yy.item);
        }
        case 116:
        {
          token.EVERY xx = (token.EVERY)@this;
          token.EVERY yy = (token.EVERY)obj;
          return xx.item.Equals(yy.item);
        }
        case 117:
        {
          token.EXPR xx = (token.EXPR)@this;
          token.EXPR yy = (token.EXPR)obj;
          return xx.item.Equals(yy.item);
        }
        case 118:
        {
          token.DEF xx = (token.DEF)@this;
          token.DEF yy = (token.DEF)obj;
          return xx.item.Equals(yy.item);
        }
        case 119:
        {
          token.DEFAULT xx = (token.DEFAULT)@this;
          token.DEFAULT yy = (token.DEFAULT)obj;
          return xx.item.Equals(yy.item);
        }
        case 120:
        {
          token.DIAGRAM xx = (token.DIAGRAM)@this;
          token.DIAGRAM yy = (token.DIAGRAM)obj;
          return xx.item.Equals(yy.item);
        }
        case 121:
        {
          token.DIFF xx = (token.DIFF)@this;
          token.DIFF yy = (token.DIFF)obj;
          return xx.item.Equals(yy.item);
        }
        case 122:
        {
          token.DOT xx = (token.DOT)@this;
          token.DOT yy = (token.DOT)obj;
          return xx.item.Equals(yy.item);
        }
        case 123:
        {
          token.DOTDOT xx = (token.DOTDOT)@this;
          token.DOTDOT yy = (token.DOTDOT)obj;
          return xx.item.Equals(yy.item);
        }
        case 124:
        {
          token.CASE xx = (token.CASE)@this;
          token.CASE yy = (token.CASE)obj;
          return xx.item.Equals(yy.item);
        }
        case 125:
        {
          token.CAST xx = (token.CAST)@this;
          token.CAST yy = (token.CAST)obj;
          return xx.item.Equals(yy.item);
        }
        case 126:
        {
          token.CHAR xx = (token.CHAR)@this;
          token.CHAR yy = (token.CHAR)obj;
          return xx.item.Equals(yy.item);
        }
        case 127:
        {
          token.CHAR_LIT xx = (token.CHAR_LIT)@this;
          token.CHAR_LIT yy = (token.CHAR_LIT)obj;
          return xx.item.Equals(yy.item);
        }
        case 128:
        {
          token.CLCL xx = (token.CLCL)@this;
          token.CLCL yy = (token.CLCL)obj;
          return xx.item.Equals(yy.item);
        }
        case 129:
        {
          token.CLOCK xx = (token.CLOCK)@this;
          token.CLOCK yy = (token.CLOCK)obj;
          return xx.item.Equals(yy.item);
        }
        case 130:
        {
          token.COLON xx = (token.COLON)@this;
          token.COLON yy = (token.COLON)obj;
          return xx.item.Equals(yy.item);
        }
        case 131:
        {
          token.COMMA xx = (token.COMMA)@this;
          token.COMMA yy = (token.COMMA)obj;
          return xx.item.Equals(yy.item);
        }
        case 132:
        {
          token.CONST xx = (token.CONST)@this;
          token.CONST yy = (token.CONST)obj;
          return xx.item.Equals(yy.item);
        }
        case 133:
        {
          token.BACKSLASH xx = (token.BACKSLASH)@this;
          token.BACKSLASH yy = (token.BACKSLASH)obj;
          return xx.item.Equals(yy.item);
        }
        case 134:
        {
          token.BLOCK xx = (token.BLOCK)@this;
          token.BLOCK yy = (token.BLOCK)obj;
          return xx.item.Equals(yy.item);
        }
        case 135:
        {
          token.BOOL xx = (token.BOOL)@this;
          token.BOOL yy = (token.BOOL)obj;
          return xx.item.Equals(yy.item);
        }
        case 136:
        {
          token.BYNAME xx = (token.BYNAME)@this;
          token.BYNAME yy = (token.BYNAME)obj;
          return xx.item.Equals(yy.item);
        }
        case 137:
        {
          token.BYPOS xx = (token.BYPOS)@this;
          token.BYPOS yy = (token.BYPOS)obj;
          return xx.item.Equals(yy.item);
        }
        case 138:
        {
          token.ACTIVATE xx = (token.ACTIVATE)@this;
          token.ACTIVATE yy = (token.ACTIVATE)obj;
          return xx.item.Equals(yy.item);
        }
        case 139:
        {
          token.AND xx = (token.AND)@this;
          token.AND yy = (token.AND)obj;
          return xx.item.Equals(yy.item);
        }
        case 140:
        {
          token.AROBA xx = (token.AROBA)@this;
          token.AROBA yy = (token.AROBA)obj;
          return xx.item.Equals(yy.item);
        }
        case 141:
        {
          token.ARROW xx = (token.ARROW)@this;
          token.ARROW yy = (token.ARROW)obj;
          return xx.item.Equals(yy.item);
        }
        case 142:
        {
          token.AS xx = (token.AS)@this;
          token.AS yy = (token.AS)obj;
          return xx.item.Equals(yy.item);
        }
        case 143:
        {
          token.ASSERT xx = (token.ASSERT)@this;
          token.ASSERT yy = (token.ASSERT)obj;
          return xx.item.Equals(yy.item);
        }
        case 144:
        {
          token.ASSUME xx = (token.ASSUME)@this;
          token.ASSUME yy = (token.ASSUME)obj;
          return xx.item.Equals(yy.item);
        }
        case 145:
        {
          token.AUTOMATON xx = (token.AUTOMATON)@this;
          token.AUTOMATON yy = (token.AUTOMATON)obj;
          return xx.item.Equals(yy.item);
        }
        case 146:
        {
          token.TEST_HARNESS xx = (token.TEST_HARNESS)@this;
          token.TEST_HARNESS yy = (token.TEST_HARNESS)obj;
          return xx.item.Equals(yy.item);
        }
        case 147:
        {
          token.TEST_SOURCE xx = (token.TEST_SOURCE)@this;
          token.TEST_SOURCE yy = (token.TEST_SOURCE)obj;
          return xx.item.Equals(yy.item);
        }
        case 148:
        {
          token.TEST_ORACLE xx = (token.TEST_ORACLE)@this;
          token.TEST_ORACLE yy = (token.TEST_ORACLE)obj;
          return xx.item.Equals(yy.item);
        }
        case 149:
        {
          token.TEST_SENSOR xx = (token.TEST_SENSOR)@this;
          token.TEST_SENSOR yy = (token.TEST_SENSOR)obj;
          return xx.item.Equals(yy.item);
        }
        case 150:
        {
          token.COLONEQUAL xx = (token.COLONEQUAL)@this;
          token.COLONEQUAL yy = (token.COLONEQUAL)obj;
          // This is the highest tag handled. A new token case needs its own block here and its own
          // arm in TokenItem. Without them it reaches the default block here and the discard arm
          // there, and both cast it to RESERVED_KW and throw.
          return xx.item.Equals(yy.item);
        }
      }
    }

    /// <summary>
    /// The payload of a token. Every case has exactly one field, item; tag 0 is also the
    /// fallback, as in TokenCaseEquals.
    /// </summary>
    internal static object TokenItem(token @this)
    {
      // Type patterns never match null, so a null token reaches the discard arm. There the cast of
      // null succeeds and reading item throws NullReferenceException. RESERVED_KW has no arm of
      // its own and is reached only through the discard. The discard also catches any case missing
      // from this list and throws InvalidCastException for it. A value-type payload comes back
      // boxed as object.
      return @this switch
      {
        token.XOR xx => xx.item,
        token.WHEN xx => xx.item,
        token.WHERE xx => xx.item,
        token.WINDOW xx => xx.item,
        token.WIRE xx => xx.item,
        token.WITH xx => xx.item,
        token.VAR xx => xx.item,
        token.UINT16 xx => xx.item,
        token.UINT32 xx => xx.item,
        token.UINT64 xx => xx.item,
        token.UINT8 xx => xx.item,
        token.UNLESS xx => xx.item,
        token.UNSIGNED xx => xx.item,
        token.UNTIL xx => xx.item,
        token.USCORE xx => xx.item,
        token.USE xx => xx.item,
        token.THEN xx => xx.item,
        token.TRANSPOSE xx => xx.item,
        token.TRUE xx => xx.item,
        token.TYPE xx => xx.item,
        token.TYPED_FLOAT_LIT xx => xx.item,
        token.TYPED_INTEGER_LIT xx => xx.item,
        token.SC xx => xx.item,
        token.SELF xx => xx.item,
        token.SENSOR xx => xx.item,
        token.SIG xx => xx.item,
        token.SIGNED xx => xx.item,
        token.SLASH xx => xx.item,
        token.SPECIALIZE xx => xx.item,
        token.STATE xx => xx.item,
        token.SYNCHRO xx => xx.item,
        token.RCRLB xx => xx.item,
        token.RESTART xx => xx.item,
        token.RESUME xx => xx.item,
        token.RETURNS xx => xx.item,
        token.REVERSE xx => xx.item,
        token.RightParenToken xx => xx.item,
        token.RightSquareBracketToken xx => xx.item,
        token.RAW xx => xx.item,
        token.RAW_LUID xx => xx.item,
        token.RAW_LUNUM xx => xx.item,
        token.RAW_VAR xx => xx.item,
        token.RAW_DIM xx => xx.item,
        token.RAW_OPEXPR xx => xx.item,
        token.RARROW xx => xx.item,
        token.QUOTE xx => xx.item,
        token.PACK xx => xx.item,
        token.PARAMETER xx => xx.item,
        token.PIPE xx => xx.item,
        token.PLUS xx => xx.item,
        token.POW xx => xx.item,
        token.PrefixToken xx => xx.item,
        token.OF xx => xx.item,
        token.OR xx => xx.item,
        token.NODE xx => xx.item,
        token.NOT xx => xx.item,
        token.NUMERIC xx => xx.item,
        token.NAME xx => xx.item,
        token.MAP xx => xx.item,
        token.MAPFOLD xx => xx.item,
        token.MAPFOLDI xx => xx.item,
        token.MAPI xx => xx.item,
        token.MATCH xx => xx.item,
        token.MERGE xx => xx.item,
        token.MINUS xx => xx.item,
        token.MOD xx => xx.item,
        token.MULT xx => xx.item,
        token.LXOR xx => xx.item,
        token.LUID xx => xx.item,
        token.LUNUM xx => xx.item,
        token.LAND xx => xx.item,
        token.LAST xx => xx.item,
        token.LCRLB xx => xx.item,
        token.LEQ xx => xx.item,
        token.LET xx => xx.item,
        token.LNOT xx => xx.item,
        token.LogicalOrToken xx => xx.item,
        token.LeftParenToken xx => xx.item,
        token.LeftShiftToken xx => xx.item,
        token.LeftSquareBracketToken xx => xx.item,
        token.RightShiftToken xx => xx.item,
        token.LessThanToken xx => xx.item,
        token.DoubleLessThanToken xx => xx.item,
        token.IfToken xx => xx.item,
        token.INITIAL xx => xx.item,
        token.INLINE xx => xx.item,
        token.Int16Token xx => xx.item,
        token.Int32Token xx => xx.item,
        token.Int64Token xx => xx.item,
        token.Int8Token xx => xx.item,
        token.INTEGER xx => xx.item,
        token.INTEGER_LIT xx => xx.item,
        token.IdentifierToken xx => xx.item,
        token.GreaterThanOrEqualToken xx => xx.item,
        token.GROUP xx => xx.item,
        token.GreaterThanToken xx => xx.item,
        token.DoubleGreaterThanToken xx => xx.item,
        token.GUARANTEE xx => xx.item,
        token.FALSE xx => xx.item,
        token.FLATTEN xx => xx.item,
        token.FLOAT xx => xx.item,
        token.FLOAT32 xx => xx.item,
        token.FLOAT64 xx => xx.item,
        token.FLOAT_LIT xx => xx.item,
        token.FOLD xx => xx.item,
        token.FOLDI xx => xx.item,
        token.FORWARD xx => xx.item,
        token.FUNCTION xx => xx.item,
        token.ELSE xx => xx.item,
        token.ELSIF xx => xx.item,
        token.EMIT xx => xx.item,
        token.END xx => xx.item,
        token.ENUM xx => xx.item,
        token.EOF xx => xx.item,
        token.EQUAL xx => xx.item,
        token.EVERY xx => xx.item,
        token.EXPR xx => xx.item,
        token.DEF xx => xx.item,
        token.DEFAULT xx => xx.item,
        token.DIAGRAM xx => xx.item,
        token.DIFF xx => xx.item,
        token.DOT xx => xx.item,
        token.DOTDOT xx => xx.item,
        token.CASE xx => xx.item,
        token.CAST xx => xx.item,
        token.CHAR xx => xx.item,
        token.CHAR_LIT xx => xx.item,
        token.CLCL xx => xx.item,
        token.CLOCK xx => xx.item,
        token.COLON xx => xx.item,
        token.COMMA xx => xx.item,
        token.CONST xx => xx.item,
        token.BACKSLASH xx => xx.item,
        token.BLOCK xx => xx.item,
        token.BOOL xx => xx.item,
        token.BYNAME xx => xx.item,
        token.BYPOS xx => xx.item,
        token.ACTIVATE xx => xx.item,
        token.AND xx => xx.item,
        token.AROBA xx => xx.item,
        token.ARROW xx => xx.item,
        token.AS xx => xx.item,
        token.ASSERT xx => xx.item,
        token.ASSUME xx => xx.item,
        token.AUTOMATON xx => xx.item,
        token.TEST_HARNESS xx => xx.item,
        token.TEST_SOURCE xx => xx.item,
        token.TEST_ORACLE xx => xx.item,
        token.TEST_SENSOR xx => xx.item,
        token.COLONEQUAL xx => xx.item,
        _ => ((token.RESERVED_KW)@this).item
      };
    }

    /// <summary>
    /// Compares the payloads of two tokens of the same case, with F#'s generic comparer.
    /// </summary>
    internal static int CompareTokens(token @this, token obj, Unit unitVar)
    {
      // null is the runtime value F# uses for unit, so it fills the Unit parameter of the
      // overload. The result is exactly that of the overload below with F#'s generic comparer.
      return CompareTokens(LanguagePrimitives.GenericComparer, @this, obj, null);
    }

    /// <summary>
    /// Compares the payloads of two tokens of the same case structurally, with comp.
    /// </summary>
    internal static int CompareTokens(IComparer comp, token @this, token obj, Unit unitVar)
    {
      // Only the payloads are compared, not the tags, so tokens of different cases are ordered by
      // whatever their payloads' CompareTo returns. The payload of @this must implement
      // IStructuralComparable, or the cast throws InvalidCastException. The payload of obj goes in
      // as a plain object, so how a payload of another type is handled is up to that CompareTo. A
      // null token on either side throws NullReferenceException inside TokenItem. A negative
      // result means the payload of @this sorts first.
      return ((IStructuralComparable)TokenItem(@this)).CompareTo(TokenItem(obj), comp);
    }

    /// <summary>
    /// Hashes the tag together with the payload's structural hash, in F#'s union-case way.
    /// </summary>
    internal static int TokenHashCode(IEqualityComparer comp, token @this, Unit unitVar)
    {
      // Reading Tag throws NullReferenceException for a null token before the payload is touched.
      // The tag is read once and mixed in below, so equal payloads in different cases hash
      // differently.
      int tag = @this.Tag;
      // The tag term (tag << 6) + (tag >> 2) grows strictly with the tag, so no two cases share
      // it. For tag 3 it is 192 + 0 = 192, for tag 4 it is 256 + 1 = 257, and for tag 5 it is 320
      // + 1 = 321. For tag 150 it is 9600 + 37 = 9637. With tag 5 the result is -1640531527 +
      // (payloadHash + 321). For tag 0 the term is 0, so only the seed is added to the payload
      // hash. In C#'s default unchecked context the additions wrap on overflow instead of
      // throwing. The payload must implement IStructuralEquatable, or the cast throws
      // InvalidCastException. comp is passed down to the payload, so tokens hashed with different
      // comparers need not agree. Changing the seed, the shift counts or how the terms combine
      // changes the hash of every token, so hashes computed before and after such a change never
      // match.
      return -1640531527 + (((IStructuralEquatable)TokenItem(@this)).GetHashCode(comp) + ((tag << 6) + (tag >> 2)));
    }

    /// <summary>
    /// Payload equality of two tokens of the same case, under comp.
    /// </summary>
    internal static bool TokensEqual(token @this, token obj, IEqualityComparer comp, Unit unitVar)
    {
      // Only the payloads are compared, never the tags. Two tokens of different cases with equal
      // payloads therefore return true here, and matching the cases is left to the caller.
      // TokenHashCode, by contrast, mixes in the tag. The payload of @this must implement
      // IStructuralEquatable, or the cast throws InvalidCastException. The payload of obj is
      // passed as a plain object, so a payload of another type is judged by that Equals. A null
      // token on either side throws NullReferenceException inside TokenItem.
      return ((IStructuralEquatable)TokenItem(@this)).Equals(TokenItem(obj), comp);
    }
  }
}
