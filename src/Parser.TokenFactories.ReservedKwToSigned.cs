/*
 * Represents parser tokens and assertion kinds as tagged unions. Each token case is a subclass
 * made by a New factory that takes the case's source position span, and an integer tag set once in
 * the base constructor identifies the case for the Is properties. AssertKind has three cases held
 * as shared instances. Its ordering, hashing and equality all depend on the tag alone, so cases
 * order as KAssert, KAssume, KGuarantee.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class Parser
    {
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public abstract partial class token : IEquatable<token>, IStructuralEquatable, IComparable<token>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Case discriminator, fixed at construction. Each Is property compares against it, so
            /// every subclass must pass the number its Is property tests: a RESERVED_KW instance
            /// must carry 0 for IsRESERVED_KW to be true.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Internal, so only types in this assembly can derive token cases. The tag is stored
            /// unchanged and never reassigned.
            /// </summary>
            [DebuggerNonUserCode]
            internal token(int tag)
            {
                _tag = tag;
            }

            /// <summary>
            /// The factories return the base type token, so callers hold every case uniformly and
            /// tell them apart only through the Is properties or type tests.
            /// </summary>
            public static token NewRESERVED_KW(SourcePosition.PositionSpan item) => new RESERVED_KW(item);
            public bool IsRESERVED_KW => Tag == 0;

            public static token NewXOR(SourcePosition.PositionSpan item) => new XOR(item);
            public bool IsXOR => Tag == 1;

            public static token NewWHEN(SourcePosition.PositionSpan item) => new WHEN(item);
            public bool IsWHEN => Tag == 2;

            public static token NewWHERE(SourcePosition.PositionSpan item) => new WHERE(item);
            public bool IsWHERE => Tag == 3;

            public static token NewWINDOW(SourcePosition.PositionSpan item) => new WINDOW(item);
            public bool IsWINDOW => Tag == 4;

            public static token NewWIRE(SourcePosition.PositionSpan item) => new WIRE(item);
            public bool IsWIRE => Tag == 5;

            public static token NewWITH(SourcePosition.PositionSpan item) => new WITH(item);
            public bool IsWITH => Tag == 6;

            public static token NewVAR(SourcePosition.PositionSpan item) => new VAR(item);
            public bool IsVAR => Tag == 7;

            /// <summary>
            /// The unsigned width keywords take tags 8 through 11 in the order 16, 32, 64, 8, so
            /// tag order does not follow numeric width.
            /// </summary>
            public static token NewUINT16(SourcePosition.PositionSpan item) => new UINT16(item);
            public bool IsUINT16 => Tag == 8;

            public static token NewUINT32(SourcePosition.PositionSpan item) => new UINT32(item);
            public bool IsUINT32 => Tag == 9;

            public static token NewUINT64(SourcePosition.PositionSpan item) => new UINT64(item);
            public bool IsUINT64 => Tag == 10;

            public static token NewUINT8(SourcePosition.PositionSpan item) => new UINT8(item);
            public bool IsUINT8 => Tag == 11;

            public static token NewUNLESS(SourcePosition.PositionSpan item) => new UNLESS(item);
            public bool IsUNLESS => Tag == 12;

            public static token NewUNSIGNED(SourcePosition.PositionSpan item) => new UNSIGNED(item);
            public bool IsUNSIGNED => Tag == 13;

            public static token NewUNTIL(SourcePosition.PositionSpan item) => new UNTIL(item);
            public bool IsUNTIL => Tag == 14;

            public static token NewUSCORE(SourcePosition.PositionSpan item) => new USCORE(item);
            public bool IsUSCORE => Tag == 15;

            public static token NewUSE(SourcePosition.PositionSpan item) => new USE(item);
            public bool IsUSE => Tag == 16;

            public static token NewTHEN(SourcePosition.PositionSpan item) => new THEN(item);
            public bool IsTHEN => Tag == 17;

            public static token NewTRANSPOSE(SourcePosition.PositionSpan item) => new TRANSPOSE(item);
            public bool IsTRANSPOSE => Tag == 18;

            public static token NewTRUE(SourcePosition.PositionSpan item) => new TRUE(item);
            public bool IsTRUE => Tag == 19;

            public static token NewTYPE(SourcePosition.PositionSpan item) => new TYPE(item);
            public bool IsTYPE => Tag == 20;

            /// <summary>
            /// Literal cases are built the same way as keywords, from a position span only.
            /// </summary>
            public static token NewTYPED_FLOAT_LIT(SourcePosition.PositionSpan item) => new TYPED_FLOAT_LIT(item);
            public bool IsTYPED_FLOAT_LIT => Tag == 21;

            public static token NewTYPED_INTEGER_LIT(SourcePosition.PositionSpan item) => new TYPED_INTEGER_LIT(item);
            public bool IsTYPED_INTEGER_LIT => Tag == 22;

            public static token NewSC(SourcePosition.PositionSpan item) => new SC(item);
            public bool IsSc => Tag == 23;

            public static token NewSELF(SourcePosition.PositionSpan item) => new SELF(item);
            public bool IsSELF => Tag == 24;

            public static token NewSENSOR(SourcePosition.PositionSpan item) => new SENSOR(item);
            public bool IsSENSOR => Tag == 25;

            public static token NewSIG(SourcePosition.PositionSpan item) => new SIG(item);
            public bool IsSig => Tag == 26;

            /// <summary>
            /// Like the other factories, this wraps the span in a new SIGNED case.
            /// </summary>
            public static token NewSIGNED(SourcePosition.PositionSpan item) => new SIGNED(item);
        }

        public sealed partial class AssertKind : IEquatable<AssertKind>, IStructuralEquatable, IComparable<AssertKind>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Holds 0, 1 or 2. It is the only input to comparison, hashing and equality.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Each case is allocated once here, and the static properties hand back these same
            /// instances.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly AssertKind _unique_KAssert = new AssertKind(0);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly AssertKind _unique_KAssume = new AssertKind(1);
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly AssertKind _unique_KGuarantee = new AssertKind(2);

            [DebuggerNonUserCode]
            internal AssertKind(int tag)
            {
                _tag = tag;
            }

            /// <summary>
            /// Returns the shared instance instead of allocating a new one.
            /// </summary>
            public static AssertKind KAssert => _unique_KAssert;
            public bool IsKAssert => Tag == 0;

            public static AssertKind KAssume => _unique_KAssume;
            public bool IsKAssume => Tag == 1;

            public static AssertKind KGuarantee => _unique_KGuarantee;
            public bool IsKGuarantee => Tag == 2;

            public int Tag => _tag;

            /// <summary>
            /// Builds an F# printf formatter from a format looked up by numeric key and applies it
            /// to this value to get its display text.
            /// </summary>
            internal object __DebugDisplay()
            {
                var format = new PrintfFormat<FSharpFunc<AssertKind, string>, Unit, string, string, string>(FormatStrings.Get(23110));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AssertKind, string>>(format).Invoke(this);
            }

            /// <summary>
            /// Uses the same formatter approach as the debug display but with a different stored
            /// format.
            /// </summary>
            public override string ToString()
            {
                var format = new PrintfFormat<FSharpFunc<AssertKind, string>, Unit, string, string, AssertKind>(FormatStrings.Get(23150));
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AssertKind, string>>(format).Invoke(this);
            }

            /// <summary>
            /// A non-null instance sorts after null. Otherwise the result is the tag difference:
            /// KAssert against KGuarantee gives 0 - 2 = -2, so KAssert sorts first. With tags
            /// limited to 0..2 the subtraction cannot overflow.
            /// </summary>
            public int CompareTo(AssertKind obj)
            {
                if (obj == null)
                {
                    return 1;
                }
                return _tag == obj._tag ? 0 : _tag - obj._tag;
            }

            /// <summary>
            /// The cast throws InvalidCastException for an argument of another type. A null
            /// argument casts fine and yields 1.
            /// </summary>
            public int CompareTo(object obj)
            {
                return CompareTo((AssertKind)obj);
            }

            /// <summary>
            /// The comparer is ignored, so this gives the same order as the typed overload.
            /// </summary>
            public int CompareTo(object obj, IComparer comp)
            {
                var other = (AssertKind)obj;
                if (other == null)
                {
                    return 1;
                }
                return _tag == other._tag ? 0 : _tag - other._tag;
            }

            /// <summary>
            /// The tag is the hash whatever comparer is passed, so the three cases hash to 0, 1 and
            /// 2.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                return _tag;
            }

            /// <summary>
            /// Delegates to the structural overload with F#'s generic comparer, which that overload
            /// ignores.
            /// </summary>
            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// The comparer is unused, and two instances are equal exactly when their tags match.
            /// </summary>
            public bool Equals(AssertKind obj, IEqualityComparer comp)
            {
                return obj != null && _tag == obj._tag;
            }

            /// <summary>
            /// The type pattern fails for null or other types and returns false, where
            /// CompareTo(object) would throw instead.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                return obj is AssertKind other && Equals(other, comp);
            }

            public bool Equals(AssertKind obj)
            {
                return obj != null && _tag == obj._tag;
            }

            /// <summary>
            /// Null or any other type gives false, and an AssertKind goes on to the tag check.
            /// </summary>
            public override bool Equals(object obj)
            {
                return obj is AssertKind other && Equals(other);
            }
        }
    }
}
