/*
 * Builds and tests cases of the token union. Each static factory wraps the position value it is
 * given in a new instance of one nested token subclass and returns it typed as the base token.
 * Each Is property reports whether a token's Tag equals one fixed number. The UnionCase index on a
 * factory is the same number its matching tester checks; for example, NewLUID carries 69 and
 * IsLUID tests 69. The factories here carry indices 69 to 150 and the testers check 68 to 149.
 * Each tester is declared just after the factory of the following case, so factories and testers
 * pair up by number, not by where they sit.
 */
using System;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing {
public static partial class Parser {
    public abstract partial class token : IEquatable<token>, System.Collections.IStructuralEquatable, IComparable<token>, IComparable, System.Collections.IStructuralComparable {
        /// <summary>
        /// NewLUID, NewLUNUM and NewID take a StringWithSourcePosition, while the other factories
        /// here take a PositionSpan. The return type is the base token, so a caller can tell which
        /// case it holds only through Tag or an Is property. The index 69 on this attribute is the
        /// value that IsLUID compares Tag against.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 69)]
        public static token NewLUID(SourcePosition.StringWithSourcePosition item) { return new token.LUID(item); }

        /// <summary>
        /// Tests Tag 68, one below the lowest factory index in this part. DebuggerNonUserCode lets
        /// the debugger step over the getter, and DebuggerBrowsable Never keeps the property out of
        /// variable windows, so the many tag checks do not crowd a watched token.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsLogicalXor { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 68); } }

        /// <summary>
        /// Index 70 is the number IsLUNUM checks. If cases are renumbered, this attribute and that
        /// tester have to change together, or IsLUNUM would answer for a different case.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 70)]
        public static token NewLUNUM(SourcePosition.StringWithSourcePosition item) { return new token.LUNUM(item); }

        /// <summary>
        /// Sits between NewLUNUM (70) and NewLAND (71) but checks 69, the index on NewLUID, because
        /// each tester in this run trails its factory by one declaration.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsLUID { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 69); } }

        /// <summary>
        /// NewLAND receives only a PositionSpan, unlike NewLUID and NewLUNUM. Its index 71 is
        /// separate from NewAND's 139, so the two similar names never share a tester.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 71)]
        public static token NewLAND(SourcePosition.PositionSpan item) { return new token.LAND(item); }

        /// <summary>
        /// True only when Tag is 70. A token whose Tag is 69 reads false here, even though NewLUID
        /// and NewLUNUM take the same payload type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsLUNUM { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 70); } }

        /// <summary>
        /// Index 72 pairs with IsLAST. Each factory call allocates a fresh token.LAST, so two calls
        /// with the same span return distinct objects.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 72)]
        public static token NewLAST(SourcePosition.PositionSpan item) { return new token.LAST(item); }

        /// <summary>
        /// Compares Tag with 71, the index on NewLAND. It does not match tokens built by NewAND,
        /// whose index is 139.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsLAND { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 71); } }

        /// <summary>
        /// Builds token.LCRLB although the method is named MakeLeftBrace. The index 73 links it to
        /// IsLeftBrace, so three different names for one case are bound together by the number
        /// alone.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 73)]
        public static token MakeLeftBrace(SourcePosition.PositionSpan item) { return new token.LCRLB(item); }

        /// <summary>
        /// Checks 72, matching NewLAST.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsLAST { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 72); } }

        /// <summary>
        /// NewLEQ has index 74, and the tester for that number is IsLessOrEqual rather than a
        /// property named after the factory. NewEQUAL uses a separate index, 115.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 74)]
        public static token NewLEQ(SourcePosition.PositionSpan item) { return new token.LEQ(item); }

        /// <summary>
        /// Checks 73, the index on MakeLeftBrace. This is the tester for tokens that factory
        /// returns, despite the token.LCRLB class name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsLeftBrace { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 73); } }

        /// <summary>
        /// Index 75 is tested by IsLetKeyword.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 75)]
        public static token NewLET(SourcePosition.PositionSpan item) { return new token.LET(item); }

        /// <summary>
        /// True for Tag 74 only, so a token from NewLT (82) or NewEQUAL (115) is never reported as
        /// IsLessOrEqual.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsLessOrEqual { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 74); } }

        /// <summary>
        /// Index 76 belongs to NewLNOT, and IsLogicalNot checks that number.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 76)]
        public static token NewLNOT(SourcePosition.PositionSpan item) { return new token.LNOT(item); }

        /// <summary>
        /// Checks 75, matching NewLET.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsLetKeyword { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 75); } }

        /// <summary>
        /// NewLOR builds token.LogicalOrToken. The factory and the class use different names, and
        /// index 77 is what IsLogicalOr tests.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 77)]
        public static token NewLOR(SourcePosition.PositionSpan item) { return new token.LogicalOrToken(item); }

        /// <summary>
        /// Compares Tag with 76, the index on NewLNOT.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsLogicalNot { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 76); } }

        /// <summary>
        /// NewLP creates token.LeftParenToken with index 78, the number checked by IsLeftParen.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 78)]
        public static token NewLP(SourcePosition.PositionSpan item) { return new token.LeftParenToken(item); }

        /// <summary>
        /// True for Tag 77, the case NewLOR creates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsLogicalOr { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 77); } }

        /// <summary>
        /// NewLSL builds token.LeftShiftToken under index 79. The tester for it is IsShiftLeft, not
        /// a property spelled after LSL.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 79)]
        public static token NewLSL(SourcePosition.PositionSpan item) { return new token.LeftShiftToken(item); }

        /// <summary>
        /// Checks 78, matching NewLP.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsLeftParen { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 78); } }

        /// <summary>
        /// MakeLeftBracket uses the Make prefix, builds token.LeftSquareBracketToken and carries
        /// index 80, which IsLeftBracket tests.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 80)]
        public static token MakeLeftBracket(SourcePosition.PositionSpan item) { return new token.LeftSquareBracketToken(item); }

        /// <summary>
        /// Checks 79, so it pairs with NewLSL, not with NewLSR (81) or NewLTLT (83).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsShiftLeft { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 79); } }

        /// <summary>
        /// NewLSR builds token.RightShiftToken with index 81, tested by IsShiftRight. NewLSR and
        /// MakeDoubleGreaterThan (97) are separate cases.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 81)]
        public static token NewLSR(SourcePosition.PositionSpan item) { return new token.RightShiftToken(item); }

        /// <summary>
        /// True for Tag 80, the case MakeLeftBracket creates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsLeftBracket { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 80); } }

        /// <summary>
        /// NewLT uses index 82 and NewLTLT uses 83, so IsLessThan never matches a token from
        /// NewLTLT.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 82)]
        public static token NewLT(SourcePosition.PositionSpan item) { return new token.LessThanToken(item); }

        /// <summary>
        /// Checks 81, the index on NewLSR.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsShiftRight { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 81); } }

        /// <summary>
        /// NewLTLT builds token.DoubleLessThanToken with index 83, checked by IsDoubleLessThan. It
        /// is separate from NewLSL (79), which builds token.LeftShiftToken.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 83)]
        public static token NewLTLT(SourcePosition.PositionSpan item) { return new token.DoubleLessThanToken(item); }

        /// <summary>
        /// Compares Tag with 82, matching NewLT.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsLessThan { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 82); } }

        /// <summary>
        /// NewIF builds token.IfToken with index 84, the number IsIfKeyword tests.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 84)]
        public static token NewIF(SourcePosition.PositionSpan item) { return new token.IfToken(item); }

        /// <summary>
        /// True only for Tag 83, the case from NewLTLT.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsDoubleLessThan { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 83); } }

        /// <summary>
        /// Index 85 pairs with IsINITIAL.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 85)]
        public static token NewINITIAL(SourcePosition.PositionSpan item) { return new token.INITIAL(item); }

        /// <summary>
        /// Checks 84, the index on NewIF.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsIfKeyword { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 84); } }

        /// <summary>
        /// Index 86 pairs with IsINLINE.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 86)]
        public static token NewINLINE(SourcePosition.PositionSpan item) { return new token.INLINE(item); }

        /// <summary>
        /// Checks 85, the index on NewINITIAL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsINITIAL { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 85); } }

        /// <summary>
        /// NewINT16 builds token.Int16Token with index 87. The integer-width factories are numbered
        /// 87, 88, 89, 90 in the order INT16, INT32, INT64, INT8, so a range check over Tag 87 to
        /// 89 would leave out INT8.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 87)]
        public static token NewINT16(SourcePosition.PositionSpan item) { return new token.Int16Token(item); }

        /// <summary>
        /// Checks 86, matching NewINLINE.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsINLINE { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 86); } }

        /// <summary>
        /// NewINT32 builds token.Int32Token with index 88, tested by IsInt32.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 88)]
        public static token NewINT32(SourcePosition.PositionSpan item) { return new token.Int32Token(item); }

        /// <summary>
        /// True for Tag 87, the NewINT16 case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsInt16 { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 87); } }

        /// <summary>
        /// NewINT64 builds token.Int64Token with index 89, tested by IsInt64.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 89)]
        public static token NewINT64(SourcePosition.PositionSpan item) { return new token.Int64Token(item); }

        /// <summary>
        /// Checks 88, the NewINT32 case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsInt32 { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 88); } }

        /// <summary>
        /// NewINT8 builds token.Int8Token with index 90, which is numbered after INT64 rather than
        /// before INT16.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 90)]
        public static token NewINT8(SourcePosition.PositionSpan item) { return new token.Int8Token(item); }

        /// <summary>
        /// Compares Tag with 89, matching NewINT64.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsInt64 { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 89); } }

        /// <summary>
        /// NewINTEGER has index 91 and NewINTEGER_LIT has 92. They are separate cases, each with
        /// its own tester.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 91)]
        public static token NewINTEGER(SourcePosition.PositionSpan item) { return new token.INTEGER(item); }

        /// <summary>
        /// Checks 90, the NewINT8 case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsInt8 { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 90); } }

        /// <summary>
        /// Index 92 is tested by IsINTEGER_LIT, not by IsINTEGER.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 92)]
        public static token NewINTEGER_LIT(SourcePosition.PositionSpan item) { return new token.INTEGER_LIT(item); }

        /// <summary>
        /// True only for Tag 91, so a token from NewINTEGER_LIT (92) reads false here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsINTEGER { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 91); } }

        /// <summary>
        /// NewID is the third factory here that takes a StringWithSourcePosition. It builds
        /// token.IdentifierToken with index 93, the number IsIdentifier checks.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 93)]
        public static token NewID(SourcePosition.StringWithSourcePosition item) { return new token.IdentifierToken(item); }

        /// <summary>
        /// Checks 92, the NewINTEGER_LIT case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsINTEGER_LIT { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 92); } }

        /// <summary>
        /// NewGEQ builds token.GreaterThanOrEqualToken with index 94, tested by IsGreaterOrEqual.
        /// NewGT (96) is a separate case.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 94)]
        public static token NewGEQ(SourcePosition.PositionSpan item) { return new token.GreaterThanOrEqualToken(item); }

        /// <summary>
        /// Compares Tag with 93, the case NewID creates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsIdentifier { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 93); } }

        /// <summary>
        /// Index 95 pairs with IsGROUP.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 95)]
        public static token NewGROUP(SourcePosition.PositionSpan item) { return new token.GROUP(item); }

        /// <summary>
        /// True for Tag 94 only, so tokens from NewGT (96) and MakeDoubleGreaterThan (97) are not
        /// reported here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsGreaterOrEqual { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 94); } }

        /// <summary>
        /// NewGT builds token.GreaterThanToken with index 96, tested by IsGreaterThan.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 96)]
        public static token NewGT(SourcePosition.PositionSpan item) { return new token.GreaterThanToken(item); }

        /// <summary>
        /// Checks 95, matching NewGROUP.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsGROUP { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 95); } }

        /// <summary>
        /// MakeDoubleGreaterThan uses the Make prefix and builds token.DoubleGreaterThanToken with
        /// index 97, tested by IsDoubleGreaterThan.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 97)]
        public static token MakeDoubleGreaterThan(SourcePosition.PositionSpan item) { return new token.DoubleGreaterThanToken(item); }

        /// <summary>
        /// Checks 96, the NewGT case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsGreaterThan { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 96); } }

        /// <summary>
        /// Index 98 pairs with IsGUARANTEE.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 98)]
        public static token NewGUARANTEE(SourcePosition.PositionSpan item) { return new token.GUARANTEE(item); }

        /// <summary>
        /// True for Tag 97, the case MakeDoubleGreaterThan creates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsDoubleGreaterThan { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 97); } }

        /// <summary>
        /// Index 99 pairs with IsFALSE. Like every other factory here, it wraps only the
        /// PositionSpan it receives.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 99)]
        public static token NewFALSE(SourcePosition.PositionSpan item) { return new token.FALSE(item); }

        /// <summary>
        /// Checks 98, matching NewGUARANTEE.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsGUARANTEE { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 98); } }

        /// <summary>
        /// Index 100 pairs with IsFLATTEN.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 100)]
        public static token NewFLATTEN(SourcePosition.PositionSpan item) { return new token.FLATTEN(item); }

        /// <summary>
        /// Compares Tag with 99, the NewFALSE case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsFALSE { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 99); } }

        /// <summary>
        /// NewFLOAT, NewFLOAT32, NewFLOAT64 and NewFLOAT_LIT take indices 101 to 104 in that order,
        /// each with its own tester.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 101)]
        public static token NewFLOAT(SourcePosition.PositionSpan item) { return new token.FLOAT(item); }

        /// <summary>
        /// Checks 100, the NewFLATTEN case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsFLATTEN { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 100); } }

        /// <summary>
        /// Index 102 is tested by IsFLOAT32.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 102)]
        public static token NewFLOAT32(SourcePosition.PositionSpan item) { return new token.FLOAT32(item); }

        /// <summary>
        /// True only for Tag 101, so tokens from NewFLOAT32 (102) and NewFLOAT64 (103) read false
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsFLOAT { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 101); } }

        /// <summary>
        /// Index 103 is tested by IsFLOAT64.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 103)]
        public static token NewFLOAT64(SourcePosition.PositionSpan item) { return new token.FLOAT64(item); }

        /// <summary>
        /// Checks 102, matching NewFLOAT32.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsFLOAT32 { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 102); } }

        /// <summary>
        /// Index 104 is tested by IsFLOAT_LIT, not by IsFLOAT.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 104)]
        public static token NewFLOAT_LIT(SourcePosition.PositionSpan item) { return new token.FLOAT_LIT(item); }

        /// <summary>
        /// Checks 103, the NewFLOAT64 case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsFLOAT64 { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 103); } }

        /// <summary>
        /// NewFOLD has index 105 and NewFOLDI has 106. They are distinct cases despite the shared
        /// prefix.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 105)]
        public static token NewFOLD(SourcePosition.PositionSpan item) { return new token.FOLD(item); }

        /// <summary>
        /// Compares Tag with 104, the NewFLOAT_LIT case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsFLOAT_LIT { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 104); } }

        /// <summary>
        /// Index 106 pairs with IsFOLDI.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 106)]
        public static token NewFOLDI(SourcePosition.PositionSpan item) { return new token.FOLDI(item); }

        /// <summary>
        /// True only for Tag 105, so a token from NewFOLDI (106) reads false here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsFOLD { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 105); } }

        /// <summary>
        /// Index 107 pairs with IsFORWARD.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 107)]
        public static token NewFORWARD(SourcePosition.PositionSpan item) { return new token.FORWARD(item); }

        /// <summary>
        /// Checks 106, matching NewFOLDI.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsFOLDI { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 106); } }

        /// <summary>
        /// Index 108 pairs with IsFUNCTION.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 108)]
        public static token NewFUNCTION(SourcePosition.PositionSpan item) { return new token.FUNCTION(item); }

        /// <summary>
        /// Checks 107, the NewFORWARD case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsFORWARD { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 107); } }

        /// <summary>
        /// NewELSE has index 109 and NewELSIF has 110, so each has its own tester.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 109)]
        public static token NewELSE(SourcePosition.PositionSpan item) { return new token.ELSE(item); }

        /// <summary>
        /// Compares Tag with 108, the NewFUNCTION case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsFUNCTION { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 108); } }

        /// <summary>
        /// Index 110 pairs with IsELSIF.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 110)]
        public static token NewELSIF(SourcePosition.PositionSpan item) { return new token.ELSIF(item); }

        /// <summary>
        /// True only for Tag 109, so a token from NewELSIF (110) reads false here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsELSE { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 109); } }

        /// <summary>
        /// Index 111 pairs with IsEMIT.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 111)]
        public static token NewEMIT(SourcePosition.PositionSpan item) { return new token.EMIT(item); }

        /// <summary>
        /// Checks 110, matching NewELSIF.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsELSIF { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 110); } }

        /// <summary>
        /// Index 112 pairs with IsEND.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 112)]
        public static token NewEND(SourcePosition.PositionSpan item) { return new token.END(item); }

        /// <summary>
        /// Checks 111, the NewEMIT case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsEMIT { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 111); } }

        /// <summary>
        /// Index 113 pairs with IsENUM.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 113)]
        public static token NewENUM(SourcePosition.PositionSpan item) { return new token.ENUM(item); }

        /// <summary>
        /// Compares Tag with 112, the NewEND case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsEND { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 112); } }

        /// <summary>
        /// NewEOF takes a PositionSpan like the other keyword factories. Its index 114 is the
        /// number IsEOF tests.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 114)]
        public static token NewEOF(SourcePosition.PositionSpan item) { return new token.EOF(item); }

        /// <summary>
        /// Checks 113, matching NewENUM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsENUM { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 113); } }

        /// <summary>
        /// NewEQUAL has index 115, separate from NewLEQ (74) and NewCOLONEQUAL (150).
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 115)]
        public static token NewEQUAL(SourcePosition.PositionSpan item) { return new token.EQUAL(item); }

        /// <summary>
        /// True only for Tag 114, the case NewEOF creates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsEOF { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 114); } }

        /// <summary>
        /// Index 116 pairs with IsEVERY.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 116)]
        public static token NewEVERY(SourcePosition.PositionSpan item) { return new token.EVERY(item); }

        /// <summary>
        /// Checks 115, so it does not match tokens from NewLEQ or NewCOLONEQUAL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsEQUAL { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 115); } }

        /// <summary>
        /// Index 117 pairs with IsEXPR.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 117)]
        public static token NewEXPR(SourcePosition.PositionSpan item) { return new token.EXPR(item); }

        /// <summary>
        /// Checks 116, the NewEVERY case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsEVERY { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 116); } }

        /// <summary>
        /// NewDEF has index 118 and NewDEFAULT has 119, so the two are separate cases.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 118)]
        public static token NewDEF(SourcePosition.PositionSpan item) { return new token.DEF(item); }

        /// <summary>
        /// Compares Tag with 117, matching NewEXPR.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsEXPR { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 117); } }

        /// <summary>
        /// Index 119 is tested by IsDEFAULT.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 119)]
        public static token NewDEFAULT(SourcePosition.PositionSpan item) { return new token.DEFAULT(item); }

        /// <summary>
        /// True only for Tag 118, so a token from NewDEFAULT (119) reads false here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsDEF { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 118); } }

        /// <summary>
        /// Index 120 pairs with IsDIAGRAM.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 120)]
        public static token NewDIAGRAM(SourcePosition.PositionSpan item) { return new token.DIAGRAM(item); }

        /// <summary>
        /// Checks 119, the NewDEFAULT case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsDEFAULT { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 119); } }

        /// <summary>
        /// Index 121 pairs with IsDIFF.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 121)]
        public static token NewDIFF(SourcePosition.PositionSpan item) { return new token.DIFF(item); }

        /// <summary>
        /// Checks 120, matching NewDIAGRAM.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsDIAGRAM { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 120); } }

        /// <summary>
        /// NewDOT has index 122 and NewDOTDOT has 123, so IsDOT does not match a token from
        /// NewDOTDOT.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 122)]
        public static token NewDOT(SourcePosition.PositionSpan item) { return new token.DOT(item); }

        /// <summary>
        /// Compares Tag with 121, the NewDIFF case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsDIFF { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 121); } }

        /// <summary>
        /// Index 123 is tested by IsDOTDOT.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 123)]
        public static token NewDOTDOT(SourcePosition.PositionSpan item) { return new token.DOTDOT(item); }

        /// <summary>
        /// True only for Tag 122, the NewDOT case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsDOT { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 122); } }

        /// <summary>
        /// NewCASE has index 124 and NewCAST has 125, so the names differ by one letter but the
        /// cases are distinct.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 124)]
        public static token NewCASE(SourcePosition.PositionSpan item) { return new token.CASE(item); }

        /// <summary>
        /// Checks 123, matching NewDOTDOT.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsDOTDOT { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 123); } }

        /// <summary>
        /// Index 125 pairs with IsCAST.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 125)]
        public static token NewCAST(SourcePosition.PositionSpan item) { return new token.CAST(item); }

        /// <summary>
        /// Checks 124 only, so a token from NewCAST reads false here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsCASE { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 124); } }

        /// <summary>
        /// NewCHAR has index 126 and NewCHAR_LIT has 127, each with its own tester.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 126)]
        public static token NewCHAR(SourcePosition.PositionSpan item) { return new token.CHAR(item); }

        /// <summary>
        /// Compares Tag with 125, the NewCAST case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsCAST { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 125); } }

        /// <summary>
        /// Index 127 is tested by IsCHAR_LIT, not by IsCHAR.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 127)]
        public static token NewCHAR_LIT(SourcePosition.PositionSpan item) { return new token.CHAR_LIT(item); }

        /// <summary>
        /// True only for Tag 126, the NewCHAR case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsCHAR { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 126); } }

        /// <summary>
        /// NewCLCL has index 128, separate from NewCOLON (130) and NewCOLONEQUAL (150).
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 128)]
        public static token NewCLCL(SourcePosition.PositionSpan item) { return new token.CLCL(item); }

        /// <summary>
        /// Checks 127, matching NewCHAR_LIT.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsCHAR_LIT { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 127); } }

        /// <summary>
        /// Index 129 pairs with IsCLOCK.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 129)]
        public static token NewCLOCK(SourcePosition.PositionSpan item) { return new token.CLOCK(item); }

        /// <summary>
        /// Checks 128, the NewCLCL case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsCLCL { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 128); } }

        /// <summary>
        /// Index 130 is tested by IsCOLON, which does not match tokens from NewCLCL or
        /// NewCOLONEQUAL.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 130)]
        public static token NewCOLON(SourcePosition.PositionSpan item) { return new token.COLON(item); }

        /// <summary>
        /// Compares Tag with 129, the NewCLOCK case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsCLOCK { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 129); } }

        /// <summary>
        /// Index 131 pairs with IsCOMMA.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 131)]
        public static token NewCOMMA(SourcePosition.PositionSpan item) { return new token.COMMA(item); }

        /// <summary>
        /// True only for Tag 130, the NewCOLON case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsCOLON { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 130); } }

        /// <summary>
        /// Index 132 pairs with IsCONST.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 132)]
        public static token NewCONST(SourcePosition.PositionSpan item) { return new token.CONST(item); }

        /// <summary>
        /// Checks 131, matching NewCOMMA.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsCOMMA { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 131); } }

        /// <summary>
        /// Index 133 pairs with IsBACKSLASH.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 133)]
        public static token NewBACKSLASH(SourcePosition.PositionSpan item) { return new token.BACKSLASH(item); }

        /// <summary>
        /// Checks 132, the NewCONST case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsCONST { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 132); } }

        /// <summary>
        /// Index 134 pairs with IsBLOCK.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 134)]
        public static token NewBLOCK(SourcePosition.PositionSpan item) { return new token.BLOCK(item); }

        /// <summary>
        /// Compares Tag with 133, the NewBACKSLASH case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsBACKSLASH { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 133); } }

        /// <summary>
        /// Index 135 pairs with IsBOOL.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 135)]
        public static token NewBOOL(SourcePosition.PositionSpan item) { return new token.BOOL(item); }

        /// <summary>
        /// Checks 134, matching NewBLOCK.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsBLOCK { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 134); } }

        /// <summary>
        /// NewBYNAME has index 136 and NewBYPOS has 137, so each has its own tester.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 136)]
        public static token NewBYNAME(SourcePosition.PositionSpan item) { return new token.BYNAME(item); }

        /// <summary>
        /// Checks 135, the NewBOOL case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsBOOL { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 135); } }

        /// <summary>
        /// Index 137 is tested by IsBYPOS.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 137)]
        public static token NewBYPOS(SourcePosition.PositionSpan item) { return new token.BYPOS(item); }

        /// <summary>
        /// True only for Tag 136, so a token from NewBYPOS (137) reads false here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsBYNAME { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 136); } }

        /// <summary>
        /// Index 138 pairs with IsACTIVATE.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 138)]
        public static token NewACTIVATE(SourcePosition.PositionSpan item) { return new token.ACTIVATE(item); }

        /// <summary>
        /// Checks 137, matching NewBYPOS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsBYPOS { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 137); } }

        /// <summary>
        /// NewAND has index 139, separate from NewLAND (71), so IsAND and IsLAND never agree on one
        /// token.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 139)]
        public static token NewAND(SourcePosition.PositionSpan item) { return new token.AND(item); }

        /// <summary>
        /// Compares Tag with 138, the NewACTIVATE case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsACTIVATE { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 138); } }

        /// <summary>
        /// Index 140 pairs with IsAROBA.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 140)]
        public static token NewAROBA(SourcePosition.PositionSpan item) { return new token.AROBA(item); }

        /// <summary>
        /// True only for Tag 139, the NewAND case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsAND { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 139); } }

        /// <summary>
        /// Index 141 pairs with IsARROW.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 141)]
        public static token NewARROW(SourcePosition.PositionSpan item) { return new token.ARROW(item); }

        /// <summary>
        /// Checks 140, matching NewAROBA.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsAROBA { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 140); } }

        /// <summary>
        /// NewAS, NewASSERT and NewASSUME take indices 142, 143 and 144, each tested separately.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 142)]
        public static token NewAS(SourcePosition.PositionSpan item) { return new token.AS(item); }

        /// <summary>
        /// Checks 141, the NewARROW case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsARROW { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 141); } }

        /// <summary>
        /// Index 143 is tested by IsASSERT.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 143)]
        public static token NewASSERT(SourcePosition.PositionSpan item) { return new token.ASSERT(item); }

        /// <summary>
        /// Compares Tag with 142 only, so tokens from NewASSERT and NewASSUME read false here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsAS { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 142); } }

        /// <summary>
        /// Index 144 pairs with IsASSUME.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 144)]
        public static token NewASSUME(SourcePosition.PositionSpan item) { return new token.ASSUME(item); }

        /// <summary>
        /// Checks 143, matching NewASSERT.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsASSERT { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 143); } }

        /// <summary>
        /// Index 145 pairs with IsAUTOMATON.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 145)]
        public static token NewAUTOMATON(SourcePosition.PositionSpan item) { return new token.AUTOMATON(item); }

        /// <summary>
        /// Checks 144, the NewASSUME case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsASSUME { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 144); } }

        /// <summary>
        /// The four TEST_ factories take indices 146 to 149 in the order HARNESS, SOURCE, ORACLE,
        /// SENSOR.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 146)]
        public static token NewTEST_HARNESS(SourcePosition.PositionSpan item) { return new token.TEST_HARNESS(item); }

        /// <summary>
        /// True only for Tag 145, the NewAUTOMATON case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsAUTOMATON { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 145); } }

        /// <summary>
        /// Index 147 is tested by IsTEST_SOURCE.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 147)]
        public static token NewTEST_SOURCE(SourcePosition.PositionSpan item) { return new token.TEST_SOURCE(item); }

        /// <summary>
        /// Checks 146, matching NewTEST_HARNESS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsTEST_HARNESS { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 146); } }

        /// <summary>
        /// Index 148 is tested by IsTEST_ORACLE.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 148)]
        public static token NewTEST_ORACLE(SourcePosition.PositionSpan item) { return new token.TEST_ORACLE(item); }

        /// <summary>
        /// Compares Tag with 147, the NewTEST_SOURCE case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsTEST_SOURCE { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 147); } }

        /// <summary>
        /// Index 149 is tested by IsTEST_SENSOR.
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 149)]
        public static token NewTEST_SENSOR(SourcePosition.PositionSpan item) { return new token.TEST_SENSOR(item); }

        /// <summary>
        /// Checks 148, matching NewTEST_ORACLE.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsTEST_ORACLE { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 148); } }

        /// <summary>
        /// NewCOLONEQUAL carries 150, the highest factory index here. Its case is separate from
        /// NewCOLON (130) and NewEQUAL (115).
        /// </summary>
        [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 150)]
        public static token NewCOLONEQUAL(SourcePosition.PositionSpan item) { return new token.COLONEQUAL(item); }

        /// <summary>
        /// Checks 149, the NewTEST_SENSOR case, which is the highest number any tester here
        /// compares against.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsTEST_SENSOR { [System.Diagnostics.DebuggerNonUserCode] get { return (Tag == 149); } }
  }
}
}
