/*
 * Runs a character search against the store and keeps the parsed result in _characters_widget. The
 * query text and an optional genre list are form-encoded, posted with both tokens to the
 * search_characters endpoint, and the JSON reply is handed to CharactersWidget.
 */
using System;


using System.Web;

using System.Security.Cryptography.X509Certificates;
using System.Net.Security;


using System.Threading;

namespace Lanvinia
{
    public class CharacterSearchWebInterface : WebInterface
    {
        public CharactersWidget _characters_widget = null;

        public void CharacterSearch( string motion_str, string genres, string ptoken, string etoken_key )
        {
            // Records this thread so AbortCurrentRequest can reach it; the finally block clears
            // the handle again whether the request ends, fails or is aborted.
            ProvideAbortHandle();
            try
            {
                string plugin_params = "query=" + HttpUtility.UrlEncode( motion_str );

                if( genres != null )
                    plugin_params += "&chartype_ids=" + HttpUtility.UrlEncode( genres );

                Console.WriteLine( "CharacterSearch" );
                Console.WriteLine( "ptoken=" + ( string.IsNullOrEmpty( ptoken ) ? "<none>" : "<set>" ) );
                Console.WriteLine( "etoken_key=" + ( string.IsNullOrEmpty( etoken_key ) ? "<none>" : "<set>" ) );
                Console.WriteLine( "plugin_params=" + plugin_params );
                Console.Out.Flush();

                PosEncJsonRequest characters_req = new PosEncJsonRequest( LanviniaUrls + "/max_plugin/search_characters", plugin_params, ptoken, etoken_key, 30000 );
                _characters_widget = new CharactersWidget( characters_req._json, ptoken );

                Console.WriteLine( "loaded motions = " + _characters_widget._characters.Count );
            }
            catch( ThreadAbortException ) 
            {
                // The widget is assigned only after the request returns, so an abort during the
                // request clears the previous search's list; the runtime raises the abort again
                // when this block ends.
                if( _characters_widget != null &&  _characters_widget._characters != null )
                    _characters_widget._characters.Clear();
            }
        finally
        {
           _current_thread = null;
           Console.Out.Flush();
        }
      }
    }
}
