/*
 * Binds the "SignSettings" configuration section, registers it as one shared instance, then
 * registers signing-provider components according to its Provider value.
 */
using System;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using GALREVAN.SignService.Business.Configs;
using GALREVAN.SignProvider.VNPTCA;

namespace GALREVAN.SignService
{
	public static class ServiceCollectionExtensions
	{
		public static IServiceCollection RegisterSignIntegrationComponents(this IServiceCollection services, IConfiguration configuration)
		{
			// The section and its Provider value must be present, because a missing section binds
			// to null and the comparison below then throws.
			var signSettings = configuration.GetSection("SignSettings").Get<SignSettings>();
            services.AddSingleton(typeof(SignSettings), signSettings);
            if (signSettings.Provider.Equals("vnpt", StringComparison.OrdinalIgnoreCase))
			{
				services.RegisterVNPTCAComponents(configuration);
			}
			else
			{
				services.RegisterVNPTCAComponents(configuration);
			}

            // Returning the same collection lets registrations be chained.
            return services;
		}
	}
}
