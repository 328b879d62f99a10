/*
 * Wraps a value in the _ record, and AsNonNullable throws ArgumentNullException instead of
 * wrapping null.
 */
namespace Lantenix.Common.NonNullable;

public record _<T>(T __);

public static class NonNullableObjectExtensions
{
    public static _<T> AsNonNullable<T>(this T value) => new(value ?? throw new ArgumentNullException(nameof(value)));
}
