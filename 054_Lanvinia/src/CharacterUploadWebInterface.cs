/*
 * Uploads a character description and reports the ID and validation flag the store returns. The
 * JSON text is form-encoded, posted with both tokens to upload_character, and two fields of the
 * reply are parsed into the out parameters.
 */
using System;


using System.Web;

using System.Security.Cryptography.X509Certificates;
using System.Net.Security;



namespace Lanvinia
{
    public class CharacterUploadWebInterface : WebInterface
    {
        public void CharacterUpload( string ch_json, string ptoken, string etoken_key, out int character_id, out bool character_validated )
        {
            ProvideAbortHandle();
            try
            {
                string plugin_params = "skeleton_json=" + HttpUtility.UrlEncode( ch_json );

                PosEncJsonRequest ch_upload_req = new PosEncJsonRequest( LanviniaUrls + "/max_plugin/upload_character", plugin_params, ptoken, etoken_key, 30000 );
                // int.Parse and bool.Parse throw when the reply lacks a field or holds another
                // format; with no catch, the exception leaves the method after the finally block
                // clears the abort handle.
                character_id = int.Parse( ch_upload_req._json["character_id"].ToString() );
                character_validated = bool.Parse( ch_upload_req._json["validated"].ToString() );

                if( character_validated )
                {
                    Console.WriteLine( "VALIDATED! ID=" + character_id );
                }
                else
                {
                    Console.WriteLine( "VALIDATION FAILED" );
                }

            }
            finally
            {
               _current_thread = null;
               Console.Out.Flush();
            }
        }
    }
}
