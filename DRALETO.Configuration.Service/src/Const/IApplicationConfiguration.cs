/*
 * Contract that lets generic definitions learn which application they belong to.
 */
namespace DRALETO.Configuration.Service.Const
{
    public interface IApplicationConfiguration
    {
        string ApplicationCode { get; }
    }
}
