/*
 * Offers a VNPTCA registration hook as an extension on the service collection.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace GALREVAN.SignProvider.VNPTCA
{
	public static class ServiceCollectionExtensions
	{
		public static IServiceCollection RegisterVNPTCAComponents(this IServiceCollection services, IConfiguration configuration)
		{
			// Returns the same collection so registrations can be chained.
			return services;
		}
	}
}
