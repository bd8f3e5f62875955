/*
 * Profile type contract: a code and a description, plus the application code it inherits.
 */
namespace DRALETO.Configuration.Service.Const.ProfileCost
{
    public interface IProfileType<TAPPCONFIG> : IApplicationConfiguration 
        where TAPPCONFIG : IApplicationConfiguration, new()
    {
        string CODE { get; }
        string DESCRIPTION { get; }
    }
}
