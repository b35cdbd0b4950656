/*
 * Declares no members, so an instance carries no data of its own.
 */
namespace FenraLor.ScandataServices.Sdk.Model
{
    public class IngestionCreationRequest
    {
    }
}
