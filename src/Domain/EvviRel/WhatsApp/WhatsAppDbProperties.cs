/*
 * Shared WhatsApp database settings: a settable table prefix, an optional schema and a
 * connection-string name.
 */
namespace EvviRel.WhatsApp;

public static class WhatsAppDbProperties
{
    public static string DbTablePrefix { get; set; } = "WhatsApp";

    public static string? DbSchema { get; set; }

    public const string ConnectionStringName = "WhatsApp";
}
