namespace Autodesk.Revit.IO
{
   /// <summary>
   ///   The language a model was last saved in, as read from its BasicFileInfo stream.
   /// </summary>
   public enum Language
   {
      Unknown,
      English_USA,
      German,
      Spanish,
      French,
      Italian,
      Dutch,
      Chinese_Simplified,
      Chinese_Traditional,
      Japanese,
      Korean,
      Russian,
      Czech,
      Polish,
      Hungarian,
      Brazilian_Portuguese
   }

   /// <summary>
   ///   The worksharing state byte of the BasicFileInfo stream.
   /// </summary>
   internal enum WorksharingState : byte
   {
      WS_Local,
      WS_Central,
      WS_CreatedLocal,
      WS_InProgress
   }
}
