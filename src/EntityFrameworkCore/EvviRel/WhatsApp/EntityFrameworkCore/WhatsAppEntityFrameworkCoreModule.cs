/*
 * Registers the WhatsApp DbContext with ABP's dependency injection once the domain and EF Core
 * modules it relies on are configured.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;

namespace EvviRel.WhatsApp.EntityFrameworkCore;

/// <summary>
/// Listing these modules makes ABP configure them before this one, so the entity types and EF Core
/// services already exist.
/// </summary>
[DependsOn(
    typeof(WhatsAppDomainModule),
    typeof(AbpEntityFrameworkCoreModule)
    )]
public class WhatsAppEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAbpDbContext<WhatsAppDbContext>(options =>
        {
            /* Remove "includeAllEntities: true" to create
             * default repositories only for aggregate roots */
            options.AddDefaultRepositories(includeAllEntities: true);
        });
    }
}
