/*
 * One error entry holding only a Type and a Title string.
 */
using System;

namespace FenraLor.ScandataServices.Sdk.Model
{
    public class ErrorInfo
    {
        public ErrorInfo() { }

        public string Type { get; set; }

        public string Title { get; set; }
    }
}
