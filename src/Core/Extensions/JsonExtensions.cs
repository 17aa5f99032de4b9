/*
 * Deserializes a JSON string to T with new options on each call, letting the caller choose
 * case-insensitive property matching.
 */
using System.Text.Json;

namespace LannoZo.Core.Extensions;

public static class JsonExtensions
{
    public static T FromJson<T>(this string json, bool caseInsensitive)
        => JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { PropertyNameCaseInsensitive = caseInsensitive });
}
