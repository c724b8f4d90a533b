/*
 * Exposes one run of tokenId cases, with indices 29 through 58, each as a static property that
 * returns an instance held in a static _unique_ field. Each case except the last, TOKEN_NAME, also
 * has an Is property that reports whether a value's integer Tag equals that case's index. The
 * number written in each getter's CompilationMapping attribute and the literal in the matching Tag
 * test must stay identical, or the Is property and the declared case index will disagree. Indices
 * rise by one in declaration order, not in name order, so a case's number comes from its position
 * in this run.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Linq;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::Microsoft.FSharp.Collections;
using global::Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class Parser
    {
        public sealed partial class tokenId : Object, global::System.IEquatable<tokenId>, global::System.Collections.IStructuralEquatable, global::System.IComparable<tokenId>, global::System.IComparable, global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// DebuggerNonUserCode makes the debugger step over this accessor, and
            /// DebuggerBrowsable with Never hides it from the variable windows, so inspecting a
            /// tokenId does not list every case property.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_SPECIALIZE
            {
                // This attribute marks the getter as union case 29, and FSharp.Core reflection
                // reads that index. It must match the literal tested in IsTOKEN_SPECIALIZE, or
                // reflection and the Is property will name different cases.
                [CompilationMapping(SourceConstructFlags.UnionCase, 29)]
                get
                {
                    // No instance is built here. The getter returns whatever the static field
                    // holds, so repeated calls for this case cost one field read and allocate
                    // nothing.
                    return _unique_TOKEN_SPECIALIZE;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_SPECIALIZE
            {
                [DebuggerNonUserCode]
                get
                {
                    // The test compares Tag, not references, so any tokenId whose Tag is 29
                    // answers true, whichever path produced it. A value whose Tag is 30 answers
                    // false.
                    return Tag == 29;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_STATE
            {
                // Index 30 is one past TOKEN_SPECIALIZE. Each case in this run takes 29 plus its
                // position, counting from zero, so TOKEN_STATE at position 1 gets 29 + 1 = 30.
                [CompilationMapping(SourceConstructFlags.UnionCase, 30)]
                get
                {
                    return _unique_TOKEN_STATE;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_STATE
            {
                [DebuggerNonUserCode]
                get
                {
                    // Renumbering a case means editing both its mapping attribute and this
                    // literal. Changing only one makes IsTOKEN_STATE disagree with the index the
                    // attribute declares.
                    return Tag == 30;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_SYNCHRO
            {
                // TOKEN_SYNCHRO is at position 2 of the run, so its index is 29 + 2 = 31, the
                // value the Tag test below repeats.
                [CompilationMapping(SourceConstructFlags.UnionCase, 31)]
                get
                {
                    return _unique_TOKEN_SYNCHRO;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_SYNCHRO
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 31;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_RCRLB
            {
                // Index 32 sits three after TOKEN_SPECIALIZE. The number does not depend on the
                // property name, only on the case's place in the sequence.
                [CompilationMapping(SourceConstructFlags.UnionCase, 32)]
                get
                {
                    return _unique_TOKEN_RCRLB;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_RCRLB
            {
                [DebuggerNonUserCode]
                get
                {
                    // True only for Tag 32. Values tagged 31 or 33 fall on the neighbouring
                    // TOKEN_SYNCHRO and TOKEN_RESTART tests instead, so exactly one Is property in
                    // this run claims each of these tags.
                    return Tag == 32;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_RESTART
            {
                // TOKEN_RESTART takes 33 and TOKEN_RESUME takes 34. Inserting a new case between
                // them would shift every later index, and each later attribute and Tag literal
                // would then need the same shift.
                [CompilationMapping(SourceConstructFlags.UnionCase, 33)]
                get
                {
                    return _unique_TOKEN_RESTART;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_RESTART
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 33;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_RESUME
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 34)]
                get
                {
                    // Like every getter in this run, it reads a static field with no unqualified
                    // instance access, so it can be called without any tokenId in hand.
                    return _unique_TOKEN_RESUME;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_RESUME
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 34;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_RETURNS
            {
                // Index 35 is at position 6, since 29 + 6 = 35. The Tag comparison in
                // IsTOKEN_RETURNS below uses the same 35.
                [CompilationMapping(SourceConstructFlags.UnionCase, 35)]
                get
                {
                    return _unique_TOKEN_RETURNS;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_RETURNS
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 35;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_REVERSE
            {
                // TOKEN_REVERSE maps to 36. Indices here follow declaration order, not
                // alphabetical order: REVERSE at 36 precedes RP at 37 and RSQB at 38, and RAW
                // follows at 39.
                [CompilationMapping(SourceConstructFlags.UnionCase, 36)]
                get
                {
                    return _unique_TOKEN_REVERSE;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_REVERSE
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 36;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_RP
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 37)]
                get
                {
                    return _unique_TOKEN_RP;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_RP
            {
                [DebuggerNonUserCode]
                get
                {
                    // Worked check: TOKEN_RP is the ninth property in the run, so its index is 29
                    // + 8 = 37, and this test accepts exactly Tag 37.
                    return Tag == 37;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_RSQB
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 38)]
                get
                {
                    return _unique_TOKEN_RSQB;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_RSQB
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 38;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_RAW
            {
                // TOKEN_RAW at 39 comes after TOKEN_RSQB at 38, although its name sorts earlier.
                // This confirms that the numbers track declaration position only.
                [CompilationMapping(SourceConstructFlags.UnionCase, 39)]
                get
                {
                    return _unique_TOKEN_RAW;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_RAW
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 39;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_RAW_LUID
            {
                // TOKEN_RAW_LUID, TOKEN_RAW_LUNUM, TOKEN_RAW_VAR, TOKEN_RAW_DIM and
                // TOKEN_RAW_OPEXPR take the consecutive indices 40 through 44, directly after
                // TOKEN_RAW at 39.
                [CompilationMapping(SourceConstructFlags.UnionCase, 40)]
                get
                {
                    return _unique_TOKEN_RAW_LUID;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_RAW_LUID
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 40;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_RAW_LUNUM
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 41)]
                get
                {
                    return _unique_TOKEN_RAW_LUNUM;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_RAW_LUNUM
            {
                [DebuggerNonUserCode]
                get
                {
                    // Matches Tag 41 only. A value tagged 40 belongs to IsTOKEN_RAW_LUID, and one
                    // tagged 42 belongs to IsTOKEN_RAW_VAR.
                    return Tag == 41;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_RAW_VAR
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 42)]
                get
                {
                    return _unique_TOKEN_RAW_VAR;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_RAW_VAR
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 42;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_RAW_DIM
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 43)]
                get
                {
                    return _unique_TOKEN_RAW_DIM;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_RAW_DIM
            {
                [DebuggerNonUserCode]
                get
                {
                    // IsTOKEN_RAW_DIM tests 43, the index declared by the mapping attribute on the
                    // TOKEN_RAW_DIM getter above. The two numbers form one pair and change
                    // together.
                    return Tag == 43;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_RAW_OPEXPR
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 44)]
                get
                {
                    return _unique_TOKEN_RAW_OPEXPR;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_RAW_OPEXPR
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 44;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_RARROW
            {
                // Index 45 is at position 16 of the run, since 29 + 16 = 45. TOKEN_RARROW follows
                // TOKEN_RAW_OPEXPR at 44 and precedes TOKEN_QUOTE at 46.
                [CompilationMapping(SourceConstructFlags.UnionCase, 45)]
                get
                {
                    return _unique_TOKEN_RARROW;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_RARROW
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 45;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_QUOTE
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 46)]
                get
                {
                    return _unique_TOKEN_QUOTE;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_QUOTE
            {
                [DebuggerNonUserCode]
                get
                {
                    // Because the check is an integer comparison on Tag, it costs the same for
                    // every case and needs no lookup of the stored instance.
                    return Tag == 46;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_PACK
            {
                // TOKEN_PACK takes 47 and TOKEN_PARAMETER takes 48. Both sort after QUOTE
                // alphabetically, yet come after it numerically only because they are declared
                // after it.
                [CompilationMapping(SourceConstructFlags.UnionCase, 47)]
                get
                {
                    return _unique_TOKEN_PACK;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_PACK
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 47;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_PARAMETER
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 48)]
                get
                {
                    return _unique_TOKEN_PARAMETER;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_PARAMETER
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 48;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_PIPE
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 49)]
                get
                {
                    // TOKEN_PIPE at 49 is position 20 of the run: 29 + 20 = 49.
                    return _unique_TOKEN_PIPE;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_PIPE
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 49;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_PLUS
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 50)]
                get
                {
                    return _unique_TOKEN_PLUS;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_PLUS
            {
                [DebuggerNonUserCode]
                get
                {
                    // True only when Tag is 50, the index declared for TOKEN_PLUS. A value tagged
                    // 51 is left to IsTOKEN_POW.
                    return Tag == 50;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_POW
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 51)]
                get
                {
                    return _unique_TOKEN_POW;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_POW
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 51;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_PRE
            {
                // TOKEN_PRE maps to 52, at position 23 of the run, since 29 + 23 = 52. The Tag
                // test in IsTOKEN_PRE repeats 52.
                [CompilationMapping(SourceConstructFlags.UnionCase, 52)]
                get
                {
                    return _unique_TOKEN_PRE;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_PRE
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 52;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_OF
            {
                // TOKEN_OF is 53 and TOKEN_OR is 54. The pair is adjacent in both name and index,
                // but the index comes from their order in this run.
                [CompilationMapping(SourceConstructFlags.UnionCase, 53)]
                get
                {
                    return _unique_TOKEN_OF;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_OF
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 53;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_OR
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 54)]
                get
                {
                    return _unique_TOKEN_OR;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_OR
            {
                [DebuggerNonUserCode]
                get
                {
                    // Matches Tag 54 only, so a tokenId with any other tag in the 29 to 58 range
                    // answers false here and true on exactly one other Is property in this run.
                    return Tag == 54;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_NODE
            {
                // TOKEN_NODE at 55 is followed by TOKEN_NOT at 56 and TOKEN_NUMERIC at 57, each
                // one higher than the last.
                [CompilationMapping(SourceConstructFlags.UnionCase, 55)]
                get
                {
                    return _unique_TOKEN_NODE;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_NODE
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 55;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_NOT
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 56)]
                get
                {
                    return _unique_TOKEN_NOT;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_NOT
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 56;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_NUMERIC
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 57)]
                get
                {
                    return _unique_TOKEN_NUMERIC;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [DebuggerNonUserCode]
            public bool IsTOKEN_NUMERIC
            {
                [DebuggerNonUserCode]
                get
                {
                    // IsTOKEN_NUMERIC compares against 57, the index declared two properties
                    // above. It is the highest tag any Is property in this run accepts.
                    return Tag == 57;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_NAME
            {
                // Index 58 is the highest in this run: TOKEN_NAME is the thirtieth property, so 29
                // + 29 = 58.
                [CompilationMapping(SourceConstructFlags.UnionCase, 58)]
                get
                {
                    // Returns the static field's value as the other getters do, and allocates
                    // nothing per call.
                    return _unique_TOKEN_NAME;
                }
            }
        }
    }
}
