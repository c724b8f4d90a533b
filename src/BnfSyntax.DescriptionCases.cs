/*
 * Defines the concrete cases of the Description union: ten nested classes each derive from
 * Description, pass their own case tag to the base constructor, and keep their payload in readonly
 * fields exposed through get-only properties. The CompilationMapping attributes number every case
 * and each of its fields, so F# reflection can map a property back to its union case and position.
 * A second set of internal proxy classes wraps a case instance and re-exposes the same fields for
 * the debugger, while the raw fields stay hidden from its view. Cases are built only inside the
 * assembly through internal constructors and hold no mutable state once created.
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
  public static partial class BnfSyntax
  {
    public abstract partial class Description : IEquatable<Description>, IStructuralEquatable, IComparable<Description>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Debugger display calls __DebugDisplay on the instance and shows its result without quotes
      /// (nq), and expanding the value goes through ExprDescriptionProxy rather than the raw
      /// fields.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [DebuggerTypeProxy(typeof(ExprDescriptionProxy))]
      public class BExpr : Description
      {
        /// <summary>
        /// Hidden from the debugger so the value shows once, through Item or the proxy, rather than
        /// twice.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly ExprOrRaw item;
        /// <summary>
        /// Asks the trimmer to keep the public and non-public fields and properties of Description
        /// whenever this constructor is kept, since the tag and shared members live on the base
        /// type.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
        [DebuggerNonUserCode]
        internal BExpr(ExprOrRaw item)
          : base(Description_Tags.BExpr)
        {
          // Stored as given with no null check; being readonly, the reference cannot be replaced
          // after construction.
          this.item = item;
        }

        /// <summary>
        /// Marks Item as field 0 of case 0, which is how F# reflection finds the single payload of
        /// BExpr.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public ExprOrRaw Item
        {
          [DebuggerNonUserCode]
          get
          {
            // Returns the stored reference itself, so callers see the same ExprOrRaw object that
            // was passed in.
            return this.item;
          }
        }
      }

      /// <summary>
      /// Defined here under the name DefDescription, yet it passes the BDef tag to the base, so
      /// code that switches on the tag must test BDef to reach this class.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [DebuggerTypeProxy(typeof(DefDescriptionProxy))]
      public class DefDescription : Description
      {
        /// <summary>
        /// The left-hand side of the definition; hidden here and shown through Item1 or
        /// DefDescriptionProxy.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly Lhs item1;
        /// <summary>
        /// Source span kept beside the payload so later stages can point back to where the
        /// definition appeared.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly SourcePosition.PositionSpan item2;
        /// <summary>
        /// Same trimming rule as the other cases: the members of Description must survive whenever
        /// this constructor survives.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
        [DebuggerNonUserCode]
        internal DefDescription(Lhs item1, SourcePosition.PositionSpan item2)
          : base(BnfSyntax.Description_Tags.BDef)
        {
          // Fields are assigned in parameter order, which matches the field numbers 0 and 1 in the
          // mapping attributes below.
          this.item1 = item1;
          this.item2 = item2;
        }

        /// <summary>
        /// Case 1, field 0: the Lhs comes first among the two fields of this case.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCode]
        public Lhs Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item1;
          }
        }

        /// <summary>
        /// Case 1, field 1: the span is the second field, so in a match on this case it binds after
        /// the Lhs.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
        [DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item2;
          }
        }
      }

      /// <summary>
      /// Holds a raw markup token in place of a parsed definition, tagged BRawDef so it can be told
      /// apart from DefDescription.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [DebuggerTypeProxy(typeof(RawDefDescriptionProxy))]
      public class BRawDef : Description
      {
        /// <summary>
        /// Hidden from the debugger; RawDefDescriptionProxy shows it as Item instead.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly Raw.MarkupToken item;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
        [DebuggerNonUserCode]
        internal BRawDef(Raw.MarkupToken item)
          : base(BnfSyntax.Description_Tags.BRawDef)
        {
          this.item = item;
        }

        /// <summary>
        /// Case 2, field 0: the only field of BRawDef.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
        [DebuggerNonUserCode]
        public Raw.MarkupToken Item
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }
      }

      /// <summary>
      /// Pairs an operator block with its source span; the debugger expands it through
      /// BlockDescriptionProxy.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [DebuggerTypeProxy(typeof(BlockDescriptionProxy))]
      public class BBlock : Description
      {
        /// <summary>
        /// The operator block payload, fixed at construction and never reassigned.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly OperatorBlock item1;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly SourcePosition.PositionSpan item2;
        /// <summary>
        /// Internal, so only code in this assembly can create a BBlock; callers outside see it only
        /// through pattern matching or its properties.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
        [DebuggerNonUserCode]
        internal BBlock(OperatorBlock item1, SourcePosition.PositionSpan item2)
          : base(Description_Tags.BBlock)
        {
          this.item1 = item1;
          this.item2 = item2;
        }

        /// <summary>
        /// Case 3, field 0: the OperatorBlock.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
        [DebuggerNonUserCode]
        public OperatorBlock Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item1;
          }
        }

        /// <summary>
        /// Case 3, field 1: the span of the block in the source.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 3, 1)]
        [DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item2;
          }
        }
      }

      /// <summary>
      /// Holds one Connection plus a list of further connections, so a BWire always carries at
      /// least the first one even when the list is empty.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [DebuggerTypeProxy(typeof(WireDescriptionProxy))]
      public class BWire : Description
      {
        /// <summary>
        /// The leading connection, kept apart from the list that follows it.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly Connection item1;
        /// <summary>
        /// F# lists are immutable, so sharing this reference with callers cannot change the case
        /// after construction; an empty list is a valid value.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly FSharpList<Connection> item2;
        /// <summary>
        /// The first connection and the rest are passed separately and stored without being merged
        /// or copied.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
        [DebuggerNonUserCode]
        internal BWire(Connection item1, FSharpList<Connection> item2)
          : base(Description_Tags.BWire)
        {
          this.item1 = item1;
          this.item2 = item2;
        }

        /// <summary>
        /// Case 4, field 0: for example, a match on BWire binds this as its first element.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
        [DebuggerNonUserCode]
        public Connection Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item1;
          }
        }

        /// <summary>
        /// Case 4, field 1: the remaining connections, in the order the list was given.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 4, 1)]
        [DebuggerNonUserCode]
        public FSharpList<Connection> Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item2;
          }
        }
      }

      /// <summary>
      /// Pairs a group operation with its source span; tagged BGroup.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [DebuggerTypeProxy(typeof(GroupDescriptionProxy))]
      public class BGroup : Description
      {
        /// <summary>
        /// The group operation payload, hidden from the debugger in favour of
        /// GroupDescriptionProxy.Item1.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly GroupOperation item1;
        /// <summary>
        /// Span of the group in the source, stored alongside so diagnostics can refer back to it.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly SourcePosition.PositionSpan item2;
        /// <summary>
        /// Like every case here, the constructor only stores its arguments and passes the tag; it
        /// does no checking.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
        [DebuggerNonUserCode]
        internal BGroup(GroupOperation item1, SourcePosition.PositionSpan item2)
          : base(Description_Tags.BGroup)
        {
          this.item1 = item1;
          this.item2 = item2;
        }

        /// <summary>
        /// Case 5, field 0: the GroupOperation.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
        [DebuggerNonUserCode]
        public GroupOperation Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item1;
          }
        }

        /// <summary>
        /// Case 5, field 1: the span of the group.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 5, 1)]
        [DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item2;
          }
        }
      }

      /// <summary>
      /// Wraps a single DefByCase value under the BDefByCase tag.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [DebuggerTypeProxy(typeof(DefByCaseDescriptionProxy))]
      public class BDefByCase : Description
      {
        /// <summary>
        /// The only payload of this case, set once in the constructor.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly DefByCase item;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
        [DebuggerNonUserCode]
        internal BDefByCase(DefByCase item)
          : base(Description_Tags.BDefByCase)
        {
          this.item = item;
        }

        /// <summary>
        /// Case 6, field 0: the single field of BDefByCase.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
        [DebuggerNonUserCode]
        public DefByCase Item
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }
      }

      /// <summary>
      /// Wraps a single ScopeSection value; the debugger expands it through the ScopeSectionCase
      /// type named in the proxy attribute.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [DebuggerTypeProxy(typeof(ScopeSectionCase))]
      public class BScopeSection : Description
      {
        /// <summary>
        /// The scope section payload, readonly after construction.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly ScopeSection item;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
        [DebuggerNonUserCode]
        internal BScopeSection(ScopeSection item)
          : base(Description_Tags.BScopeSection)
        {
          this.item = item;
        }

        /// <summary>
        /// Case 7, field 0: the single field of BScopeSection.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 7, 0)]
        [DebuggerNonUserCode]
        public ScopeSection Item
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }
      }

      /// <summary>
      /// Holds a list of identifiers together with a source span; the debugger expands it through
      /// SensorLhsCase.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [DebuggerTypeProxy(typeof(SensorLhsCase))]
      public class BSensorLhs : Description
      {
        /// <summary>
        /// Immutable F# list of identifiers; an empty list is stored as is, since nothing here
        /// checks its length.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly FSharpList<Identifier> item1;
        /// <summary>
        /// Source span covering the identifiers.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly SourcePosition.PositionSpan item2;
        /// <summary>
        /// Arguments are stored in order: the identifier list becomes field 0, the span field 1.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
        [DebuggerNonUserCode]
        internal BSensorLhs(FSharpList<Identifier> item1, SourcePosition.PositionSpan item2)
          : base(Description_Tags.BSensorLhs)
        {
          this.item1 = item1;
          this.item2 = item2;
        }

        /// <summary>
        /// Case 8, field 0: the identifier list.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 8, 0)]
        [DebuggerNonUserCode]
        public FSharpList<Identifier> Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item1;
          }
        }

        /// <summary>
        /// Case 8, field 1: the span.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 8, 1)]
        [DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item2;
          }
        }
      }

      /// <summary>
      /// Raw markup token form, tagged BRawSensorLhs, kept apart from the parsed BSensorLhs form.
      /// </summary>
      [Serializable]
      [SpecialName]
      [DebuggerDisplay("{__DebugDisplay(),nq}")]
      [DebuggerTypeProxy(typeof(RawSensorLhsCase))]
      public class BRawSensorLhs : Description
      {
        /// <summary>
        /// The raw token, hidden from the debugger and exposed through Item.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal readonly Raw.MarkupToken item;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
        [DebuggerNonUserCode]
        internal BRawSensorLhs(Raw.MarkupToken item)
          : base(BnfSyntax.Description_Tags.BRawSensorLhs)
        {
          this.item = item;
        }

        /// <summary>
        /// Case 9, field 0: the single field of BRawSensorLhs.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 9, 0)]
        [DebuggerNonUserCode]
        public Raw.MarkupToken Item
        {
          [DebuggerNonUserCode]
          get
          {
            return this.item;
          }
        }
      }

      /// <summary>
      /// Debugger view of a BExpr: the debugger builds one of these around the case instance and
      /// lists its public properties in place of the hidden fields.
      /// </summary>
      [SpecialName]
      internal class ExprDescriptionProxy
      {
        /// <summary>
        /// The wrapped case; hidden so the debugger does not show it as an extra row next to Item.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal BnfSyntax.Description.BExpr _obj;
        /// <summary>
        /// Called by the debugger with the instance being shown; the reference is kept, not copied.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
        [DebuggerNonUserCode]
        public ExprDescriptionProxy(BnfSyntax.Description.BExpr obj)
        {
          this._obj = obj;
        }

        /// <summary>
        /// Carries the same case 0, field 0 mapping as BExpr.Item, so the proxy describes the field
        /// in the same way.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [DebuggerNonUserCode]
        public ExprOrRaw Item
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item;
          }
        }
      }

      /// <summary>
      /// Debugger view of a DefDescription, showing its Lhs and span as Item1 and Item2.
      /// </summary>
      [SpecialName]
      internal class DefDescriptionProxy
      {
        /// <summary>
        /// The wrapped DefDescription instance.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal BnfSyntax.Description.DefDescription _obj;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
        [DebuggerNonUserCode]
        public DefDescriptionProxy(BnfSyntax.Description.DefDescription obj)
        {
          this._obj = obj;
        }

        /// <summary>
        /// Reads item1 straight from the wrapped instance, so the view always reflects the stored
        /// Lhs.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [DebuggerNonUserCode]
        public Lhs Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item1;
          }
        }

        /// <summary>
        /// Reads the stored span from the wrapped instance.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
        [DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item2;
          }
        }
      }

      /// <summary>
      /// Debugger view of a BRawDef, showing its markup token as Item.
      /// </summary>
      [SpecialName]
      internal class RawDefDescriptionProxy
      {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal BnfSyntax.Description.BRawDef _obj;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
        [DebuggerNonUserCode]
        public RawDefDescriptionProxy(BnfSyntax.Description.BRawDef obj)
        {
          this._obj = obj;
        }

        /// <summary>
        /// Reads the token directly from the wrapped BRawDef.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
        [DebuggerNonUserCode]
        public Raw.MarkupToken Item
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item;
          }
        }
      }

      /// <summary>
      /// Debugger view of a BBlock, showing its operator block and span.
      /// </summary>
      [SpecialName]
      internal class BlockDescriptionProxy
      {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal BnfSyntax.Description.BBlock _obj;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
        [DebuggerNonUserCode]
        public BlockDescriptionProxy(BnfSyntax.Description.BBlock obj)
        {
          this._obj = obj;
        }

        /// <summary>
        /// Case 3, field 0 again, read from the wrapped block.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
        [DebuggerNonUserCode]
        public OperatorBlock Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3, 1)]
        [DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item2;
          }
        }
      }

      /// <summary>
      /// Debugger view of a BWire, showing the first connection and the remaining list as separate
      /// rows.
      /// </summary>
      [SpecialName]
      internal class WireDescriptionProxy
      {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal BnfSyntax.Description.BWire _obj;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
        [DebuggerNonUserCode]
        public WireDescriptionProxy(BnfSyntax.Description.BWire obj)
        {
          this._obj = obj;
        }

        /// <summary>
        /// The leading connection of the wrapped wire.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
        [DebuggerNonUserCode]
        public Connection Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item1;
          }
        }

        /// <summary>
        /// The rest of the connections, shown as the same list the case holds.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 4, 1)]
        [DebuggerNonUserCode]
        public FSharpList<Connection> Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item2;
          }
        }
      }

      /// <summary>
      /// Debugger view of a BGroup, showing its group operation and span.
      /// </summary>
      [SpecialName]
      internal class GroupDescriptionProxy
      {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal BnfSyntax.Description.BGroup _obj;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
        [DebuggerNonUserCode]
        public GroupDescriptionProxy(BnfSyntax.Description.BGroup obj)
        {
          this._obj = obj;
        }

        /// <summary>
        /// Reads the group operation from the wrapped BGroup.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
        [DebuggerNonUserCode]
        public GroupOperation Item1
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item1;
          }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5, 1)]
        [DebuggerNonUserCode]
        public SourcePosition.PositionSpan Item2
        {
          [DebuggerNonUserCode]
          get
          {
            return this._obj.item2;
          }
        }
      }

      /// <summary>
      /// Debugger view of a BDefByCase, showing its single DefByCase payload.
      /// </summary>
      [SpecialName]
      internal class DefByCaseDescriptionProxy
      {
        /// <summary>
        /// The wrapped BDefByCase instance supplied by the debugger.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        internal BnfSyntax.Description.BDefByCase _obj;
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Description))]
        [DebuggerNonUserCode]
        public DefByCaseDescriptionProxy(BnfSyntax.Description.BDefByCase obj)
        {
          this._obj = obj;
        }

        /// <summary>
        /// Case 6, field 0, matching BDefByCase.Item.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
        [DebuggerNonUserCode]
        public DefByCase Item
        {
          [DebuggerNonUserCode]
          get
          {
            // Reads the internal field directly, which works because the proxy is nested in the
            // same type as the case.
            return this._obj.item;
          }
        }
      }
    }
  }
}
