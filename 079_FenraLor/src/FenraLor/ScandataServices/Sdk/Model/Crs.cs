/*
 * Data holder pairing a Format string with a Text string, without validation.
 */
namespace FenraLor.ScandataServices.Sdk.Model
{
    public class Crs
    {        
        public string Format { get; set; }
        
        public string Text { get; set; }
    }
}
