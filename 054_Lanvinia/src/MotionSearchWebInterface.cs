/*
 * Runs a motion search and keeps the parsed result in _motions_widget. MotionSearchStatic takes
 * its arguments as objects and casts them to strings for MotionSearch, which builds a form-encoded
 * filter string, posts it with both tokens to the search2 endpoint and hands the JSON reply to
 * MotionsWidget. Abort handling follows the same pattern as the other request classes.
 */
using System;


using System.Web;

using System.Security.Cryptography.X509Certificates;
using System.Net.Security;


using System.Threading;

namespace Lanvinia
{
    public class MotionSearchWebInterface : WebInterface
    {
        public MotionsWidget _motions_widget = null;

        public void MotionSearchStatic( object motion_str, object genres, object character_types, object loop_threestate, object ptoken, object etoken_key )
        {
            // Each (string) cast passes null through and throws InvalidCastException for any
            // non-string argument.
            MotionSearch( (string)motion_str, (string)genres, (string)character_types, (string)loop_threestate, (string)ptoken, (string)etoken_key );
        }

        public void MotionSearch( string motion_str, string genres, string character_types, string loop_threestate, string ptoken, string etoken_key )
        {
            ProvideAbortHandle();
            try
            {

                string plugin_params = "query=" + HttpUtility.UrlEncode( motion_str );

                if( genres != null )
                    plugin_params += "&genre_ids=" + HttpUtility.UrlEncode( genres );

                // Character types are always sent: a null or empty value becomes 0. For example,
                // query "walk", genres null, character_types "" and loop "1" give
                // query=walk&character_types=0&loop=1.
                if( character_types != null && character_types.Length > 0 )
                    plugin_params += "&character_types=" + HttpUtility.UrlEncode( character_types );
                else
                    plugin_params += "&character_types=0";

                if( loop_threestate != null )
                    plugin_params += "&loop=" + HttpUtility.UrlEncode( loop_threestate );

                Console.WriteLine( "MotionSearch" );
                Console.WriteLine( "ptoken=" + ( string.IsNullOrEmpty( ptoken ) ? "<none>" : "<set>" ) );
                Console.WriteLine( "etoken_key=" + ( string.IsNullOrEmpty( etoken_key ) ? "<none>" : "<set>" ) );
                Console.WriteLine( "plugin_params=" + plugin_params );
                Console.Out.Flush();

                PosEncJsonRequest motion_req = new PosEncJsonRequest( LanviniaUrls + "/max_plugin/search2", plugin_params, ptoken, etoken_key, 30000 );
                _motions_widget = new MotionsWidget( motion_req._json, ptoken );

                Console.WriteLine( "loaded motions = " + _motions_widget._motions.Count );
            }
            catch( ThreadAbortException ) 
            {
                // Clears the previous result if the abort hit during the request, since
                // _motions_widget is replaced only after it returns.
                if( _motions_widget != null &&  _motions_widget._motions != null )
                    _motions_widget._motions.Clear();
            }
        finally
        {
           _current_thread = null;
           Console.Out.Flush();
        }
      }
    }
}
