/*
 * Error body shape with a type, title, numeric status, detail text and a sequence of ErrorInfo
 * entries; the empty constructor leaves every property unset.
 */
using System;
using System.Collections.Generic;

namespace FenraLor.ScandataServices.Sdk.Model
{
    public class ErrorContent
    {
        public ErrorContent() { }

        public string Type { get; set; }

        public string Title { get; set; }

        public int Status { get; set; }

        public string Detail { get; set; }

        public IEnumerable<ErrorInfo> Errors { get; set; }
    }
}
