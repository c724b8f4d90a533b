/*
 * Provides, for the case numbers 0 through 28 of the tokenId tagged type, a static getter and an
 * Is property for each case. Each static getter returns the instance kept in that case's static
 * _unique_ member, and each Is property reports whether a value's Tag equals that case's number.
 * The number in each getter's CompilationMapping attribute is the same number its paired Is
 * property compares against, so both must change together whenever a case is added, removed or
 * reordered. The class declares the .NET equality and ordering interfaces, so tokenId values can
 * be compared with each other and used with structural comparers. Instances come only from the
 * internal constructor, which stores the tag it is given.
 */
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    public static partial class Parser
    {
        public sealed partial class tokenId :
          global::System.IEquatable<Parser.tokenId>,
          global::System.Collections.IStructuralEquatable,
          global::System.IComparable<Parser.tokenId>,
          global::System.IComparable,
          global::System.Collections.IStructuralComparable
        {
            /// <summary>
            /// DynamicDependency tells the .NET trimmer to keep tokenId's public and non-public
            /// fields, nested types and properties whenever this constructor is kept, so code that
            /// finds the cases or their stored instances by reflection still sees them after
            /// trimming. The constructor only stores the tag it receives and checks no range. A tag
            /// such as 29 therefore still produces an object, and every Is property declared here
            /// reports false for it.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal tokenId(int _tag) { this._tag = _tag; }

            /// <summary>
            /// DebuggerBrowsable Never hides this case getter from the debugger's variable windows,
            /// and DebuggerNonUserCode lets Just My Code stepping pass over it. Neither attribute
            /// changes what the getter returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_RESERVED_KW
            {
                // CompilationMapping with UnionCase and 0 tells F#-aware reflection that this
                // getter stands for union case number 0. IsTOKEN_RESERVED_KW below must test
                // against the same 0.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
                get
                {
                    // Reads the case's static _unique_ member instead of calling the constructor,
                    // so the getter creates no object itself and every read returns whatever that
                    // member holds.
                    return Parser.tokenId._unique_TOKEN_RESERVED_KW;
                }
            }

            /// <summary>
            /// Case test that works on any tokenId value, however it was obtained, by looking only
            /// at its Tag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_RESERVED_KW
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // If Tag reads 0 the result is true. If it reads 1 the result is false here,
                    // and IsTOKEN_XOR is the property that answers true instead.
                    return this.Tag == 0;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_XOR
            {
                // Index 1 puts this case directly after RESERVED_KW, and the paired IsTOKEN_XOR
                // test compares Tag with the same 1.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_XOR;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_XOR
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // True only for Tag 1. Values with any other tag, including 0, report false
                    // even though every case is the same tokenId class.
                    return this.Tag == 1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_WHEN
            {
                // Case number 2. Like every getter here, it only forwards the stored instance, so
                // the instance's Tag should read 2 for IsTOKEN_WHEN to agree with this getter.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_WHEN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_WHEN
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // A Tag of 2 gives true. A Tag of 3 belongs to WHERE and gives false here.
                    return this.Tag == 2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_WHERE
            {
                // Case number 3. Renumbering it means changing both this attribute and the 3 that
                // IsTOKEN_WHERE checks.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_WHERE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_WHERE
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // True exactly when Tag equals 3.
                    return this.Tag == 3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_WINDOW
            {
                // Case number 4, in the run of cases numbered 2 to 6.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 4)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_WINDOW;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_WINDOW
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // Tag 4 gives true. Tags 5 and 6 belong to WIRE and WITH.
                    return this.Tag == 4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_WIRE
            {
                // Case number 5. The getter returns the stored _unique_TOKEN_WIRE member
                // unchanged.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 5)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_WIRE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_WIRE
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // True only for Tag 5.
                    return this.Tag == 5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_WITH
            {
                // Case number 6, the last of the run that starts at 2.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 6)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_WITH;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_WITH
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // Tag 6 gives true, and Tag 7, the next case VAR, gives false.
                    return this.Tag == 6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_VAR
            {
                // Case number 7. The numbering continues by position in this list, not by
                // alphabetical order of the names, since VAR comes after WITH.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 7)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_VAR;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_VAR
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // True only when Tag is 7.
                    return this.Tag == 7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_UINT16
            {
                // Case number 8, the first of the four cases whose names begin with UINT.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 8)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_UINT16;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_UINT16
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // Tag 8 gives true. Tags 9, 10 and 11 belong to the other UINT cases.
                    return this.Tag == 8;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_UINT32
            {
                // Case number 9.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 9)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_UINT32;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_UINT32
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // True only for Tag 9.
                    return this.Tag == 9;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_UINT64
            {
                // Case number 10.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 10)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_UINT64;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_UINT64
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // Tag 10 gives true. UINT8 holds 11, so the numbers follow the order of the
                    // list, not the numeric suffix in the names.
                    return this.Tag == 10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_UINT8
            {
                // Case number 11. It comes after UINT64 in the list, so its number is higher than
                // UINT64's 10.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 11)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_UINT8;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_UINT8
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // True only when Tag is 11.
                    return this.Tag == 11;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_UNLESS
            {
                // Case number 12.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 12)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_UNLESS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_UNLESS
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // Tag 12 gives true. Any tag from 0 to 11 or 13 to 28 gives false.
                    return this.Tag == 12;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_UNSIGNED
            {
                // Case number 13.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 13)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_UNSIGNED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_UNSIGNED
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // True only for Tag 13.
                    return this.Tag == 13;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_UNTIL
            {
                // Case number 14.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 14)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_UNTIL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_UNTIL
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // Tag 14 gives true and the neighbouring 15, USCORE, gives false.
                    return this.Tag == 14;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_USCORE
            {
                // Case number 15. The name is used as it stands, and the getter only forwards the
                // stored member.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 15)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_USCORE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_USCORE
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // True only when Tag is 15.
                    return this.Tag == 15;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_USE
            {
                // Case number 16.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 16)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_USE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_USE
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // True only for Tag 16.
                    return this.Tag == 16;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_THEN
            {
                // Case number 17. THEN is listed after USE, so its number again follows position
                // in the list.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 17)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_THEN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_THEN
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // Tag 17 gives true. Tag 18, TRANSPOSE, gives false.
                    return this.Tag == 17;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_TRANSPOSE
            {
                // Case number 18.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 18)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_TRANSPOSE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_TRANSPOSE
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // True only when Tag equals 18.
                    return this.Tag == 18;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_TRUE
            {
                // Case number 19.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 19)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_TRUE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_TRUE
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // Tag 19 gives true. Nothing here links this case to a bool value: it is a
                    // case test like every other.
                    return this.Tag == 19;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_TYPE
            {
                // Case number 20.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 20)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_TYPE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_TYPE
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // True only for Tag 20. The cases at 21 and 22, whose names also start with
                    // TYPE, are tested separately.
                    return this.Tag == 20;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_TYPED_FLOAT_LIT
            {
                // Case number 21, one of two adjacent cases whose names start with TYPED.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 21)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_TYPED_FLOAT_LIT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_TYPED_FLOAT_LIT
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // Tag 21 gives true and Tag 22 gives false.
                    return this.Tag == 21;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_TYPED_INTEGER_LIT
            {
                // Case number 22.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 22)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_TYPED_INTEGER_LIT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_TYPED_INTEGER_LIT
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // True only when Tag is 22.
                    return this.Tag == 22;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_SC
            {
                // Case number 23. The name is used as it stands.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 23)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_SC;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_SC
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // Tag 23 gives true.
                    return this.Tag == 23;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_SELF
            {
                // Case number 24.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 24)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_SELF;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_SELF
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // True only for Tag 24.
                    return this.Tag == 24;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_SENSOR
            {
                // Case number 25.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 25)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_SENSOR;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_SENSOR
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // Tag 25 gives true. Tags 24 and 26, its neighbours, give false.
                    return this.Tag == 25;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_SIG
            {
                // Case number 26. The name is used as it stands.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 26)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_SIG;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_SIG
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // True only when Tag is 26. SIGNED, at 27, is a separate case despite the
                    // shared prefix.
                    return this.Tag == 26;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_SIGNED
            {
                // Case number 27.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 27)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_SIGNED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_SIGNED
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // True only for Tag 27.
                    return this.Tag == 27;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public static global::MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing.Parser.tokenId TOKEN_SLASH
            {
                // Case number 28, the highest number in this part of the class. Adding a case
                // after it would take 29, and its Is test would have to compare with that same 29.
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 28)]
                get
                {
                    return Parser.tokenId._unique_TOKEN_SLASH;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool IsTOKEN_SLASH
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    // Tag 28 gives true. A tokenId built with any number outside 0 to 28 gives
                    // false here, as it does for every other Is property in this part.
                    return this.Tag == 28;
                }
            }
        }
    }
}
