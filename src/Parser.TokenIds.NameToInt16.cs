/*
 * Supplies the tokenId members for union case numbers 58 through 87. Each case gets a static
 * property that returns the instance held in its _unique_ field, and an instance property that
 * reports whether Tag equals that case's number. Only the shared integer ties the two halves
 * together, so the number in a getter's CompilationMapping attribute and the constant compared
 * against Tag must stay equal for a case to be recognised. Every Is-property here compares Tag to
 * a different constant, so at most one of them is true for any instance. Debugger attributes keep
 * all these members out of variable windows and stepping.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class Parser
    {
        public sealed partial class tokenId : IEquatable<tokenId>, System.Collections.IStructuralEquatable, IComparable<tokenId>, IComparable, System.Collections.IStructuralComparable
        {
            /// <summary>
            /// Reports case 58 by comparing the integer Tag, not the reference, so any tokenId
            /// whose Tag is 58 answers true, whatever instance it is; a Tag of 59 or any other
            /// value gives false.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_NAME
            {
                // DebuggerNonUserCode on the accessor lets a debugger running with Just My Code
                // step over this check instead of into it.
                [DebuggerNonUserCode]
                get { return Tag == 58; }
            }

            /// <summary>
            /// DebuggerBrowsable(Never) hides this property from debugger variable windows, so
            /// inspecting a token there shows no entry for it; code can still read it normally.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_MAP
            {
                // The FSharp.Core CompilationMapping attribute marks this getter as union case 59,
                // and F# reflection uses that number to pair the member with a case index. It must
                // match the 59 tested in IsTOKEN_MAP.
                [CompilationMapping(SourceConstructFlags.UnionCase, 59)]
                get { return _unique_TOKEN_MAP; }
            }

            /// <summary>
            /// Example: if the value read from TOKEN_MAP has Tag 59, this yields true, and
            /// IsTOKEN_NAME on the same value yields false, because 59 differs from 58.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_MAP
            {
                [DebuggerNonUserCode]
                get { return Tag == 59; }
            }

            /// <summary>
            /// Returns whatever _unique_TOKEN_MAPFOLD holds at the time of the call, so repeated
            /// reads give the same reference as long as that field is unchanged.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_MAPFOLD
            {
                // Case 60 sits between TOKEN_MAP at 59 and TOKEN_MAPFOLDI at 61; the numbers in
                // this file run consecutively without gaps.
                [CompilationMapping(SourceConstructFlags.UnionCase, 60)]
                get { return _unique_TOKEN_MAPFOLD; }
            }

            /// <summary>
            /// A new case placed among these would need a number not already used, since two
            /// Is-properties testing the same number would both be true for one token.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_MAPFOLD
            {
                [DebuggerNonUserCode]
                get { return Tag == 60; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_MAPFOLDI
            {
                // Attribute index 61 here and the constant 61 in IsTOKEN_MAPFOLDI must change
                // together, or reflection would report one case while the Is-check recognises
                // another.
                [CompilationMapping(SourceConstructFlags.UnionCase, 61)]
                get { return _unique_TOKEN_MAPFOLDI; }
            }

            /// <summary>
            /// Returns true only for Tag 61; a token with Tag 60 (TOKEN_MAPFOLD) or 62 (TOKEN_MAPI)
            /// gives false even though the names share a prefix.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_MAPFOLDI
            {
                [DebuggerNonUserCode]
                get { return Tag == 61; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_MAPI
            {
                // Marks union case 62. Here, as in every case of this file, the attribute sits on
                // the getter rather than on the property itself.
                [CompilationMapping(SourceConstructFlags.UnionCase, 62)]
                get { return _unique_TOKEN_MAPI; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_MAPI
            {
                // Compares against 62; a caller that needs to branch on several cases can read Tag
                // once instead of calling a chain of these checks.
                [DebuggerNonUserCode]
                get { return Tag == 62; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_MATCH
            {
                // Case 63 is returned from the _unique_TOKEN_MATCH field, so no object is created
                // per read.
                [CompilationMapping(SourceConstructFlags.UnionCase, 63)]
                get { return _unique_TOKEN_MATCH; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_MATCH
            {
                // True exactly when Tag is 63.
                [DebuggerNonUserCode]
                get { return Tag == 63; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_MERGE
            {
                // Case 64; its attribute number must remain equal to the constant in
                // IsTOKEN_MERGE.
                [CompilationMapping(SourceConstructFlags.UnionCase, 64)]
                get { return _unique_TOKEN_MERGE; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_MERGE
            {
                // True only when Tag is 64. Any tokenId instance can be asked, including ones
                // obtained from other cases' properties, and it simply answers false for them.
                [DebuggerNonUserCode]
                get { return Tag == 64; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_MINUS
            {
                // Case 65, the next number after TOKEN_MERGE.
                [CompilationMapping(SourceConstructFlags.UnionCase, 65)]
                get { return _unique_TOKEN_MINUS; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_MINUS
            {
                // Example: Tag 65 gives true here; Tag 66, which belongs to TOKEN_MOD, gives
                // false.
                [DebuggerNonUserCode]
                get { return Tag == 65; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_MOD
            {
                // Case 66 reads from _unique_TOKEN_MOD.
                [CompilationMapping(SourceConstructFlags.UnionCase, 66)]
                get { return _unique_TOKEN_MOD; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_MOD
            {
                // Checks Tag against 66.
                [DebuggerNonUserCode]
                get { return Tag == 66; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_MULT
            {
                // Case 67; TOKEN_MULT is the last of this run whose names sort in the same order
                // as their numbers.
                [CompilationMapping(SourceConstructFlags.UnionCase, 67)]
                get { return _unique_TOKEN_MULT; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_MULT
            {
                // Checks Tag against 67.
                [DebuggerNonUserCode]
                get { return Tag == 67; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_LXOR
            {
                // The numbering does not follow the alphabetical order of the names: TOKEN_LXOR is
                // 68 while TOKEN_LAND is 71. Code must not assume that name order matches Tag
                // order.
                [CompilationMapping(SourceConstructFlags.UnionCase, 68)]
                get { return _unique_TOKEN_LXOR; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_LXOR
            {
                // Checks Tag against 68.
                [DebuggerNonUserCode]
                get { return Tag == 68; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_LUID
            {
                // Case 69 is returned through _unique_TOKEN_LUID.
                [CompilationMapping(SourceConstructFlags.UnionCase, 69)]
                get { return _unique_TOKEN_LUID; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_LUID
            {
                // True only for Tag 69.
                [DebuggerNonUserCode]
                get { return Tag == 69; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_LUNUM
            {
                // Case 70; its index continues the sequence after TOKEN_LUID.
                [CompilationMapping(SourceConstructFlags.UnionCase, 70)]
                get { return _unique_TOKEN_LUNUM; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_LUNUM
            {
                // Checks Tag against 70.
                [DebuggerNonUserCode]
                get { return Tag == 70; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_LAND
            {
                // Case 71. Although TOKEN_LAND sorts before TOKEN_LXOR by name, it has the larger
                // number.
                [CompilationMapping(SourceConstructFlags.UnionCase, 71)]
                get { return _unique_TOKEN_LAND; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_LAND
            {
                // Example: a token with Tag 71 answers true here and false from IsTOKEN_LXOR,
                // which tests 68.
                [DebuggerNonUserCode]
                get { return Tag == 71; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_LAST
            {
                // Case 72, read from _unique_TOKEN_LAST.
                [CompilationMapping(SourceConstructFlags.UnionCase, 72)]
                get { return _unique_TOKEN_LAST; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_LAST
            {
                // Checks Tag against 72.
                [DebuggerNonUserCode]
                get { return Tag == 72; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_LCRLB
            {
                // Case 73; the attribute number and the constant in IsTOKEN_LCRLB must stay the
                // same.
                [CompilationMapping(SourceConstructFlags.UnionCase, 73)]
                get { return _unique_TOKEN_LCRLB; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_LCRLB
            {
                // True only for Tag 73.
                [DebuggerNonUserCode]
                get { return Tag == 73; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_LEQ
            {
                // Case 74 is held in _unique_TOKEN_LEQ.
                [CompilationMapping(SourceConstructFlags.UnionCase, 74)]
                get { return _unique_TOKEN_LEQ; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_LEQ
            {
                // Checks Tag against 74.
                [DebuggerNonUserCode]
                get { return Tag == 74; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_LET
            {
                // Case 75.
                [CompilationMapping(SourceConstructFlags.UnionCase, 75)]
                get { return _unique_TOKEN_LET; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_LET
            {
                // Tag 75 gives true here; neighbouring cases 74 and 76 give false.
                [DebuggerNonUserCode]
                get { return Tag == 75; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_LNOT
            {
                // Case 76 is returned from _unique_TOKEN_LNOT.
                [CompilationMapping(SourceConstructFlags.UnionCase, 76)]
                get { return _unique_TOKEN_LNOT; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_LNOT
            {
                // Checks Tag against 76.
                [DebuggerNonUserCode]
                get { return Tag == 76; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_LOR
            {
                // Case 77.
                [CompilationMapping(SourceConstructFlags.UnionCase, 77)]
                get { return _unique_TOKEN_LOR; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_LOR
            {
                // True only for Tag 77.
                [DebuggerNonUserCode]
                get { return Tag == 77; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_LP
            {
                // Case 78; each getter in this file is a plain field read with no branching.
                [CompilationMapping(SourceConstructFlags.UnionCase, 78)]
                get { return _unique_TOKEN_LP; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_LP
            {
                // Checks Tag against 78.
                [DebuggerNonUserCode]
                get { return Tag == 78; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_LSL
            {
                // Case 79 is held in _unique_TOKEN_LSL.
                [CompilationMapping(SourceConstructFlags.UnionCase, 79)]
                get { return _unique_TOKEN_LSL; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_LSL
            {
                // Checks Tag against 79.
                [DebuggerNonUserCode]
                get { return Tag == 79; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_LSQB
            {
                // Case 80.
                [CompilationMapping(SourceConstructFlags.UnionCase, 80)]
                get { return _unique_TOKEN_LSQB; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_LSQB
            {
                // True only for Tag 80.
                [DebuggerNonUserCode]
                get { return Tag == 80; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_LSR
            {
                // Case 81, returned from _unique_TOKEN_LSR.
                [CompilationMapping(SourceConstructFlags.UnionCase, 81)]
                get { return _unique_TOKEN_LSR; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_LSR
            {
                // Example: Tag 81 gives true here, while Tag 79 (TOKEN_LSL) gives false despite
                // the similar name.
                [DebuggerNonUserCode]
                get { return Tag == 81; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_LT
            {
                // Case 82.
                [CompilationMapping(SourceConstructFlags.UnionCase, 82)]
                get { return _unique_TOKEN_LT; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_LT
            {
                // Checks Tag against 82.
                [DebuggerNonUserCode]
                get { return Tag == 82; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_LTLT
            {
                // Case 83; TOKEN_LTLT and TOKEN_LT are separate cases with separate numbers.
                [CompilationMapping(SourceConstructFlags.UnionCase, 83)]
                get { return _unique_TOKEN_LTLT; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_LTLT
            {
                // Checks Tag against 83, so a TOKEN_LT token with Tag 82 is not matched here.
                [DebuggerNonUserCode]
                get { return Tag == 83; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_IF
            {
                // Case 84 is read from _unique_TOKEN_IF.
                [CompilationMapping(SourceConstructFlags.UnionCase, 84)]
                get { return _unique_TOKEN_IF; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_IF
            {
                // True only for Tag 84.
                [DebuggerNonUserCode]
                get { return Tag == 84; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_INITIAL
            {
                // Case 85.
                [CompilationMapping(SourceConstructFlags.UnionCase, 85)]
                get { return _unique_TOKEN_INITIAL; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_INITIAL
            {
                // Checks Tag against 85.
                [DebuggerNonUserCode]
                get { return Tag == 85; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_INLINE
            {
                // Case 86 is returned from _unique_TOKEN_INLINE.
                [CompilationMapping(SourceConstructFlags.UnionCase, 86)]
                get { return _unique_TOKEN_INLINE; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_INLINE
            {
                // Checks Tag against 86.
                [DebuggerNonUserCode]
                get { return Tag == 86; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static tokenId TOKEN_INT16
            {
                // Case 87 is the highest number used in this file, so a Tag above 87 matches none
                // of the Is-properties here.
                [CompilationMapping(SourceConstructFlags.UnionCase, 87)]
                get { return _unique_TOKEN_INT16; }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsTOKEN_INT16
            {
                // True only for Tag 87; with this check, every number from 58 to 87 has exactly
                // one Is-property in this file that accepts it.
                [DebuggerNonUserCode]
                get { return Tag == 87; }
            }
        }
    }
}
