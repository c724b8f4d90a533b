/*
 * Declares the data-carrying cases of the OperatorExpr F# union: OPartial, ONary, OSource and
 * OOracle, plus the remaining accessors of OLambdaScopes. It also declares one debugger proxy view
 * for each of the cases tagged 0 to 9. Each case class passes its own tag number to the
 * OperatorExpr base constructor and keeps its payload in readonly fields that are set only there.
 * Each CompilationMapping(Field, tag, index) attribute ties a public ItemN property to that tag
 * and field position. The debug views wrap a case instance and read its internal fields directly,
 * so the debugger shows the ItemN values instead of raw fields. The file ends by opening the
 * ForwardDim union base type.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Core.CompilerServices;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
  public static partial class BnfSyntax
  {
    public abstract partial class OperatorExpr : IEquatable<OperatorExpr>, IStructuralEquatable, IComparable<OperatorExpr>, IComparable, IStructuralComparable
    {
      public partial class OLambdaScopes : OperatorExpr
      {
        /// <summary>
        /// Tag 5 must match the tag used by LambdaScopesDebugView. Field index 1 follows the bool
        /// at index 0, which that view exposes as Item1.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 5, 1)]
        [DebuggerNonUserCode]
        public FSharpList<Identifier> Item2 => item2;

        /// <summary>
        /// Index 2 places the scope-section list between the identifier list and the trailing
        /// ExprOrRaw. Code that reads OLambdaScopes fields by mapped position depends on this
        /// order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 5, 2)]
        [DebuggerNonUserCode]
        public FSharpList<ScopeSection> Item3 => item3;

        /// <summary>
        /// Last field of case 5 at index 3; it has the same type as Item4 of the activate-condition
        /// case, but the two belong to different tags.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 5, 3)]
        [DebuggerNonUserCode]
        public ExprOrRaw Item4 => item4;
      }

      /// <summary>
      /// DebuggerTypeProxy swaps this object for PartialDebugView when inspected, and
      /// DebuggerDisplay calls __DebugDisplay with nq so the summary string appears without quotes.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(PartialDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class OPartial : OperatorExpr
      {
        /// <summary>
        /// Hidden from the debugger so only the Item1 property shows. The field stays internal so
        /// PartialDebugView can read it without going through the property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly Operator item1;

        /// <summary>
        /// F# lists are immutable, and together with readonly this keeps the case payload fixed
        /// after construction. An empty list is still a valid value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly FSharpList<OptGroupItem> item2;

        /// <summary>
        /// Index 0 of tag 6. The tag here, the tag in PartialDebugView and the value passed to
        /// base(6) must all agree, or the debugger and the tag will describe different cases.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
        [DebuggerNonUserCode]
        public Operator Item1 => item1;

        [CompilationMapping(SourceConstructFlags.Field, 6, 1)]
        [DebuggerNonUserCode]
        public FSharpList<OptGroupItem> Item2 => item2;

        /// <summary>
        /// Tells the IL trimmer to keep the fields and properties of OperatorExpr whenever this
        /// constructor is kept, so code that reads union members through reflection still finds
        /// them after trimming.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperatorExpr))]
        [DebuggerNonUserCode]
        internal OPartial(Operator item1, FSharpList<OptGroupItem> item2)
          : base(6)
        {
          // Stored without a null check; the constructor takes the operator as given.
          this.item1 = item1;
          this.item2 = item2;
        }
      }

      /// <summary>
      /// Same pattern as OPartial with tag 7 and a single BinaryOp payload. Because there is only
      /// one field, it is named item instead of item1, and the property is Item.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(NaryDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class ONary : OperatorExpr
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly BinaryOp item;

        /// <summary>
        /// Field index 0 of tag 7; NaryDebugView repeats the same mapping.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 7, 0)]
        [DebuggerNonUserCode]
        public BinaryOp Item => item;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperatorExpr))]
        [DebuggerNonUserCode]
        internal ONary(BinaryOp item)
          : base(7)
        {
          this.item = item;
        }
      }

      /// <summary>
      /// Tag 8 case holding one Identifier. It has the same shape as OOracle, but the tag passed to
      /// the base constructor keeps the two cases distinct even when their identifiers are equal.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(SourceDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class OSource : OperatorExpr
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly Identifier item;

        /// <summary>
        /// Mapped to tag 8, index 0. SourceDebugView carries the identical attribute.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 8, 0)]
        [DebuggerNonUserCode]
        public Identifier Item => item;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperatorExpr))]
        [DebuggerNonUserCode]
        internal OSource(Identifier item)
          : base(8)
        {
          this.item = item;
        }
      }

      /// <summary>
      /// Tag 9 case, the highest tag among the debug views declared here. It has the same
      /// single-Identifier layout as OSource.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerTypeProxy(typeof(OracleDebugView))]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      public class OOracle : OperatorExpr
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly Identifier item;

        [CompilationMapping(SourceConstructFlags.Field, 9, 0)]
        [DebuggerNonUserCode]
        public Identifier Item => item;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperatorExpr))]
        [DebuggerNonUserCode]
        internal OOracle(Identifier item)
          : base(9)
        {
          this.item = item;
        }
      }

      /// <summary>
      /// Debugger-only view of the tag-0 case, showing its Iterator and Operator fields as Item1
      /// and Item2.
      /// </summary>
      [SpecialName]
      internal class IteratorDebugView
      {
        /// <summary>
        /// Hidden so the debugger lists only the ItemN properties and not the wrapped object
        /// itself.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal OIterator _obj;

        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public Iterator Item1 => _obj.item1;

        [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
        [DebuggerNonUserCode]
        public Operator Item2 => _obj.item2;

        /// <summary>
        /// The debugger calls this constructor with the instance being inspected. The view holds a
        /// reference to that object rather than copying its fields.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperatorExpr))]
        [DebuggerNonUserCode]
        public IteratorDebugView(OIterator obj)
        {
          _obj = obj;
        }
      }

      /// <summary>
      /// View for tag 1, exposing the operator and its ClockExpr in field order.
      /// </summary>
      [SpecialName]
      internal class ActivateClockDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal OActivateClock _obj;

        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCode]
        public Operator Item1 => _obj.item1;

        [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
        [DebuggerNonUserCode]
        public ClockExpr Item2 => _obj.item2;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperatorExpr))]
        [DebuggerNonUserCode]
        public ActivateClockDebugView(OActivateClock obj)
        {
          _obj = obj;
        }
      }

      /// <summary>
      /// View for tag 2, which has four fields: an operator, an ExprOrRaw, a bool and a second
      /// ExprOrRaw, at indexes 0 to 3.
      /// </summary>
      [SpecialName]
      internal class ActivateConditionDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal OActivateCondition _obj;

        [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
        [DebuggerNonUserCode]
        public Operator Item1 => _obj.item1;

        [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
        [DebuggerNonUserCode]
        public ExprOrRaw Item2 => _obj.item2;

        /// <summary>
        /// The bool sits between the two ExprOrRaw fields at index 2. Item2 and Item4 share a type,
        /// so position is the only way to tell them apart.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 2, 2)]
        [DebuggerNonUserCode]
        public bool Item3 => _obj.item3;

        [CompilationMapping(SourceConstructFlags.Field, 2, 3)]
        [DebuggerNonUserCode]
        public ExprOrRaw Item4 => _obj.item4;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperatorExpr))]
        [DebuggerNonUserCode]
        public ActivateConditionDebugView(OActivateCondition obj)
        {
          _obj = obj;
        }
      }

      /// <summary>
      /// View for tag 3, with an operator and one ExprOrRaw.
      /// </summary>
      [SpecialName]
      internal class RestartDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal ORestart _obj;

        [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
        [DebuggerNonUserCode]
        public Operator Item1 => _obj.item1;

        [CompilationMapping(SourceConstructFlags.Field, 3, 1)]
        [DebuggerNonUserCode]
        public ExprOrRaw Item2 => _obj.item2;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperatorExpr))]
        [DebuggerNonUserCode]
        public RestartDebugView(ORestart obj)
        {
          _obj = obj;
        }
      }

      /// <summary>
      /// View for tag 4. The bool comes first, then two VarOrRaw lists, then a ScopeDefinition.
      /// </summary>
      [SpecialName]
      internal class LambdaDataDefDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal OLambdaDataDef _obj;

        [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
        [DebuggerNonUserCode]
        public bool Item1 => _obj.item1;

        /// <summary>
        /// Item2 and Item3 have the same list type and are told apart only by index 1 versus index
        /// 2.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 4, 1)]
        [DebuggerNonUserCode]
        public FSharpList<VarOrRaw> Item2 => _obj.item2;

        [CompilationMapping(SourceConstructFlags.Field, 4, 2)]
        [DebuggerNonUserCode]
        public FSharpList<VarOrRaw> Item3 => _obj.item3;

        [CompilationMapping(SourceConstructFlags.Field, 4, 3)]
        [DebuggerNonUserCode]
        public ScopeDefinition Item4 => _obj.item4;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperatorExpr))]
        [DebuggerNonUserCode]
        public LambdaDataDefDebugView(OLambdaDataDef obj)
        {
          _obj = obj;
        }
      }

      /// <summary>
      /// View for tag 5, matching the OLambdaScopes accessors above. It also exposes the index-0
      /// bool, which is the field that no accessor here covers.
      /// </summary>
      [SpecialName]
      internal class LambdaScopesDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal OLambdaScopes _obj;

        [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
        [DebuggerNonUserCode]
        public bool Item1 => _obj.item1;

        [CompilationMapping(SourceConstructFlags.Field, 5, 1)]
        [DebuggerNonUserCode]
        public FSharpList<Identifier> Item2 => _obj.item2;

        [CompilationMapping(SourceConstructFlags.Field, 5, 2)]
        [DebuggerNonUserCode]
        public FSharpList<ScopeSection> Item3 => _obj.item3;

        [CompilationMapping(SourceConstructFlags.Field, 5, 3)]
        [DebuggerNonUserCode]
        public ExprOrRaw Item4 => _obj.item4;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperatorExpr))]
        [DebuggerNonUserCode]
        public LambdaScopesDebugView(OLambdaScopes obj)
        {
          _obj = obj;
        }
      }

      [SpecialName]
      internal class PartialDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal OPartial _obj;

        [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
        [DebuggerNonUserCode]
        public Operator Item1 => _obj.item1;

        [CompilationMapping(SourceConstructFlags.Field, 6, 1)]
        [DebuggerNonUserCode]
        public FSharpList<OptGroupItem> Item2 => _obj.item2;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperatorExpr))]
        [DebuggerNonUserCode]
        public PartialDebugView(OPartial obj)
        {
          _obj = obj;
        }
      }

      /// <summary>
      /// View for tag 7. It exposes one property named Item because the case has a single field.
      /// </summary>
      [SpecialName]
      internal class NaryDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal ONary _obj;

        [CompilationMapping(SourceConstructFlags.Field, 7, 0)]
        [DebuggerNonUserCode]
        public BinaryOp Item => _obj.item;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperatorExpr))]
        [DebuggerNonUserCode]
        public NaryDebugView(ONary obj)
        {
          _obj = obj;
        }
      }

      [SpecialName]
      internal class SourceDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal OSource _obj;

        [CompilationMapping(SourceConstructFlags.Field, 8, 0)]
        [DebuggerNonUserCode]
        public Identifier Item => _obj.item;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperatorExpr))]
        [DebuggerNonUserCode]
        public SourceDebugView(OSource obj)
        {
          _obj = obj;
        }
      }

      /// <summary>
      /// View for tag 9; it reads OOracle's internal item field directly.
      /// </summary>
      [SpecialName]
      internal class OracleDebugView
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal OOracle _obj;

        [CompilationMapping(SourceConstructFlags.Field, 9, 0)]
        [DebuggerNonUserCode]
        public Identifier Item => _obj.item;

        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(OperatorExpr))]
        [DebuggerNonUserCode]
        public OracleDebugView(OOracle obj)
        {
          _obj = obj;
        }
      }
    }

    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract partial class ForwardDim : IEquatable<ForwardDim>, IStructuralEquatable, IComparable<ForwardDim>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Unlike the DynamicDependency attributes above, this one also keeps public and non-public
      /// nested types, so the case classes declared inside ForwardDim survive trimming along with
      /// its members.
      /// </summary>
      [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ForwardDim))]
      [DebuggerNonUserCode]
      internal ForwardDim()
      {
      }
    }
  }
}
