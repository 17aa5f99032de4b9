/*
 * Describes the outcome of a call as a success flag, a message and an optional HTTP status, and
 * Response<T> adds a data payload. The four subclasses only preset fields in their constructors.
 * The success types set Success to true, and the generic one also sets Data. The error types leave
 * Success false and set Message and StatusCode.
 */
using System.Net;

namespace LannoZo.Core.Responses;

/// <summary>
/// Outcome of a call: whether it succeeded and, when it did not, the message to show.
/// </summary>
public class Response
{
    public bool Success { get; set; }
    public string Message { get; set; } = string.Empty;
    public HttpStatusCode? StatusCode { get; set; }
}

public class Response<T> : Response
{
    public T Data { get; set; }
}

public class SuccessResponse : Response
{
    public SuccessResponse() => Success = true;
}

public class SuccessResponse<T> : Response<T>
{
    public SuccessResponse(T data)
    {
        Success = true;
        Data = data;
    }
}

public class ErrorResponse : Response
{
    public ErrorResponse(string message, HttpStatusCode? status = null)
    {
        Message = message;
        StatusCode = status;
    }
}

public class ErrorResponse<T> : Response<T>
{
    public ErrorResponse(string message, HttpStatusCode? status = null)
    {
        Message = message;
        StatusCode = status;
    }
}
