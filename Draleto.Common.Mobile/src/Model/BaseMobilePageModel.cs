/*
 * Defines a marker attribute whose identity is a fixed string, and an abstract page view model
 * that adds two bindable visibility flags plus a title and background color that subclasses can
 * override.
 */
using System;
using System.Drawing;

namespace Draleto.Common.Mobile.Model
{
  [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
  public class InitializeModelOnConstructorAttribute: Attribute
  {
    /// <summary>
    /// Returns a constant, so every instance of this attribute reports the same identity regardless
    /// of instance data.
    /// </summary>
    public override object TypeId
    {
      get
      {
        return "InitializeModelOnConstructor";
      }
    }
    public InitializeModelOnConstructorAttribute()
    {
    }
  }

  public abstract class BaseMobilePageModel<TMODEL> : BaseViewModel
  {
    private bool _innerMainVisibility;
    private bool _emptyLabelVisibility;

    /// <summary>
    /// Raises PropertyChanged on every assignment, even when the value is unchanged.
    /// </summary>
    public bool InnerMainVisibility
    {
      get
      {
        return _innerMainVisibility;
      }
      set
      {
        _innerMainVisibility = value;
        OnPropertyChanged("InnerMainVisibility");
      }
    }

    public bool EmptyLabelVisibility
    {
      get
      {
        return _emptyLabelVisibility;
      }
      set
      {
        _emptyLabelVisibility = value;
        OnPropertyChanged("EmptyLabelVisibility");
      }
    }

    public virtual string Title { get; }
    public virtual Color BackgroundColor { get; }
  }
}
