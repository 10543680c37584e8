/*
 * Wraps a phone number string that Serialize and Deserialize pass through unchanged.
 */
namespace EvviRel.WhatsApp;

public record PhoneNumber(string Value)
{
    public string Serialize() => Value;

    public static PhoneNumber Deserialize(string value) => new(value);
}
