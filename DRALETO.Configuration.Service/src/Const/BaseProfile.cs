/*
 * Base for profile classes: it reads the application code by building a new TAPPCONFIG on every
 * access.
 */
namespace DRALETO.Configuration.Service.Const
{
    public abstract class BaseProfile<TAPPCONFIG> 
        where TAPPCONFIG : IApplicationConfiguration, new()
    {
        public string ApplicationCode
        {
            get
            {
                var instance = new TAPPCONFIG();
                return instance.ApplicationCode;
            }
        }
    }
}
