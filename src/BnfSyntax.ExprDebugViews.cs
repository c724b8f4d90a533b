/*
 * Exposes the Expr parse-tree cases to the debugger. Read-only Item properties reveal each case's
 * hidden backing fields, and small proxy classes each wrap one case instance and re-expose its
 * fields by name. Each property carries a CompilationMapping attribute whose two numbers name the
 * union case tag and the zero-based field position. These numbers must agree with the _tag each
 * case passes to the Expr constructor. Proxy getters read the wrapped case's internal fields on
 * every access instead of keeping copies.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
    /// <summary>
    /// Simple Syntax Tree (untyped)
    /// </summary>
    public static partial class BnfSyntax
    {
        /// <summary>
        /// Expression parse tree
        /// </summary>
        public abstract partial class Expr : IEquatable<Expr>, IStructuralEquatable, IComparable<Expr>, IComparable, IStructuralComparable
        {
            public partial class EForward : Expr
            {
                /// <summary>
                /// CompilationMapping(Field, 25, 0) marks this as field 0 of union case tag 25, and
                /// FSharp.Core reflection reads case fields in this numbered order. The value is an
                /// FSharpOption, where None is null, so test IsSome or compare with null before
                /// reading Value.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 25, 0)]
                [DebuggerNonUserCode]
                public FSharpOption<SourcePosition.StringWithSourcePosition> Item1
                {
                    // DebuggerNonUserCode makes the debugger step over this getter under Just My
                    // Code, so stepping into a property read does not stop inside it.
                    [DebuggerNonUserCode]
                    get
                    {
                        return item1;
                    }
                }

                /// <summary>
                /// Field index 1 of case 25; the getter only reads the stored field and does no
                /// validation.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 25, 1)]
                [DebuggerNonUserCode]
                public ForwardState Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item2;
                    }
                }

                /// <summary>
                /// qualified dims
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 25, 2)]
                [DebuggerNonUserCode]
                public FSharpList<ForwardDim> Item3
                {
                    // Field index 2 of case 25. An empty FSharpList is the shared empty instance,
                    // not null, so callers should test IsEmpty.
                    [DebuggerNonUserCode]
                    get
                    {
                        return item3;
                    }
                }

                /// <summary>
                /// Body
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 25, 3)]
                [DebuggerNonUserCode]
                public ForwardBody Item4
                {
                    // Field index 3 of case 25, matching the fourth field in the case's field
                    // order; the getter returns the stored value directly.
                    [DebuggerNonUserCode]
                    get
                    {
                        return item4;
                    }
                }

                /// <summary>
                /// Return items
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 25, 4)]
                [DebuggerNonUserCode]
                public FSharpList<ForwardReturnsItem> Item5
                {
                    // Field index 4, the last of case 25's five fields. FSharpList is immutable,
                    // so callers cannot change the case's list through this property.
                    [DebuggerNonUserCode]
                    get
                    {
                        return item5;
                    }
                }
            }

            /// <summary>
            /// Case tag 26 of Expr. DebuggerTypeProxy tells the debugger to show a WindowCase built
            /// from this object in place of its raw members. DebuggerDisplay evaluates
            /// __DebugDisplay() and shows its string without quotes because of nq.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(WindowCase))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class EWindow : Expr
            {
                /// <summary>
                /// Backing fields are hidden from the debugger's variable windows, so the same data
                /// does not appear twice, here and again through the public Item properties.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly ExprOrRaw item1;

                /// <summary>
                /// The second and third fields share the FSharpList&lt;GroupItem&gt; type, so only
                /// their position separates them. Swapping the constructor arguments would still
                /// compile and would silently swap the two lists.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<GroupItem> item2;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<GroupItem> item3;

                /// <summary>
                /// Mapping (26, 0) reads item1. The first number matches the _tag 26 passed to the
                /// base constructor, and the second is the field's zero-based position.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 26, 0)]
                [DebuggerNonUserCode]
                public ExprOrRaw Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item1;
                    }
                }

                /// <summary>
                /// Mappings (26, 1) and (26, 2) refer to item2 and item3 in that order. Reordering
                /// the fields means changing these numbers and the constructor parameter order
                /// together.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 26, 1)]
                [DebuggerNonUserCode]
                public FSharpList<GroupItem> Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item2;
                    }
                }

                [CompilationMapping(SourceConstructFlags.Field, 26, 2)]
                [DebuggerNonUserCode]
                public FSharpList<GroupItem> Item3
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item3;
                    }
                }

                /// <summary>
                /// DynamicDependency tells the trimmer to keep the public and non-public fields and
                /// properties of Expr whenever this constructor is kept. Internal visibility limits
                /// creating EWindow values to this assembly.
                /// </summary>
                [DebuggerNonUserCode]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Expr))]
                internal EWindow(ExprOrRaw item1, FSharpList<GroupItem> item2, FSharpList<GroupItem> item3)
                    : base(_tag: 26)
                {
                    // Arguments are stored exactly as given, with no null check, so a null list
                    // passed here stays null rather than becoming an empty FSharpList. Being
                    // readonly, the fields cannot change after construction.
                    this.item1 = item1;
                    this.item2 = item2;
                    this.item3 = item3;
                }
            }

            /// <summary>
            /// Case tag 27, one past EWindow. It follows the same attribute pattern and names
            /// MergeCase as its debugger proxy type.
            /// </summary>
            [Serializable]
            [SpecialName]
            [DebuggerTypeProxy(typeof(MergeCase))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class EMerge : Expr
            {
                /// <summary>
                /// The single field is a list of GroupItem lists with one inner list per entry. For
                /// example, [[a; b]; [c]] has two entries holding 2 and 1 items, and an empty outer
                /// list has no entries.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<FSharpList<GroupItem>> item;

                /// <summary>
                /// Passes _tag 27, which must match the 27 in the Item property's
                /// CompilationMapping below, or tag-based and reflection-based views of the case
                /// disagree.
                /// </summary>
                [DebuggerNonUserCode]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Expr))]
                internal EMerge(FSharpList<FSharpList<GroupItem>> item)
                    : base(_tag: 27)
                {
                    this.item = item;
                }

                /// <summary>
                /// Field index 0 of case 27. The case has only one field, so its property is named
                /// Item rather than Item1.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 27, 0)]
                [DebuggerNonUserCode]
                public FSharpList<FSharpList<GroupItem>> Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }

            /// <summary>
            /// Wraps an EId and re-exposes its one field. The mapping (0, 0) below marks that field
            /// as field 0 of case tag 0.
            /// </summary>
            [SpecialName]
            internal class IdProxy
            {
                /// <summary>
                /// Not readonly and hidden from the debugger, so only the Item property is listed.
                /// Every getter dereferences it, so the wrapped object must not be null.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal EId _obj;

                /// <summary>
                /// A public constructor taking the target instance is the shape a debugger type
                /// proxy needs. DynamicDependency keeps Expr's fields and properties after
                /// trimming.
                /// </summary>
                [DebuggerNonUserCode]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Expr))]
                public IdProxy(EId obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public FSharpList<Identifier> Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        // Reads the EId's internal item field on each access, so the view always
                        // reflects the wrapped case rather than a snapshot taken at construction.
                        return _obj.item;
                    }
                }
            }

            /// <summary>
            /// Same shape as IdProxy, for ELast at case tag 1; its one field is a string paired
            /// with its source position.
            /// </summary>
            [SpecialName]
            internal class LastProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal ELast _obj;

                [DebuggerNonUserCode]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Expr))]
                public LastProxy(ELast obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public SourcePosition.StringWithSourcePosition Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item;
                    }
                }
            }

            /// <summary>
            /// Proxy for EBoolLiteral, tag 2. Item returns the stored bool by value, so reading it
            /// cannot affect the case.
            /// </summary>
            [SpecialName]
            internal class BoolLiteralProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal EBoolLiteral _obj;

                [DebuggerNonUserCode]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Expr))]
                public BoolLiteralProxy(EBoolLiteral obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
                [DebuggerNonUserCode]
                public bool Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item;
                    }
                }
            }

            /// <summary>
            /// Proxy for ECharLiteral, tag 3. The literal is typed string rather than char, so code
            /// reading it must not assume it holds exactly one character.
            /// </summary>
            [SpecialName]
            internal class CharLiteralProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal ECharLiteral _obj;

                [DebuggerNonUserCode]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Expr))]
                public CharLiteralProxy(ECharLiteral obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
                [DebuggerNonUserCode]
                public string Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item;
                    }
                }
            }

            /// <summary>
            /// Proxy for ENumLiteral, tag 4. The number is kept as text, so converting it to a
            /// numeric type, and handling overflow, happens wherever it is read, not here.
            /// </summary>
            [SpecialName]
            internal class NumLiteralProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal ENumLiteral _obj;

                [DebuggerNonUserCode]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Expr))]
                public NumLiteralProxy(ENumLiteral obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                [DebuggerNonUserCode]
                public string Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item;
                    }
                }
            }

            /// <summary>
            /// Proxy for EUnaryOp, tag 5. The operator is field 0 and its single ExprOrRaw operand
            /// is field 1.
            /// </summary>
            [SpecialName]
            internal class UnaryOpProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal EUnaryOp _obj;

                [DebuggerNonUserCode]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Expr))]
                public UnaryOpProxy(EUnaryOp obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
                [DebuggerNonUserCode]
                public UnaryOp Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item1;
                    }
                }

                [CompilationMapping(SourceConstructFlags.Field, 5, 1)]
                [DebuggerNonUserCode]
                public ExprOrRaw Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item2;
                    }
                }
            }

            /// <summary>
            /// Proxy for EBinaryOp, tag 6, with three fields: the operator at index 0 and two
            /// operands at indexes 1 and 2. The operands share the ExprOrRaw type, so only position
            /// separates the first operand from the second.
            /// </summary>
            [SpecialName]
            internal class BinaryOpProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal EBinaryOp _obj;

                [DebuggerNonUserCode]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Expr))]
                public BinaryOpProxy(EBinaryOp obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
                [DebuggerNonUserCode]
                public BinaryOp Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item1;
                    }
                }

                [CompilationMapping(SourceConstructFlags.Field, 6, 1)]
                [DebuggerNonUserCode]
                public ExprOrRaw Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item2;
                    }
                }

                [CompilationMapping(SourceConstructFlags.Field, 6, 2)]
                [DebuggerNonUserCode]
                public ExprOrRaw Item3
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item3;
                    }
                }
            }

            /// <summary>
            /// Proxy for EWhenClock, tag 7. It pairs an ExprOrRaw at index 0 with a ClockExpr at
            /// index 1.
            /// </summary>
            [SpecialName]
            internal class WhenClockProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal EWhenClock _obj;

                [DebuggerNonUserCode]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Expr))]
                public WhenClockProxy(EWhenClock obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 7, 0)]
                [DebuggerNonUserCode]
                public ExprOrRaw Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item1;
                    }
                }

                [CompilationMapping(SourceConstructFlags.Field, 7, 1)]
                [DebuggerNonUserCode]
                public ClockExpr Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item2;
                    }
                }
            }

            /// <summary>
            /// Proxy for EWhenMatch, tag 8. Item2 is an identifier list, and when it has no
            /// identifiers it is FSharpList's empty instance rather than null.
            /// </summary>
            [SpecialName]
            internal class WhenMatchProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal EWhenMatch _obj;

                [DebuggerNonUserCode]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Expr))]
                public WhenMatchProxy(EWhenMatch obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 8, 0)]
                [DebuggerNonUserCode]
                public ExprOrRaw Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item1;
                    }
                }

                [CompilationMapping(SourceConstructFlags.Field, 8, 1)]
                [DebuggerNonUserCode]
                public FSharpList<Identifier> Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item2;
                    }
                }
            }

            /// <summary>
            /// Proxy for ECast, tag 9. The expression is field 0 and the target type, held as a
            /// TypeExprOrRaw, is field 1.
            /// </summary>
            [SpecialName]
            internal class CastProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal ECast _obj;

                [DebuggerNonUserCode]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Expr))]
                public CastProxy(ECast obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 9, 0)]
                [DebuggerNonUserCode]
                public ExprOrRaw Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item1;
                    }
                }

                [CompilationMapping(SourceConstructFlags.Field, 9, 1)]
                [DebuggerNonUserCode]
                public TypeExprOrRaw Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item2;
                    }
                }
            }

            /// <summary>
            /// Proxy for EGroup, tag 10. Its one field is a GroupItem list, the same element type
            /// that EWindow and EMerge hold.
            /// </summary>
            [SpecialName]
            internal class GroupProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal EGroup _obj;

                [DebuggerNonUserCode]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Expr))]
                public GroupProxy(EGroup obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 10, 0)]
                [DebuggerNonUserCode]
                public FSharpList<GroupItem> Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item;
                    }
                }
            }

            /// <summary>
            /// Proxy for EGroupAdapt, tag 11. It pairs an ExprOrRaw at index 0 with a
            /// GroupAdaptation at index 1.
            /// </summary>
            [SpecialName]
            internal class GroupAdaptProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal EGroupAdapt _obj;

                [DebuggerNonUserCode]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Expr))]
                public GroupAdaptProxy(EGroupAdapt obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 11, 0)]
                [DebuggerNonUserCode]
                public ExprOrRaw Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item1;
                    }
                }

                [CompilationMapping(SourceConstructFlags.Field, 11, 1)]
                [DebuggerNonUserCode]
                public GroupAdaptation Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item2;
                    }
                }
            }

            /// <summary>
            /// Proxy for EStaticProj, tag 12. It pairs an ExprOrRaw at index 0 with a LabelOrIndex
            /// at index 1.
            /// </summary>
            [SpecialName]
            internal class StaticProjProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal EStaticProj _obj;

                [DebuggerNonUserCode]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Expr))]
                public StaticProjProxy(EStaticProj obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 12, 0)]
                [DebuggerNonUserCode]
                public ExprOrRaw Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item1;
                    }
                }

                [CompilationMapping(SourceConstructFlags.Field, 12, 1)]
                [DebuggerNonUserCode]
                public LabelOrIndex Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item2;
                    }
                }
            }

            [SpecialName]
            internal partial class MkGroupCase
            {
                /// <summary>
                /// Holds the EMkGroup this view was built around, hidden from the debugger's member
                /// list like the other proxies' wrapped objects.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal EMkGroup _obj;

                /// <summary>
                /// Only stores the reference with no null check, so any member that reads _obj
                /// needs a non-null obj.
                /// </summary>
                [DebuggerNonUserCode]
                [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Expr))]
                public MkGroupCase(EMkGroup obj)
                {
                    _obj = obj;
                }
            }
        }
    }
}
