/*
 * Gives the common configuration a concrete singleton accessor.
 */
namespace Draleto.Common.Configuration
{
	public class DraletoCommonConfigurationManager : ConfigurationManager<DraletoCommonConfiguration>
	{

	}

}
