// Stand-in for the ABP framework (Volo.Abp), which NuGet does not serve here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Modularity;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpApplicationServiceCollectionExtensions
    {
        /// <summary>
        /// Loads the startup module and what it depends on, each once and dependencies first: registers the
        /// application services and permission definition providers of their assemblies, then calls each
        /// module's ConfigureServices.
        /// </summary>
        public static IServiceCollection AddApplication<TStartupModule>(this IServiceCollection services)
            where TStartupModule : AbpModule
        {
            var modules = new List<Type>();
            AddModule(typeof(TStartupModule), modules);

            foreach (var type in modules.Select(m => m.Assembly).Distinct().SelectMany(a => a.GetTypes()))
            {
                if (!type.IsClass || type.IsAbstract)
                {
                    continue;
                }

                if (typeof(IApplicationService).IsAssignableFrom(type))
                {
                    // as the interfaces its name ends with (SampleAppService: ISampleAppService), so that a
                    // controller implementing the same interface is not taken for the service
                    foreach (var serviceType in type.GetInterfaces().Where(i => type.Name.EndsWith(i.Name.Substring(1))))
                    {
                        services.AddTransient(serviceType, type);
                    }
                }
                else if (typeof(PermissionDefinitionProvider).IsAssignableFrom(type))
                {
                    services.AddSingleton(typeof(PermissionDefinitionProvider), type);
                }
            }

            foreach (var module in modules)
            {
                ((AbpModule)Activator.CreateInstance(module)).ConfigureServices(services);
            }

            return services;
        }

        private static void AddModule(Type moduleType, List<Type> modules)
        {
            if (modules.Contains(moduleType))
            {
                return;
            }

            foreach (var dependency in moduleType.GetCustomAttributes<DependsOnAttribute>().SelectMany(d => d.DependedTypes))
            {
                AddModule(dependency, modules);
            }

            modules.Add(moduleType);
        }
    }
}
