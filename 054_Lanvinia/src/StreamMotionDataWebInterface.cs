/*
 * Asks the store for a motion preview for one character and keeps the resulting
 * MotionStreamRequest in _motion_stream. FromGmsToWebAppMotionCharacterDescription turns a JSON
 * motion description into the form-encoded request body, and StreamMotionData posts it with both
 * tokens to preview_animation.
 */
using System;
using System.Collections;
using System.Web;
using System.Windows.Forms;


namespace Lanvinia
{
    public  class StreamMotionDataWebInterface : WebInterface
    {
        public MotionStreamRequest _motion_stream = null;

        /// <summary>
        /// s must decode to a JSON object; each of inplace, model-id, mirror and loop must be
        /// present and non-null or ToString throws, while params is re-encoded as JSON. With ch_id
        /// 7 and tpose_fix true the result starts character_id=7&amp;tpose_fix=true&amp;inplace=.
        /// </summary>
        public static string FromGmsToWebAppMotionCharacterDescription( int ch_id, string s, bool tpose_fix )
        {
            Hashtable h = (Hashtable)JSON.JsonDecode( s );

            return( 
                    "character_id=" + HttpUtility.UrlEncode( ch_id.ToString() ) +
                    "&tpose_fix=" + ( tpose_fix ? "true" : "false" ) +
                    "&inplace=" + HttpUtility.UrlEncode( h[ "inplace" ].ToString() ) +
                    "&model-id=" + HttpUtility.UrlEncode( h[ "model-id" ].ToString() ) +
                    "&mirror=" + HttpUtility.UrlEncode( h[ "mirror" ].ToString() ) +
                    "&loop=" + HttpUtility.UrlEncode( h[ "loop" ].ToString() ) +
                    "&params=" + HttpUtility.UrlEncode( JSON.JsonEncode( h[ "params" ] ) )
            );
        }


        public void StreamMotionData( int ch_id, string sequence, bool tpose_fix, string ptoken, string etoken_key )
        {
            Console.WriteLine( "\n" + Logger.GetTimeStr() + "StreamMotionData" );
            Console.WriteLine( "sequence\n" + sequence );
            Console.Out.Flush();

            ProvideAbortHandle();
            try
            {
                string request = FromGmsToWebAppMotionCharacterDescription( ch_id, sequence, tpose_fix );

Console.WriteLine( "request=\n" + request );
Console.Out.Flush();

                // The request is sent only while the abort handle is still set; if
                // AbortCurrentRequest has already taken it, the request is skipped and
                // _motion_stream keeps its earlier value.
                if( _current_thread != null )
                {
                    Console.WriteLine( "StreamMotionData:" );
                    Console.WriteLine( request );
                    Console.WriteLine( "ptoken:" + ( string.IsNullOrEmpty( ptoken ) ? "<none>" : "<set>" ) );
                    Console.WriteLine( "etoken:" + ( string.IsNullOrEmpty( etoken_key ) ? "<none>" : "<set>" ) );
                    Console.Out.Flush();

                    _motion_stream = new MotionStreamRequest( LanviniaUrls + "/max_plugin/preview_animation", 
                                                                            request, 
                                                                            ptoken, 
                                                                            etoken_key, 
                                                                            10000 );
                }

                Console.WriteLine( Logger.GetTimeStr() + "StreamMotionData done" );
            }
            finally
            {
               // With no catch, a parse failure or an abort propagates after the handle is
               // cleared.
               _current_thread = null;
               Console.Out.Flush();
            }

        }   

    }
}
