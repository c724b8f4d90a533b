/*
 * Gives the transition arrows and forks of the BNF syntax tree structural equality, ordering and
 * hashing, so they can be compared, sorted and used as dictionary or set keys. Arrow compares its
 * seven fields in a fixed order, and every nonzero result ends the comparison. Fork is a two-case
 * union: a tree of a head arrow, an arrow list and an optional trailing arrow, or a prioritized
 * arrow list. It compares by case tag first, then by that case's fields, and calls back into
 * Arrow's comparison for each arrow it holds. Overloads that take an IComparer or
 * IEqualityComparer pass it down into nested options, lists and arrows, while the parameterless
 * ones use the F# generic comparer and equality. Both types mix fields into hash codes with the
 * same shift-and-add step, so equal values hash equal.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MELMEDEX.SONE.Infrastructure.Services.Serialization.BNF.Parsing
{
  /// <summary>
  /// A module defining the abstract syntax tree.
  /// </summary>
  public static partial class BnfSyntax
  {
    /// <summary>
    /// An arrow standing in for a transition between two states.
    /// </summary>
    public sealed partial class Arrow: IEquatable<Arrow>, IStructuralEquatable, IComparable<Arrow>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// Orders arrows field by field: priority text by ordinal comparison, then guard, action
      /// scope, resume flag, target state, fork and finally the if flag. The first field that
      /// differs decides the result, so reordering these steps changes how sorted transitions come
      /// out.
      /// </summary>
      public int CompareTo(Arrow obj)
      {
        // Null ordering: a non-null arrow sorts after a null one, a null receiver sorts before a
        // non-null argument, and two nulls compare as 0. This matches the F# convention that null
        // sorts first.
        if (this != null)
        {
          if (obj != null)
          {
            int priorityOrder;
            // This comparer is fetched once and handed to ActionScope.CompareTo. The option
            // comparisons below fetch LanguagePrimitives.GenericComparer directly, so every field
            // is compared under the same generic comparer.
            IComparer genericComparer = LanguagePrimitives.GenericComparer;
            // Ordinal comparison works on UTF-16 code units, not culture rules, so "B" sorts
            // before "a". The result may be any negative or positive number, not just -1 or 1, so
            // callers must test only its sign.
            priorityOrder = string.CompareOrdinal(this.PriorityText, obj.PriorityText);
            // Each field follows the same pattern: a nonzero result is returned unchanged, and
            // only a tie of 0 falls through to the next field.
            if (priorityOrder < 0)
            {
              return priorityOrder;
            }
            else if (priorityOrder > 0)
            {
              return priorityOrder;
            }
            else
            {
              // Under F# generic comparison a None guard sorts before any Some guard. Two Some
              // guards are ordered by comparing their contents.
              int guardOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<ExprOrRaw>>(LanguagePrimitives.GenericComparer, this.GuardExpr, obj.GuardExpr);
              if (guardOrder < 0)
              {
                return guardOrder;
              }
              else if (guardOrder > 0)
              {
                return guardOrder;
              }
              else
              {
                // The scope compares itself structurally and receives the comparer, so values
                // nested inside it follow the same ordering rules.
                int scopeOrder = this.ActionScope.CompareTo(obj.ActionScope, genericComparer);
                if (scopeOrder < 0)
                {
                  return scopeOrder;
                }
                else if (scopeOrder > 0)
                {
                  return scopeOrder;
                }
                else
                {
                  int resumeOrder;
                  bool left = this.IsResume;
                  bool right = obj.IsResume;
                  // Each boolean is mapped to 0 or 1 and the two are subtracted. False against
                  // true gives -1 and true against false gives 1, so arrows without the resume
                  // flag sort first.
                  resumeOrder = (left ? 1 : 0) - (right ? 1 : 0);
                  if (resumeOrder < 0)
                  {
                    return resumeOrder;
                  }
                  else if (resumeOrder > 0)
                  {
                    return resumeOrder;
                  }
                  else
                  {
                    // The target state option follows the same None-before-Some rule as the guard.
                    int targetOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<StateRef>>(LanguagePrimitives.GenericComparer, this.StateTarget, obj.StateTarget);
                    if (targetOrder < 0)
                    {
                      return targetOrder;
                    }
                    else if (targetOrder > 0)
                    {
                      return targetOrder;
                    }
                    else
                    {
                      // Comparing two Some forks calls Fork's comparison, which in turn compares
                      // the arrows inside them. The recursion therefore goes as deep as forks are
                      // nested within arrows.
                      int forkOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Fork>>(LanguagePrimitives.GenericComparer, this.ForkOption, obj.ForkOption);
                      if (forkOrder < 0)
                      {
                        return forkOrder;
                      }
                      else if (forkOrder > 0)
                      {
                        return forkOrder;
                      }
                      else
                      {
                        left = this.IfFlag;
                        right = obj.IfFlag;
                        // This is the last tie-breaker. A 0 here means all seven fields matched,
                        // which keeps ordering consistent with Equals, which checks the same
                        // fields.
                        return (left ? 1 : 0) - (right ? 1 : 0);
                      }
                    }
                  }
                }
              }
            }
          }
          else
          {
            return 1;
          }
        }
        else
        {
          if (obj != null)
          {
            return -1;
          }
          else
          {
            return 0;
          }
        }
      }
      /// <summary>
      /// The cast throws InvalidCastException if the argument is not an Arrow. A null argument
      /// casts without error and takes the null branches of the typed overload.
      /// </summary>
      public int CompareTo(object obj)
      {
        return CompareTo((Arrow)obj);
      }
      /// <summary>
      /// Uses the same field order as CompareTo(Arrow), but applies the caller's comparer to the
      /// guard, scope, target and fork. The priority text is still compared ordinally and the flags
      /// directly, whatever comparer is passed.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        // The cast runs before any null check, so an argument of the wrong type throws before any
        // field is read.
        Arrow arrow = (Arrow)obj;
        if (this != null)
        {
          if ((Arrow)obj != null)
          {
            int priorityOrder = string.CompareOrdinal(this.PriorityText, arrow.PriorityText);
            if (priorityOrder < 0)
            {
              return priorityOrder;
            }
            else if (priorityOrder > 0)
            {
              return priorityOrder;
            }
            else
            {
              int guardOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<ExprOrRaw>>(comp, this.GuardExpr, arrow.GuardExpr);
              if (guardOrder < 0)
              {
                return guardOrder;
              }
              else if (guardOrder > 0)
              {
                return guardOrder;
              }
              else
              {
                int scopeOrder = this.ActionScope.CompareTo(arrow.ActionScope, comp);
                if (scopeOrder < 0)
                {
                  return scopeOrder;
                }
                else if (scopeOrder > 0)
                {
                  return scopeOrder;
                }
                else
                {
                  int resumeOrder;
                  bool left = this.IsResume;
                  bool right = arrow.IsResume;
                  resumeOrder = (left ? 1 : 0) - (right ? 1 : 0);
                  if (resumeOrder < 0)
                  {
                    return resumeOrder;
                  }
                  else if (resumeOrder > 0)
                  {
                    return resumeOrder;
                  }
                  else
                  {
                    int targetOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<StateRef>>(comp, this.StateTarget, arrow.StateTarget);
                    if (targetOrder < 0)
                    {
                      return targetOrder;
                    }
                    else if (targetOrder > 0)
                    {
                      return targetOrder;
                    }
                    else
                    {
                      int forkOrder = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Fork>>(comp, this.ForkOption, arrow.ForkOption);
                      if (forkOrder < 0)
                      {
                        return forkOrder;
                      }
                      else if (forkOrder > 0)
                      {
                        return forkOrder;
                      }
                      else
                      {
                        left = this.IfFlag;
                        right = arrow.IfFlag;
                        return (left ? 1 : 0) - (right ? 1 : 0);
                      }
                    }
                  }
                }
              }
            }
          }
          else
          {
            return 1;
          }
        }
        else
        {
          if ((Arrow)obj != null)
          {
            return -1;
          }
          else
          {
            return 0;
          }
        }
      }
      /// <summary>
      /// Mixes the fields in the reverse of the comparison order, from the if flag to the priority
      /// text, so that equal arrows always hash equal. Each step computes hash = -1640531527 +
      /// (field + (hash &lt;&lt; 6) + (hash &gt;&gt; 2)). For example, with the if flag true and hash
      /// starting at 0, the first step yields -1640531526.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        // A null arrow hashes to 0, which matches Equals treating two nulls as equal.
        if (this != null)
        {
          int hash = 0;
          // The right shift is arithmetic on a signed int, so once the hash goes negative its sign
          // bit is copied into the high bits at each step.
          hash = -1640531527 + ((this.IfFlag ? 1 : 0) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Fork>>(comp, this.ForkOption) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<StateRef>>(comp, this.StateTarget) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + ((this.IsResume ? 1 : 0) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (this.ActionScope.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
          hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<ExprOrRaw>>(comp, this.GuardExpr) + ((hash << 6) + (hash >> 2)));
          string text = this.PriorityText;
          int textHash;
          // A null priority text adds 0. String.Equals treats two null texts as equal, so their
          // hashes must agree too.
          if (text == null)
          {
            textHash = 0;
          }
          else
          {
            // On .NET Core and later, string hash codes are randomized per process, so the arrow's
            // final hash differs between runs and must not be persisted or sent elsewhere.
            textHash = text.GetHashCode();
          }
          hash = -1640531527 + (textHash + ((hash << 6) + (hash >> 2)));
          return hash;
        }
        else
        {
          return 0;
        }
      }
      /// <summary>
      /// Hashes with the F# generic equality comparer, so the result agrees with the field-by-field
      /// checks of the parameterless Equals.
      /// </summary>
      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// Checks the fields in the same order as CompareTo and returns false at the first mismatch.
      /// The priority text uses ordinal, case-sensitive string.Equals, and the caller's comparer is
      /// applied to the option fields and the scope.
      /// </summary>
      public bool Equals(Arrow obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            // The static string.Equals accepts nulls: two null texts are equal, and one null text
            // never equals a non-null one.
            if (string.Equals(this.PriorityText, obj.PriorityText))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<ExprOrRaw>>(comp, this.GuardExpr, obj.GuardExpr))
              {
                BnfSyntax.ScopeDefinition scope = this.ActionScope;
                BnfSyntax.ScopeDefinition otherScope = obj.ActionScope;
                // The scope's own comparer-aware Equals is used, so comp also governs the values
                // nested in the scope.
                if (scope.Equals(otherScope, comp))
                {
                  if (this.IsResume == obj.IsResume)
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<StateRef>>(comp, this.StateTarget, obj.StateTarget))
                    {
                      if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Fork>>(comp, this.ForkOption, obj.ForkOption))
                      {
                        return this.IfFlag == obj.IfFlag;
                      }
                      else
                      {
                        return false;
                      }
                    }
                    else
                    {
                      return false;
                    }
                  }
                  else
                  {
                    return false;
                  }
                }
                else
                {
                  return false;
                }
              }
              else
              {
                return false;
              }
            }
            else
            {
              return false;
            }
          }
          else
          {
            return false;
          }
        }
        else
        {
          // A null receiver equals only a null argument.
          return obj == null;
        }
      }
      /// <summary>
      /// Unlike CompareTo(object), a null argument or one of another type returns false instead of
      /// throwing.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        Arrow other = obj as Arrow;
        if (other != null)
        {
          return this.Equals(other, comp);
        }
        else
        {
          return false;
        }
      }
      /// <summary>
      /// Uses F# ER equality for the option fields. If any nested value holds a floating-point NaN,
      /// it counts as equal to itself here, which keeps Equals usable for hashing-based
      /// collections.
      /// </summary>
      public bool Equals(Arrow obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (string.Equals(this.PriorityText, obj.PriorityText))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<ExprOrRaw>>(this.GuardExpr, obj.GuardExpr))
              {
                // Calls the scope's typed Equals, the parameterless counterpart of the
                // comparer-aware call above.
                if (this.ActionScope.Equals(obj.ActionScope))
                {
                  if (this.IsResume == obj.IsResume)
                  {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<StateRef>>(this.StateTarget, obj.StateTarget))
                    {
                      if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Fork>>(this.ForkOption, obj.ForkOption))
                      {
                        return this.IfFlag == obj.IfFlag;
                      }
                      else
                      {
                        return false;
                      }
                    }
                    else
                    {
                      return false;
                    }
                  }
                  else
                  {
                    return false;
                  }
                }
                else
                {
                  return false;
                }
              }
              else
              {
                return false;
              }
            }
            else
            {
              return false;
            }
          }
          else
          {
            return false;
          }
        }
        else
        {
          return obj == null;
        }
      }
      /// <summary>
      /// Any argument that is not an Arrow, including null, returns false.
      /// </summary>
      public sealed override bool Equals(object obj)
      {
        Arrow arrow = obj as Arrow;
        if (arrow != null)
        {
          return Equals(arrow);
        }
        else
        {
          return false;
        }
      }
    }

    /// <summary>
    /// A fork of transitions, either as a tree of arrows or as a prioritized list of arrows.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract partial class Fork: IEquatable<Fork>, IStructuralEquatable, IComparable<Fork>, IComparable, IStructuralComparable
    {
      /// <summary>
      /// The internal constructor limits subclasses to this assembly. Values are meant to be built
      /// through NewAForkTree and NewAForkPrio.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Fork))]
      [global::System.Diagnostics.DebuggerNonUserCode()]
      internal Fork() { }
      /// <summary>
      /// Builds the tree case from a head arrow, a list of further arrows and an optional trailing
      /// arrow. The arguments are stored exactly as given.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      public static Fork NewAForkTree(Arrow item1, FSharpList<Arrow> item2, FSharpOption<Arrow> item3)
      {
        return new Fork.AForkTree(item1, item2, item3);
      }
      /// <summary>
      /// A type test against the tree case, hidden from the debugger's member list.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode()]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsAForkTree
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          return (this is Fork.AForkTree);
        }
      }
      /// <summary>
      /// Builds the prioritized case around the given list. Since comparison and equality treat the
      /// list in order, the order of arrows in the list is significant.
      /// </summary>
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      public static Fork NewAForkPrio(FSharpList<Arrow> item)
      {
        return new Fork.AForkPrio(item);
      }
      /// <summary>
      /// A type test against the prioritized case.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCode()]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public bool IsAForkPrio
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          return (this is Fork.AForkPrio);
        }
      }
      [global::System.Diagnostics.DebuggerNonUserCode()]
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      public int Tag
      {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
          // Any instance that is not AForkPrio reports 0, meaning the tree case. The comparison
          // methods rely on this numbering, so trees sort before prioritized lists.
          int result;
          if (this is Fork.AForkPrio)
          {
            result = 1;
          }
          else
          {
            result = 0;
          }
          return result;
        }
      }
      [SpecialName]
      [global::System.Diagnostics.DebuggerNonUserCode()]
      internal object __DebugDisplay()
      {
        // Renders the value with F# structured formatting "%A". The DebuggerDisplay attributes
        // call this for the debugger's display text.
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Fork, string>>(new PrintfFormat<FSharpFunc<Fork, string>, Unit, string, string, string>("%A")).Invoke(this);
      }
      public override string ToString()
      {
        // Formats with the F# "%+A" structured pattern rather than the plain "%A" used for the
        // debugger display.
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Fork, string>>(new PrintfFormat<FSharpFunc<Fork, string>, Unit, string, string, Fork>("%+A")).Invoke(this);
      }
      /// <summary>
      /// Orders by case tag first, then field by field within the same case. Null handling matches
      /// Arrow: null sorts first, and two nulls compare as 0.
      /// </summary>
      public int CompareTo(Fork obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int tag;
            if (this is Fork.AForkPrio)
            {
              tag = 1;
            }
            else
            {
              tag = 0;
            }
            int otherTag;
            if (obj is Fork.AForkPrio)
            {
              otherTag = 1;
            }
            else
            {
              otherTag = 0;
            }
            if (tag == otherTag)
            {
              // The tags are equal at this point, so casting obj to the same case as this cannot
              // fail.
              if (this is Fork.AForkTree)
              {
                Fork.AForkTree aForkTree = (Fork.AForkTree)this;
                Fork.AForkTree otherForkTree = (Fork.AForkTree)obj;
                IComparer genericComparer = LanguagePrimitives.GenericComparer;
                Arrow item = aForkTree.item1;
                Arrow otherItem = otherForkTree.item1;
                // The head arrows are compared first, through Arrow's comparer-aware CompareTo.
                int headOrder = item.CompareTo(otherItem, genericComparer);
                if (headOrder < 0)
                {
                  return headOrder;
                }
                else if (headOrder > 0)
                {
                  return headOrder;
                }
                else
                {
                  FSharpList<Arrow> item2 = aForkTree.item2;
                  FSharpList<Arrow> otherItem2 = otherForkTree.item2;
                  // F# list comparison is lexicographic: elements are compared pairwise, and if
                  // one list is a prefix of the other, the shorter list sorts first.
                  int listOrder = item2.CompareTo(otherItem2, genericComparer);
                  if (listOrder < 0)
                  {
                    return listOrder;
                  }
                  else if (listOrder > 0)
                  {
                    return listOrder;
                  }
                  else
                  {
                    // The optional trailing arrow decides last, with None sorting before Some.
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Arrow>>(LanguagePrimitives.GenericComparer, aForkTree.item3, otherForkTree.item3);
                  }
                }
              }
              else
              {
                Fork.AForkPrio aForkPrio = (Fork.AForkPrio)this;
                Fork.AForkPrio otherForkPrio = (Fork.AForkPrio)obj;
                IComparer genericComparer = LanguagePrimitives.GenericComparer;
                FSharpList<Arrow> items = aForkPrio.item;
                FSharpList<Arrow> otherItems = otherForkPrio.item;
                // The prioritized lists are compared lexicographically, so [a; b] and [b; a] are
                // not equal unless a and b compare equal.
                return items.CompareTo(otherItems, genericComparer);
              }
            }
            else
            {
              // Different cases are ordered by tag difference: a tree against a prioritized list
              // gives 0 - 1 = -1, and the reverse gives 1.
              return tag - otherTag;
            }
          }
          else
          {
            return 1;
          }
        }
        else
        {
          if (obj != null)
          {
            return -1;
          }
          else
          {
            return 0;
          }
        }
      }
      public int CompareTo(object obj)
      {
        return CompareTo((Fork)obj);
      }
      /// <summary>
      /// Same structure as CompareTo(Fork), but the caller's comparer is passed to the head arrow,
      /// the list and the option.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        // The cast runs before the null checks, so an argument that is not a Fork throws
        // InvalidCastException.
        Fork other = (Fork)obj;
        if (this != null)
        {
          if ((Fork)obj != null)
          {
            int tag;
            if (this is Fork.AForkPrio)
            {
              tag = 1;
            }
            else
            {
              tag = 0;
            }
            int otherTag;
            if (other is Fork.AForkPrio)
            {
              otherTag = 1;
            }
            else
            {
              otherTag = 0;
            }
            if (tag == otherTag)
            {
              if (this is Fork.AForkTree)
              {
                Fork.AForkTree aForkTree = (Fork.AForkTree)this;
                Fork.AForkTree otherForkTree = (Fork.AForkTree)other;
                int headOrder = aForkTree.item1.CompareTo(otherForkTree.item1, comp);
                if (headOrder < 0)
                {
                  return headOrder;
                }
                else if (headOrder > 0)
                {
                  return headOrder;
                }
                else
                {
                  int listOrder = aForkTree.item2.CompareTo(otherForkTree.item2, comp);
                  if (listOrder < 0)
                  {
                    return listOrder;
                  }
                  else if (listOrder > 0)
                  {
                    return listOrder;
                  }
                  else
                  {
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Arrow>>(comp, aForkTree.item3, otherForkTree.item3);
                  }
                }
              }
              else
              {
                Fork.AForkPrio aForkPrio = (Fork.AForkPrio)this;
                Fork.AForkPrio otherForkPrio = (Fork.AForkPrio)other;
                return aForkPrio.item.CompareTo(otherForkPrio.item, comp);
              }
            }
            else
            {
              return tag - otherTag;
            }
          }
          else
          {
            return 1;
          }
        }
        else
        {
          if ((Fork)obj != null)
          {
            return -1;
          }
          else
          {
            return 0;
          }
        }
      }
      /// <summary>
      /// Seeds the hash with the case tag and then mixes the fields in reverse order, using the
      /// same step as Arrow. For a prioritized list, the seed 1 gives 1 &lt;&lt; 6 = 64 and 1
      /// &gt;&gt; 2 = 0, so the hash is the list hash minus 1640531463.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int hash = 0;
          if (this is Fork.AForkTree)
          {
            Fork.AForkTree aForkTree = (Fork.AForkTree)this;
            // The seed 0 is the tree's tag. Since a prioritized list seeds with 1, the two cases
            // start from different values even when their contents hash alike.
            hash = 0;
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Arrow>>(comp, aForkTree.item3) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (aForkTree.item2.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (aForkTree.item1.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            return hash;
          }
          else
          {
            Fork.AForkPrio aForkPrio = (Fork.AForkPrio)this;
            hash = 1;
            hash = -1640531527 + (aForkPrio.item.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
            return hash;
          }
        }
        else
        {
          return 0;
        }
      }
      public sealed override int GetHashCode()
      {
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
      }
      /// <summary>
      /// Different cases are never equal. Within the tree case the head arrow, the list and then
      /// the option are checked, stopping at the first mismatch.
      /// </summary>
      public bool Equals(Fork obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int tag;
            if (this is Fork.AForkPrio)
            {
              tag = 1;
            }
            else
            {
              tag = 0;
            }
            int otherTag;
            if (obj is Fork.AForkPrio)
            {
              otherTag = 1;
            }
            else
            {
              otherTag = 0;
            }
            if (tag == otherTag)
            {
              if (this is Fork.AForkTree)
              {
                Fork.AForkTree aForkTree = (Fork.AForkTree)this;
                Fork.AForkTree otherForkTree = (Fork.AForkTree)obj;
                Arrow item = aForkTree.item1;
                Arrow otherItem = otherForkTree.item1;
                if (item.Equals(otherItem, comp))
                {
                  FSharpList<Arrow> item2 = aForkTree.item2;
                  FSharpList<Arrow> otherItem2 = otherForkTree.item2;
                  // Casting to object selects the list's IStructuralEquatable overload, so comp is
                  // also applied to each arrow in the list.
                  if (item2.Equals((object)otherItem2, comp))
                  {
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Arrow>>(comp, aForkTree.item3, otherForkTree.item3);
                  }
                  else
                  {
                    return false;
                  }
                }
                else
                {
                  return false;
                }
              }
              else
              {
                Fork.AForkPrio aForkPrio = (Fork.AForkPrio)this;
                Fork.AForkPrio otherForkPrio = (Fork.AForkPrio)obj;
                FSharpList<Arrow> items = aForkPrio.item;
                FSharpList<Arrow> otherItems = otherForkPrio.item;
                return items.Equals((object)otherItems, comp);
              }
            }
            else
            {
              return false;
            }
          }
          else
          {
            return false;
          }
        }
        else
        {
          return obj == null;
        }
      }
      /// <summary>
      /// A null argument or one of another type returns false instead of throwing.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        Fork other = obj as Fork;
        if (other != null)
        {
          return Equals(other, comp);
        }
        else
        {
          return false;
        }
      }
      /// <summary>
      /// Uses Arrow's typed Equals for the head, and F# ER equality for the list and the option,
      /// matching how the parameterless Arrow.Equals treats its own nested values.
      /// </summary>
      public bool Equals(Fork obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int tag;
            if (this is Fork.AForkPrio)
            {
              tag = 1;
            }
            else
            {
              tag = 0;
            }
            int otherTag;
            if (obj is Fork.AForkPrio)
            {
              otherTag = 1;
            }
            else
            {
              otherTag = 0;
            }
            if (tag == otherTag)
            {
              if (this is Fork.AForkTree)
              {
                Fork.AForkTree aForkTree = (Fork.AForkTree)this;
                Fork.AForkTree otherForkTree = (Fork.AForkTree)obj;
                if (aForkTree.item1.Equals(otherForkTree.item1))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Arrow>>(aForkTree.item2, otherForkTree.item2))
                  {
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Arrow>>(aForkTree.item3, otherForkTree.item3);
                  }
                  else
                  {
                    return false;
                  }
                }
                else
                {
                  return false;
                }
              }
              else
              {
                Fork.AForkPrio aForkPrio = (Fork.AForkPrio)this;
                Fork.AForkPrio otherForkPrio = (Fork.AForkPrio)obj;
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Arrow>>(aForkPrio.item, otherForkPrio.item);
              }
            }
            else
            {
              return false;
            }
          }
          else
          {
            return false;
          }
        }
        else
        {
          return obj == null;
        }
      }
      public sealed override bool Equals(object obj)
      {
        // Any argument that is not a Fork, including null, returns false.
        Fork other = obj as Fork;
        if (other != null)
        {
          return Equals(other);
        }
        else
        {
          return false;
        }
      }
      /// <summary>
      /// Case 0 of the union. Its three fields are readonly, so a tree's head, list and trailing
      /// arrow cannot be reassigned after construction.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      [SpecialName]
      [DebuggerTypeProxy(typeof(Fork.ForkTreeDebugView))]
      [Serializable]
      public class AForkTree: Fork
      {
        /// <summary>
        /// The raw fields are hidden from the debugger. The proxy type named on the class presents
        /// the value instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly Arrow item1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly FSharpList<Arrow> item2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly FSharpOption<Arrow> item3;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Fork))]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal AForkTree(Arrow item1, FSharpList<Arrow> item2, FSharpOption<Arrow> item3)
        {
          this.item1 = item1;
          this.item2 = item2;
          this.item3 = item3;
        }
        /// <summary>
        /// Marks this property as field 0 of union case 0. F# reflection uses this mapping to read
        /// union fields in order, so the numbering must match the constructor's parameter order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public Arrow Item1
        {
          [global::System.Diagnostics.DebuggerNonUserCode()]
          get
          {
            return this.item1;
          }
        }
        [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public FSharpList<Arrow> Item2
        {
          [global::System.Diagnostics.DebuggerNonUserCode()]
          get
          {
            return this.item2;
          }
        }
        [CompilationMapping(SourceConstructFlags.Field, 0, 2)]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public FSharpOption<Arrow> Item3
        {
          [global::System.Diagnostics.DebuggerNonUserCode()]
          get
          {
            return this.item3;
          }
        }
      }
      /// <summary>
      /// Case 1 of the union, holding a single list of arrows in priority order.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      [SpecialName]
      [DebuggerTypeProxy(typeof(Fork.ForkPrioDebugView))]
      [Serializable]
      public class AForkPrio: Fork
      {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly FSharpList<Arrow> item;
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Fork))]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal AForkPrio(FSharpList<Arrow> item)
        {
          this.item = item;
        }
        /// <summary>
        /// Marks the list as field 0 of union case 1, the only field of this case.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public FSharpList<Arrow> Item
        {
          [global::System.Diagnostics.DebuggerNonUserCode()]
          get
          {
            return this.item;
          }
        }
      }

      [SpecialName]
      internal partial class ForkTreeDebugView
      {
        /// <summary>
        /// Holds the tree value this debugger proxy stands for. The field itself is kept out of the
        /// debugger's view.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Fork.AForkTree _obj;
      }
    }
  }
}
