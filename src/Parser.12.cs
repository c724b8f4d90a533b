using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class Parser
    {
        public sealed partial class tokenId
        {
            /// <summary>
            /// Each keyword token is a singleton held in a cached static field, so every read
            /// returns the same instance and reference comparison between two TOKEN_INT32 values
            /// holds. The 88 in the mapping attribute is the case's position in the union and must
            /// equal the Tag checked by IsTOKEN_INT32.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 88)]
            public static tokenId TOKEN_INT32 => _unique_TOKEN_INT32;

            /// <summary>
            /// The test reads only Tag, so it stays correct whichever instance is passed. If the
            /// case number changes, this literal and the attribute above must change together, or
            /// the predicate silently reports the wrong token.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_INT32 => Tag == 88;

            /// <summary>
            /// Case numbers are consecutive, one per token, in declaration order and not
            /// alphabetical. TOKEN_INT64 is 89 because it directly follows TOKEN_INT32 at 88, so
            /// inserting a token shifts every later tag.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 89)]
            public static tokenId TOKEN_INT64 => _unique_TOKEN_INT64;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_INT64 => Tag == 89;

            /// <summary>
            /// TOKEN_INT8 follows TOKEN_INT64 with tag 90. Code that stores or compares raw tags
            /// depends on this exact number and not on the token's name.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 90)]
            public static tokenId TOKEN_INT8 => _unique_TOKEN_INT8;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_INT8 => Tag == 90;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 91)]
            public static tokenId TOKEN_INTEGER => _unique_TOKEN_INTEGER;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_INTEGER => Tag == 91;

            /// <summary>
            /// The _LIT cases name literal kinds as opposed to type keywords. Here
            /// TOKEN_INTEGER_LIT at 92 is kept distinct from TOKEN_INTEGER at 91, so an error
            /// message can tell a value from a type name.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 92)]
            public static tokenId TOKEN_INTEGER_LIT => _unique_TOKEN_INTEGER_LIT;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_INTEGER_LIT => Tag == 92;

            /// <summary>
            /// After the INT group at 88–92 the numbering jumps to TOKEN_ID at 93 and then the G
            /// tokens, showing that tags follow declaration order. Sorting these members by name
            /// would not change their tags, but reordering the union cases would.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 93)]
            public static tokenId TOKEN_ID => _unique_TOKEN_ID;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_ID => Tag == 93;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 94)]
            public static tokenId TOKEN_GEQ => _unique_TOKEN_GEQ;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_GEQ => Tag == 94;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 95)]
            public static tokenId TOKEN_GROUP => _unique_TOKEN_GROUP;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_GROUP => Tag == 95;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 96)]
            public static tokenId TOKEN_GT => _unique_TOKEN_GT;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_GT => Tag == 96;

            /// <summary>
            /// TOKEN_GTGT at 97 is a separate case from TOKEN_GT at 96. A check for one never
            /// matches the other.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 97)]
            public static tokenId TOKEN_GTGT => _unique_TOKEN_GTGT;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_GTGT => Tag == 97;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 98)]
            public static tokenId TOKEN_GUARANTEE => _unique_TOKEN_GUARANTEE;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_GUARANTEE => Tag == 98;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 99)]
            public static tokenId TOKEN_FALSE => _unique_TOKEN_FALSE;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FALSE => Tag == 99;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 100)]
            public static tokenId TOKEN_FLATTEN => _unique_TOKEN_FLATTEN;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FLATTEN => Tag == 100;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 101)]
            public static tokenId TOKEN_FLOAT => _unique_TOKEN_FLOAT;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FLOAT => Tag == 101;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 102)]
            public static tokenId TOKEN_FLOAT32 => _unique_TOKEN_FLOAT32;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FLOAT32 => Tag == 102;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 103)]
            public static tokenId TOKEN_FLOAT64 => _unique_TOKEN_FLOAT64;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FLOAT64 => Tag == 103;

            /// <summary>
            /// TOKEN_FLOAT_LIT at 104 is the literal kind, separate from the FLOAT type keywords at
            /// 101–103.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 104)]
            public static tokenId TOKEN_FLOAT_LIT => _unique_TOKEN_FLOAT_LIT;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FLOAT_LIT => Tag == 104;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 105)]
            public static tokenId TOKEN_FOLD => _unique_TOKEN_FOLD;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FOLD => Tag == 105;

            /// <summary>
            /// TOKEN_FOLDI at 106 is its own case directly after TOKEN_FOLD at 105. IsTOKEN_FOLD is
            /// false for it because the tags differ.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 106)]
            public static tokenId TOKEN_FOLDI => _unique_TOKEN_FOLDI;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FOLDI => Tag == 106;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 107)]
            public static tokenId TOKEN_FORWARD => _unique_TOKEN_FORWARD;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FORWARD => Tag == 107;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 108)]
            public static tokenId TOKEN_FUNCTION => _unique_TOKEN_FUNCTION;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FUNCTION => Tag == 108;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 109)]
            public static tokenId TOKEN_ELSE => _unique_TOKEN_ELSE;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_ELSE => Tag == 109;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 110)]
            public static tokenId TOKEN_ELSIF => _unique_TOKEN_ELSIF;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_ELSIF => Tag == 110;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 111)]
            public static tokenId TOKEN_EMIT => _unique_TOKEN_EMIT;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_EMIT => Tag == 111;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 112)]
            public static tokenId TOKEN_END => _unique_TOKEN_END;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_END => Tag == 112;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 113)]
            public static tokenId TOKEN_ENUM => _unique_TOKEN_ENUM;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_ENUM => Tag == 113;

            /// <summary>
            /// TOKEN_EOF at 114 is the end-of-input token. It is compared by tag like any keyword,
            /// so a message about it can name it in the same way.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 114)]
            public static tokenId TOKEN_EOF => _unique_TOKEN_EOF;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_EOF => Tag == 114;

            /// <summary>
            /// Tag 115. Like every other case it is a cached singleton that carries no data of its
            /// own.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 115)]
            public static tokenId TOKEN_EQUAL => _unique_TOKEN_EQUAL;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_EQUAL => Tag == 115;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 116)]
            public static tokenId TOKEN_EVERY => _unique_TOKEN_EVERY;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_EVERY => Tag == 116;

            /// <summary>
            /// TOKEN_EXPR takes the next tag, 117, after TOKEN_EVERY at 116. Any case added after
            /// it must continue from 118 so that the attribute and Tag stay in step.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 117)]
            public static tokenId TOKEN_EXPR => _unique_TOKEN_EXPR;
        }
    }
}
