/*
 * Builds and classifies the tokens used by the BNF parser. Each static NewX method wraps one
 * payload in the matching nested token subclass and returns it typed as the abstract Parser.token.
 * The payload is a source position span, a markup token or a positioned string. Each IsX property
 * then says whether a token is that case by comparing its integer Tag with a fixed number. In
 * every pair here, the number in the factory's CompilationMapping attribute equals the number its
 * IsX property tests, rising by one per case from 28 for SLASH to 68 for LXOR, while IsSIGNED
 * tests 27. A token can therefore be created through a factory and classified later through Tag or
 * the Is properties, with no type cast.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Diagnostics;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class Parser
    {
        public abstract partial class token : IEquatable<Parser.token>, IStructuralEquatable, System.IComparable<Parser.token>, System.IComparable, IStructuralComparable
        {
            /// <summary>
            /// Hidden from debugger variable windows so the long run of case tests does not crowd
            /// the view of a token; calls from code still run normally.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsSIGNED
            {
                // DebuggerNonUserCode lets the debugger step over this getter instead of stopping
                // inside it.
                [DebuggerNonUserCode]
                get
                {
                    // Only Tag is read, so the answer depends on the number stored in the token,
                    // not on its runtime class; a token with Tag 27 reports true here and false
                    // for every other Is property in this file.
                    return Tag == 27;
                }
            }

            /// <summary>
            /// Index 28 must equal the constant tested by IsSLASH; if either is renumbered the
            /// other must follow, or a SLASH token could be built yet never be recognised.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 28)]
            public static Parser.token NewSLASH(SourcePosition.PositionSpan item)
            {
                // The subclass instance comes back as the base type, so callers hold a
                // Parser.token and tell cases apart by Tag; the span is handed to the constructor
                // as given, with no check added here.
                return new Parser.token.SLASH(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsSLASH
            {
                [DebuggerNonUserCode]
                get
                {
                    // True only for Tag 28, the number paired with NewSLASH above.
                    return Tag == 28;
                }
            }

            /// <summary>
            /// Case 29, one above SLASH; every factory in this file carries a number one higher
            /// than the factory before it, ending at 68.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 29)]
            public static Parser.token NewSPECIALIZE(SourcePosition.PositionSpan item)
            {
                // Like the other cases that take a PositionSpan, this token's only payload is
                // where its text was found.
                return new Parser.token.SPECIALIZE(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsSPECIALIZE
            {
                [DebuggerNonUserCode]
                get
                {
                    // Example: a token made by NewSPECIALIZE carries Tag 29, so this returns true
                    // while IsSLASH, testing 28, returns false for it.
                    return Tag == 29;
                }
            }

            /// <summary>
            /// Case 30; the attribute number and the IsSTATE constant below must stay equal.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 30)]
            public static Parser.token NewSTATE(SourcePosition.PositionSpan item)
            {
                return new Parser.token.STATE(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsSTATE
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tag 30 pairs with NewSTATE; the pairing rests on the number alone.
                    return Tag == 30;
                }
            }

            /// <summary>
            /// Case 31 for SYNCHRO, again with a position span as its only payload.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 31)]
            public static Parser.token NewSYNCHRO(SourcePosition.PositionSpan item)
            {
                return new Parser.token.SYNCHRO(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsSYNCHRO
            {
                [DebuggerNonUserCode]
                get
                {
                    // Returns true just for tokens built by NewSYNCHRO, whose case number is 31.
                    return Tag == 31;
                }
            }

            /// <summary>
            /// RCRLB takes 32 right after SYNCHRO even though the names are not in alphabetical
            /// order; the numbers, not the names, decide which Is property matches.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 32)]
            public static Parser.token NewRCRLB(SourcePosition.PositionSpan item)
            {
                return new Parser.token.RCRLB(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsRCRLB
            {
                [DebuggerNonUserCode]
                get
                {
                    // A token with Tag 32 is an RCRLB; for a Tag 31 token this is false even
                    // though the two cases sit next to each other.
                    return Tag == 32;
                }
            }

            /// <summary>
            /// Case 33; no argument other than the span is needed to build a RESTART token.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 33)]
            public static Parser.token NewRESTART(SourcePosition.PositionSpan item)
            {
                return new Parser.token.RESTART(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsRESTART
            {
                [DebuggerNonUserCode]
                get
                {
                    // Matches Tag 33 only, the value declared on NewRESTART.
                    return Tag == 33;
                }
            }

            /// <summary>
            /// RESUME is case 34, directly after RESTART.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 34)]
            public static Parser.token NewRESUME(SourcePosition.PositionSpan item)
            {
                return new Parser.token.RESUME(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsRESUME
            {
                [DebuggerNonUserCode]
                get
                {
                    // Compares against 34; renumbering NewRESUME without changing this constant
                    // would make this property miss its own tokens.
                    return Tag == 34;
                }
            }

            /// <summary>
            /// Case 35 for RETURNS.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 35)]
            public static Parser.token NewRETURNS(SourcePosition.PositionSpan item)
            {
                return new Parser.token.RETURNS(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsRETURNS
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tag 35 only; any other case, including RESUME at 34 and REVERSE at 36,
                    // reports false.
                    return Tag == 35;
                }
            }

            /// <summary>
            /// Case 36, the last of the R-prefixed keyword cases before the bracket cases.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 36)]
            public static Parser.token NewREVERSE(SourcePosition.PositionSpan item)
            {
                return new Parser.token.REVERSE(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsREVERSE
            {
                [DebuggerNonUserCode]
                get
                {
                    // True for Tag 36, the number set on NewREVERSE.
                    return Tag == 36;
                }
            }

            /// <summary>
            /// NewRP builds a RightParenToken rather than a class named RP; IsRP still works
            /// because it tests the number 37, not the class.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 37)]
            public static Parser.token NewRP(SourcePosition.PositionSpan item)
            {
                return new Parser.token.RightParenToken(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsRP
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tag 37 marks the RightParenToken built above, whatever the subclass is
                    // called.
                    return Tag == 37;
                }
            }

            /// <summary>
            /// Case 38 returns a RightSquareBracketToken, another case whose class name differs
            /// from its case name.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 38)]
            public static Parser.token NewRSQB(SourcePosition.PositionSpan item)
            {
                return new Parser.token.RightSquareBracketToken(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsRSQB
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tag 38 pairs with NewRSQB; matching goes by this number, so renaming the
                    // subclass would not change the result.
                    return Tag == 38;
                }
            }

            /// <summary>
            /// RAW starts a run of six cases, 39 through 44, whose payload is a Raw.MarkupToken
            /// instead of a source position span.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 39)]
            public static Parser.token NewRAW(Raw.MarkupToken item)
            {
                // The markup token is stored as the case's payload; no position span is attached
                // by this factory.
                return new Parser.token.RAW(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsRAW
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tag 39 only; the other markup-carrying cases at 40 to 44 each have their own
                    // number and report false here.
                    return Tag == 39;
                }
            }

            /// <summary>
            /// Case 40 for RAW_LUID, which also carries a Raw.MarkupToken.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 40)]
            public static Parser.token NewRAW_LUID(Raw.MarkupToken item)
            {
                return new Parser.token.RAW_LUID(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsRAW_LUID
            {
                [DebuggerNonUserCode]
                get
                {
                    // Matches 40, so a RAW_LUID token is not counted as RAW even though both hold
                    // the same payload type.
                    return Tag == 40;
                }
            }

            /// <summary>
            /// RAW_LUNUM is case 41 and also wraps a Raw.MarkupToken.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 41)]
            public static Parser.token NewRAW_LUNUM(Raw.MarkupToken item)
            {
                return new Parser.token.RAW_LUNUM(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsRAW_LUNUM
            {
                [DebuggerNonUserCode]
                get
                {
                    // True only when Tag is 41.
                    return Tag == 41;
                }
            }

            /// <summary>
            /// Case 42, again with a Raw.MarkupToken as its payload.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 42)]
            public static Parser.token NewRAW_VAR(Raw.MarkupToken item)
            {
                return new Parser.token.RAW_VAR(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsRAW_VAR
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tag 42 identifies tokens made by NewRAW_VAR.
                    return Tag == 42;
                }
            }

            /// <summary>
            /// Case 43 for RAW_DIM, still in the markup-token group.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 43)]
            public static Parser.token NewRAW_DIM(Raw.MarkupToken item)
            {
                return new Parser.token.RAW_DIM(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsRAW_DIM
            {
                [DebuggerNonUserCode]
                get
                {
                    // Compares with 43, the number on NewRAW_DIM.
                    return Tag == 43;
                }
            }

            /// <summary>
            /// Case 44 is the last markup-token case; from RARROW at 45 the payload goes back to a
            /// PositionSpan.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 44)]
            public static Parser.token NewRAW_OPEXPR(Raw.MarkupToken item)
            {
                return new Parser.token.RAW_OPEXPR(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsRAW_OPEXPR
            {
                [DebuggerNonUserCode]
                get
                {
                    // True for Tag 44 only.
                    return Tag == 44;
                }
            }

            /// <summary>
            /// Case 45 takes a position span, like the cases before the RAW group.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 45)]
            public static Parser.token NewRARROW(SourcePosition.PositionSpan item)
            {
                return new Parser.token.RARROW(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsRARROW
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tag 45 identifies a RARROW token.
                    return Tag == 45;
                }
            }

            /// <summary>
            /// Case 46 for QUOTE, with only its span as payload.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 46)]
            public static Parser.token NewQUOTE(SourcePosition.PositionSpan item)
            {
                return new Parser.token.QUOTE(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsQUOTE
            {
                [DebuggerNonUserCode]
                get
                {
                    // Matches 46, the value on NewQUOTE.
                    return Tag == 46;
                }
            }

            /// <summary>
            /// Case 47 for PACK.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 47)]
            public static Parser.token NewPACK(SourcePosition.PositionSpan item)
            {
                return new Parser.token.PACK(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsPACK
            {
                [DebuggerNonUserCode]
                get
                {
                    // True only for Tag 47.
                    return Tag == 47;
                }
            }

            /// <summary>
            /// Case 48 for PARAMETER.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 48)]
            public static Parser.token NewPARAMETER(SourcePosition.PositionSpan item)
            {
                return new Parser.token.PARAMETER(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsPARAMETER
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tag 48 pairs with NewPARAMETER just above.
                    return Tag == 48;
                }
            }

            /// <summary>
            /// Case 49 for PIPE.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 49)]
            public static Parser.token NewPIPE(SourcePosition.PositionSpan item)
            {
                return new Parser.token.PIPE(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsPIPE
            {
                [DebuggerNonUserCode]
                get
                {
                    // Matches 49 only; PLUS at 50 is the next case.
                    return Tag == 49;
                }
            }

            /// <summary>
            /// Case 50 for PLUS, one of the operator-like cases, each holding just a span.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 50)]
            public static Parser.token NewPLUS(SourcePosition.PositionSpan item)
            {
                return new Parser.token.PLUS(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsPLUS
            {
                [DebuggerNonUserCode]
                get
                {
                    // True when Tag is 50.
                    return Tag == 50;
                }
            }

            /// <summary>
            /// Case 51 for POW.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 51)]
            public static Parser.token NewPOW(SourcePosition.PositionSpan item)
            {
                return new Parser.token.POW(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsPOW
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tag 51 only.
                    return Tag == 51;
                }
            }

            /// <summary>
            /// NewPRE returns a PrefixToken; as with RP and RSQB, the class name differs and IsPRE
            /// relies on the number 52.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 52)]
            public static Parser.token NewPRE(SourcePosition.PositionSpan item)
            {
                return new Parser.token.PrefixToken(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsPRE
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tag 52 marks the PrefixToken built by NewPRE.
                    return Tag == 52;
                }
            }

            /// <summary>
            /// Case 53 for OF.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 53)]
            public static Parser.token NewOF(SourcePosition.PositionSpan item)
            {
                return new Parser.token.OF(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsOF
            {
                [DebuggerNonUserCode]
                get
                {
                    // Matches 53, the number on NewOF.
                    return Tag == 53;
                }
            }

            /// <summary>
            /// Case 54 for OR.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 54)]
            public static Parser.token NewOR(SourcePosition.PositionSpan item)
            {
                return new Parser.token.OR(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsOR
            {
                [DebuggerNonUserCode]
                get
                {
                    // True only for Tag 54.
                    return Tag == 54;
                }
            }

            /// <summary>
            /// Case 55 for NODE.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 55)]
            public static Parser.token NewNODE(SourcePosition.PositionSpan item)
            {
                return new Parser.token.NODE(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsNODE
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tag 55 pairs with NewNODE.
                    return Tag == 55;
                }
            }

            /// <summary>
            /// Case 56 for NOT.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 56)]
            public static Parser.token NewNOT(SourcePosition.PositionSpan item)
            {
                return new Parser.token.NOT(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsNOT
            {
                [DebuggerNonUserCode]
                get
                {
                    // Matches 56 only.
                    return Tag == 56;
                }
            }

            /// <summary>
            /// Case 57 for NUMERIC, with only a span as payload.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 57)]
            public static Parser.token NewNUMERIC(SourcePosition.PositionSpan item)
            {
                return new Parser.token.NUMERIC(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsNUMERIC
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tag 57 identifies NUMERIC tokens.
                    return Tag == 57;
                }
            }

            /// <summary>
            /// NAME, case 58, is the only case here that takes a StringWithSourcePosition, so its
            /// payload is a positioned string rather than a bare span or a markup token.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 58)]
            public static Parser.token NewNAME(SourcePosition.StringWithSourcePosition item)
            {
                return new Parser.token.NAME(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsNAME
            {
                [DebuggerNonUserCode]
                get
                {
                    // True for Tag 58; this tells the caller the payload is a
                    // StringWithSourcePosition.
                    return Tag == 58;
                }
            }

            /// <summary>
            /// Case 59 starts the MAP-named run, 59 to 62.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 59)]
            public static Parser.token NewMAP(SourcePosition.PositionSpan item)
            {
                return new Parser.token.MAP(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsMAP
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tag 59 only; MAPFOLD, MAPFOLDI and MAPI each test their own number.
                    return Tag == 59;
                }
            }

            /// <summary>
            /// Case 60 for MAPFOLD.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 60)]
            public static Parser.token NewMAPFOLD(SourcePosition.PositionSpan item)
            {
                return new Parser.token.MAPFOLD(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsMAPFOLD
            {
                [DebuggerNonUserCode]
                get
                {
                    // Matches 60; a MAPFOLDI token, at 61, reports false here despite the shared
                    // name prefix.
                    return Tag == 60;
                }
            }

            /// <summary>
            /// Case 61 for MAPFOLDI.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 61)]
            public static Parser.token NewMAPFOLDI(SourcePosition.PositionSpan item)
            {
                return new Parser.token.MAPFOLDI(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsMAPFOLDI
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tag 61 only.
                    return Tag == 61;
                }
            }

            /// <summary>
            /// Case 62 for MAPI, the last of the MAP-named cases.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 62)]
            public static Parser.token NewMAPI(SourcePosition.PositionSpan item)
            {
                return new Parser.token.MAPI(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsMAPI
            {
                [DebuggerNonUserCode]
                get
                {
                    // True when Tag is 62.
                    return Tag == 62;
                }
            }

            /// <summary>
            /// Case 63 for MATCH.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 63)]
            public static Parser.token NewMATCH(SourcePosition.PositionSpan item)
            {
                return new Parser.token.MATCH(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsMATCH
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tag 63 pairs with NewMATCH.
                    return Tag == 63;
                }
            }

            /// <summary>
            /// Case 64 for MERGE.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 64)]
            public static Parser.token NewMERGE(SourcePosition.PositionSpan item)
            {
                return new Parser.token.MERGE(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsMERGE
            {
                [DebuggerNonUserCode]
                get
                {
                    // Matches 64 only.
                    return Tag == 64;
                }
            }

            /// <summary>
            /// Case 65 for MINUS.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 65)]
            public static Parser.token NewMINUS(SourcePosition.PositionSpan item)
            {
                return new Parser.token.MINUS(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsMINUS
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tag 65 identifies MINUS tokens.
                    return Tag == 65;
                }
            }

            /// <summary>
            /// Case 66 for MOD.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 66)]
            public static Parser.token NewMOD(SourcePosition.PositionSpan item)
            {
                return new Parser.token.MOD(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsMOD
            {
                [DebuggerNonUserCode]
                get
                {
                    // True only for Tag 66.
                    return Tag == 66;
                }
            }

            /// <summary>
            /// Case 67 for MULT.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 67)]
            public static Parser.token NewMULT(SourcePosition.PositionSpan item)
            {
                return new Parser.token.MULT(item);
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsMULT
            {
                [DebuggerNonUserCode]
                get
                {
                    // Matches 67, the number on NewMULT.
                    return Tag == 67;
                }
            }

            /// <summary>
            /// LXOR takes 68, the highest case number in this file, and like most cases here
            /// carries only a position span.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 68)]
            public static Parser.token NewLXOR(SourcePosition.PositionSpan item)
            {
                return new Parser.token.LXOR(item);
            }
        }
    }
}
