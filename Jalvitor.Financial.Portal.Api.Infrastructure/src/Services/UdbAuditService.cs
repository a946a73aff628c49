/*
 * Prepares the inputs for calls to the UDB historic service. It forwards selected request headers,
 * turns a configured environment name into the client enum, and builds a history register request
 * for a user action. The methods are independent of each other. They read only their arguments and
 * keep no state between calls.
 */
using AutoMapper;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Udb.Client.Enums;
using Jalvitor.Udb.Models.Historic;
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Claims;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Services
{
    /// <summary>
    /// Records audit history through the historic service, with AutoMapper converting the audit
    /// DTOs.
    /// </summary>
    public sealed class UdbAuditService : IUdbAuditService
    {
        private readonly IHistoricService _historicService;
        private readonly IMapper _mapper;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UdbAuditService(IHistoricService historicService, IMapper mapper )
        {
            _historicService = historicService;
            _mapper = mapper;
        }

        /// <summary>
        /// Incoming headers passed on to the UDB services: authorization, user agent and language,
        /// the facing brand, and the caller's address as X-Forwarded-For.
        /// </summary>
        public IDictionary<string, string> GetDefaultHeaders(HttpRequest Request)
        {
            // Case-insensitive keys let later lookups find a header whatever casing the caller
            // uses.
            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var name in new[] { "Authorization", "User-Agent", "Accept-Language", Constants.FACING_BRAND_HEADER_NAME })
            {
                // A missing header reads as an empty string and is skipped, so absent headers are
                // not forwarded as empty values.
                var value = Request.Headers[name].ToString();
                if (!string.IsNullOrEmpty(value))
                    headers[name] = value;
            }
            // An incoming X-Forwarded-For is passed on unchanged and takes precedence. The
            // connection's remote address is used only when that header is absent, and no header
            // is added when neither is known.
            var forwarded = Request.Headers["X-Forwarded-For"].ToString();
            var remote = Request.HttpContext?.Connection?.RemoteIpAddress?.ToString();
            if (!string.IsNullOrEmpty(forwarded) || !string.IsNullOrEmpty(remote))
                headers["X-Forwarded-For"] = string.IsNullOrEmpty(forwarded) ? remote : forwarded;
            return headers;
        }

        /// <summary>
        /// The environment by member name, or by its host description ("qa-sed-oxn"), ignoring
        /// case; an unknown name throws.
        /// </summary>
        public UdbClientEnvironment GetUdbClientEnvironment(string environment)
        {
            // TryParse also accepts numeric text such as "42" that names no member. IsDefined
            // rejects that case, and such input falls through to the description search.
            if (Enum.TryParse<UdbClientEnvironment>(environment?.Trim(), true, out var value) && Enum.IsDefined(value))
                return value;
            // The fallback compares the trimmed input, ignoring case, with the Description
            // attribute on each public enum member.
            foreach (var field in typeof(UdbClientEnvironment).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
            {
                var description = (System.ComponentModel.DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute));
                if (string.Equals(description?.Description, environment?.Trim(), StringComparison.OrdinalIgnoreCase))
                    return (UdbClientEnvironment)field.GetValue(null);
            }
            // Reached when the input matches neither a member name nor a description.
            throw new ArgumentException($"Unknown UDB environment '{environment}'.", nameof(environment));
        }

        /// <summary>
        /// Only builds the request object. Nothing is sent to the historic service here, and the
        /// event name is wrapped in UserActionParameters.
        /// </summary>
        public HistoricRegisterRequest GetUserActionParameters(string message = "", string eventCategoryName = null, string userActionEvent = null)
        {
            return new HistoricRegisterRequest
            {
                Message = message,
                EventCategoryName = eventCategoryName,
                UserActionParameters = new UserActionParameters { UserActionEvent = userActionEvent }
            };
        }

    }
}
