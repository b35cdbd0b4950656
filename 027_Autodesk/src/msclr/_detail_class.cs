/*
 * _safe_true holds a non-null string reference and _safe_false holds null, so they differ only in
 * being null or not.
 */
namespace msclr
{
	using System;

	struct _detail_class
	{
      public struct dummy_struct
      {
        public readonly static String dummy_string = "";
      };
    

    public static String _safe_true= dummy_struct.dummy_string; 
    public static String _safe_false= null;

	};

} // namespace msclr
