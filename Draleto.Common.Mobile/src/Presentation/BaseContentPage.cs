/*
 * Abstract page that lets subclasses build their UI, then binds a freshly created TMODEL, which
 * subclasses read through Ctx. The back button title is cleared.
 */
using Draleto.Common.Mobile.Model;
using Draleto.Common.Mobile.Interface;
using Xamarin.Forms;

namespace Draleto.Common.Mobile.Presentation
{
  public abstract class BaseContentPage<TMODEL> : ContentPage where TMODEL : BaseViewModel, new()
  {
    protected IDependecyServices DependencyServices = Xamarin.Forms.DependencyService.Get<IDependecyServices>();
    protected TMODEL Ctx
    {
      get
      {
        // Returns null if BindingContext is replaced by an object that is not a TMODEL.
        return BindingContext as TMODEL;
      }
    }

    public BaseContentPage()
    {
      // Runs before BindingContext is set, so Ctx is still null inside this hook.
      InitializeComponentInternal();
      BindingContext = new TMODEL();
      
      NavigationPage.SetBackButtonTitle(this, string.Empty);
    }

    protected abstract void InitializeComponentInternal();
  }
}
