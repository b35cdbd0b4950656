/*
 * Adds an exception message to the client fields. The constructor copies four base fields, so a
 * null argument throws NullReferenceException.
 */
namespace ZensaRix.src.model
{
    public class ExceptionParameters : GAParameters
    {
        public ExceptionParameters(GAParameters parameters) 
        {
            this.ClientVersion = parameters.ClientVersion;
            this.ClientName = parameters.ClientName;
            this.ProductName = parameters.ProductName;
            this.ApplicationId = parameters.ApplicationId;
        }
        public string ExceptionMessage { get; set; }
    }
}
