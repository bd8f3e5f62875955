/*
 * Configuration type whose base file carries a CommonConfig section.
 */
namespace Draleto.Common.Configuration
{
	public class DraletoCommonConfiguration : Configuration<DraletoCommonConfiguration>
	{
		public CommonConfig CommonConfig { get; set; }
	
	}
}
