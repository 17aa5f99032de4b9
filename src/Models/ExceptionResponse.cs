namespace LannoZo.Mobile.Models;

/// <summary>
/// The body of a failed API call.
/// </summary>
public class ExceptionResponse
{
    public string Message { get; set; } = string.Empty;
}
