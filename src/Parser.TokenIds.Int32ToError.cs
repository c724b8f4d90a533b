/*
 * Defines token kinds as singleton values, each carrying an integer tag from 0 to 152 that is
 * fixed when the static fields initialize. A static getter per kind returns its shared instance,
 * and a matching IsX property tests Tag against the same number, so every kind here obtained from
 * TOKEN_X answers true to its own IsTOKEN_X and false to all others. Equality, hashing and
 * ordering all reduce to that tag and ignore any comparer passed in. Two values with the same tag
 * therefore act as one dictionary key and sort by tag rather than by name. The CompilationMapping
 * attributes record each case number for FSharp.Core's union reflection.
 */
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class Parser
    {
        public sealed partial class tokenId
        {
            /// <summary>
            /// Three numbers for a kind must agree: the CompilationMapping case number here, the
            /// tag tested by the IsX check below, and the constructor argument of the matching
            /// _unique field. For TOKEN_INT32 each one is 88. If the field were built with 89
            /// instead, TOKEN_INT32.IsTOKEN_INT32 would return false and
            /// TOKEN_INT32.Equals(TOKEN_INT64) would return true.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 88)]
            public static tokenId TOKEN_INT32 => _unique_TOKEN_INT32;

            /// <summary>
            /// DebuggerNonUserCode lets the debugger step over this member, and DebuggerBrowsable
            /// Never keeps it out of variable windows. The check is one integer comparison of Tag
            /// with 88. It is false for every other kind, including TOKEN_INT16 at 87.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_INT32 => Tag == 88;

            /// <summary>
            /// Tag 89 places TOKEN_INT64 directly after TOKEN_INT32.
            /// TOKEN_INT64.CompareTo(TOKEN_INT32) returns 89 - 88 = 1, so an ascending sort puts
            /// TOKEN_INT32 first.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 89)]
            public static tokenId TOKEN_INT64 => _unique_TOKEN_INT64;

            /// <summary>
            /// Each Is check accepts exactly one tag, so this is false for TOKEN_INT32 and
            /// TOKEN_INT8 alike. A test for any of several kinds needs one check per kind, or a
            /// comparison of Tag against a set of numbers.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_INT64 => Tag == 89;

            /// <summary>
            /// TOKEN_INT8 gets tag 90, after TOKEN_INT64 (89) and TOKEN_INT32 (88). Sorted tokenId
            /// values therefore come out as INT16, INT32, INT64, INT8, because order follows tags
            /// and not the text of the names.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 90)]
            public static tokenId TOKEN_INT8 => _unique_TOKEN_INT8;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_INT8 => Tag == 90;

            /// <summary>
            /// TOKEN_INTEGER (91) and TOKEN_INTEGER_LIT (92) are separate kinds. Equals compares 91
            /// with 92 and returns false, and their hash codes are 91 and 92.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 91)]
            public static tokenId TOKEN_INTEGER => _unique_TOKEN_INTEGER;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_INTEGER => Tag == 91;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 92)]
            public static tokenId TOKEN_INTEGER_LIT => _unique_TOKEN_INTEGER_LIT;

            /// <summary>
            /// Matches tag 92 only. A TOKEN_INTEGER value, at 91, fails this check even though the
            /// two names share a prefix.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_INTEGER_LIT => Tag == 92;

            /// <summary>
            /// TOKEN_ID has tag 93. Like every getter here, it returns the same static instance on
            /// each call, so two TOKEN_ID results are also the same reference.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 93)]
            public static tokenId TOKEN_ID => _unique_TOKEN_ID;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_ID => Tag == 93;

            /// <summary>
            /// TOKEN_GEQ (94) and TOKEN_LEQ (74 among the fields below) differ by 20, so
            /// TOKEN_GEQ.CompareTo(TOKEN_LEQ) returns 20 rather than 1. Only the sign of a
            /// CompareTo result carries meaning for sorting.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 94)]
            public static tokenId TOKEN_GEQ => _unique_TOKEN_GEQ;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_GEQ => Tag == 94;

            /// <summary>
            /// TOKEN_GROUP sits at 95, between TOKEN_GEQ (94) and TOKEN_GT (96). Tags run in
            /// declaration order and do not cluster kinds whose names share letters.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 95)]
            public static tokenId TOKEN_GROUP => _unique_TOKEN_GROUP;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_GROUP => Tag == 95;

            /// <summary>
            /// TOKEN_GT (96) and TOKEN_GTGT (97) are distinct kinds with adjacent tags. Neither
            /// one's Is check accepts the other.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 96)]
            public static tokenId TOKEN_GT => _unique_TOKEN_GT;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_GT => Tag == 96;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 97)]
            public static tokenId TOKEN_GTGT => _unique_TOKEN_GTGT;

            /// <summary>
            /// True for tag 97 only. A value from TOKEN_GT fails here even though its tag is one
            /// lower.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_GTGT => Tag == 97;

            /// <summary>
            /// TOKEN_GUARANTEE takes 98. Its tag, like every tag here, is also its hash code, so
            /// TOKEN_GUARANTEE.GetHashCode() returns 98.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 98)]
            public static tokenId TOKEN_GUARANTEE => _unique_TOKEN_GUARANTEE;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_GUARANTEE => Tag == 98;

            /// <summary>
            /// TOKEN_FALSE is 99, while TOKEN_TRUE is 19 among the fields below. The two are
            /// unrelated kinds as far as this code goes, and TOKEN_TRUE sorts first.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 99)]
            public static tokenId TOKEN_FALSE => _unique_TOKEN_FALSE;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FALSE => Tag == 99;

            /// <summary>
            /// TOKEN_FLATTEN takes 100. The tags are plain ints, so the move past two digits
            /// changes nothing in comparison or hashing.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 100)]
            public static tokenId TOKEN_FLATTEN => _unique_TOKEN_FLATTEN;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FLATTEN => Tag == 100;

            /// <summary>
            /// TOKEN_FLOAT (101), TOKEN_FLOAT32 (102), TOKEN_FLOAT64 (103) and TOKEN_FLOAT_LIT
            /// (104) are four kinds with consecutive tags. Equals treats any two of them as
            /// unequal.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 101)]
            public static tokenId TOKEN_FLOAT => _unique_TOKEN_FLOAT;

            /// <summary>
            /// Accepts 101 alone. TOKEN_FLOAT32, TOKEN_FLOAT64 and TOKEN_FLOAT_LIT each need their
            /// own check.
            /// </summary>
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

            /// <summary>
            /// TOKEN_FLOAT64 at 103 sorts after TOKEN_FLOAT32 at 102. The sort compares 103 - 102 =
            /// 1 and never looks at the digits in the names.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 103)]
            public static tokenId TOKEN_FLOAT64 => _unique_TOKEN_FLOAT64;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FLOAT64 => Tag == 103;

            /// <summary>
            /// TOKEN_FLOAT_LIT (104) differs from TOKEN_TYPED_FLOAT_LIT (21 among the fields
            /// below). An IsTOKEN_FLOAT_LIT test rejects the typed form.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 104)]
            public static tokenId TOKEN_FLOAT_LIT => _unique_TOKEN_FLOAT_LIT;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FLOAT_LIT => Tag == 104;

            /// <summary>
            /// TOKEN_FOLD (105) and TOKEN_FOLDI (106) are separate kinds. So are TOKEN_MAPFOLD (60)
            /// and TOKEN_MAPFOLDI (61) further down, and no check spans a family of names.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 105)]
            public static tokenId TOKEN_FOLD => _unique_TOKEN_FOLD;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FOLD => Tag == 105;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 106)]
            public static tokenId TOKEN_FOLDI => _unique_TOKEN_FOLDI;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FOLDI => Tag == 106;

            /// <summary>
            /// TOKEN_FORWARD takes 107. Like each getter, it only reads a static readonly field, so
            /// repeated calls allocate nothing.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 107)]
            public static tokenId TOKEN_FORWARD => _unique_TOKEN_FORWARD;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FORWARD => Tag == 107;

            /// <summary>
            /// TOKEN_FUNCTION (108) precedes TOKEN_ELSE (109) and TOKEN_ELSIF (110) in tag order,
            /// so a sort by CompareTo does not give alphabetical order.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 108)]
            public static tokenId TOKEN_FUNCTION => _unique_TOKEN_FUNCTION;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_FUNCTION => Tag == 108;

            /// <summary>
            /// TOKEN_ELSE at 109 and TOKEN_ELSIF at 110 are adjacent but distinct.
            /// TOKEN_ELSE.Equals(TOKEN_ELSIF) compares 109 with 110 and is false.
            /// </summary>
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

            /// <summary>
            /// TOKEN_EMIT takes 111, and TOKEN_END follows at 112. TOKEN_END is unrelated to
            /// TOKEN_EOF and TOKEN_end_of_input, which have their own tags.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 111)]
            public static tokenId TOKEN_EMIT => _unique_TOKEN_EMIT;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_EMIT => Tag == 111;

            /// <summary>
            /// TOKEN_END is 112. Its Is check does not accept TOKEN_EOF (114) or TOKEN_end_of_input
            /// (151).
            /// </summary>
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
            /// TOKEN_EOF (114) is a separate kind from TOKEN_end_of_input (151). Equals between
            /// them compares 114 with 151 and returns false, and each kind's Is check rejects the
            /// other.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 114)]
            public static tokenId TOKEN_EOF => _unique_TOKEN_EOF;

            /// <summary>
            /// True for tag 114 only. Input that ends with a TOKEN_end_of_input value fails this
            /// test, and IsTOKEN_end_of_input has to be asked separately.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_EOF => Tag == 114;

            /// <summary>
            /// TOKEN_EQUAL (115) differs from TOKEN_COLONEQUAL (150). An IsTOKEN_EQUAL test on a
            /// TOKEN_COLONEQUAL value is false.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 115)]
            public static tokenId TOKEN_EQUAL => _unique_TOKEN_EQUAL;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_EQUAL => Tag == 115;

            /// <summary>
            /// TOKEN_EVERY takes 116 and TOKEN_EXPR takes 117. Both appear here after the E-named
            /// kinds from 109 upward, continuing the run of consecutive tags.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 116)]
            public static tokenId TOKEN_EVERY => _unique_TOKEN_EVERY;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_EVERY => Tag == 116;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 117)]
            public static tokenId TOKEN_EXPR => _unique_TOKEN_EXPR;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_EXPR => Tag == 117;

            /// <summary>
            /// TOKEN_DEF (118) and TOKEN_DEFAULT (119) are distinct. A check for one never accepts
            /// the other, although one name is a prefix of the other.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 118)]
            public static tokenId TOKEN_DEF => _unique_TOKEN_DEF;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_DEF => Tag == 118;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 119)]
            public static tokenId TOKEN_DEFAULT => _unique_TOKEN_DEFAULT;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_DEFAULT => Tag == 119;

            /// <summary>
            /// TOKEN_DIAGRAM takes 120 and TOKEN_DIFF 121. As with all kinds, their hashes equal
            /// these tags, so no two kinds collide in a hash table.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 120)]
            public static tokenId TOKEN_DIAGRAM => _unique_TOKEN_DIAGRAM;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_DIAGRAM => Tag == 120;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 121)]
            public static tokenId TOKEN_DIFF => _unique_TOKEN_DIFF;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_DIFF => Tag == 121;

            /// <summary>
            /// TOKEN_DOT (122) and TOKEN_DOTDOT (123) have adjacent tags.
            /// TOKEN_DOTDOT.CompareTo(TOKEN_DOT) returns 1.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 122)]
            public static tokenId TOKEN_DOT => _unique_TOKEN_DOT;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_DOT => Tag == 122;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 123)]
            public static tokenId TOKEN_DOTDOT => _unique_TOKEN_DOTDOT;

            /// <summary>
            /// Accepts 123 only. A TOKEN_DOT value fails, so two kinds sharing leading characters
            /// still need separate checks.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_DOTDOT => Tag == 123;

            /// <summary>
            /// TOKEN_CASE (124) and TOKEN_CAST (125) differ by one tag. Equals compares the ints
            /// and never the names, so they are unequal.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 124)]
            public static tokenId TOKEN_CASE => _unique_TOKEN_CASE;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_CASE => Tag == 124;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 125)]
            public static tokenId TOKEN_CAST => _unique_TOKEN_CAST;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_CAST => Tag == 125;

            /// <summary>
            /// TOKEN_CHAR (126) and TOKEN_CHAR_LIT (127) are separate kinds, and IsTOKEN_CHAR is
            /// false for TOKEN_CHAR_LIT.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 126)]
            public static tokenId TOKEN_CHAR => _unique_TOKEN_CHAR;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_CHAR => Tag == 126;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 127)]
            public static tokenId TOKEN_CHAR_LIT => _unique_TOKEN_CHAR_LIT;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_CHAR_LIT => Tag == 127;

            /// <summary>
            /// TOKEN_CLCL takes 128 and TOKEN_CLOCK 129. Their names appear here exactly as the
            /// kinds are declared.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 128)]
            public static tokenId TOKEN_CLCL => _unique_TOKEN_CLCL;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_CLCL => Tag == 128;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 129)]
            public static tokenId TOKEN_CLOCK => _unique_TOKEN_CLOCK;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_CLOCK => Tag == 129;

            /// <summary>
            /// TOKEN_COLON (130) and TOKEN_COLONEQUAL (150) are twenty tags apart.
            /// TOKEN_COLON.CompareTo(TOKEN_COLONEQUAL) returns 130 - 150 = -20, placing TOKEN_COLON
            /// first.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 130)]
            public static tokenId TOKEN_COLON => _unique_TOKEN_COLON;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_COLON => Tag == 130;

            /// <summary>
            /// TOKEN_COMMA is 131. Two values from separate TOKEN_COMMA calls are the same
            /// instance, and Equals finds 131 == 131.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 131)]
            public static tokenId TOKEN_COMMA => _unique_TOKEN_COMMA;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_COMMA => Tag == 131;

            /// <summary>
            /// TOKEN_CONST takes 132. The B-named kinds that follow continue at 133, so tags keep
            /// climbing without regard to the first letter of each name.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 132)]
            public static tokenId TOKEN_CONST => _unique_TOKEN_CONST;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_CONST => Tag == 132;

            /// <summary>
            /// TOKEN_BACKSLASH (133) is unrelated to TOKEN_SLASH (28 among the fields below). An
            /// IsTOKEN_BACKSLASH check rejects the slash kind.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 133)]
            public static tokenId TOKEN_BACKSLASH => _unique_TOKEN_BACKSLASH;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_BACKSLASH => Tag == 133;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 134)]
            public static tokenId TOKEN_BLOCK => _unique_TOKEN_BLOCK;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_BLOCK => Tag == 134;

            /// <summary>
            /// TOKEN_BOOL takes 135. Its hash code is 135 whichever IEqualityComparer is handed to
            /// GetHashCode.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 135)]
            public static tokenId TOKEN_BOOL => _unique_TOKEN_BOOL;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_BOOL => Tag == 135;

            /// <summary>
            /// TOKEN_BYNAME (136) and TOKEN_BYPOS (137) are distinct, and TOKEN_BYNAME sorts first
            /// by one tag.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 136)]
            public static tokenId TOKEN_BYNAME => _unique_TOKEN_BYNAME;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_BYNAME => Tag == 136;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 137)]
            public static tokenId TOKEN_BYPOS => _unique_TOKEN_BYPOS;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_BYPOS => Tag == 137;

            /// <summary>
            /// TOKEN_ACTIVATE takes 138, after TOKEN_BYPOS at 137. The A-named kinds thus sort
            /// after the B-named ones.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 138)]
            public static tokenId TOKEN_ACTIVATE => _unique_TOKEN_ACTIVATE;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_ACTIVATE => Tag == 138;

            /// <summary>
            /// TOKEN_AND (139) differs from TOKEN_LAND (71). The two are compared by tag like any
            /// others, and TOKEN_LAND sorts first.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 139)]
            public static tokenId TOKEN_AND => _unique_TOKEN_AND;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_AND => Tag == 139;

            /// <summary>
            /// TOKEN_AROBA takes 140 and TOKEN_ARROW 141. TOKEN_ARROW is a separate kind from
            /// TOKEN_RARROW at 45.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 140)]
            public static tokenId TOKEN_AROBA => _unique_TOKEN_AROBA;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_AROBA => Tag == 140;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 141)]
            public static tokenId TOKEN_ARROW => _unique_TOKEN_ARROW;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_ARROW => Tag == 141;

            /// <summary>
            /// TOKEN_AS (142), TOKEN_ASSERT (143) and TOKEN_ASSUME (144) are three kinds with
            /// consecutive tags. Each Is check accepts exactly its own tag.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 142)]
            public static tokenId TOKEN_AS => _unique_TOKEN_AS;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_AS => Tag == 142;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 143)]
            public static tokenId TOKEN_ASSERT => _unique_TOKEN_ASSERT;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_ASSERT => Tag == 143;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 144)]
            public static tokenId TOKEN_ASSUME => _unique_TOKEN_ASSUME;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_ASSUME => Tag == 144;

            /// <summary>
            /// TOKEN_AUTOMATON takes 145, the last of the A-named run. The TEST-prefixed kinds
            /// continue at 146.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 145)]
            public static tokenId TOKEN_AUTOMATON => _unique_TOKEN_AUTOMATON;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_AUTOMATON => Tag == 145;

            /// <summary>
            /// TOKEN_TEST_HARNESS through TOKEN_TEST_SENSOR hold 146 to 149. TOKEN_TEST_SENSOR
            /// (149) is distinct from TOKEN_SENSOR (25), so IsTOKEN_SENSOR is false for it.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 146)]
            public static tokenId TOKEN_TEST_HARNESS => _unique_TOKEN_TEST_HARNESS;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_TEST_HARNESS => Tag == 146;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 147)]
            public static tokenId TOKEN_TEST_SOURCE => _unique_TOKEN_TEST_SOURCE;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_TEST_SOURCE => Tag == 147;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 148)]
            public static tokenId TOKEN_TEST_ORACLE => _unique_TOKEN_TEST_ORACLE;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_TEST_ORACLE => Tag == 148;

            /// <summary>
            /// TOKEN_TEST_SENSOR is 149. TOKEN_TEST_SENSOR.CompareTo(TOKEN_SENSOR) returns 149 - 25
            /// = 124.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 149)]
            public static tokenId TOKEN_TEST_SENSOR => _unique_TOKEN_TEST_SENSOR;

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_TEST_SENSOR => Tag == 149;

            /// <summary>
            /// TOKEN_COLONEQUAL takes 150, the highest tag below TOKEN_end_of_input and
            /// TOKEN_error. Those two sit at 151 and 152 and sort after it.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 150)]
            public static tokenId TOKEN_COLONEQUAL => _unique_TOKEN_COLONEQUAL;

            /// <summary>
            /// True for 150 only. Neither TOKEN_COLON nor TOKEN_EQUAL passes this check.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_COLONEQUAL => Tag == 150;

            /// <summary>
            /// TOKEN_end_of_input (151) and TOKEN_error (152) follow the last token case, as the
            /// parser generator adds them; no token carries them.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 151)]
            public static tokenId TOKEN_end_of_input => _unique_TOKEN_end_of_input;

            /// <summary>
            /// True only for 151. TOKEN_end_of_input.CompareTo(TOKEN_COLONEQUAL) gives 151 - 150 =
            /// 1, and the same comparison against TOKEN_EOF gives 151 - 114 = 37.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_end_of_input => Tag == 151;

            /// <summary>
            /// TOKEN_error carries the highest tag, 152, so it comes last in any ascending sort of
            /// tokenId values. CompareTo against TOKEN_RESERVED_KW (0) returns 152.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [CompilationMapping(SourceConstructFlags.UnionCase, 152)]
            public static tokenId TOKEN_error => _unique_TOKEN_error;

            /// <summary>
            /// True only for tag 152. Every other kind, including TOKEN_end_of_input, fails it.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_error => Tag == 152;

            /// <summary>
            /// The case number of this kind; the Is checks, equality and ordering all read it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Read-only view of _tag. The field is readonly, so an instance's tag, and with it its
            /// hash code, stays the same for the instance's lifetime; that keeps tokenId usable as
            /// a Dictionary or HashSet key.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag => _tag;

            /// <summary>
            /// One shared instance per kind; the TOKEN_X getters return these.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_RESERVED_KW = new tokenId(0);
            /// <summary>
            /// Tags rise by exactly one from 0 at TOKEN_RESERVED_KW to 152 at TOKEN_error, with no
            /// gaps and no repeats. Each tag therefore names one field, and each field one tag.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_XOR = new tokenId(1);
            /// <summary>
            /// Static readonly fields initialize in declaration order before the type's static
            /// members are first used, so all 153 instances exist before any getter returns one. A
            /// getter never builds a new instance.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_WHEN = new tokenId(2);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_WHERE = new tokenId(3);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_WINDOW = new tokenId(4);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_WIRE = new tokenId(5);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_WITH = new tokenId(6);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_VAR = new tokenId(7);
            /// <summary>
            /// The UINT fields take 8 to 11 in the order UINT16, UINT32, UINT64, UINT8, the same
            /// name order used by the INT fields at 87 to 90. A sort puts UINT8 last.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_UINT16 = new tokenId(8);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_UINT32 = new tokenId(9);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_UINT64 = new tokenId(10);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_UINT8 = new tokenId(11);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_UNLESS = new tokenId(12);
            /// <summary>
            /// TOKEN_UNSIGNED (13) and TOKEN_SIGNED (27) are separate kinds. Equals compares 13
            /// with 27 and returns false.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_UNSIGNED = new tokenId(13);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_UNTIL = new tokenId(14);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_USCORE = new tokenId(15);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_USE = new tokenId(16);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_THEN = new tokenId(17);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_TRANSPOSE = new tokenId(18);
            /// <summary>
            /// TOKEN_TRUE takes 19, far from TOKEN_FALSE at 99. Tags are declaration positions and
            /// carry no pairing between such kinds.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_TRUE = new tokenId(19);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_TYPE = new tokenId(20);
            /// <summary>
            /// TOKEN_TYPED_FLOAT_LIT (21) and TOKEN_TYPED_INTEGER_LIT (22) differ from
            /// TOKEN_FLOAT_LIT (104) and TOKEN_INTEGER_LIT (92). Each of the four answers only to
            /// its own Is check.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_TYPED_FLOAT_LIT = new tokenId(21);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_TYPED_INTEGER_LIT = new tokenId(22);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_SC = new tokenId(23);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_SELF = new tokenId(24);
            /// <summary>
            /// TOKEN_SENSOR takes 25, while TOKEN_TEST_SENSOR takes 149. The two share no tag and
            /// never compare equal.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_SENSOR = new tokenId(25);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_SIG = new tokenId(26);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_SIGNED = new tokenId(27);
            /// <summary>
            /// TOKEN_SLASH takes 28 and TOKEN_BACKSLASH 133. TOKEN_SLASH sorts first by 105 tags.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_SLASH = new tokenId(28);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_SPECIALIZE = new tokenId(29);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_STATE = new tokenId(30);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_SYNCHRO = new tokenId(31);
            /// <summary>
            /// TOKEN_RCRLB (32) and TOKEN_LCRLB (73) are separate kinds. Likewise TOKEN_RP (37) and
            /// TOKEN_LP (78), and TOKEN_RSQB (38) and TOKEN_LSQB (80), differ only by tag.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_RCRLB = new tokenId(32);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_RESTART = new tokenId(33);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_RESUME = new tokenId(34);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_RETURNS = new tokenId(35);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_REVERSE = new tokenId(36);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_RP = new tokenId(37);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_RSQB = new tokenId(38);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_RAW = new tokenId(39);
            /// <summary>
            /// TOKEN_RAW_LUID (40), TOKEN_RAW_LUNUM (41) and TOKEN_RAW_VAR (42) are distinct from
            /// TOKEN_LUID (69), TOKEN_LUNUM (70) and TOKEN_VAR (7). A test for the plain kind
            /// rejects the RAW kind.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_RAW_LUID = new tokenId(40);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_RAW_LUNUM = new tokenId(41);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_RAW_VAR = new tokenId(42);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_RAW_DIM = new tokenId(43);
            /// <summary>
            /// TOKEN_RAW_OPEXPR takes 44 and stands apart from TOKEN_EXPR at 117. The two are
            /// unequal under Equals.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_RAW_OPEXPR = new tokenId(44);
            /// <summary>
            /// TOKEN_RARROW (45) and TOKEN_ARROW (141) are separate kinds with separate Is checks.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_RARROW = new tokenId(45);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_QUOTE = new tokenId(46);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_PACK = new tokenId(47);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_PARAMETER = new tokenId(48);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_PIPE = new tokenId(49);
            /// <summary>
            /// TOKEN_PLUS takes 50 and TOKEN_MINUS 65. CompareTo between them returns 50 - 65 = -15
            /// or 15, depending on the receiver.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_PLUS = new tokenId(50);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_POW = new tokenId(51);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_PRE = new tokenId(52);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_OF = new tokenId(53);
            /// <summary>
            /// TOKEN_OR (54), TOKEN_LOR (77), TOKEN_XOR (1) and TOKEN_LXOR (68) are four separate
            /// kinds. None of their Is checks accepts another's tag.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_OR = new tokenId(54);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_NODE = new tokenId(55);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_NOT = new tokenId(56);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_NUMERIC = new tokenId(57);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_NAME = new tokenId(58);
            /// <summary>
            /// TOKEN_MAP through TOKEN_MAPI hold 59 to 62 in the order MAP, MAPFOLD, MAPFOLDI,
            /// MAPI. A sort therefore puts TOKEN_MAPI after TOKEN_MAPFOLDI.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_MAP = new tokenId(59);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_MAPFOLD = new tokenId(60);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_MAPFOLDI = new tokenId(61);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_MAPI = new tokenId(62);
            /// <summary>
            /// TOKEN_MATCH takes 63 and TOKEN_MERGE 64. Both hash to their tags, like every
            /// instance here.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_MATCH = new tokenId(63);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_MERGE = new tokenId(64);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_MINUS = new tokenId(65);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_MOD = new tokenId(66);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_MULT = new tokenId(67);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_LXOR = new tokenId(68);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_LUID = new tokenId(69);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_LUNUM = new tokenId(70);
            /// <summary>
            /// TOKEN_LAND takes 71 and TOKEN_AND 139. TOKEN_LAND.Equals(TOKEN_AND) compares 71 with
            /// 139 and is false.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_LAND = new tokenId(71);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_LAST = new tokenId(72);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_LCRLB = new tokenId(73);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_LEQ = new tokenId(74);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_LET = new tokenId(75);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_LNOT = new tokenId(76);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_LOR = new tokenId(77);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_LP = new tokenId(78);
            /// <summary>
            /// TOKEN_LSL (79) and TOKEN_LSR (81) have TOKEN_LSQB (80) between them. Adjacent tags
            /// imply nothing about how kinds relate.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_LSL = new tokenId(79);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_LSQB = new tokenId(80);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_LSR = new tokenId(81);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_LT = new tokenId(82);
            /// <summary>
            /// TOKEN_LTLT takes 83, while TOKEN_GTGT takes 97 and TOKEN_LT takes 82.
            /// TOKEN_LTLT.CompareTo(TOKEN_LT) returns 1.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_LTLT = new tokenId(83);
            /// <summary>
            /// TOKEN_IF takes 84, and TOKEN_INITIAL (85) and TOKEN_INLINE (86) follow directly. The
            /// INT fields continue the run from 87.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_IF = new tokenId(84);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_INITIAL = new tokenId(85);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_INLINE = new tokenId(86);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_INT16 = new tokenId(87);
            /// <summary>
            /// Built with 88, the same number used by the TOKEN_INT32 getter's CompilationMapping
            /// attribute and by IsTOKEN_INT32. Changing any one of the three alone would break the
            /// match between getter and check.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_INT32 = new tokenId(88);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_INT64 = new tokenId(89);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_INT8 = new tokenId(90);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_INTEGER = new tokenId(91);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_INTEGER_LIT = new tokenId(92);
            /// <summary>
            /// TOKEN_ID's instance, tag 93. Its getter and IsTOKEN_ID both use this number.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_ID = new tokenId(93);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_GEQ = new tokenId(94);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_GROUP = new tokenId(95);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_GT = new tokenId(96);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_GTGT = new tokenId(97);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_GUARANTEE = new tokenId(98);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_FALSE = new tokenId(99);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_FLATTEN = new tokenId(100);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_FLOAT = new tokenId(101);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_FLOAT32 = new tokenId(102);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_FLOAT64 = new tokenId(103);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_FLOAT_LIT = new tokenId(104);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_FOLD = new tokenId(105);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_FOLDI = new tokenId(106);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_FORWARD = new tokenId(107);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_FUNCTION = new tokenId(108);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_ELSE = new tokenId(109);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_ELSIF = new tokenId(110);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_EMIT = new tokenId(111);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_END = new tokenId(112);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_ENUM = new tokenId(113);
            /// <summary>
            /// TOKEN_EOF's instance, tag 114. It is a different object and tag from
            /// TOKEN_end_of_input's instance at 151.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_EOF = new tokenId(114);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_EQUAL = new tokenId(115);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_EVERY = new tokenId(116);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_EXPR = new tokenId(117);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_DEF = new tokenId(118);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_DEFAULT = new tokenId(119);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_DIAGRAM = new tokenId(120);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_DIFF = new tokenId(121);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_DOT = new tokenId(122);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_DOTDOT = new tokenId(123);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_CASE = new tokenId(124);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_CAST = new tokenId(125);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_CHAR = new tokenId(126);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_CHAR_LIT = new tokenId(127);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_CLCL = new tokenId(128);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_CLOCK = new tokenId(129);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_COLON = new tokenId(130);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_COMMA = new tokenId(131);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_CONST = new tokenId(132);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_BACKSLASH = new tokenId(133);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_BLOCK = new tokenId(134);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_BOOL = new tokenId(135);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_BYNAME = new tokenId(136);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_BYPOS = new tokenId(137);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_ACTIVATE = new tokenId(138);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_AND = new tokenId(139);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_AROBA = new tokenId(140);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_ARROW = new tokenId(141);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_AS = new tokenId(142);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_ASSERT = new tokenId(143);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_ASSUME = new tokenId(144);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_AUTOMATON = new tokenId(145);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_TEST_HARNESS = new tokenId(146);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_TEST_SOURCE = new tokenId(147);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_TEST_ORACLE = new tokenId(148);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_TEST_SENSOR = new tokenId(149);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_COLONEQUAL = new tokenId(150);
            /// <summary>
            /// Tag 151. No field shares it, so TOKEN_end_of_input equals only itself.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_end_of_input = new tokenId(151);
            /// <summary>
            /// The highest tag, 152. With all tags between 0 and 152, the subtraction in CompareTo
            /// stays between -152 and 152 and cannot overflow.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly tokenId _unique_TOKEN_error = new tokenId(152);

            /// <summary>
            /// Orders kinds by tag; null ranks below any instance.
            /// </summary>
            public int CompareTo(tokenId obj) => obj == null ? 1 : _tag - obj._tag;

            /// <summary>
            /// Throws InvalidCastException for an object that is not a tokenId.
            /// </summary>
            public int CompareTo(object obj) => CompareTo((tokenId)obj);

            /// <summary>
            /// The comparer is ignored; ordering depends on the tag alone.
            /// </summary>
            public int CompareTo(object obj, IComparer comp) => CompareTo((tokenId)obj);

            /// <summary>
            /// The hash is the tag itself, whatever comparer is passed.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp) => _tag;

            /// <summary>
            /// The FSharp.Core generic equality comparer passed here is ignored by
            /// GetHashCode(IEqualityComparer), which returns _tag. TOKEN_EOF hashes to 114 and
            /// TOKEN_error to 152. Hashes agree with Equals because both read only the tag.
            /// </summary>
            public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

            /// <summary>
            /// Equality is by tag; objects that are not a tokenId, and null, are unequal.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp) => obj is tokenId other && Equals(other);

            /// <summary>
            /// The null check runs before _tag is read, so Equals(null) returns false instead of
            /// dereferencing null. For two TOKEN_COMMA values the test is 131 == 131, giving true.
            /// </summary>
            public bool Equals(tokenId obj) => obj != null && _tag == obj._tag;

            /// <summary>
            /// Calls typed as object, such as those from collections using default equality, reach
            /// the same tag test. A string or any other non-tokenId argument returns false rather
            /// than throwing.
            /// </summary>
            public override bool Equals(object obj) => obj is tokenId other && Equals(other);
        }
    }
}
