/*
 * Registers a singleton Persistence, built from the client's store accessor T and a logger when
 * first resolved from the container, and returns the builder so calls can chain.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using StrawberryShake;

namespace Microsoft.Extensions.DependencyInjection;

public static class CacheBuilderExtensions
{
    public static IClientBuilder<T> AddPersistence<T>(this IClientBuilder<T> builder)
        where T : IStoreAccessor
    {
        builder.Services.AddSingleton(
            sp => new Persistence(sp.GetRequiredService<T>(), sp.GetRequiredService<ILogger<Persistence>>()));
        return builder;
    }
}
