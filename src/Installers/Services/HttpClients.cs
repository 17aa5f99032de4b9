/*
 * Registers three named HttpClients: UI, Identity and MobileApi. Each takes its base address from
 * configuration, with a fixed fallback when the key is absent, and each gets a JSON Accept header
 * and the same handler pipeline.
 */
using Microsoft.Extensions.DependencyInjection;
using Polly;
using Polly.Extensions.Http;
using LannoZo.Mobile.Helpers;
using LannoZo.Mobile.Services.Concrete;
using LannoZo.Mobile.Services.Abstracts;
using System;
using Microsoft.Extensions.Localization;
using LannoZo.Mobile.Installers;
namespace LannoZo.Mobile.Installers.Services;

public class HttpClients : IServiceInstaller
{  

	public void InstallServices(MauiAppBuilder builder)
	{
        // Retries transient failures (network errors, 5xx and 408 replies) up to three times,
        // waiting 2, 4 and 8 seconds, so one call can make four attempts.
        var retryPolicy = HttpPolicyExtensions
            .HandleTransientHttpError()
            .WaitAndRetryAsync(3, retryAttempt => 
                TimeSpan.FromSeconds(Math.Pow(2, retryAttempt)));

        // All three clients share these policy instances, so five consecutive handled failures on
        // any one of them open the circuit for 30 seconds for every client.
        var circuitBreakerPolicy = HttpPolicyExtensions
            .HandleTransientHttpError()
            .CircuitBreakerAsync(5, TimeSpan.FromSeconds(30));

        builder.Services.AddTransient<LoggingHandler>();
        // Handlers run in the order they are added. The auth header is set once, the retry wraps
        // the circuit breaker, and logging sits innermost, so each retry attempt is logged
        // separately.
        builder.Services.AddHttpClient("UI", client =>
        {
            client.BaseAddress = new Uri(builder.Configuration["Api:UI"] ?? "https://app.example");
            client.DefaultRequestHeaders.Add("Accept", "application/json");
        })
        .AddHttpMessageHandler<AuthorizationHeaderHandler>()
        .AddPolicyHandler(retryPolicy)
        .AddPolicyHandler(circuitBreakerPolicy)
        .AddHttpMessageHandler<LoggingHandler>();



        builder.Services.AddHttpClient("Identity", client =>
        {
            client.BaseAddress = new Uri(builder.Configuration["Api:Identity"] ?? "https://id.example");
            client.DefaultRequestHeaders.Add("Accept", "application/json");
        })
        .AddHttpMessageHandler<AuthorizationHeaderHandler>()
        .AddPolicyHandler(retryPolicy)
        .AddPolicyHandler(circuitBreakerPolicy)
        .AddHttpMessageHandler<LoggingHandler>();



        builder.Services.AddHttpClient("MobileApi", client =>
        {
            client.BaseAddress = new Uri(builder.Configuration["Api:MobileApi"] ?? "https://mapi.example/");
            client.DefaultRequestHeaders.Add("Accept", "application/json");
        })
            .AddHttpMessageHandler<AuthorizationHeaderHandler>()
            .AddPolicyHandler(retryPolicy)
            .AddPolicyHandler(circuitBreakerPolicy)
            .AddHttpMessageHandler<LoggingHandler>();
    }
}
