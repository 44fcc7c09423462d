/*
 * Checks that DravonixAppConfig fills its RabbitMq and RedisCache sections from the JSON it is
 * built with and reports a fixed data-layer class name. It also checks what happens when a section
 * is left out or only partly given.
 */
using Dravonix.Common.Infrastructure;

namespace Dravonix.Common.Tests;

public class AppConfigTests
{
    [Fact]
    public void Config_CarriesItsSectionsAndNamesItsDataLayer()
    {
        // Only the JSON text is passed in, and the test expects the listed sections to be read
        // from it.
        var config = new DravonixAppConfig("""
            {
              "RabbitMq": { "ConnectionString": "amqp://localhost", "ExchangeName": "dravonix" },
              "RedisCache": { "ConnectionString": "localhost:6379", "DefaultExpirationMinutes": 15 }
            }
            """);

        Assert.Equal("amqp://localhost", config.RabbitMq?.ConnectionString);
        Assert.Equal("dravonix", config.RabbitMq?.ExchangeName);
        Assert.Equal("localhost:6379", config.RedisCache?.ConnectionString);
        Assert.Equal(15, config.RedisCache?.DefaultExpirationMinutes);
        // The data-layer name is fixed in the class, not read from the JSON, so it is the same
        // whatever JSON is given.
        Assert.Equal("Dravonix.Data.DravonixDbCentre, Dravonix.Data", config.DbCentreFullClassName);
    }

    [Fact]
    public void Config_LeavesAbsentSectionsNull_AndKeepsDefaultsOfPartialSections()
    {
        // The JSON has no RabbitMq key and sets only the connection string of RedisCache.
        var config = new DravonixAppConfig("""{ "RedisCache": { "ConnectionString": "cache" } }""");

        Assert.Null(config.RabbitMq);
        // The expiration is not in this JSON, so 60 must come from the section's own default and
        // is not reset when the section is read.
        Assert.Equal(60, config.RedisCache?.DefaultExpirationMinutes);
    }
}
