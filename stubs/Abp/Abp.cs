// Stand-in for the parts of ABP that this module calls; ABP is not served here.
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp
{
    public static class Check
    {
        public static T NotNull<T>(T value, string parameterName) => value ?? throw new ArgumentNullException(parameterName);
    }
}

namespace Volo.Abp.Modularity
{
    public class DependsOnAttribute : Attribute
    {
        public DependsOnAttribute(params Type[] dependedTypes) { }
    }

    public abstract class AbpModule
    {
        public virtual void ConfigureServices(ServiceConfigurationContext context) { }
    }

    public record ServiceConfigurationContext(IServiceCollection Services);
}

namespace Volo.Abp.Data
{
    public class ConnectionStringNameAttribute : Attribute
    {
        public ConnectionStringNameAttribute(string name) { }
    }
}

namespace Volo.Abp.DependencyInjection
{
    public class AbpDbContextRegistrationOptions
    {
        /// <summary>
        /// This stub registers nothing, unlike ABP, which adds default repositories for the
        /// context's entities.
        /// </summary>
        public void AddDefaultRepositories(bool includeAllEntities) { }
    }

    public static class AbpEfCoreServiceCollectionExtensions
    {
        public static IServiceCollection AddAbpDbContext<TDbContext>(this IServiceCollection services, Action<AbpDbContextRegistrationOptions> optionsBuilder)
            where TDbContext : DbContext
        {
            optionsBuilder(new());
            return services.AddDbContext<TDbContext>();
        }
    }
}

namespace Volo.Abp.EntityFrameworkCore
{
    public interface IEfCoreDbContext;

    public abstract class AbpDbContext<TDbContext>(DbContextOptions<TDbContext> options) : DbContext(options), IEfCoreDbContext
        where TDbContext : DbContext;

    public class AbpEntityFrameworkCoreModule : Modularity.AbpModule;
}

namespace Volo.Abp.EntityFrameworkCore.Modeling
{
    public static class AbpEntityTypeBuilderExtensions
    {
        /// <summary>
        /// This stub does nothing, unlike ABP, which applies its conventions for base entity
        /// properties.
        /// </summary>
        public static void ConfigureByConvention(this EntityTypeBuilder b) { }
    }
}
