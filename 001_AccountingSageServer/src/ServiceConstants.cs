/*
 * Shared string constants: the server URI name, the success message and the invalid-request
 * message.
 */
using System;

namespace Accounting.Sage.Server
{
    public static class ServiceConstants
    {
        public const string ServerUri = "Sage";
        public const string SuccessMessage = "Success";
        public const string InvalidRequest = "Invalid Request! Request Object not specified.";
    }
}
