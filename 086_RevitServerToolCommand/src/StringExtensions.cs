/*
 * Pads strings with leading spaces and formats an exception as its message and stack trace,
 * followed by each inner exception indented one step deeper.
 */
using System;
using System.Text;

namespace RevitServerToolCommand
{
   public static class StringExtensions
   {
      public static string Tab(this string str)
      {
         return Tab(str, 1, 4);
      }

      public static string Tab(this string str, int tabs)
      {
         return Tab(str, tabs, 4);
      }

      public static string Tab(this string str, 
         int tabs,
         int spacesPerTab
         )
      {
         // With tabs 2 and the default 4 spaces per tab, this gives eight spaces; a negative
         // product throws.
         string spaces = new string(' ', tabs * spacesPerTab);
         return spaces + str;
      }

      /// <summary>
      /// Returns a string formatted with the inner exceptions messages followed by the entire stack trace.
      /// </summary>
      public static string StackTraceMessage(this Exception e)
      {
         var sb = new StringBuilder();
         sb.AppendLine(e.Message);
         sb.AppendLine();
         sb.AppendLine(e.StackTrace);
         int tabCount = 1;
         Exception innerE = e.InnerException;
         while (innerE != null)
         {
            sb.AppendLine();
            // ToString includes each inner exception's type and trace; only its first line gets
            // the indent.
            sb.AppendLine(innerE.ToString().Tab(tabCount++));
            innerE = innerE.InnerException;
         }
         return sb.ToString();
      }
   }
}
