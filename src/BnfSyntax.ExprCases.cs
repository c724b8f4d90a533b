/*
 * Defines expression cases of the BnfSyntax Expr union, each a nested subclass of Expr that keeps
 * its payload in readonly fields and hands a fixed case number, 14 through 25, to the Expr base
 * constructor. Data enters only through internal constructors, which store their arguments as
 * given without checks. Where properties are shown, data leaves through read-only ItemN
 * properties. Each property's CompilationMapping attribute records the case number and the field's
 * zero-based position, which FSharp.Core reflection reads when it builds or splits a union value.
 * Cases nest further expressions through ExprOrRaw and lists such as GroupItem, forming a tree.
 */
namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    using System;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;

    public static partial class BnfSyntax
    {
        public abstract partial class Expr : IEquatable<Expr>, System.Collections.IStructuralEquatable, IComparable<Expr>, IComparable, System.Collections.IStructuralComparable
        {
            public partial class ESlice : Expr
            {
                /// <summary>
                /// Case 14 takes three ExprOrRaw parts in order. The 14 passed to base must stay
                /// equal to the case number in the attributes below, so change the two together.
                /// </summary>
                internal ESlice(BnfSyntax.ExprOrRaw item1, BnfSyntax.ExprOrRaw item2, BnfSyntax.ExprOrRaw item3)
                    : base(14)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                }

                /// <summary>
                /// Marks Item1 as field 0 of case 14. Positions 0, 1 and 2 follow the constructor's
                /// argument order, so reordering parameters means renumbering these attributes.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 14, 0)]
                public BnfSyntax.ExprOrRaw Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 14, 1)]
                public BnfSyntax.ExprOrRaw Item2 => this.item2;

                [CompilationMapping(SourceConstructFlags.Field, 14, 2)]
                public BnfSyntax.ExprOrRaw Item3 => this.item3;
            }

            public class EDynProj : Expr
            {
                /// <summary>
                /// The fields are readonly and set once in the constructor, so a case value does
                /// not change after it is built. item2 is an F# list that may be empty.
                /// </summary>
                internal readonly BnfSyntax.ExprOrRaw item1;
                internal readonly FSharpList<BnfSyntax.LabelOrIndex> item2;
                internal readonly BnfSyntax.ExprOrRaw item3;

                /// <summary>
                /// Case 15 holds an expression, a list of LabelOrIndex entries and a second
                /// expression, stored in that order with no null checks.
                /// </summary>
                internal EDynProj(BnfSyntax.ExprOrRaw item1, FSharpList<BnfSyntax.LabelOrIndex> item2, BnfSyntax.ExprOrRaw item3)
                    : base(15)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                }

                [CompilationMapping(SourceConstructFlags.Field, 15, 0)]
                public BnfSyntax.ExprOrRaw Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 15, 1)]
                public FSharpList<BnfSyntax.LabelOrIndex> Item2 => this.item2;

                [CompilationMapping(SourceConstructFlags.Field, 15, 2)]
                public BnfSyntax.ExprOrRaw Item3 => this.item3;
            }

            public class EMkArray : Expr
            {
                internal readonly BnfSyntax.ExprOrRaw item1;
                internal readonly BnfSyntax.ExprOrRaw item2;

                /// <summary>
                /// Case 16 pairs two ExprOrRaw values. Nothing here relates them, so any meaning of
                /// the pair is left to code that reads Item1 and Item2.
                /// </summary>
                internal EMkArray(BnfSyntax.ExprOrRaw item1, BnfSyntax.ExprOrRaw item2)
                    : base(16)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 16, 0)]
                public BnfSyntax.ExprOrRaw Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 16, 1)]
                public BnfSyntax.ExprOrRaw Item2 => this.item2;
            }

            public class EMkArrayGroup : Expr
            {
                internal readonly FSharpList<BnfSyntax.GroupItem> item;

                /// <summary>
                /// Case 17 holds a single GroupItem list. Its accessor is therefore named Item
                /// rather than Item1, and it matches field position 0 in the attribute.
                /// </summary>
                internal EMkArrayGroup(FSharpList<BnfSyntax.GroupItem> item)
                    : base(17)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 17, 0)]
                public FSharpList<BnfSyntax.GroupItem> Item => this.item;
            }

            public class EMkStruct : Expr
            {
                internal readonly FSharpList<BnfSyntax.GroupItem> item1;
                /// <summary>
                /// None is allowed here. FSharpOption represents None as null, so readers of Item2
                /// must test it with a null check or FSharpOption's static IsSome before reading
                /// Value.
                /// </summary>
                internal readonly FSharpOption<BnfSyntax.PathIdOrRaw> item2;

                internal EMkStruct(FSharpList<BnfSyntax.GroupItem> item1, FSharpOption<BnfSyntax.PathIdOrRaw> item2)
                    : base(18)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 18, 0)]
                public FSharpList<BnfSyntax.GroupItem> Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 18, 1)]
                public FSharpOption<BnfSyntax.PathIdOrRaw> Item2 => this.item2;
            }

            public class EVariant : Expr
            {
                internal readonly BnfSyntax.PathIdOrRaw item1;
                internal readonly FSharpList<BnfSyntax.GroupItem> item2;

                /// <summary>
                /// Case 19 uses the same two kinds of data as case 18, in reverse order. Here the
                /// PathIdOrRaw is required rather than optional.
                /// </summary>
                internal EVariant(BnfSyntax.PathIdOrRaw item1, FSharpList<BnfSyntax.GroupItem> item2)
                    : base(19)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 19, 0)]
                public BnfSyntax.PathIdOrRaw Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 19, 1)]
                public FSharpList<BnfSyntax.GroupItem> Item2 => this.item2;
            }

            public class EMkCopy : Expr
            {
                internal readonly BnfSyntax.ExprOrRaw item1;
                internal readonly FSharpList<BnfSyntax.Modifier> item2;

                /// <summary>
                /// Case 20 keeps one expression together with a list of Modifier entries, and the
                /// list order is kept exactly as passed.
                /// </summary>
                internal EMkCopy(BnfSyntax.ExprOrRaw item1, FSharpList<BnfSyntax.Modifier> item2)
                    : base(20)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 20, 0)]
                public BnfSyntax.ExprOrRaw Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 20, 1)]
                public FSharpList<BnfSyntax.Modifier> Item2 => this.item2;
            }

            public class EIfte : Expr
            {
                internal readonly BnfSyntax.ExprOrRaw item1;
                internal readonly BnfSyntax.ExprOrRaw item2;
                internal readonly BnfSyntax.ExprOrRaw item3;

                /// <summary>
                /// Case 21 stores three ExprOrRaw parts. Item1, Item2 and Item3 return them at
                /// positions 0, 1 and 2, in the order the constructor received them.
                /// </summary>
                internal EIfte(BnfSyntax.ExprOrRaw item1, BnfSyntax.ExprOrRaw item2, BnfSyntax.ExprOrRaw item3)
                    : base(21)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                }

                [CompilationMapping(SourceConstructFlags.Field, 21, 0)]
                public BnfSyntax.ExprOrRaw Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 21, 1)]
                public BnfSyntax.ExprOrRaw Item2 => this.item2;

                [CompilationMapping(SourceConstructFlags.Field, 21, 2)]
                public BnfSyntax.ExprOrRaw Item3 => this.item3;
            }

            public class ECase : Expr
            {
                internal readonly BnfSyntax.ExprOrRaw item1;
                /// <summary>
                /// Each tuple pairs a PatternOrRaw with the ExprOrRaw tied to it. The list keeps
                /// the given order, and an empty list is accepted because the constructor does not
                /// check it.
                /// </summary>
                internal readonly FSharpList<Tuple<BnfSyntax.PatternOrRaw, BnfSyntax.ExprOrRaw>> item2;

                internal ECase(BnfSyntax.ExprOrRaw item1, FSharpList<Tuple<BnfSyntax.PatternOrRaw, BnfSyntax.ExprOrRaw>> item2)
                    : base(22)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 22, 0)]
                public BnfSyntax.ExprOrRaw Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 22, 1)]
                public FSharpList<Tuple<BnfSyntax.PatternOrRaw, BnfSyntax.ExprOrRaw>> Item2 => this.item2;
            }

            public class EOpCall : Expr
            {
                internal readonly BnfSyntax.OperatorInstance item1;
                internal readonly FSharpList<BnfSyntax.GroupItem> item2;

                /// <summary>
                /// Case 23 combines an OperatorInstance with a list of GroupItem values, the same
                /// list type used by cases 17, 18 and 19.
                /// </summary>
                internal EOpCall(BnfSyntax.OperatorInstance item1, FSharpList<BnfSyntax.GroupItem> item2)
                    : base(23)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 23, 0)]
                public BnfSyntax.OperatorInstance Item1 => this.item1;

                [CompilationMapping(SourceConstructFlags.Field, 23, 1)]
                public FSharpList<BnfSyntax.GroupItem> Item2 => this.item2;
            }

            public class EPort : Expr
            {
                internal readonly BnfSyntax.InstanceId item;

                /// <summary>
                /// Case 24 wraps a single InstanceId. Like case 17, it exposes this value as Item
                /// at field position 0.
                /// </summary>
                internal EPort(BnfSyntax.InstanceId item)
                    : base(24)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 24, 0)]
                public BnfSyntax.InstanceId Item => this.item;
            }

            public partial class EForward : Expr
            {
                /// <summary>
                /// Case 25 carries five parts. The first is an optional string with its source
                /// position, which may be None. The rest are a ForwardState, a list of ForwardDim,
                /// a ForwardBody and a list of ForwardReturnsItem.
                /// </summary>
                internal readonly FSharpOption<SourcePosition.StringWithSourcePosition> item1;
                internal readonly BnfSyntax.ForwardState item2;
                internal readonly FSharpList<BnfSyntax.ForwardDim> item3;
                internal readonly BnfSyntax.ForwardBody item4;
                internal readonly FSharpList<BnfSyntax.ForwardReturnsItem> item5;

                internal EForward(
                    FSharpOption<SourcePosition.StringWithSourcePosition> item1,
                    BnfSyntax.ForwardState item2,
                    FSharpList<BnfSyntax.ForwardDim> item3,
                    BnfSyntax.ForwardBody item4,
                    FSharpList<BnfSyntax.ForwardReturnsItem> item5)
                    : base(25)
                {
                    // Each argument is stored unchanged in the field with the same number. No
                    // checks run, so null reference arguments pass straight through into the case.
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                    this.item4 = item4;
                    this.item5 = item5;
                }
            }
        }
    }
}
