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
      /// scope, optional flag, target state, fork and finally the if flag. The first field that
      /// differs decides the result, so reordering these steps changes how sorted transitions come
      /// out.
      /// </summary>
      public int CompareTo(Arrow obj)
      {
        // A null arrow sorts before any non-null arrow, and two nulls compare equal; the branches
        // below return 1, -1 and 0 for those cases.
        if (this != null)
        {
          if (obj != null)
          {
            int num;
            IComparer genericComparer = LanguagePrimitives.GenericComparer;
            // Ordinal comparison looks only at character codes, so "10" sorts before "9" and
            // uppercase sorts before lowercase. The priority is compared as text, not as a number.
            num = string.CompareOrdinal(this.PriorityText, obj.PriorityText);
            if (num < 0)
            {
              return num;
            }
            else if (num > 0)
            {
              return num;
            }
            else
            {
              // An absent guard (None) sorts before any present guard under F# generic comparison.
              int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<ExprOrRaw>>(LanguagePrimitives.GenericComparer, this.Expr2, obj.Expr2);
              if (num2 < 0)
              {
                return num2;
              }
              else if (num2 > 0)
              {
                return num2;
              }
              else
              {
                genericComparer = LanguagePrimitives.GenericComparer;
                int gen = this.ActionScope.CompareTo(obj.ActionScope, genericComparer);
                if (gen < 0)
                {
                  return gen;
                }
                else if (gen > 0)
                {
                  return gen;
                }
                else
                {
                  genericComparer = LanguagePrimitives.GenericComparer;
                  int num3;
                  bool left = this.IsOptional;
                  bool right = obj.IsOptional;
                  // Booleans are compared as 0 or 1, so false sorts before true. The result is
                  // always -1, 0 or 1.
                  num3 = (left ? 1 : 0) - (right ? 1 : 0);
                  if (num3 < 0)
                  {
                    return num3;
                  }
                  else if (num3 > 0)
                  {
                    return num3;
                  }
                  else
                  {
                    // Arrows without a target state sort before arrows that have one.
                    int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<StateRef>>(LanguagePrimitives.GenericComparer, this.StateTarget, obj.StateTarget);
                    if (num4 < 0)
                    {
                      return num4;
                    }
                    else if (num4 > 0)
                    {
                      return num4;
                    }
                    else
                    {
                      // Forks are compared recursively, so deep fork trees cost time in proportion
                      // to their size.
                      int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Fork>>(LanguagePrimitives.GenericComparer, this.ForkOption, obj.ForkOption);
                      if (num5 < 0)
                      {
                        return num5;
                      }
                      else if (num5 > 0)
                      {
                        return num5;
                      }
                      else
                      {
                        genericComparer = LanguagePrimitives.GenericComparer;
                        left = this.IfFlag;
                        right = obj.IfFlag;
                        // The if flag is the last tie-breaker. Arrows equal in every field before
                        // it are ordered only by this flag.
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
      public int CompareTo(object obj)
      {
        return CompareTo((Arrow)obj);
      }
      /// <summary>
      /// This overload runs the same field order as CompareTo(Arrow), but it passes the supplied
      /// comparer down to nested guards, scopes, targets and forks. The cast throws
      /// InvalidCastException when obj is not an Arrow.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        Arrow arrow = (Arrow)obj;
        if (this != null)
        {
          if ((Arrow)obj != null)
          {
            int num = string.CompareOrdinal(this.PriorityText, arrow.PriorityText);
            if (num < 0)
            {
              return num;
            }
            else if (num > 0)
            {
              return num;
            }
            else
            {
              int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<ExprOrRaw>>(comp, this.Expr2, arrow.Expr2);
              if (num2 < 0)
              {
                return num2;
              }
              else if (num2 > 0)
              {
                return num2;
              }
              else
              {
                int num3 = this.ActionScope.CompareTo(arrow.ActionScope, comp);
                if (num3 < 0)
                {
                  return num3;
                }
                else if (num3 > 0)
                {
                  return num3;
                }
                else
                {
                  int num4;
                  bool left = this.IsOptional;
                  bool right = arrow.IsOptional;
                  num4 = (left ? 1 : 0) - (right ? 1 : 0);
                  if (num4 < 0)
                  {
                    return num4;
                  }
                  else if (num4 > 0)
                  {
                    return num4;
                  }
                  else
                  {
                    int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<StateRef>>(comp, this.StateTarget, arrow.StateTarget);
                    if (num5 < 0)
                    {
                      return num5;
                    }
                    else if (num5 > 0)
                    {
                      return num5;
                    }
                    else
                    {
                      int num6 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Fork>>(comp, this.ForkOption, arrow.ForkOption);
                      if (num6 < 0)
                      {
                        return num6;
                      }
                      else if (num6 > 0)
                      {
                        return num6;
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
      /// text, so that equal arrows always hash equal. Each step computes num = -1640531527 +
      /// (field + (num &lt;&lt; 6) + (num &gt;&gt; 2)). For example, with the if flag true and num
      /// starting at 0, the first step yields -1640531526.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          num = -1640531527 + ((this.IfFlag ? 1 : 0) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Fork>>(comp, this.ForkOption) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<StateRef>>(comp, this.StateTarget) + ((num << 6) + (num >> 2)));
          num = -1640531527 + ((this.IsOptional ? 1 : 0) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (this.ActionScope.GetHashCode(comp) + ((num << 6) + (num >> 2)));
          num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<ExprOrRaw>>(comp, this.Expr2) + ((num << 6) + (num >> 2)));
          string text = this.PriorityText;
          int tag;
          // A null priority text contributes 0 instead of throwing.
          if (text == null)
          {
            tag = 0;
          }
          else
          {
            // string.GetHashCode is randomized per process on .NET, so arrow hashes must not be
            // persisted or compared across runs.
            tag = text.GetHashCode();
          }
          num = -1640531527 + (tag + ((num << 6) + (num >> 2)));
          return num;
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
      /// Equality checks the same fields as the comparison, so Equals stays consistent with
      /// CompareTo returning 0. The checks stop at the first mismatch.
      /// </summary>
      public bool Equals(Arrow obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (string.Equals(this.PriorityText, obj.PriorityText))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<ExprOrRaw>>(comp, this.Expr2, obj.Expr2))
              {
                BnfSyntax.ScopeDefinition scope = this.ActionScope;
                BnfSyntax.ScopeDefinition otherScope = obj.ActionScope;
                if (scope.Equals(otherScope, comp))
                {
                  if (this.IsOptional == obj.IsOptional)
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
          return obj == null;
        }
      }
      /// <summary>
      /// Returns false when obj is null or not an Arrow, and it never throws in that case.
      /// </summary>
      public bool Equals(object obj, IEqualityComparer comp)
      {
        Arrow arrow = this;
        Arrow arrow2 = obj as Arrow;
        if (arrow2 != null)
        {
          return arrow.Equals(arrow2, comp);
        }
        else
        {
          return false;
        }
      }
      /// <summary>
      /// Uses F# equivalence-relation equality for the nested options, so NaN inside a guard
      /// compares equal to itself here. The comparer overload does not guarantee that.
      /// </summary>
      public bool Equals(Arrow obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            if (string.Equals(this.PriorityText, obj.PriorityText))
            {
              if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<ExprOrRaw>>(this.Expr2, obj.Expr2))
              {
                if (this.ActionScope.Equals(obj.ActionScope))
                {
                  if (this.IsOptional == obj.IsOptional)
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
      /// Keeps the members and nested case types visible to trimming, because %A printing and
      /// reflection reach them dynamically.
      /// </summary>
      [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(Fork))]
      [global::System.Diagnostics.DebuggerNonUserCode()]
      internal Fork() { }
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      public static Fork NewAForkTree(Arrow item1, FSharpList<Arrow> item2, FSharpOption<Arrow> item3)
      {
        return new Fork.AForkTree(item1, item2, item3);
      }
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
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      public static Fork NewAForkPrio(FSharpList<Arrow> item)
      {
        return new Fork.AForkPrio(item);
      }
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
        // Debugger display formats the fork with F# %A structured printing.
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Fork, string>>((PrintfFormat<FSharpFunc<Fork, string>, Unit, string, string, string>)new PrintfFormat<FSharpFunc<Fork, string>, Unit, string, string, string>("%A")).Invoke(this);
      }
      public override string ToString()
      {
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Fork, string>>((PrintfFormat<FSharpFunc<Fork, string>, Unit, string, string, Fork>)new PrintfFormat<FSharpFunc<Fork, string>, Unit, string, string, Fork>("%+A")).Invoke(this);
      }
      /// <summary>
      /// Forks of different cases are ordered by tag, so every tree sorts before every prioritised
      /// list. Within a tree, the fields are compared in order: the head arrow, then the arrow
      /// list, then the optional trailing arrow. Prioritised lists are compared element by element.
      /// </summary>
      public int CompareTo(Fork obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num;
            Fork fork = this;
            int tag;
            if (fork is Fork.AForkPrio)
            {
              tag = 1;
            }
            else
            {
              tag = 0;
            }
            num = tag;
            int num2;
            Fork obj2 = obj;
            int otherTag;
            if (obj2 is Fork.AForkPrio)
            {
              otherTag = 1;
            }
            else
            {
              otherTag = 0;
            }
            num2 = otherTag;
            // The casts below depend on both sides having the same tag. Only the same-case branch
            // downcasts, which is what makes those casts valid.
            if (num == num2)
            {
              if (this is Fork.AForkTree)
              {
                Fork.AForkTree aForkTree = (Fork.AForkTree)this;
                Fork.AForkTree aForkTree2 = (Fork.AForkTree)obj;
                IComparer genericComparer = LanguagePrimitives.GenericComparer;
                Arrow item = aForkTree.item1;
                Arrow otherItem = aForkTree2.item1;
                int num3 = item.CompareTo(otherItem, genericComparer);
                if (num3 < 0)
                {
                  return num3;
                }
                else if (num3 > 0)
                {
                  return num3;
                }
                else
                {
                  genericComparer = LanguagePrimitives.GenericComparer;
                  FSharpList<Arrow> item2 = aForkTree.item2;
                  FSharpList<Arrow> otherItem2 = aForkTree2.item2;
                  int num4 = item2.CompareTo(otherItem2, genericComparer);
                  if (num4 < 0)
                  {
                    return num4;
                  }
                  else if (num4 > 0)
                  {
                    return num4;
                  }
                  else
                  {
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Arrow>>(LanguagePrimitives.GenericComparer, aForkTree.item3, aForkTree2.item3);
                  }
                }
              }
              else
              {
                Fork.AForkPrio aForkPrio = (Fork.AForkPrio)this;
                Fork.AForkPrio aForkPrio2 = (Fork.AForkPrio)obj;
                IComparer genericComparer = LanguagePrimitives.GenericComparer;
                FSharpList<Arrow> item3 = aForkPrio.item;
                FSharpList<Arrow> otherItem3 = aForkPrio2.item;
                return item3.CompareTo(otherItem3, genericComparer);
              }
            }
            else
            {
              // The tag difference is -1 or 1 here, because the tags differ.
              return num - num2;
            }
          }
          else
          {
            // A non-null fork sorts after null.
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
      /// This overload mirrors CompareTo(Fork) but forwards the supplied comparer. It throws when
      /// obj is not a Fork.
      /// </summary>
      public int CompareTo(object obj, IComparer comp)
      {
        Fork fork = (Fork)obj;
        if (this != null)
        {
          if ((Fork)obj != null)
          {
            int num;
            Fork fork2 = this;
            int tag;
            if (fork2 is Fork.AForkPrio)
            {
              tag = 1;
            }
            else
            {
              tag = 0;
            }
            num = tag;
            int num2;
            Fork fork3 = fork;
            int otherTag;
            if (fork3 is Fork.AForkPrio)
            {
              otherTag = 1;
            }
            else
            {
              otherTag = 0;
            }
            num2 = otherTag;
            if (num == num2)
            {
              if (this is Fork.AForkTree)
              {
                Fork.AForkTree aForkTree = (Fork.AForkTree)this;
                Fork.AForkTree aForkTree2 = (Fork.AForkTree)fork;
                int num3 = aForkTree.item1.CompareTo(aForkTree2.item1, comp);
                if (num3 < 0)
                {
                  return num3;
                }
                else if (num3 > 0)
                {
                  return num3;
                }
                else
                {
                  int num4 = aForkTree.item2.CompareTo(aForkTree2.item2, comp);
                  if (num4 < 0)
                  {
                    return num4;
                  }
                  else if (num4 > 0)
                  {
                    return num4;
                  }
                  else
                  {
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<Arrow>>(comp, aForkTree.item3, aForkTree2.item3);
                  }
                }
              }
              else
              {
                Fork.AForkPrio aForkPrio = (Fork.AForkPrio)this;
                Fork.AForkPrio aForkPrio2 = (Fork.AForkPrio)fork;
                return aForkPrio.item.CompareTo(aForkPrio2.item, comp);
              }
            }
            else
            {
              return num - num2;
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
      /// The hash is seeded with the case tag, 0 for a tree and 1 for a list, so a tree and a list
      /// whose elements hash alike still tend to differ. The tree fields are mixed in reverse
      /// order: the optional trailing arrow, then the list, then the head arrow.
      /// </summary>
      public int GetHashCode(IEqualityComparer comp)
      {
        if (this != null)
        {
          int num = 0;
          if (this is Fork.AForkTree)
          {
            Fork.AForkTree aForkTree = (Fork.AForkTree)this;
            num = 0;
            // An absent trailing arrow hashes through F# generic hashing for None, which stays
            // consistent with equality.
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Arrow>>(comp, aForkTree.item3) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (aForkTree.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (aForkTree.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          else
          {
            Fork.AForkPrio aForkPrio = (Fork.AForkPrio)this;
            num = 1;
            num = -1640531527 + (aForkPrio.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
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
      /// Forks of different cases are never equal. For trees, all three fields must match.
      /// </summary>
      public bool Equals(Fork obj, IEqualityComparer comp)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num;
            Fork fork = this;
            int tag;
            if (fork is Fork.AForkPrio)
            {
              tag = 1;
            }
            else
            {
              tag = 0;
            }
            num = tag;
            int num2;
            Fork obj2 = obj;
            int otherTag;
            if (obj2 is Fork.AForkPrio)
            {
              otherTag = 1;
            }
            else
            {
              otherTag = 0;
            }
            num2 = otherTag;
            if (num == num2)
            {
              if (this is Fork.AForkTree)
              {
                Fork.AForkTree aForkTree = (Fork.AForkTree)this;
                Fork.AForkTree aForkTree2 = (Fork.AForkTree)obj;
                Arrow item = aForkTree.item1;
                Arrow otherItem = aForkTree2.item1;
                if (item.Equals(otherItem, comp))
                {
                  FSharpList<Arrow> item2 = aForkTree.item2;
                  FSharpList<Arrow> otherItem2 = aForkTree2.item2;
                  if (item2.Equals((object)otherItem2, comp))
                  {
                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Arrow>>(comp, aForkTree.item3, aForkTree2.item3);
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
                Fork.AForkPrio aForkPrio2 = (Fork.AForkPrio)obj;
                FSharpList<Arrow> item3 = aForkPrio.item;
                FSharpList<Arrow> otherItem3 = aForkPrio2.item;
                return item3.Equals((object)otherItem3, comp);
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
      public bool Equals(object obj, IEqualityComparer comp)
      {
        Fork fork = obj as Fork;
        if (fork != null)
        {
          return Equals(fork, comp);
        }
        else
        {
          return false;
        }
      }
      /// <summary>
      /// This overload uses equivalence-relation equality on the nested lists and options, matching
      /// the semantics of the parameterless Equals.
      /// </summary>
      public bool Equals(Fork obj)
      {
        if (this != null)
        {
          if (obj != null)
          {
            int num;
            Fork fork = this;
            int tag;
            if (fork is Fork.AForkPrio)
            {
              tag = 1;
            }
            else
            {
              tag = 0;
            }
            num = tag;
            int num2;
            Fork obj2 = obj;
            int otherTag;
            if (obj2 is Fork.AForkPrio)
            {
              otherTag = 1;
            }
            else
            {
              otherTag = 0;
            }
            num2 = otherTag;
            if (num == num2)
            {
              if (this is Fork.AForkTree)
              {
                Fork.AForkTree aForkTree = (Fork.AForkTree)this;
                Fork.AForkTree aForkTree2 = (Fork.AForkTree)obj;
                if (aForkTree.item1.Equals(aForkTree2.item1))
                {
                  if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Arrow>>(aForkTree.item2, aForkTree2.item2))
                  {
                    return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Arrow>>(aForkTree.item3, aForkTree2.item3);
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
                Fork.AForkPrio aForkPrio2 = (Fork.AForkPrio)obj;
                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpList<Arrow>>(aForkPrio.item, aForkPrio2.item);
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
        Fork fork = obj as Fork;
        if (fork != null)
        {
          return Equals(fork);
        }
        else
        {
          return false;
        }
      }
      [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
      [SpecialName]
      [DebuggerTypeProxy(typeof(Fork.ForkTreeDebugView))]
      [Serializable]
      public class AForkTree: Fork
      {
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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Fork.AForkTree _obj;
      }
    }
  }
}
