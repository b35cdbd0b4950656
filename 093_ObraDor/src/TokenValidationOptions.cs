/*
 * Token validation settings; the allowed clock skew defaults to five minutes.
 */
using System;

namespace ObraDor
{
    public class TokenValidationOptions
    {
        public TimeSpan ClockSkew { get; set; } = TimeSpan.FromMinutes(5);
    }
}
