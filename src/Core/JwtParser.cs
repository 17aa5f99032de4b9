using System.Security.Claims;
using System.Text.Json;

namespace LannoZo.Mobile.Core;

/// <summary>
/// Reads claims from the token payload only; the signature is not checked here.
/// </summary>
public static class JwtParser
{
    public static IEnumerable<Claim> ParseClaimsFromJwt(string jwt)
    {
        var claims = new List<Claim>();

        // The payload is the second dot-separated segment; a token without a dot throws here.
        var payload = jwt.Split('.')[1];
        var jsonBytes = ParseBase64WithoutPadding(payload);

        var keyValuePairs = JsonSerializer.Deserialize<Dictionary<string, object>>(jsonBytes);
        if (keyValuePairs != null)
        {
            // Each JSON value becomes a claim via ToString, so arrays and objects come through as
            // their raw JSON text.
            claims.AddRange(keyValuePairs.Select(kvp => new Claim(kvp.Key, kvp.Value.ToString() ?? "")));
        }

        return claims;
    }

    private static byte[] ParseBase64WithoutPadding(string base64)
    {
        // Turns base64url back into base64: "-" and "_" become "+" and "/", and stripped padding
        // returns (length 22 gets "==", 23 gets "="). Length remainder 1 is left as is and fails
        // to decode.
        base64 = base64.Replace('-', '+').Replace('_', '/');
        switch (base64.Length % 4)
        {
            case 2: base64 += "=="; break;
            case 3: base64 += "="; break;
        }

        return Convert.FromBase64String(base64);
    }
}
